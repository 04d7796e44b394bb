/*
 * Transforms the XML file named by the first argument and prints the result's XML.
 */
#:project ../src/CustomTransformation.csproj
using System.Xml.XPath;
using AIS2.Adapter.Integration;
using AIS2.CustomTransformations;

CustomTransformation transformation = new CustomTransformation(new CollaborationBase());
Console.WriteLine(transformation.Transform(new XPathDocument(args[0])).OuterXml);
