namespace DraviTo.SmartWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="Currency_GetAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Currency_GetAllResponse {
        
        [MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Currency[] Currency_GetAllResult;
        
        public Currency_GetAllResponse() {
        }
        
        public Currency_GetAllResponse(Currency[] Currency_GetAllResult) {
            this.Currency_GetAllResult = Currency_GetAllResult;
        }
    }
}
