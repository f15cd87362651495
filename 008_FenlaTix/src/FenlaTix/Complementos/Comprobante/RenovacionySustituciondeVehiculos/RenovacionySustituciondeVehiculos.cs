    #pragma warning disable 1591

    namespace FenlaTix.Complementos.Comprobante.RenovacionySustituciondeVehiculos {
        
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/renovacionysustitucionvehiculos", AnonymousType=true)]
        public class renovacionysustitucionvehiculosDecretoSustitVehicular {
            
            private static System.Xml.Serialization.XmlSerializer serializer;
            
            public renovacionysustitucionvehiculosDecretoSustitVehicular() {
                this.VehiculoNuvoSemEnajenadoFabAlPerm = new renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm();
                this.VehiculoUsadoEnajenadoPermAlFab = new renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab();
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=0)]
            public renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab VehiculoUsadoEnajenadoPermAlFab {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlElementAttribute(Order=1)]
            public renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm VehiculoNuvoSemEnajenadoFabAlPerm {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string VehEnaj {
                get;
                set;
            }
            
            private static System.Xml.Serialization.XmlSerializer Serializer {
                get {
                    if ((serializer == null)) {
                        serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(renovacionysustitucionvehiculosDecretoSustitVehicular));
                    }
                    return serializer;
                }
            }
            
            public string Serialize() {
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                    Serializer.Serialize(memoryStream, this);
                    memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream)) {
                        return streamReader.ReadToEnd();
                    }
                }
            }
            
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoSustitVehicular obj, out System.Exception exception) {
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
            
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoSustitVehicular obj) {
                System.Exception exception = null;
                return Deserialize(input, out obj, out exception);
            }
            
            public static renovacionysustitucionvehiculosDecretoSustitVehicular Deserialize(string input) {
                using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                    return ((renovacionysustitucionvehiculosDecretoSustitVehicular)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
                }
            }
            
            public static renovacionysustitucionvehiculosDecretoSustitVehicular Deserialize(System.IO.Stream s) {
                return ((renovacionysustitucionvehiculosDecretoSustitVehicular)(Serializer.Deserialize(s)));
            }
            
            public bool SaveToFile(string fileName, out System.Exception exception) {
                exception = null;
                try {
                    SaveToFile(fileName);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }
            
            public void SaveToFile(string fileName) {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                using (System.IO.StreamWriter streamWriter = xmlFile.CreateText()) {
                    streamWriter.WriteLine(xmlString);
                }
            }
            
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoSustitVehicular obj, out System.Exception exception) {
                exception = null;
                obj = null;
                try {
                    obj = LoadFromFile(fileName);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }
            
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoSustitVehicular obj) {
                System.Exception exception = null;
                return LoadFromFile(fileName, out obj, out exception);
            }
            
            public static renovacionysustitucionvehiculosDecretoSustitVehicular LoadFromFile(string fileName) {
                string xmlString;
                using (System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(file)) {
                    xmlString = streamReader.ReadToEnd();
                }
                return Deserialize(xmlString);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/renovacionysustitucionvehiculos", AnonymousType=true)]
        public class renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm {
            
            private static System.Xml.Serialization.XmlSerializer serializer;
            
            public renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm() {
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public int Año {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Modelo {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumPlacas {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string RFC {
                get;
                set;
            }
            
            private static System.Xml.Serialization.XmlSerializer Serializer {
                get {
                    if ((serializer == null)) {
                        serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm));
                    }
                    return serializer;
                }
            }
            
            public string Serialize() {
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                    Serializer.Serialize(memoryStream, this);
                    memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream)) {
                        return streamReader.ReadToEnd();
                    }
                }
            }
            
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm obj, out System.Exception exception) {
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
            
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm obj) {
                System.Exception exception = null;
                return Deserialize(input, out obj, out exception);
            }
            
            public static renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm Deserialize(string input) {
                using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                    return ((renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
                }
            }
            
            public static renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm Deserialize(System.IO.Stream s) {
                return ((renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm)(Serializer.Deserialize(s)));
            }
            
            public bool SaveToFile(string fileName, out System.Exception exception) {
                exception = null;
                try {
                    SaveToFile(fileName);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }
            
            public void SaveToFile(string fileName) {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                using (System.IO.StreamWriter streamWriter = xmlFile.CreateText()) {
                    streamWriter.WriteLine(xmlString);
                }
            }
            
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm obj, out System.Exception exception) {
                exception = null;
                obj = null;
                try {
                    obj = LoadFromFile(fileName);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }
            
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm obj) {
                System.Exception exception = null;
                return LoadFromFile(fileName, out obj, out exception);
            }
            
            public static renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoNuvoSemEnajenadoFabAlPerm LoadFromFile(string fileName) {
                string xmlString;
                using (System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(file)) {
                    xmlString = streamReader.ReadToEnd();
                }
                return Deserialize(xmlString);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/renovacionysustitucionvehiculos", AnonymousType=true)]
        public class renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab {
            
            private static System.Xml.Serialization.XmlSerializer serializer;
            
            public renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab() {
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public decimal PrecioVehUsado {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string TipoVeh {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Marca {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string TipooClase {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public int Año {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Modelo {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NIV {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumSerie {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumPlacas {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumMotor {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumFolTarjCir {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumFolAvisoint {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumPedIm {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Aduana {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
            public System.DateTime FechaRegulVeh {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Foliofiscal {
                get;
                set;
            }
            
            private static System.Xml.Serialization.XmlSerializer Serializer {
                get {
                    if ((serializer == null)) {
                        serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab));
                    }
                    return serializer;
                }
            }
            
            public string Serialize() {
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                    Serializer.Serialize(memoryStream, this);
                    memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream)) {
                        return streamReader.ReadToEnd();
                    }
                }
            }
            
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab obj, out System.Exception exception) {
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
            
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab obj) {
                System.Exception exception = null;
                return Deserialize(input, out obj, out exception);
            }
            
            public static renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab Deserialize(string input) {
                using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                    return ((renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
                }
            }
            
            public static renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab Deserialize(System.IO.Stream s) {
                return ((renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab)(Serializer.Deserialize(s)));
            }
            
            public bool SaveToFile(string fileName, out System.Exception exception) {
                exception = null;
                try {
                    SaveToFile(fileName);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }
            
            public void SaveToFile(string fileName) {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                using (System.IO.StreamWriter streamWriter = xmlFile.CreateText()) {
                    streamWriter.WriteLine(xmlString);
                }
            }
            
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab obj, out System.Exception exception) {
                exception = null;
                obj = null;
                try {
                    obj = LoadFromFile(fileName);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }
            
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab obj) {
                System.Exception exception = null;
                return LoadFromFile(fileName, out obj, out exception);
            }
            
            public static renovacionysustitucionvehiculosDecretoSustitVehicularVehiculoUsadoEnajenadoPermAlFab LoadFromFile(string fileName) {
                string xmlString;
                using (System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(file)) {
                    xmlString = streamReader.ReadToEnd();
                }
                return Deserialize(xmlString);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1064.2")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sat.gob.mx/renovacionysustitucionvehiculos", AnonymousType=true)]
        public class renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab {
            
            private static System.Xml.Serialization.XmlSerializer serializer;
            
            public renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab() {
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public decimal PrecioVehUsado {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string TipoVeh {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Marca {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string TipooClase {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public int Año {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Modelo {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NIV {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumSerie {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumPlacas {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumMotor {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumFolTarjCir {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string NumPedIm {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Aduana {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
            public System.DateTime FechaRegulVeh {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool FechaRegulVehSpecified {
                get;
                set;
            }
            
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string Foliofiscal {
                get;
                set;
            }
            
            private static System.Xml.Serialization.XmlSerializer Serializer {
                get {
                    if ((serializer == null)) {
                        serializer = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab));
                    }
                    return serializer;
                }
            }
            
            public string Serialize() {
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                    Serializer.Serialize(memoryStream, this);
                    memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                    using (System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream)) {
                        return streamReader.ReadToEnd();
                    }
                }
            }
            
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab obj, out System.Exception exception) {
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
            
            public static bool Deserialize(string input, out renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab obj) {
                System.Exception exception = null;
                return Deserialize(input, out obj, out exception);
            }
            
            public static renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab Deserialize(string input) {
                using (System.IO.StringReader stringReader = new System.IO.StringReader(input)) {
                    return ((renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
                }
            }
            
            public static renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab Deserialize(System.IO.Stream s) {
                return ((renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab)(Serializer.Deserialize(s)));
            }
            
            public bool SaveToFile(string fileName, out System.Exception exception) {
                exception = null;
                try {
                    SaveToFile(fileName);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }
            
            public void SaveToFile(string fileName) {
                string xmlString = Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                using (System.IO.StreamWriter streamWriter = xmlFile.CreateText()) {
                    streamWriter.WriteLine(xmlString);
                }
            }
            
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab obj, out System.Exception exception) {
                exception = null;
                obj = null;
                try {
                    obj = LoadFromFile(fileName);
                    return true;
                }
                catch (System.Exception ex) {
                    exception = ex;
                    return false;
                }
            }
            
            public static bool LoadFromFile(string fileName, out renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab obj) {
                System.Exception exception = null;
                return LoadFromFile(fileName, out obj, out exception);
            }
            
            public static renovacionysustitucionvehiculosDecretoRenovVehicularVehiculosUsadosEnajenadoPermAlFab LoadFromFile(string fileName) {
                string xmlString;
                using (System.IO.FileStream file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(file)) {
                    xmlString = streamReader.ReadToEnd();
                }
                return Deserialize(xmlString);
            }
        }
    }

#pragma warning restore 1591
