namespace DraviTo.SmartWeb
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Category_UpdatePicture", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Category_UpdatePictureRequest
    {

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public CategoryPictureUpdate CategoryPictureData;

        public Category_UpdatePictureRequest()
        {
        }

        public Category_UpdatePictureRequest(CategoryPictureUpdate CategoryPictureData)
        {
            this.CategoryPictureData = CategoryPictureData;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetDiscounts", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetDiscountsRequest
    {

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int ProductId;

        public Product_GetDiscountsRequest()
        {
        }

        public Product_GetDiscountsRequest(int ProductId)
        {
            this.ProductId = ProductId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetDiscountsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetDiscountsResponse
    {

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public ProductDiscount[] Product_GetDiscountsResult;

        public Product_GetDiscountsResponse()
        {
        }

        public Product_GetDiscountsResponse(ProductDiscount[] Product_GetDiscountsResult)
        {
            this.Product_GetDiscountsResult = Product_GetDiscountsResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetDiscountAccumulative", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetDiscountAccumulativeRequest
    {

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int DiscountId;

        public Product_GetDiscountAccumulativeRequest()
        {
        }

        public Product_GetDiscountAccumulativeRequest(int DiscountId)
        {
            this.DiscountId = DiscountId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetDiscountsAccumulativeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetDiscountsAccumulativeResponse
    {

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeResult;

        public Product_GetDiscountsAccumulativeResponse()
        {
        }

        public Product_GetDiscountsAccumulativeResponse(ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeResult)
        {
            this.Product_GetDiscountsAccumulativeResult = Product_GetDiscountsAccumulativeResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetDiscountsAccumulativeByUser", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetDiscountsAccumulativeByUserRequest
    {

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public int UserId;

        public Product_GetDiscountsAccumulativeByUserRequest()
        {
        }

        public Product_GetDiscountsAccumulativeByUserRequest(int UserId)
        {
            this.UserId = UserId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetDiscountsAccumulativeByUserResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetDiscountsAccumulativeByUserResponse
    {

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeByUserResult;

        public Product_GetDiscountsAccumulativeByUserResponse()
        {
        }

        public Product_GetDiscountsAccumulativeByUserResponse(ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeByUserResult)
        {
            this.Product_GetDiscountsAccumulativeByUserResult = Product_GetDiscountsAccumulativeByUserResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_GetDiscountsAccumulativeByProductGroupResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_GetDiscountsAccumulativeByProductGroupResponse
    {

        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeByProductGroupResult;

        public Product_GetDiscountsAccumulativeByProductGroupResponse()
        {
        }

        public Product_GetDiscountsAccumulativeByProductGroupResponse(ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeByProductGroupResult)
        {
            this.Product_GetDiscountsAccumulativeByProductGroupResult = Product_GetDiscountsAccumulativeByProductGroupResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Product_UpdateDiscountAccumulative", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class Product_UpdateDiscountAccumulativeRequest
    {

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        public ProductDiscountAccumulativeUpdate ProductDiscountAccumulativeData;

        public Product_UpdateDiscountAccumulativeRequest()
        {
        }

        public Product_UpdateDiscountAccumulativeRequest(ProductDiscountAccumulativeUpdate ProductDiscountAccumulativeData)
        {
            this.ProductDiscountAccumulativeData = ProductDiscountAccumulativeData;
        }
    }
}
