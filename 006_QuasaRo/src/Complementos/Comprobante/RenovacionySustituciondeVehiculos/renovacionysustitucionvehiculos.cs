using System;
using System.Collections.Generic;
using FenlaTix.Complementos.Comprobante.RenovacionySustituciondeVehiculos;

namespace QuasaRo.Complementos.Comprobante.RenovacionySustituciondeVehiculos
{
        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/renovacionysustitucionvehiculos")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sat.gob.mx/renovacionysustitucionvehiculos", IsNullable=false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
        [System.Serializable()]
        public class renovacionysustitucionvehiculos 
        {
            public renovacionysustitucionvehiculos()
            {
                DecretoSustitVehicular = new renovacionysustitucionvehiculosDecretoSustitVehicular();
                DecretoRenovVehicular = new renovacionysustitucionvehiculosDecretoRenovVehicular();
                Version = "1.0";
            }
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public renovacionysustitucionvehiculosDecretoRenovVehicular DecretoRenovVehicular { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public renovacionysustitucionvehiculosDecretoSustitVehicular DecretoSustitVehicular { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Version { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string TipoDeDecreto { get; set; }
            private static System.Xml.Serialization.XmlSerializer serializer;
            private static System.Xml.Serialization.XmlSerializer Serializer
            {
                get
                {
                    if ((serializer == null))
                    {
                        serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(renovacionysustitucionvehiculos));
                    }
                    return serializer;
                }
            }
            public string Serialize()
            {
                System.IO.StreamReader reader = null;
                System.IO.MemoryStream ms = null;
                try
                {
                    System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
                    ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                    ns.Add("renovacion", "http://www.sat.gob.mx/renovacionysustitucionvehiculos");
                    ms = new System.IO.MemoryStream();
                    var xmlWriterSettings = new System.Xml.XmlWriterSettings { Encoding = System.Text.Encoding.UTF8 };
                    var xmlWriter = System.Xml.XmlWriter.Create(ms, xmlWriterSettings);
                    Serializer.Serialize(xmlWriter, this, ns);
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    reader = new System.IO.StreamReader(ms);
                    return reader.ReadToEnd();
                }
                finally
                {
                    if ((reader != null))
                    {
                        reader.Dispose();
                    }
                    if ((ms != null))
                    {
                        ms.Dispose();
                    }
                }
            }
            public static bool Deserialize(string input, out renovacionysustitucionvehiculos obj, out System.Exception exception)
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
            public static bool Deserialize(string input, out renovacionysustitucionvehiculos obj)
            {
                System.Exception exception = null;
                return Deserialize(input, out obj, out exception);
            }
            public static renovacionysustitucionvehiculos Deserialize(string input)
            {
                System.IO.StringReader sr = null;
                try
                {
                    sr = new System.IO.StringReader(input);
                    return ((renovacionysustitucionvehiculos)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
                }
                finally
                {
                    if ((sr != null))
                    {
                        sr.Dispose();
                    }
                }
            }
            public static renovacionysustitucionvehiculos Deserialize(System.IO.Stream s)
            {
                return ((renovacionysustitucionvehiculos)(Serializer.Deserialize(s)));
            }
            public bool SaveToFile(string fileName, out System.Exception exception)
            {
                exception = null;
                try
                {
                    this.SaveToFile(fileName);
                    return true;
                }
                catch (System.Exception e)
                {
                    exception = e;
                    return false;
                }
            }
            public void SaveToFile(string fileName)
            {
                System.IO.StreamWriter sw = null;
                try
                {
                    string xmlString = this.Serialize();
                    System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                    sw = xmlFile.CreateText();
                    sw.WriteLine(xmlString);
                    sw.Close();
                }
                finally
                {
                    if ((sw != null))
                    {
                        sw.Dispose();
                    }
                }
            }
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculos obj, out System.Exception exception)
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
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculos obj)
            {
                System.Exception exception = null;
                return LoadFromFile(fileName, out obj, out exception);
            }
            public static renovacionysustitucionvehiculos LoadFromFile(string fileName)
            {
                System.IO.FileStream file = null;
                System.IO.StreamReader sr = null;
                try
                {
                    file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    sr = new System.IO.StreamReader(file);
                    var xmlString = sr.ReadToEnd();
                    sr.Close();
                    file.Close();
                    return Deserialize(xmlString);
                }
                finally
                {
                    if ((file != null))
                    {
                        file.Dispose();
                    }
                    if ((sr != null))
                    {
                        sr.Dispose();
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/renovacionysustitucionvehiculos")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
        [System.Serializable()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public class renovacionysustitucionvehiculosDecretoRenovVehicular 
        {
            public renovacionysustitucionvehiculosDecretoRenovVehicular()
            {
                VehiculoNuvoSemEnajenadoFabAlPerm = new renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm();
                VehiculosUsadosEnajenadoPermAlFab = new System.Collections.Generic.List<renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab>();
            }
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("VehiculosUsadosEnajenadoPermAlFab", Order=0)]
            public System.Collections.Generic.List<renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab> VehiculosUsadosEnajenadoPermAlFab { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm VehiculoNuvoSemEnajenadoFabAlPerm { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string VehEnaj { get; set; }
            private static System.Xml.Serialization.XmlSerializer serializer;
            private static System.Xml.Serialization.XmlSerializer Serializer
            {
                get
                {
                    if ((serializer == null))
                    {
                        serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(renovacionysustitucionvehiculosDecretoRenovVehicular));
                    }
                    return serializer;
                }
            }
            public string Serialize()
            {
                System.IO.StreamReader reader = null;
                System.IO.MemoryStream ms = null;
                try
                {
                    ms = new System.IO.MemoryStream();
                    Serializer.Serialize(ms, this);
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    reader = new System.IO.StreamReader(ms);
                    return reader.ReadToEnd();
                }
                finally
                {
                    if ((reader != null))
                    {
                        reader.Dispose();
                    }
                    if ((ms != null))
                    {
                        ms.Dispose();
                    }
                }
            }
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoRenovVehicular obj, out System.Exception exception)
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
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoRenovVehicular obj)
            {
                System.Exception exception = null;
                return Deserialize(input, out obj, out exception);
            }
            public static renovacionysustitucionvehiculosDecretoRenovVehicular Deserialize(string input)
            {
                System.IO.StringReader sr = null;
                try
                {
                    sr = new System.IO.StringReader(input);
                    return ((renovacionysustitucionvehiculosDecretoRenovVehicular)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
                }
                finally
                {
                    if ((sr != null))
                    {
                        sr.Dispose();
                    }
                }
            }
            public static renovacionysustitucionvehiculosDecretoRenovVehicular Deserialize(System.IO.Stream s)
            {
                return ((renovacionysustitucionvehiculosDecretoRenovVehicular)(Serializer.Deserialize(s)));
            }
            public bool SaveToFile(string fileName, out System.Exception exception)
            {
                exception = null;
                try
                {
                    this.SaveToFile(fileName);
                    return true;
                }
                catch (System.Exception e)
                {
                    exception = e;
                    return false;
                }
            }
            public void SaveToFile(string fileName)
            {
                System.IO.StreamWriter sw = null;
                try
                {
                    string xmlString = this.Serialize();
                    System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                    sw = xmlFile.CreateText();
                    sw.WriteLine(xmlString);
                    sw.Close();
                }
                finally
                {
                    if ((sw != null))
                    {
                        sw.Dispose();
                    }
                }
            }
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoRenovVehicular obj, out System.Exception exception)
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
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoRenovVehicular obj)
            {
                System.Exception exception = null;
                return LoadFromFile(fileName, out obj, out exception);
            }
            public static renovacionysustitucionvehiculosDecretoRenovVehicular LoadFromFile(string fileName)
            {
                System.IO.FileStream file = null;
                System.IO.StreamReader sr = null;
                try
                {
                    file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    sr = new System.IO.StreamReader(file);
                    var xmlString = sr.ReadToEnd();
                    sr.Close();
                    file.Close();
                    return Deserialize(xmlString);
                }
                finally
                {
                    if ((file != null))
                    {
                        file.Dispose();
                    }
                    if ((sr != null))
                    {
                        sr.Dispose();
                    }
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/renovacionysustitucionvehiculos")]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
        [System.Serializable()]
        public class renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm 
        {
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public int Año { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Modelo { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumPlacas { get; set; }

            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string RFC { get; set; }
            private static System.Xml.Serialization.XmlSerializer serializer;
            private static System.Xml.Serialization.XmlSerializer Serializer
            {
                get
                {
                    if ((serializer == null))
                    {
                        serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm));
                    }
                    return serializer;
                }
            }
            public string Serialize()
            {
                System.IO.StreamReader reader = null;
                System.IO.MemoryStream ms = null;
                try
                {
                    ms = new System.IO.MemoryStream();
                    Serializer.Serialize(ms, this);
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    reader = new System.IO.StreamReader(ms);
                    return reader.ReadToEnd();
                }
                finally
                {
                    if ((reader != null))
                    {
                        reader.Dispose();
                    }
                    if ((ms != null))
                    {
                        ms.Dispose();
                    }
                }
            }
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm obj, out System.Exception exception)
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
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm obj)
            {
                System.Exception exception = null;
                return Deserialize(input, out obj, out exception);
            }
            public static renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm Deserialize(string input)
            {
                System.IO.StringReader sr = null;
                try
                {
                    sr = new System.IO.StringReader(input);
                    return ((renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm)(Serializer.Deserialize(System.Xml.XmlReader.Create(sr))));
                }
                finally
                {
                    if ((sr != null))
                    {
                        sr.Dispose();
                    }
                }
            }
            public static renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm Deserialize(System.IO.Stream s)
            {
                return ((renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm)(Serializer.Deserialize(s)));
            }
            public bool SaveToFile(string fileName, out System.Exception exception)
            {
                exception = null;
                try
                {
                    this.SaveToFile(fileName);
                    return true;
                }
                catch (System.Exception e)
                {
                    exception = e;
                    return false;
                }
            }
            public void SaveToFile(string fileName)
            {
                System.IO.StreamWriter sw = null;
                try
                {
                    string xmlString = this.Serialize();
                    System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                    sw = xmlFile.CreateText();
                    sw.WriteLine(xmlString);
                    sw.Close();
                }
                finally
                {
                    if ((sw != null))
                    {
                        sw.Dispose();
                    }
                }
            }
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm obj, out System.Exception exception)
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
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm obj)
            {
                System.Exception exception = null;
                return LoadFromFile(fileName, out obj, out exception);
            }
            public static renovacionysustitucionvehiculosDecretoRenovVehicularVehiculoNuvoSemEnajenadoFabAlPerm LoadFromFile(string fileName)
            {
                System.IO.FileStream file = null;
                System.IO.StreamReader sr = null;
                try
                {
                    file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    sr = new System.IO.StreamReader(file);
                    var xmlString = sr.ReadToEnd();
                    sr.Close();
                    file.Close();
                    return Deserialize(xmlString);
                }
                finally
                {
                    if ((file != null))
                    {
                        file.Dispose();
                    }
                    if ((sr != null))
                    {
                        sr.Dispose();
                    }
                }
            }
        }
}
