/*
 * Holds one XSD as text and hands it to SchemaBase, whose Validate parses XmlContent into an
 * XmlSchemaSet on first use and stores it through RawSchema. Validate then checks a document's
 * root against RootNodes and its content against that set. The parsed set lives in a static field,
 * so it is built once per process and shared by every instance.
 */
namespace EmployeeSchemas {
    /// <summary>
    /// The EmployeeInfo message schema: one root whose children are all optional and unqualified,
    /// in the order EmpID, EmpName, EmpType, EmpLocation. An incoming request carries EmpID alone.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.SchemaAttribute(@"http://EmployeeSchemas.EmployeeInfo", @"EmployeeInfo")]
    [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"EmployeeInfo"})]
    [System.SerializableAttribute()]
    public sealed class EmployeeInfo : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Null until the first Validate call on any instance; because it is static, later
        // instances reuse the compiled set.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // The children have no elementFormDefault, so they are unqualified: a document writes
        // EmpID without a prefix while its root stays in the target namespace.
        [System.NonSerializedAttribute()]
        private const string _strSchema = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\n<xs:schema xmlns:tns=\"http://Emplo" +
"yeeSchemas.EmployeeInfo\" xmlns:b=\"http://schemas.microsoft.com/BizTalk/2003\" " +
"targetNamespace=\"http://EmployeeSchemas.EmployeeInfo\" xmlns:xs=\"http://www.w3" +
".org/2001/XMLSchema\">\n  <xs:element name=\"EmployeeInfo\">\n    <xs:complexTyp" +
"e>\n      <xs:sequence>\n        <xs:element minOccurs=\"0\" maxOccurs=\"1\" nam" +
"e=\"EmpID\" type=\"xs:string\" />\n        <xs:element minOccurs=\"0\" maxOccurs" +
"=\"1\" name=\"EmpName\" type=\"xs:string\" />\n        <xs:element minOccurs=\"0" +
"\" maxOccurs=\"1\" name=\"EmpType\" type=\"xs:string\" />\n        <xs:element m" +
"inOccurs=\"0\" maxOccurs=\"1\" name=\"EmpLocation\" type=\"xs:string\" />\n     " +
" </xs:sequence>\n    </xs:complexType>\n  </xs:element>\n</xs:schema>";
        
        public EmployeeInfo() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // A new array is made on each call, so a caller that changes it cannot alter what later
        // Validate calls accept.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "EmployeeInfo";
                return _RootElements;
            }
        }
        
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
}
