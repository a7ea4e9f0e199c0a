/*
 * Describes one XSD with two root elements, EmployeeRequest and EmployeeResponse, to the XLANGs
 * schema system. The outer class exposes both roots, while each nested class reuses the same
 * schema text but reports only its own root. That lets the maps refer to a single root by type
 * name. Each of the three classes keeps its own static RawSchema value.
 */
namespace EmployeeMaps {
    [Microsoft.XLANGs.BaseTypes.SchemaTypeAttribute(Microsoft.XLANGs.BaseTypes.SchemaTypeEnum.Document)]
    [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"EmployeeRequest", @"EmployeeResponse"})]
    [System.SerializableAttribute()]
    public sealed class EmployeeInfoServicePort_org_ralridex_employee : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // This field is static, so the value stored through RawSchema is shared by every instance
        // of the outer class rather than kept per instance.
        [System.NonSerializedAttribute()]
        private static object _rawSchema;
        
        // elementFormDefault="qualified" puts the child elements EmpID, EmpName, EmpLocation and
        // EmpType in the target namespace, which is why the maps select and emit them with a
        // namespace prefix. Every child is optional and appears at most once. The response
        // sequence declares them in the order EmpName, EmpLocation, EmpType.
        [System.NonSerializedAttribute()]
        private const string _strSchema = "<?xml version=\"1.0\" encoding=\"utf-16\"?>\n<xs:schema xmlns:tns=\"http://org.ralridex.em" +
"ployee\" xmlns:b=\"http://schemas.microsoft.com/BizTalk/2003\" elementFormDefault=\"" +
"qualified\" targetNamespace=\"http://org.ralridex.employee\" xmlns:xs=\"http://www.w3." +
"org/2001/XMLSchema\">\n  <xs:element name=\"EmployeeRequest\">\n    <xs:complexTyp" +
"e>\n      <xs:sequence>\n        <xs:element minOccurs=\"0\" maxOccurs=\"1\" name=\"" +
"EmpID\" type=\"xs:string\" />\n      </xs:sequence>\n    </xs:complexType>\n  </x" +
"s:element>\n  <xs:element name=\"EmployeeResponse\">\n    <xs:complexType>\n      " +
"<xs:sequence>\n        <xs:element minOccurs=\"0\" maxOccurs=\"1\" name=\"EmpName\" typ" +
"e=\"xs:string\" />\n        <xs:element minOccurs=\"0\" maxOccurs=\"1\" name=\"EmpLocati" +
"on\" type=\"xs:string\" />\n        <xs:element minOccurs=\"0\" maxOccurs=\"1\" name=\"Emp" +
"Type\" type=\"xs:string\" />\n      </xs:sequence>\n    </xs:complexType>\n  </xs:el" +
"ement>\n</xs:schema>";
        
        public EmployeeInfoServicePort_org_ralridex_employee() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Both roots are listed in the order they are declared in the schema, and a new array is
        // returned on each call.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [2];
                _RootElements[0] = "EmployeeRequest";
                _RootElements[1] = "EmployeeResponse";
                return _RootElements;
            }
        }
        
        // The getter returns null until something assigns the setter. After that, every instance
        // of this class sees the same stored value.
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
        
        // This nested class narrows the schema to the EmployeeRequest root, so maps can target the
        // request alone while the schema text stays shared.
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"EmployeeRequest"})]
        [Microsoft.XLANGs.BaseTypes.SchemaAttribute("http://org.ralridex.employee", "EmployeeRequest")]
        [System.SerializableAttribute()]
        public sealed class EmployeeRequest : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            // This is a separate static field from the outer class's _rawSchema, so the value
            // stored for this root class does not overwrite the one stored for the outer class or
            // for EmployeeResponse.
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public EmployeeRequest() {
            }
            
            // This returns the outer _strSchema, so the text still declares both elements. Only
            // RootNodes limits this class to EmployeeRequest.
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "EmployeeRequest";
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
        
        // This follows the same pattern as EmployeeRequest but for the response root. It shares
        // the schema text and has its own static RawSchema storage.
        [Microsoft.XLANGs.BaseTypes.SchemaRootsAttribute(new string[] {@"EmployeeResponse"})]
        [Microsoft.XLANGs.BaseTypes.SchemaAttribute("http://org.ralridex.employee", "EmployeeResponse")]
        [System.SerializableAttribute()]
        public sealed class EmployeeResponse : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [System.NonSerializedAttribute()]
            private static object _rawSchema;
            
            public EmployeeResponse() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            // Reporting only EmployeeResponse is what lets WCFResponse_To_EmpInfo_Map name this
            // nested type as its single source schema.
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "EmployeeResponse";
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
}
