// A small working replacement for the outside employee information service that the WCF port
// calls. It answers an EmployeeRequest with the EmployeeResponse for its EmpID, from a directory
// of employees loaded from a text file, one employee a line: ID, name, location, type, comma-separated.
namespace EmployeeInfoService
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;

    public sealed class EmployeeInfoService
    {
        private const string Namespace = "http://org.ralridex.employee";

        private readonly Dictionary<string, EmployeeInfo.Employee> employees = new Dictionary<string, EmployeeInfo.Employee>();

        public EmployeeInfoService(string directoryFile)
        {
            foreach (string line in File.ReadLines(directoryFile))
            {
                string[] fields = line.Split(',');
                var employee = new EmployeeInfo.Employee
                {
                    EmployeeID = fields[0],
                    EmployeeName = fields[1],
                    EmployeeLocation = fields[2],
                    EmployeeType = fields[3],
                };
                employees[employee.EmployeeID] = employee;
            }
        }

        // An EmployeeResponse with EmpName, EmpLocation and EmpType, in the schema's order; with no
        // children when the request has no EmpID or the ID is not in the directory.
        public XmlDocument RetrieveEmployeeInfo(XmlDocument request)
        {
            var response = new XmlDocument();
            XmlElement root = response.CreateElement("ns0", "EmployeeResponse", Namespace);
            response.AppendChild(root);
            XmlElement id = request.DocumentElement["EmpID", Namespace];
            if (id != null && employees.TryGetValue(id.InnerText, out EmployeeInfo.Employee employee))
            {
                root.AppendChild(response.CreateElement("ns0", "EmpName", Namespace)).InnerText = employee.EmployeeName;
                root.AppendChild(response.CreateElement("ns0", "EmpLocation", Namespace)).InnerText = employee.EmployeeLocation;
                root.AppendChild(response.CreateElement("ns0", "EmpType", Namespace)).InnerText = employee.EmployeeType;
            }

            return response;
        }
    }
}
