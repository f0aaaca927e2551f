namespace DraviTo.SmartWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="Product_DeleteDiscountAccumulativeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteDiscountAccumulativeResponse {
        
        [MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Product_DeleteDiscountAccumulativeResult;
        
        public Product_DeleteDiscountAccumulativeResponse() {
        }
        
        public Product_DeleteDiscountAccumulativeResponse(bool Product_DeleteDiscountAccumulativeResult) {
            this.Product_DeleteDiscountAccumulativeResult = Product_DeleteDiscountAccumulativeResult;
        }
    }
}
