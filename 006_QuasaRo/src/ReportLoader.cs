/*
 * Loads a Telerik report from bytes, choosing the package unpacker or the XML deserializer from
 * the first two bytes. Any failure is replaced by one generic exception created up front, so the
 * original cause is discarded.
 */
using System;
using System.IO;


internal static class ReportLoader
{
    public static Telerik.Reporting.Report LoadReport(byte[] data)
    {
        Exception error = new Exception(fm.arn(926952588));

        try
        {
            var stream = new MemoryStream(data);

            try
            {
                ad format = DetectFormat(data);

                switch (format)
                {
                case ad.Xml:
                    return new Telerik.Reporting.XmlSerialization.ReportXmlSerializer().Deserialize(
                        stream) as Telerik.Reporting.Report;
                case ad.Package:
                    Telerik.Reporting.ReportPackager packager = new Telerik.Reporting.ReportPackager();
                    return packager.Unpackage(stream);
                default:
                    throw error;
                }
            }
            finally
            {
                // The stream is disposed whether deserializing returns or throws.
                stream.Dispose();
            }
        }
        catch
        {
            throw error;
        }
    }

    static ad DetectFormat(byte[] data)
    {
        // Data starting with 0x50 0x4B is unpacked as a package; anything else is read as XML.
        // Data shorter than two bytes throws here and is turned into the generic error.
        if (data[0] != 0x50 || data[1] != 0x4B)
        {
            return ad.Xml;
        }
        
        return ad.Package;
    }
}
