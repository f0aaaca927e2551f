namespace DraviTo.SmartWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="Product_UpdateUnit", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateUnitRequest {
        
        [MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProductUnitUpdate ProductUnitData;
        
        public Product_UpdateUnitRequest() {
        }
        
        public Product_UpdateUnitRequest(ProductUnitUpdate ProductUnitData) {
            this.ProductUnitData = ProductUnitData;
        }
    }
}
