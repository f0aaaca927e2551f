namespace DraviTo.SmartWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="Currency_Update", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Currency_UpdateRequest {
        
        [MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CurrencyUpdate CurrencyData;
        
        public Currency_UpdateRequest() {
        }
        
        public Currency_UpdateRequest(CurrencyUpdate CurrencyData) {
            this.CurrencyData = CurrencyData;
        }
    }
}
