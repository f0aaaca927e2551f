namespace DraviTo.SmartWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="Order_SetFields", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_SetFieldsRequest {
        
        [MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Fields;
        
        public Order_SetFieldsRequest() {
        }
        
        public Order_SetFieldsRequest(string Fields) {
            this.Fields = Fields;
        }
    }
}
