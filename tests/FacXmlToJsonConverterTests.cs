/*
 * Runs the converter on real files in the working directory, covering one well-formed input and
 * one malformed input.
 */
using System.IO;
using System.Xml;
using FacSuiteJsonConveter;
using Xunit;

public class FacXmlToJsonConverterTests
{
    [Fact]
    public void ConvertsXmlFileToJsonFile()
    {
        File.WriteAllText("in.xml", "<a id=\"1\"><b>x</b><b>y</b></a>");
        new FacXmlToJsonConverter().ConvertXmlToJson("in.xml", "out.json");
        // The id attribute turns into "@id", and the two b siblings merge into one array.
        Assert.Equal("{\"a\":{\"@id\":\"1\",\"b\":[\"x\",\"y\"]}}", File.ReadAllText("out.json"));
    }

    [Fact]
    public void MalformedXmlThrowsAndKeepsOutput()
    {
        File.WriteAllText("bad.xml", "<a>");
        File.WriteAllText("keep.json", "old");
        // The unclosed root element makes XML parsing throw.
        Assert.Throws<XmlException>(() => new FacXmlToJsonConverter().ConvertXmlToJson("bad.xml", "keep.json"));
        // The output file must keep its earlier content when conversion fails.
        Assert.Equal("old", File.ReadAllText("keep.json"));
    }
}
