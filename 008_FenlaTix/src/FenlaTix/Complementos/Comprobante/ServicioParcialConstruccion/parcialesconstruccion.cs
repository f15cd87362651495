    #pragma warning disable 1591

    namespace FenlaTix.Complementos.Comprobante.ServicioParcialConstruccion {
        using System.Xml.Serialization;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/servicioparcialconstruccion", AnonymousType=true)]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sat.gob.mx/servicioparcialconstruccion", IsNullable=false)]
        public class parcialesconstruccion {
            
            private static System.Xml.Serialization.XmlSerializer serializer;
            
            public parcialesconstruccion() {
                this.Inmueble = new parcialesconstruccionInmueble();
                this.Version = kj.bor(-1325023714);
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public parcialesconstruccionInmueble Inmueble {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Version {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumPerLicoAut {
                get;
                set;
            }
            
            private static System.Xml.Serialization.XmlSerializer Serializer {
                get {
                    if ((serializer == null)) {
                        serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(parcialesconstruccion));
                    }
                    return serializer;
                }
            }
            
            public string Serialize() {
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(SerializeBytes());
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                return new System.IO.StreamReader(memoryStream).ReadToEnd();
            }
            
            public byte[] SerializeBytes() {
                System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
                namespaces.Add(kj.bor(-1325024278), kj.bor(-1325024284));
                namespaces.Add(kj.bor(-1325030753), kj.bor(-1325030811));
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                    System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings {
                        Encoding = System.Text.Encoding.UTF8,
                        OmitXmlDeclaration = true,
                        Indent = false,
                        NamespaceHandling = System.Xml.NamespaceHandling.OmitDuplicates
                    };
                    System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, settings);
                    Serializer.Serialize(xmlWriter, this, namespaces);
                    return memoryStream.ToArray();
                }
            }
            
            public static bool Deserialize(string input, out parcialesconstruccion obj, out System.Exception exception) {
                exception = null;
                obj = null;
                try {
                    obj = Deserialize(input);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }
            
            public static bool Deserialize(string input, out parcialesconstruccion obj) {
                System.Exception exception = null;
                return Deserialize(input, out obj, out exception);
            }
            
            public static parcialesconstruccion Deserialize(string input) {
                using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                    return ((parcialesconstruccion)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
                }
            }
            
            public static parcialesconstruccion Deserialize(System.IO.Stream s) {
                return ((parcialesconstruccion)(Serializer.Deserialize(s)));
            }
        }
    }

#pragma warning restore 1591
