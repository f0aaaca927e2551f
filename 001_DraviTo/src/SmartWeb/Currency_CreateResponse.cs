namespace DraviTo.SmartWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="Currency_CreateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Currency_CreateResponse {
        
        [MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Currency_CreateResult;
        
        public Currency_CreateResponse() {
        }
        
        public Currency_CreateResponse(int Currency_CreateResult) {
            this.Currency_CreateResult = Currency_CreateResult;
        }
    }
}
