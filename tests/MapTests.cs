/*
 * Runs each map on its own through Transform, which checks the input against the map's source
 * schema class and the output against its target one, and checks the service schema classes
 * directly. Results are compared as OuterXml strings, so prefixes, namespace declarations and
 * element order all count.
 */
using System.Xml;
using System.Xml.Schema;
using EmployeeMaps;
using Xunit;

public class MapTests
{
    private const string Info = "http://EmployeeSchemas.EmployeeInfo";
    private const string Service = "http://org.ralridex.employee";

    private static XmlDocument Load(string xml)
    {
        var document = new XmlDocument();
        document.LoadXml(xml);
        return document;
    }

    [Fact]
    public void EmployeeInfoBecomesARequestForItsEmpID()
    {
        var map = new EmpInfo_To_WCFRequest_Map();

        // The unqualified EmpID moves into the service namespace under the ns0 prefix.
        Assert.Equal($"<ns0:EmployeeRequest xmlns:ns0=\"{Service}\"><ns0:EmpID>1002</ns0:EmpID></ns0:EmployeeRequest>",
            map.Transform(Load($"<i:EmployeeInfo xmlns:i=\"{Info}\"><EmpID>1002</EmpID></i:EmployeeInfo>")).OuterXml);
        // With no EmpID the request is an empty root, which both schema checks accept.
        Assert.Equal($"<ns0:EmployeeRequest xmlns:ns0=\"{Service}\" />",
            map.Transform(Load($"<i:EmployeeInfo xmlns:i=\"{Info}\" />")).OuterXml);
        // An EmployeeInfo whose children are out of the schema's order does not fit it.
        Assert.Throws<XmlSchemaValidationException>(() =>
            map.Transform(Load($"<i:EmployeeInfo xmlns:i=\"{Info}\"><EmpName>Ann</EmpName><EmpID>1</EmpID></i:EmployeeInfo>")));
    }

    [Fact]
    public void ReplyBecomesEmployeeInfoWithTheFieldsItHas()
    {
        var map = new WCFResponse_To_EmpInfo_Map();

        // The reply's Name, Location, Type order is rearranged into EmployeeInfo's Name, Type,
        // Location order.
        Assert.Equal($"<ns0:EmployeeInfo xmlns:ns0=\"{Info}\"><EmpID>0</EmpID><EmpName>Ann Lee</EmpName><EmpType>Permanent</EmpType><EmpLocation>Leeds</EmpLocation></ns0:EmployeeInfo>",
            map.Transform(Load($"<s:EmployeeResponse xmlns:s=\"{Service}\"><s:EmpName>Ann Lee</s:EmpName><s:EmpLocation>Leeds</s:EmpLocation><s:EmpType>Permanent</s:EmpType></s:EmployeeResponse>")).OuterXml);
        // Fields absent from the reply are left out, not written empty.
        Assert.Equal($"<ns0:EmployeeInfo xmlns:ns0=\"{Info}\"><EmpID>0</EmpID><EmpLocation>Leeds</EmpLocation></ns0:EmployeeInfo>",
            map.Transform(Load($"<s:EmployeeResponse xmlns:s=\"{Service}\"><s:EmpLocation>Leeds</s:EmpLocation></s:EmployeeResponse>")).OuterXml);
        // A request document is not the reply this map takes, so a schema check throws before
        // anything is returned.
        Assert.Throws<XmlSchemaValidationException>(() =>
            map.Transform(Load($"<s:EmployeeRequest xmlns:s=\"{Service}\"><s:EmpID>1</s:EmpID></s:EmployeeRequest>")));
    }

    [Fact]
    public void ServiceSchemaTakesEitherRootAndEachNestedClassOnlyItsOwn()
    {
        XmlDocument request = Load($"<s:EmployeeRequest xmlns:s=\"{Service}\" />");
        XmlDocument response = Load($"<s:EmployeeResponse xmlns:s=\"{Service}\" />");

        new EmployeeInfoServicePort_org_ralridex_employee().Validate(request);
        new EmployeeInfoServicePort_org_ralridex_employee().Validate(response);
        new EmployeeInfoServicePort_org_ralridex_employee.EmployeeRequest().Validate(request);
        new EmployeeInfoServicePort_org_ralridex_employee.EmployeeResponse().Validate(response);
        // Each nested class refuses the other's root, while the outer class accepted both above.
        Assert.Throws<XmlSchemaValidationException>(() => new EmployeeInfoServicePort_org_ralridex_employee.EmployeeRequest().Validate(response));
        Assert.Throws<XmlSchemaValidationException>(() => new EmployeeInfoServicePort_org_ralridex_employee.EmployeeResponse().Validate(request));
    }
}
