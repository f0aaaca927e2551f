namespace DraviTo.SmartWeb {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_RemoveAdditionalTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_RemoveAdditionalTypeResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public bool Product_RemoveAdditionalTypeResult;
        
        public Product_RemoveAdditionalTypeResponse() {
        }
        
        public Product_RemoveAdditionalTypeResponse(bool Product_RemoveAdditionalTypeResult) {
            this.Product_RemoveAdditionalTypeResult = Product_RemoveAdditionalTypeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_CreateCustomDataResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_CreateCustomDataResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int Product_CreateCustomDataResult;
        
        public Product_CreateCustomDataResponse() {
        }
        
        public Product_CreateCustomDataResponse(int Product_CreateCustomDataResult) {
            this.Product_CreateCustomDataResult = Product_CreateCustomDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_UpdateCustomData", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_UpdateCustomDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public ProductCustomDataUpdate ProductCustomData;
        
        public Product_UpdateCustomDataRequest() {
        }
        
        public Product_UpdateCustomDataRequest(ProductCustomDataUpdate ProductCustomData) {
            this.ProductCustomData = ProductCustomData;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_UpdateCustomDataResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_UpdateCustomDataResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int Product_UpdateCustomDataResult;
        
        public Product_UpdateCustomDataResponse() {
        }
        
        public Product_UpdateCustomDataResponse(int Product_UpdateCustomDataResult) {
            this.Product_UpdateCustomDataResult = Product_UpdateCustomDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetCustomDataAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetCustomDataAllResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public ProductCustomData[] Product_GetCustomDataAllResult;
        
        public Product_GetCustomDataAllResponse() {
        }
        
        public Product_GetCustomDataAllResponse(ProductCustomData[] Product_GetCustomDataAllResult) {
            this.Product_GetCustomDataAllResult = Product_GetCustomDataAllResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetCustomDataById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetCustomDataByIdRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int CustomDataId;
        
        public Product_GetCustomDataByIdRequest() {
        }
        
        public Product_GetCustomDataByIdRequest(int CustomDataId) {
            this.CustomDataId = CustomDataId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetCustomDataByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetCustomDataByIdResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public ProductCustomData Product_GetCustomDataByIdResult;
        
        public Product_GetCustomDataByIdResponse() {
        }
        
        public Product_GetCustomDataByIdResponse(ProductCustomData Product_GetCustomDataByIdResult) {
            this.Product_GetCustomDataByIdResult = Product_GetCustomDataByIdResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetCustomDataByType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetCustomDataByTypeRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int CustomDataTypeId;
        
        public Product_GetCustomDataByTypeRequest() {
        }
        
        public Product_GetCustomDataByTypeRequest(int CustomDataTypeId) {
            this.CustomDataTypeId = CustomDataTypeId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetCustomDataByTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetCustomDataByTypeResponse {
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public ProductCustomData[] Product_GetCustomDataByTypeResult;
        
        public Product_GetCustomDataByTypeResponse() {
        }
        
        public Product_GetCustomDataByTypeResponse(ProductCustomData[] Product_GetCustomDataByTypeResult) {
            this.Product_GetCustomDataByTypeResult = Product_GetCustomDataByTypeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_CreateCustomDataTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_CreateCustomDataTypeResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int Product_CreateCustomDataTypeResult;
        
        public Product_CreateCustomDataTypeResponse() {
        }
        
        public Product_CreateCustomDataTypeResponse(int Product_CreateCustomDataTypeResult) {
            this.Product_CreateCustomDataTypeResult = Product_CreateCustomDataTypeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_UpdateCustomDataType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_UpdateCustomDataTypeRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public ProductCustomDataTypeUpdate ProductCustomDataType;
        
        public Product_UpdateCustomDataTypeRequest() {
        }
        
        public Product_UpdateCustomDataTypeRequest(ProductCustomDataTypeUpdate ProductCustomDataType) {
            this.ProductCustomDataType = ProductCustomDataType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_AddCustomData", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_AddCustomDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int ProductId;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        public int CustomDataId;
        
        public Product_AddCustomDataRequest() {
        }
        
        public Product_AddCustomDataRequest(int ProductId, int CustomDataId) {
            this.ProductId = ProductId;
            this.CustomDataId = CustomDataId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_UpdateCustomTextData", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_UpdateCustomTextDataRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int ProductId;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        public int CustomDataTypeId;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=2)]
        public string Text;
        
        public Product_UpdateCustomTextDataRequest() {
        }
        
        public Product_UpdateCustomTextDataRequest(int ProductId, int CustomDataTypeId, string Text) {
            this.ProductId = ProductId;
            this.CustomDataTypeId = CustomDataTypeId;
            this.Text = Text;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_UpdateCustomTextDataResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_UpdateCustomTextDataResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public bool Product_UpdateCustomTextDataResult;
        
        public Product_UpdateCustomTextDataResponse() {
        }
        
        public Product_UpdateCustomTextDataResponse(bool Product_UpdateCustomTextDataResult) {
            this.Product_UpdateCustomTextDataResult = Product_UpdateCustomTextDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_DeleteCustomDataResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_DeleteCustomDataResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public bool Product_DeleteCustomDataResult;
        
        public Product_DeleteCustomDataResponse() {
        }
        
        public Product_DeleteCustomDataResponse(bool Product_DeleteCustomDataResult) {
            this.Product_DeleteCustomDataResult = Product_DeleteCustomDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetCustomDataType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetCustomDataTypeRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int CustomDataTypeId;
        
        public Product_GetCustomDataTypeRequest() {
        }
        
        public Product_GetCustomDataTypeRequest(int CustomDataTypeId) {
            this.CustomDataTypeId = CustomDataTypeId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetCustomDataTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetCustomDataTypeResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public ProductCustomDataType Product_GetCustomDataTypeResult;
        
        public Product_GetCustomDataTypeResponse() {
        }
        
        public Product_GetCustomDataTypeResponse(ProductCustomDataType Product_GetCustomDataTypeResult) {
            this.Product_GetCustomDataTypeResult = Product_GetCustomDataTypeResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetCustomDataTypeAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetCustomDataTypeAllRequest {
        
        public Product_GetCustomDataTypeAllRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_DeleteCustomDataType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_DeleteCustomDataTypeRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int ProductCustomDataTypeId;
        
        public Product_DeleteCustomDataTypeRequest() {
        }
        
        public Product_DeleteCustomDataTypeRequest(int ProductCustomDataTypeId) {
            this.ProductCustomDataTypeId = ProductCustomDataTypeId;
        }
    }
}
