namespace DraviTo.SmartWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="Currency_UpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Currency_UpdateResponse {
        
        [MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Currency_UpdateResult;
        
        public Currency_UpdateResponse() {
        }
        
        public Currency_UpdateResponse(int Currency_UpdateResult) {
            this.Currency_UpdateResult = Currency_UpdateResult;
        }
    }
}
