namespace ProcessEmployee
{
    /// <summary>
    /// The orchestration's message type: its one part is an EmployeeSchemas.EmployeeInfo document.
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class __messagetype_EmployeeSchemas_EmployeeInfo : Microsoft.XLANGs.BaseTypes.XLANGMessage {
        
        public __messagetype_EmployeeSchemas_EmployeeInfo(System.Xml.XmlDocument part) : 
                base(part) {
        }
    }
}
