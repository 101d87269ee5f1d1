/*
 * Loads an XML file, turns it into JSON text through the replaceable xmlToJson converter, and
 * writes that text as UTF-8 to the output path.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using JsonConveter;

namespace FacSuiteJsonConveter
{
    public class FacXmlToJsonConverter
    {

        private string JsonString { get; set; }

        public IXmlToJson xmlToJson { get; set; }
        public FacXmlToJsonConverter()
        {
            xmlToJson = new XmlToJosn();
        }
        public void ConvertXmlToJson(string inputPath, string outputPath)
        {
            XmlDocument doc = new XmlDocument();
            // Leaves external resources such as DTDs unresolved while loading.
            doc.XmlResolver = null;
            doc.Load(inputPath);
            JsonString = xmlToJson.ConverToJson(doc);
            
            // File.Create overwrites any existing output file.
            using (FileStream fs = File.Create(outputPath))
            {
                // GetBytes adds no byte order mark, so the file holds only the encoded JSON.
                Byte[] info = new UTF8Encoding(true).GetBytes(JsonString);
                fs.Write(info, 0, info.Length);
            }
        }
    }
}
