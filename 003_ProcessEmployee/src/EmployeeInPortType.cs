/*
 * Defines a one-way port type whose single operation, "Input", carries an EmployeeSchemas
 * EmployeeInfo message. The class attributes and the static OperationInfo both declare that
 * operation under the same name, and OperationsInformation returns it in a table keyed by that
 * name.
 */
namespace ProcessEmployee
{
    using Microsoft.XLANGs.BaseTypes;
    
    
    [System.SerializableAttribute()]
    [Microsoft.XLANGs.BaseTypes.PortTypeAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic, "")]
    [Microsoft.XLANGs.BaseTypes.PortTypeOperationAttribute("Input", new System.Type[] {
            typeof(__messagetype_EmployeeSchemas_EmployeeInfo)}, new string[0])]
    internal sealed class EmployeeInPortType : Microsoft.BizTalk.XLANGs.BTXEngine.BTXPortBase {
        
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.ePublic;
        
        // OneWay flow with a null response type, so "Input" never returns a reply. The name must
        // stay equal to the attribute's operation name and the hashtable key.
        public static Microsoft.XLANGs.Core.OperationInfo Input = new Microsoft.XLANGs.Core.OperationInfo("Input", System.Web.Services.Description.OperationFlow.OneWay, typeof(EmployeeInPortType), typeof(__messagetype_EmployeeSchemas_EmployeeInfo), null, new System.Type[0], new string[0]);

        public EmployeeInPortType(int portInfo, Microsoft.XLANGs.Core.IServiceProxy s) : 
                base(portInfo, s) {
        }
        
        public EmployeeInPortType(EmployeeInPortType p) : 
                base(p) {
        }
        
        // Copies through the copy constructor so the base port state is carried over.
        public override Microsoft.XLANGs.Core.PortBase Clone() {
            return new EmployeeInPortType(this);
        }
        
        public static System.Collections.Hashtable OperationsInformation {
            get {
                // A new table is built on every read, but each one holds the same shared Input
                // object.
                System.Collections.Hashtable operationHash = new System.Collections.Hashtable();
                operationHash["Input"] = Input;
                return operationHash;
            }
        }
    }
}
