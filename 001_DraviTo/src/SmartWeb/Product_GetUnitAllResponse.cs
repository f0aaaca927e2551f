namespace DraviTo.SmartWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="Product_GetUnitAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetUnitAllResponse {
        
        [MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductUnit[] Product_GetUnitAllResult;
        
        public Product_GetUnitAllResponse() {
        }
        
        public Product_GetUnitAllResponse(ProductUnit[] Product_GetUnitAllResult) {
            this.Product_GetUnitAllResult = Product_GetUnitAllResult;
        }
    }
}
