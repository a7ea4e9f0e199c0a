// The host's part, as the application is deployed: ProcessEmployee's three ports bound to an
// EmployeeInfo file, the employee information service stand-in and standard output, run once.
// Usage: dotnet run --project example -- <directory file> <EmployeeInfo file>
using System;
using System.IO;
using System.Xml;
using EmployeeMaps;
using Microsoft.XLANGs.Core;

var input = new XmlDocument();
input.Load(args[1]);
new ProcessEmployee.ProcessEmployee(new Binding(new EmployeeInfoService.EmployeeInfoService(args[0]), input, Console.Out)).Run();

// Input delivers the EmployeeInfo document; RetrieveEmployeeInfo is a send port that maps the
// message to the service's request, calls the service and maps its reply back; Output writes the
// outgoing EmployeeInfo.
public sealed class Binding : IServiceProxy
{
    private readonly EmployeeInfoService.EmployeeInfoService service;
    private readonly XmlDocument input;
    private readonly TextWriter output;
    private XmlDocument reply;

    public Binding(EmployeeInfoService.EmployeeInfoService service, XmlDocument input, TextWriter output)
    {
        this.service = service;
        this.input = input;
        this.output = output;
    }

    public void Send(int port, OperationInfo operation, XmlDocument document)
    {
        if (operation.Name == "RetrieveEmployeeInfo")
        {
            reply = new WCFResponse_To_EmpInfo_Map().Transform(service.RetrieveEmployeeInfo(new EmpInfo_To_WCFRequest_Map().Transform(document)));
        }
        else
        {
            output.WriteLine(document.OuterXml);
        }
    }

    public XmlDocument Receive(int port, OperationInfo operation)
    {
        return operation.Name == "Input" ? input : reply;
    }
}
