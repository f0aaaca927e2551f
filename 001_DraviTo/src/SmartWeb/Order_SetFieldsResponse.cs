namespace DraviTo.SmartWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="Order_SetFieldsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_SetFieldsResponse {
        
        [MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Order_SetFieldsResult;
        
        public Order_SetFieldsResponse() {
        }
        
        public Order_SetFieldsResponse(bool Order_SetFieldsResult) {
            this.Order_SetFieldsResult = Order_SetFieldsResult;
        }
    }
}
