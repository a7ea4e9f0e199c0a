namespace ProcessEmployee
{
    /// <summary>
    /// The orchestration: an EmployeeInfo comes in on EmployeeInPort, the employee information
    /// service is asked for the employee's details on WCFPort, and its reply goes out on
    /// EmployeeOutPort. The maps belong to WCFPort's binding, so every message here is an
    /// EmployeeInfo.
    /// </summary>
    public sealed class ProcessEmployee {
        
        private EmployeeInPortType EmployeeInPort;
        
        private WCFPortType WCFPort;
        
        private EmployeeOutPortType EmployeeOutPort;
        
        public ProcessEmployee(Microsoft.XLANGs.Core.IServiceProxy s) {
            EmployeeInPort = new EmployeeInPortType(0, s);
            WCFPort = new WCFPortType(1, s);
            EmployeeOutPort = new EmployeeOutPortType(2, s);
        }
        
        public void Run() {
            __messagetype_EmployeeSchemas_EmployeeInfo EmployeeInMsg;
            __messagetype_EmployeeSchemas_EmployeeInfo EmployeeOutMsg;
            EmployeeInMsg = (__messagetype_EmployeeSchemas_EmployeeInfo)EmployeeInPort.Receive(EmployeeInPortType.Input);
            WCFPort.Send(WCFPortType.RetrieveEmployeeInfo, EmployeeInMsg);
            EmployeeOutMsg = (__messagetype_EmployeeSchemas_EmployeeInfo)WCFPort.Receive(WCFPortType.RetrieveEmployeeInfo);
            EmployeeOutPort.Send(EmployeeOutPortType.Output, EmployeeOutMsg);
        }
    }
}
