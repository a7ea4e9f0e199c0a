/*
 * Converts an EmployeeInfo document into the EmployeeRequest root of the service schema. The XSLT
 * text in _strMap is the whole conversion, and the overridden properties hand that text plus the
 * source and target schema names to the XLANGs TransformBase. Nothing in the class holds instance
 * state, since every member returns a constant or a new array.
 */
namespace EmployeeMaps {
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("EmployeeMaps.EmployeeInfoServicePort_org_ralridex_employee+EmployeeRequest", typeof(EmployeeMaps.EmployeeInfoServicePort_org_ralridex_employee.EmployeeRequest))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute("EmployeeSchemas.EmployeeInfo", typeof(EmployeeSchemas.EmployeeInfo))]
    public sealed class EmpInfo_To_WCFRequest_Map : Microsoft.XLANGs.BaseTypes.TransformBase {
        
        /// <summary>
        /// The root template matches only an /s0:EmployeeInfo document element, so any other root
        /// produces no output. An EmployeeRequest element is always emitted, and ns0:EmpID is added
        /// only when an unprefixed EmpID child exists, copying its text. For example, EmpID 42
        /// becomes ns0:EmpID 42, and a missing EmpID leaves an empty EmployeeRequest.
        /// </summary>
        private const string _strMap = "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\n<xsl:stylesheet xmlns:xsl=" +
"\"http://www.w3.org/1999/XSL/Transform\" xmlns:msxsl=\"urn:schemas-microsoft-com:" +
"xslt\" xmlns:var=\"http://schemas.microsoft.com/BizTalk/2003/var\" exclude-result" +
"-prefixes=\"msxsl var s0\" version=\"1.0\" xmlns:s0=\"http://EmployeeSchemas.Employ" +
"eeInfo\" xmlns:ns0=\"http://org.ralridex.employee\">\n  <xsl:output omit-xml-declara" +
"tion=\"yes\" method=\"xml\" version=\"1.0\" />\n  <xsl:template match=\"/\">\n    <" +
"xsl:apply-templates select=\"/s0:EmployeeInfo\" />\n  </xsl:template>\n  <xsl:temp" +
"late match=\"/s0:EmployeeInfo\">\n    <ns0:EmployeeRequest>\n      <xsl:if test=" +
"\"EmpID\">\n        <ns0:EmpID>\n          <xsl:value-of select=\"EmpID/text()\"" +
" />\n        </ns0:EmpID>\n      </xsl:if>\n    </ns0:EmployeeRequest>\n  </xsl" +
":template>\n</xsl:stylesheet>";
        
        /// <summary>
        /// An empty ExtensionObjects list means the stylesheet is run with no extension objects or
        /// script helpers.
        /// </summary>
        private const string _strArgList = "<ExtensionObjects />";
        
        private const string _strSrcSchemasList0 = "EmployeeSchemas.EmployeeInfo";
        
        private const EmployeeSchemas.EmployeeInfo _srcSchemaTypeReference0 = null;
        
        private const string _strTrgSchemasList0 = "EmployeeMaps.EmployeeInfoServicePort_org_ralridex_employee+EmployeeRequest";
        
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
                // A new array is built on each call, so a caller that changes the returned array
                // does not affect later calls.
                string[] _SrcSchemas = new string[1];
                _SrcSchemas[0] = @"EmployeeSchemas.EmployeeInfo";
                return _SrcSchemas;
            }
        }
        
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string[1];
                // The '+' is the reflection name of the nested EmployeeRequest class, the same
                // name used in the SchemaReference attribute on this class.
                _TrgSchemas[0] = @"EmployeeMaps.EmployeeInfoServicePort_org_ralridex_employee+EmployeeRequest";
                return _TrgSchemas;
            }
        }
        
        public EmpInfo_To_WCFRequest_Map() {
        }
    }
}
