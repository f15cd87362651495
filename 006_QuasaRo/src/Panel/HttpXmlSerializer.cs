using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml;

namespace QuasaRo.Panel
{
    /// <summary>
    /// Utility to serialize objects and dynamics as XML and to read XML back into dictionaries
    /// </summary>
    public static class HttpXmlSerializer
    {
        public static string Serialize(object o)
        {
            // ExpandoObject enumerates its pairs but is named "item". Any other IEnumerable root,
            // a string included, is named "array".
            var elementName = (o is IEnumerable && !(o is System.Dynamic.ExpandoObject)) ? "array" /*Is collection*/ : "item" /*Is object*/;
            var doc = new XmlDocument();
            var root = CreateNode(doc, elementName, o);
            doc.AppendChild(root);
            return doc.OuterXml;
        }

        private static XmlNode CreateNode(XmlDocument doc, string elementName, object o)
        {
            // Element names come from property names or dictionary keys and must be valid XML
            // names, or XmlDocument throws.
            var node = doc.CreateNode(XmlNodeType.Element, elementName, string.Empty);
            if (o == null)
            {
                var nil = doc.CreateAttribute("type");
                nil.Value = "null";
                node.Attributes.Append(nil);
            }
            else if (o is IDictionary<string, object>)
            {
                var dictionary = o as IDictionary<string, object>;
                foreach (var item in dictionary)
                {
                    var child = CreateNode(doc, item.Key, item.Value);
                    node.AppendChild(child);
                }
            }
            else if (o is string)
            {
                var child = doc.CreateNode(XmlNodeType.Text, elementName, string.Empty);
                child.Value = o as string;
                node.AppendChild(child);
            }
            else if (o is bool)
            {
                var child = doc.CreateNode(XmlNodeType.Text, elementName, string.Empty);
                // Lower-cased because bool.ToString gives "True" or "False".
                child.Value = (o as bool?).ToString().ToLower();
                node.AppendChild(child);
            }
            else if (o is decimal)
            {
                var child = doc.CreateNode(XmlNodeType.Text, elementName, string.Empty);
                // Uses the current culture, so 1.5m may be written as "1,5".
                child.Value = (o as decimal?).ToString();
                node.AppendChild(child);
            }
            else if (o is DateTime)
            {
                var child = doc.CreateNode(XmlNodeType.Text, elementName, string.Empty);
                child.Value = (o as DateTime?).Value.ToString("yyyy-MM-ddTHH:mm:ss.fffffffzzzzzz");
                node.AppendChild(child);
            }
            else if (o is Guid)
            {
                var child = doc.CreateNode(XmlNodeType.Text, elementName, string.Empty);
                child.Value = (o as Guid?).ToString();
                node.AppendChild(child);
            }
            else if (o is IEnumerable)
            {
                var objects = o as IEnumerable;
                // For array element names, anonymous elements under "Ids" become IdsElement, an
                // int[] gives int children, and other types use their CLR name.
                var type = o.GetType().GetElementType();
                string arrayElementName = IsAnonymousType(type) ? elementName + "Element" : GetTypeAlias(type);

                foreach (var item in objects)
                {
                    var child = CreateNode(doc, arrayElementName, item);
                    node.AppendChild(child);
                }
            }
            else //If object is some other kind of primitive - turn it into a string; otherwise serialize its properties
            {
                var type = o.GetType();
                if (type.IsPrimitive)
                {
                    var child = doc.CreateNode(XmlNodeType.Text, elementName, string.Empty);
                    // Convert.ToString follows the current culture. For example, Timbres = 5
                    // becomes "5", but a double may get a decimal comma.
                    child.Value = Convert.ToString(o);
                    node.AppendChild(child);
                }
                else
                {
                    // Recurses into each public property in reflection order. The object graph
                    // must be acyclic, since there is no depth limit.
                    foreach (var property in type.GetProperties())
                    {
                        var propertyValue = property.GetValue(o, null);
                        var child = CreateNode(doc, property.Name, propertyValue);
                        node.AppendChild(child);
                    }
                }
            }
            return node;
        }

        /// <summary>
        /// Matches the compiler's internal generic names for C# and VB anonymous types.
        /// </summary>
        private static bool IsAnonymousType(Type type)
        {
            if (Attribute.IsDefined(type, typeof(CompilerGeneratedAttribute), false) && type.IsGenericType && type.Name.Contains("AnonymousType"))
            {
                if ((type.Name.StartsWith("<>f__AnonymousType") || type.Name.StartsWith("VB$AnonymousType"))
                    && (type.Attributes & TypeAttributes.NotPublic) == TypeAttributes.NotPublic)
                    return true;
            }
            return false;
        }

        private static string GetTypeAlias(Type type)
        {
            if (type == typeof(string))
                return "string";
            if (type == typeof(byte))
                return "byte";
            if (type == typeof(Int16))
                return "short";
            if (type == typeof(int))
                return "int";
            if (type == typeof(Int64))
                return "long";
            if (type == typeof(float))
                return "float";
            if (type == typeof(double))
                return "double";
            if (type == typeof(decimal))
                return "decimal";
            return type.Name;
        }

        public static IDictionary<string, object> Deserialize(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);

            var result = new Dictionary<string, object>();
            // FirstChild must be the root element. A leading XML declaration would be read instead
            // and give an empty dictionary.
            DisassembleXml(result, doc.FirstChild);
            return result;
        }

        private static void DisassembleXml(IDictionary<string, object> result, XmlNode node)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                object value = DeserializeValue(child);
                // Add throws on duplicate sibling names, so repeated elements cannot be read.
                result.Add(child.Name, value);
            }
        }

        private static object DeserializeValue(XmlNode node)
        {
            if (node.ChildNodes.Count == 0)
            {
                bool isNilType = false;
                var type = node.Attributes.GetNamedItem("type");
                if (type != null)
                {
                    // type="null", as Serialize writes a null, yields null.
                    isNilType = type.Value == "null";
                }
                return isNilType ? null : string.Empty;
            }

            // A lone text child comes back as a string, for example Timbres element with text 5
            // gives "5".
            if (node.ChildNodes.Count == 1 && node.FirstChild.NodeType == XmlNodeType.Text)
            {
                var child = node.FirstChild;
                return child.Value;
            }

            var result = new Dictionary<string, object>();
            DisassembleXml(result, node);

            return result;
        }
    }
}
