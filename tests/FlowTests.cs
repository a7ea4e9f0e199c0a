/*
 * Runs ProcessEmployee end to end through the example Binding, with a temporary directory file for
 * the service and a StringWriter in place of standard output.
 */
using System.IO;
using System.Xml;
using Xunit;

public class FlowTests
{
    private static string Run(string directoryFile, string empID)
    {
        var input = new XmlDocument();
        input.LoadXml($"<ns0:EmployeeInfo xmlns:ns0=\"http://EmployeeSchemas.EmployeeInfo\"><EmpID>{empID}</EmpID></ns0:EmployeeInfo>");
        var output = new StringWriter();
        new ProcessEmployee.ProcessEmployee(new Binding(new EmployeeInfoService.EmployeeInfoService(directoryFile), input, output)).Run();
        // Trim drops the line break that WriteLine adds after the outgoing document.
        return output.ToString().Trim();
    }

    [Fact]
    public void EmployeeInfoComesOutWithTheDetailsOfTheEmployeeAskedFor()
    {
        string directoryFile = Path.GetTempFileName();
        // Fields go ID, name, location, type, the order in which the service's constructor reads
        // them.
        File.WriteAllLines(directoryFile, new[] { "7,Ann Lee,Leeds,Permanent", "8,Ravi Patel,Bristol,Contractor" });

        Assert.Equal("<ns0:EmployeeInfo xmlns:ns0=\"http://EmployeeSchemas.EmployeeInfo\"><EmpID>0</EmpID><EmpName>Ravi Patel</EmpName><EmpType>Contractor</EmpType><EmpLocation>Bristol</EmpLocation></ns0:EmployeeInfo>",
            Run(directoryFile, "8"));
        // ID 9 is not in the directory, so the reply has no children and only EmpID comes out.
        Assert.Equal("<ns0:EmployeeInfo xmlns:ns0=\"http://EmployeeSchemas.EmployeeInfo\"><EmpID>0</EmpID></ns0:EmployeeInfo>",
            Run(directoryFile, "9"));
        File.Delete(directoryFile);
    }
}
