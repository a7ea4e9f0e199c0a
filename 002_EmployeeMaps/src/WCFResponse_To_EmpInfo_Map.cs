/*
 * Converts the service's EmployeeResponse document back into an EmployeeInfo document, the reverse
 * of EmpInfo_To_WCFRequest_Map. The XSLT in _strMap does the work, and the properties report it
 * together with the source and target schema names to TransformBase. The class holds no instance
 * state.
 */
namespace EmployeeMaps {
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("EmployeeSchemas.EmployeeInfo", typeof(EmployeeSchemas.EmployeeInfo))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("EmployeeMaps.EmployeeInfoServicePort_org_ralridex_employee+EmployeeResponse", typeof(EmployeeMaps.EmployeeInfoServicePort_org_ralridex_employee.EmployeeResponse))]
    public sealed class WCFResponse_To_EmpInfo_Map : Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// In this stylesheet s0 is the service namespace and ns0 is the EmployeeInfo namespace,
        /// the reverse of the request map. Only the EmployeeInfo root is namespaced, and its
        /// children are written with no namespace. EmpID is always the literal 0 because the
        /// response carries no id. The other fields are copied only when present and are emitted in
        /// the order EmpName, EmpType, EmpLocation. For example, a response holding only EmpName
        /// Ann yields EmpID 0 and EmpName Ann.
        /// </summary>
        private const string _strMap = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\n<xsl:stylesheet xmlns:xsl=" +
"\"http://www.w3.org/1999/XSL/Transform\" xmlns:msxsl=\"urn:schemas-microsoft-com:" +
"xslt\" xmlns:var=\"http://schemas.microsoft.com/BizTalk/2003/var\" exclude-result" +
"-prefixes=\"msxsl var s0\" version=\"1.0\" xmlns:ns0=\"http://EmployeeSchemas.Employ" +
"eeInfo\" xmlns:s0=\"http://org.ralridex.employee\">\n  <xsl:output omit-xml-declarat" +
"ion=\"yes\" method=\"xml\" version=\"1.0\" />\n  <xsl:template match=\"/\">\n    <xsl" +
":apply-templates select=\"/s0:EmployeeResponse\" />\n  </xsl:template>\n  <xsl:tem" +
"plate match=\"/s0:EmployeeResponse\">\n    <ns0:EmployeeInfo>\n      <EmpID>\n   " +
"     <xsl:text>0</xsl:text>\n      </EmpID>\n      <xsl:if test=\"s0:EmpName\">\n" +
"        <EmpName>\n          <xsl:value-of select=\"s0:EmpName/text()\" />\n       " +
" </EmpName>\n      </xsl:if>\n      <xsl:if test=\"s0:EmpType\">\n        <EmpTy" +
"pe>\n          <xsl:value-of select=\"s0:EmpType/text()\" />\n        </EmpType>" +
"\n      </xsl:if>\n      <xsl:if test=\"s0:EmpLocation\">\n        <EmpLocation>\n" +
"          <xsl:value-of select=\"s0:EmpLocation/text()\" />\n        </EmpLocation>" +
"\n      </xsl:if>\n    </ns0:EmployeeInfo>\n  </xsl:template>\n</xsl:stylesheet>";
        
        /// <summary>
        /// With no extension objects, the transform uses only standard XSLT 1.0 functions.
        /// </summary>
        private const string _strArgList = "<ExtensionObjects />";
        
        private const string _strSrcSchemasList0 = "EmployeeMaps.EmployeeInfoServicePort_org_ralridex_employee+EmployeeResponse";
        
        private const string _strTrgSchemasList0 = "EmployeeSchemas.EmployeeInfo";
        
        private const EmployeeSchemas.EmployeeInfo _trgSchemaTypeReference0 = null;
        
        public override string XmlContent {
            get {
                return _strMap;
            }
        }
        
        public override string XsltArgumentListContent {
            get {
                return _strArgList;
            }
        }
        
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string[1];
                // This names the nested EmployeeResponse class rather than the outer schema class,
                // so the source is tied to the response root alone.
                _SrcSchemas[0] = @"EmployeeMaps.EmployeeInfoServicePort_org_ralridex_employee+EmployeeResponse";
                return _SrcSchemas;
            }
        }
        
        /// <summary>
        /// A new single-element array is built on each access, naming EmployeeInfo as the only
        /// output schema.
        /// </summary>
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                _TrgSchemas[0] = @"EmployeeSchemas.EmployeeInfo";
                return _TrgSchemas;
            }
        }
        
        public WCFResponse_To_EmpInfo_Map() {
        }
    }
}
