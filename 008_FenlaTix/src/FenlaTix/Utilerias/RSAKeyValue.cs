using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

namespace FenlaTix.Utilerias
{
/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class RSAKeyValue {
    
    private string modulusField;
    
    private string exponentField;
    
    private string pField;
    
    private string qField;
    
    private string dPField;
    
    private string dQField;
    
    private string inverseQField;
    
    private string dField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string Modulus {
        get {
            return this.modulusField;
        }
        set {
            this.modulusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string Exponent {
        get {
            return this.exponentField;
        }
        set {
            this.exponentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string P {
        get {
            return this.pField;
        }
        set {
            this.pField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public string Q {
        get {
            return this.qField;
        }
        set {
            this.qField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string DP {
        get {
            return this.dPField;
        }
        set {
            this.dPField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string DQ {
        get {
            return this.dQField;
        }
        set {
            this.dQField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string InverseQ {
        get {
            return this.inverseQField;
        }
        set {
            this.inverseQField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public string D {
        get {
            return this.dField;
        }
        set {
            this.dField = value;
        }
    }

    public virtual System.String Serialize()
    {
        StreamReader reader = null;
        MemoryStream memoryStream = null;
        try
        {
            memoryStream = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings();
            XmlWriter writer = XmlWriter.Create(memoryStream, settings);

            Serializer.Serialize(writer, this);

            memoryStream.Seek(0, SeekOrigin.Begin);

            reader = new StreamReader(memoryStream);
            return reader.ReadToEnd();
        }
        finally
        {
            if (reader != null)
                reader.Dispose();
            if (memoryStream != null)
                memoryStream.Dispose();
        }
    }

    public static bool Deserialize(System.String input, out RSAKeyValue obj, out System.Exception exception)
    {
        exception = null;
        obj = null;
        try
        {
            obj = Deserialize(input);
            return true;
        }
        catch (System.Exception ex)
        {
            exception = ex;
            return false;
        }
    }

    public static bool Deserialize(System.String input, out RSAKeyValue obj)
    {
        System.Exception exception = null;
        return Deserialize(input, out obj, out exception);
    }

    public static RSAKeyValue Deserialize(System.String input)
    {
        StringReader stringReader = null;
        try
        {
            stringReader = new StringReader(input);
            return ((RSAKeyValue)(Serializer.Deserialize(XmlReader.Create(stringReader))));
        }
        finally
        {
            if (stringReader != null)
                stringReader.Dispose();
        }
    }

    public static RSAKeyValue Deserialize(System.IO.Stream s)
    {
        return ((RSAKeyValue)(Serializer.Deserialize(s)));
    }

    public virtual bool SaveToFile(string fileName, out System.Exception exception)
    {
        exception = null;
        try
        {
            SaveToFile(fileName);
            return true;
        }
        catch (System.Exception e)
        {
            exception = e;
            return false;
        }
    }

    public virtual void SaveToFile(string fileName)
    {
        StreamWriter streamWriter = null;
        try
        {
            string xmlString = Serialize();
            FileInfo xmlFile = new FileInfo(fileName);
            streamWriter = xmlFile.CreateText();
            streamWriter.WriteLine(xmlString);
            streamWriter.Close();
        }
        finally
        {
            if (streamWriter != null)
                streamWriter.Dispose();
        }
    }

    public static bool LoadFromFile(string fileName, out RSAKeyValue obj, out System.Exception exception)
    {
        exception = null;
        obj = null;
        try
        {
            obj = LoadFromFile(fileName);
            return true;
        }
        catch (System.Exception ex)
        {
            exception = ex;
            return false;
        }
    }

    public static bool LoadFromFile(string fileName, out RSAKeyValue obj)
    {
        System.Exception exception = null;
        return LoadFromFile(fileName, out obj, out exception);
    }

    public static RSAKeyValue LoadFromFile(string fileName)
    {
        FileStream file = null;
        StreamReader sr = null;
        try
        {
            file = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            sr = new StreamReader(file);
            string xmlString = sr.ReadToEnd();
            sr.Close();
            file.Close();
            return Deserialize(xmlString);
        }
        finally
        {
            if (file != null)
                file.Dispose();
            if (sr != null)
                sr.Dispose();
        }
    }

    private static System.Xml.Serialization.XmlSerializer serializer;
    private static System.Xml.Serialization.XmlSerializer Serializer
    {
        get
        {
            if (serializer == null)
                serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(RSAKeyValue));
            return serializer;
        }
    }
}
}
