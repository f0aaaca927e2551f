// Message contracts of WebServicePort's operations, for the operations of WebServicePortClient.7.cs
namespace DraviTo.SmartWeb {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Wrapped request whose only child is ExtraBuyRelationData. The wrapper name picks the
    /// operation, and the field name becomes the child element's name.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdateExtraBuyRelation", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateExtraBuyRelationRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductExtraBuyRelationUpdate ExtraBuyRelationData;
    }

    /// <summary>
    /// Int result for the relation update. A missing element leaves 0.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdateExtraBuyRelationResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateExtraBuyRelationResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdateExtraBuyRelationResult;
    }

    /// <summary>
    /// Deletes by ProductExtraBuyRelationId. As an int, it is always present on the wire, even if
    /// it was never set.
    /// </summary>
    [MessageContract(WrapperName="Product_DeleteExtraBuyRelation", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteExtraBuyRelationRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductExtraBuyRelationId;
    }

    /// <summary>
    /// Boolean delete result. An absent element reads as false.
    /// </summary>
    [MessageContract(WrapperName="Product_DeleteExtraBuyRelationResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteExtraBuyRelationResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteExtraBuyRelationResult;
    }

    /// <summary>
    /// Empty request: only the wrapper element is sent, and there are no fields to fill before
    /// calling.
    /// </summary>
    [MessageContract(WrapperName="Product_GetAllExtraBuyCategory", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAllExtraBuyCategoryRequest {
    }

    /// <summary>
    /// Note the word order in this wrapper name, GetAll before ExtraBuyCategory, unlike the
    /// GetDeliveryTimeAll form. The name must match the service exactly.
    /// </summary>
    [MessageContract(WrapperName="Product_GetAllExtraBuyCategoryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAllExtraBuyCategoryResponse {
        /// <summary>
        /// Each ProductExtraBuyCategory comes in as an unqualified item element. A missing outer
        /// element leaves null, and an empty one gives a zero-length array.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductExtraBuyCategory[] Product_GetAllExtraBuyCategoryResult;
    }

    /// <summary>
    /// Get by ExtraBuyCategoryId. The delete request further down names its key
    /// ProductExtraBuyCategoryId, and each element name must keep its own spelling.
    /// </summary>
    [MessageContract(WrapperName="Product_GetExtraBuyCategory", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetExtraBuyCategoryRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ExtraBuyCategoryId;
    }

    /// <summary>
    /// Single category result. It stays null when the reply omits the element.
    /// </summary>
    [MessageContract(WrapperName="Product_GetExtraBuyCategoryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetExtraBuyCategoryResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductExtraBuyCategory Product_GetExtraBuyCategoryResult;
    }

    /// <summary>
    /// Create payload ProductExtraBuyCategoryCreate under ExtraBuyCategoryData. The update request
    /// below shares that element name but uses its own type.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateExtraBuyCategory", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateExtraBuyCategoryRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductExtraBuyCategoryCreate ExtraBuyCategoryData;
    }

    /// <summary>
    /// Int result of the create, read as 0 if absent.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateExtraBuyCategoryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateExtraBuyCategoryResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateExtraBuyCategoryResult;
    }

    /// <summary>
    /// Update request, told apart from the create only by its wrapper name and declared payload
    /// type.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdateExtraBuyCategory", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateExtraBuyCategoryRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductExtraBuyCategoryUpdate ExtraBuyCategoryData;
    }

    [MessageContract(WrapperName="Product_UpdateExtraBuyCategoryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateExtraBuyCategoryResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdateExtraBuyCategoryResult;
    }

    /// <summary>
    /// Delete keyed by ProductExtraBuyCategoryId.
    /// </summary>
    [MessageContract(WrapperName="Product_DeleteExtraBuyCategory", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteExtraBuyCategoryRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductExtraBuyCategoryId;
    }

    [MessageContract(WrapperName="Product_DeleteExtraBuyCategoryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteExtraBuyCategoryResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteExtraBuyCategoryResult;
    }

    /// <summary>
    /// Sends a single string named Fields. A null string is left out of the body entirely, and the
    /// service receives the content exactly as given.
    /// </summary>
    [MessageContract(WrapperName="Product_SetVariantFields", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_SetVariantFieldsRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Fields;
    }

    /// <summary>
    /// Boolean outcome of setting the variant fields. Absence reads as false.
    /// </summary>
    [MessageContract(WrapperName="Product_SetVariantFieldsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_SetVariantFieldsResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_SetVariantFieldsResult;
    }

    /// <summary>
    /// Lists variants for a product by its int id.
    /// </summary>
    [MessageContract(WrapperName="Product_GetVariants", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantsRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;
    }

    /// <summary>
    /// ProductVariant entries arrive as item elements. This is the same element type the
    /// item-number lookup below returns.
    /// </summary>
    [MessageContract(WrapperName="Product_GetVariantsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantsResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductVariant[] Product_GetVariantsResult;
    }

    /// <summary>
    /// Looks variants up by a string ItemNumber rather than an int id. A null ItemNumber is omitted
    /// from the body instead of being sent empty.
    /// </summary>
    [MessageContract(WrapperName="Product_GetVariantsByItemNumber", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantsByItemNumberRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string ItemNumber;
    }

    /// <summary>
    /// Can return several variants for one item number, so the result is an array rather than a
    /// single value.
    /// </summary>
    [MessageContract(WrapperName="Product_GetVariantsByItemNumberResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantsByItemNumberResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductVariant[] Product_GetVariantsByItemNumberResult;
    }

    /// <summary>
    /// VariantId is a string here, unlike the int VariantId in the delete-variant and type-value
    /// requests. Callers must convert an int id to text before sending it.
    /// </summary>
    [MessageContract(WrapperName="Product_GetVariantById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantByIdRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string VariantId;
    }

    /// <summary>
    /// Single ProductVariant result. It is null when the reply has no element for it.
    /// </summary>
    [MessageContract(WrapperName="Product_GetVariantByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantByIdResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductVariant Product_GetVariantByIdResult;
    }

    /// <summary>
    /// Create-or-update request with payload ProductVariantTypeCreateUpdate. This one type serves
    /// both cases, unlike the separate update contract that follows.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateOrUpdateVariantType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateOrUpdateVariantTypeRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductVariantTypeCreateUpdate VariantTypeData;
    }

    /// <summary>
    /// Int result of the create-or-update. A 0 can mean either a returned zero or a missing
    /// element.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateOrUpdateVariantTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateOrUpdateVariantTypeResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateOrUpdateVariantTypeResult;
    }

    /// <summary>
    /// Update-only request with its own payload type, ProductVariantTypeUpdate, under the same
    /// VariantTypeData element name.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdateVariantType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateVariantTypeRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductVariantTypeUpdate VariantTypeData;
    }

    [MessageContract(WrapperName="Product_UpdateVariantTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateVariantTypeResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdateVariantTypeResult;
    }

    /// <summary>
    /// Fetches one variant type by its int VariantTypeId.
    /// </summary>
    [MessageContract(WrapperName="Product_GetVariantType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantTypeRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int VariantTypeId;
    }

    /// <summary>
    /// Null when the reply omits the variant type element.
    /// </summary>
    [MessageContract(WrapperName="Product_GetVariantTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantTypeResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductVariantType Product_GetVariantTypeResult;
    }

    /// <summary>
    /// The same create-or-update split as for variant types, now for type values, with payload
    /// ProductVariantTypeValueCreateUpdate.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateOrUpdateVariantTypeValue", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateOrUpdateVariantTypeValueRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductVariantTypeValueCreateUpdate VariantTypeValueData;
    }

    [MessageContract(WrapperName="Product_CreateOrUpdateVariantTypeValueResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateOrUpdateVariantTypeValueResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateOrUpdateVariantTypeValueResult;
    }

    /// <summary>
    /// Update-only counterpart, sent as ProductVariantTypeValueUpdate.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdateVariantTypeValue", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateVariantTypeValueRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductVariantTypeValueUpdate VariantTypeValueData;
    }

    [MessageContract(WrapperName="Product_UpdateVariantTypeValueResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateVariantTypeValueResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdateVariantTypeValueResult;
    }

    /// <summary>
    /// Although it returns type values, this request is keyed by an int VariantId, not by a type
    /// id. The by-type request below takes VariantTypeId instead.
    /// </summary>
    [MessageContract(WrapperName="Product_GetVariantTypeValues", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantTypeValuesRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int VariantId;
    }

    [MessageContract(WrapperName="Product_GetVariantTypeValuesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantTypeValuesResponse {
        /// <summary>
        /// Array of ProductVariantTypeValue read from item children. Null entries are skipped when
        /// writing.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductVariantTypeValue[] Product_GetVariantTypeValuesResult;
    }

    /// <summary>
    /// Lists values by VariantTypeId. It returns the same element type as the by-variant lookup
    /// above.
    /// </summary>
    [MessageContract(WrapperName="Product_GetVariantTypeValuesByType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantTypeValuesByTypeRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int VariantTypeId;
    }

    [MessageContract(WrapperName="Product_GetVariantTypeValuesByTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantTypeValuesByTypeResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductVariantTypeValue[] Product_GetVariantTypeValuesByTypeResult;
    }

    /// <summary>
    /// Gets a single type value by TypeValueId, yet another key name distinct from VariantId and
    /// VariantTypeId.
    /// </summary>
    [MessageContract(WrapperName="Product_GetVariantTypeValue", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantTypeValueRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int TypeValueId;
    }

    [MessageContract(WrapperName="Product_GetVariantTypeValueResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetVariantTypeValueResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductVariantTypeValue Product_GetVariantTypeValueResult;
    }

    /// <summary>
    /// Create request with payload ProductVariantCreate. It is separate from the create-or-update
    /// variant contract, which takes ProductVariantCreateUpdate.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateVariant", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateVariantRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductVariantCreate VariantData;
    }

    /// <summary>
    /// Int result of the variant create. An absent element leaves 0.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateVariantResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateVariantResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateVariantResult;
    }

    /// <summary>
    /// Update request with payload ProductVariantUpdate, sent under VariantData like the create
    /// request.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdateVariant", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateVariantRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductVariantUpdate VariantData;
    }

    [MessageContract(WrapperName="Product_UpdateVariantResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateVariantResponse {
        /// <summary>
        /// Unlike the other update replies, which carry one int, this result is an int array built
        /// from item elements. A reply with no outer element leaves it null, and an empty one gives
        /// a zero-length array.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public int[] Product_UpdateVariantResult;
    }
}
