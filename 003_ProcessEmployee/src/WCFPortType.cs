/*
 * Defines a request-response port type whose one operation, "RetrieveEmployeeInfo", takes an
 * EmployeeSchemas EmployeeInfo message and returns a message of that same type. The
 * PortTypeOperation attribute lists the type twice, once for the request and once for the
 * response. The static OperationInfo repeats that pairing, and OperationsInformation publishes it
 * under the operation name.
 */
namespace ProcessEmployee
{
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("RetrieveEmployeeInfo", new System.Type[] {
            typeof(__messagetype_EmployeeSchemas_EmployeeInfo),
            typeof(__messagetype_EmployeeSchemas_EmployeeInfo)}, new string[0])]
    internal sealed class WCFPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // RequestResponse flow with the same EmployeeInfo type as both request and response, so
        // one call sends one EmployeeInfo and waits for another. The name must match the attribute
        // and the hashtable key.
        public static Microsoft.XLANGs.Core.OperationInfo RetrieveEmployeeInfo = new Microsoft.XLANGs.Core.OperationInfo("RetrieveEmployeeInfo", System.Web.Services.Description.OperationFlow.RequestResponse, typeof(WCFPortType), typeof(__messagetype_EmployeeSchemas_EmployeeInfo), typeof(__messagetype_EmployeeSchemas_EmployeeInfo), new System.Type[0], new string[0]);

        public WCFPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public WCFPortType(WCFPortType p) : 
                base(p) {
        }
        
        // Clones through the copy constructor so the copy starts from this port's base state.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new WCFPortType(this);
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                // The table is rebuilt on each read and holds one entry, the shared
                // RetrieveEmployeeInfo object.
                System.Collections.Hashtable operationHash = new System.Collections.Hashtable();
                operationHash["RetrieveEmployeeInfo"] = RetrieveEmployeeInfo;
                return operationHash;
            }
        }
    }
}
