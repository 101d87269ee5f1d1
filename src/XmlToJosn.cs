/*
 * Serializes a whole XmlDocument to a JSON string with Newtonsoft.Json, behind a one-method
 * interface.
 */
using System.Xml;
using Newtonsoft.Json;

namespace JsonConveter
{
    public interface IXmlToJson
    {
        string ConverToJson(XmlDocument doc);
    }

    public class XmlToJosn : IXmlToJson
    {
        public string ConverToJson(XmlDocument doc)
        {
            // Attributes become "@"-prefixed keys, and repeated sibling elements become arrays.
            return JsonConvert.SerializeXmlNode(doc);
        }
    }
}
