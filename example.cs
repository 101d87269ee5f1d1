/*
 * Passes the first two command-line arguments to the converter as input and output paths.
 */
#:project src
new FacSuiteJsonConveter.FacXmlToJsonConverter().ConvertXmlToJson(args[0], args[1]);
