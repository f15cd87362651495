// Stand-in for the report engine behind QuasaRo.Reporting.ReportSourceGenerator (a commercial reporting
// library that renders a designed report template, filled with the report's parameters, data sources and
// images, to PDF; it is not served here). This renders no template: it writes the report's data as text
// lines (parameters, the objects' and the collections' fields, the images' sizes) on the pages of a plain
// PDF, titled with the template's root Name attribute (when the template is XML) and the report name.
// Also linked into the stand-in server, whose portal writes its printed forms with Pdf.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

internal static class MotorReportes
{
    private const int AnchoLinea = 100;
    private const int LineasPorPagina = 62;

    internal static byte[] GenerarPdf(byte[] plantilla, string nombreReporte,
        IEnumerable<KeyValuePair<string, object>> parametros, IEnumerable<KeyValuePair<string, IEnumerable>> colecciones,
        IEnumerable<object> objetos, IEnumerable<KeyValuePair<string, byte[]>> imagenes)
    {
        var lineas = new List<string>();
        lineas.Add(string.Join(" - ", new[] { Titulo(plantilla), nombreReporte }.Where(t => !string.IsNullOrEmpty(t))));
        lineas.Add("");
        foreach (var p in parametros)
            lineas.Add(p.Key + ": " + Texto(p.Value));
        foreach (var o in objetos.Where(o => o != null))
        {
            lineas.Add("");
            lineas.Add(o.GetType().Name + ":");
            lineas.AddRange(Campos(o).Select(c => "  " + c));
        }
        foreach (var c in colecciones)
        {
            lineas.Add("");
            lineas.Add(c.Key + ":");
            foreach (var item in c.Value ?? new object[0])
                lineas.Add("  - " + (EsSimple(item) ? Texto(item) : string.Join("; ", Campos(item))));
        }
        foreach (var i in imagenes)
            lineas.Add(i.Key + ": imagen de " + (i.Value?.Length ?? 0) + " bytes");
        return Pdf(lineas.SelectMany(Partir).ToList());
    }

    private static string Titulo(byte[] plantilla)
    {
        try
        {
            var doc = new XmlDocument { XmlResolver = null };
            doc.Load(new MemoryStream(plantilla));
            return doc.DocumentElement.GetAttribute("Name");
        }
        catch (Exception)
        {
            return null;
        }
    }

    private static bool EsSimple(object valor)
    {
        return valor == null || valor is string || valor is DateTime || valor.GetType().IsPrimitive || valor.GetType().IsEnum || valor is decimal;
    }

    private static string Texto(object valor)
    {
        if (valor is IEnumerable lista && !(valor is string) && !(valor is byte[]))
            return string.Join(", ", lista.Cast<object>().Select(Texto));
        if (valor is DateTime fecha)
            return fecha.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        return Convert.ToString(valor, CultureInfo.InvariantCulture) ?? "";
    }

    private static IEnumerable<string> Campos(object objeto)
    {
        return objeto.GetType().GetProperties()
            .Where(p => p.GetIndexParameters().Length == 0)
            .Select(p => new { p.Name, Valor = p.GetValue(objeto, null) })
            .Where(c => c.Valor != null && EsSimple(c.Valor))
            .Select(c => c.Name + ": " + Texto(c.Valor));
    }

    private static IEnumerable<string> Partir(string linea)
    {
        if (linea.Length == 0)
            yield return linea;
        for (int i = 0; i < linea.Length; i += AnchoLinea)
            yield return linea.Substring(i, Math.Min(AnchoLinea, linea.Length - i));
    }

    // A PDF 1.4 with one standard font (Courier, WinAnsi) and one uncompressed content stream per page.
    internal static byte[] Pdf(List<string> lineas)
    {
        Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
        var paginas = new List<List<string>>();
        for (int i = 0; i < lineas.Count || paginas.Count == 0; i += LineasPorPagina)
            paginas.Add(lineas.Skip(i).Take(LineasPorPagina).ToList());

        var objetos = new List<byte[]>();
        objetos.Add(latin1.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"));
        objetos.Add(latin1.GetBytes("<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((p, n) => (4 + 2 * n) + " 0 R")) + "] /Count " + paginas.Count + " >>"));
        objetos.Add(latin1.GetBytes("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>"));
        for (int n = 0; n < paginas.Count; n++)
        {
            var contenido = new StringBuilder("BT /F1 8 Tf 10 TL 36 756 Td\n");
            foreach (var l in paginas[n])
                contenido.Append('(').Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
            contenido.Append("ET");
            byte[] flujo = latin1.GetBytes(contenido.ToString());
            objetos.Add(latin1.GetBytes("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * n) + " 0 R >>"));
            objetos.Add(latin1.GetBytes("<< /Length " + flujo.Length + " >>\nstream\n").Concat(flujo).Concat(latin1.GetBytes("\nendstream")).ToArray());
        }

        using (var ms = new MemoryStream())
        {
            Action<string> escribir = s => { byte[] b = latin1.GetBytes(s); ms.Write(b, 0, b.Length); };
            escribir("%PDF-1.4\n");
            var posiciones = new List<long>();
            for (int i = 0; i < objetos.Count; i++)
            {
                posiciones.Add(ms.Position);
                escribir((i + 1) + " 0 obj\n");
                ms.Write(objetos[i], 0, objetos[i].Length);
                escribir("\nendobj\n");
            }
            long xref = ms.Position;
            escribir("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long p in posiciones)
                escribir(p.ToString("D10") + " 00000 n \n");
            escribir("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return ms.ToArray();
        }
    }
}
