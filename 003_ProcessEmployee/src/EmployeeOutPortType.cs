/*
 * Mirrors the input port type for the outgoing direction: a one-way port type with one operation,
 * "Output", carrying the EmployeeSchemas EmployeeInfo message. The operation is declared in the
 * attributes and in the static OperationInfo, and OperationsInformation exposes that OperationInfo
 * under its name.
 */
namespace ProcessEmployee
{
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Output", new System.Type[] {
            typeof(__messagetype_EmployeeSchemas_EmployeeInfo)}, new string[0])]
    internal sealed class EmployeeOutPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // The response type is null and the flow is OneWay, so sending on "Output" expects no
        // reply message.
        public static Microsoft.XLANGs.Core.OperationInfo Output = new Microsoft.XLANGs.Core.OperationInfo("Output", System.Web.Services.Description.OperationFlow.OneWay, typeof(EmployeeOutPortType), typeof(__messagetype_EmployeeSchemas_EmployeeInfo), null, new System.Type[0], new string[0]);

        public EmployeeOutPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public EmployeeOutPortType(EmployeeOutPortType p) : 
                base(p) {
        }
        
        // Builds the copy with the copy constructor, which hands this port to the base class.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new EmployeeOutPortType(this);
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                // Each get returns a fresh one-entry table, keyed "Output", that points to the
                // single static OperationInfo.
                System.Collections.Hashtable operationHash = new System.Collections.Hashtable();
                operationHash["Output"] = Output;
                return operationHash;
            }
        }
    }
}
