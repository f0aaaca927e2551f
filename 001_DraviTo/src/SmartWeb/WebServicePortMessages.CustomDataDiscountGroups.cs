// Message contracts of WebServicePort's operations, for the operations of WebServicePortClient.6.cs
namespace DraviTo.SmartWeb {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Adding custom data reports its outcome only as a bool. An absent result element reads as
    /// false.
    /// </summary>
    [MessageContract(WrapperName="Product_AddCustomDataResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_AddCustomDataResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_AddCustomDataResult;
    }

    /// <summary>
    /// Removing custom data needs two ids that together name the link between a product and a
    /// custom data entry. Product_DeleteCustomDataRequest, by contrast, names its target with a
    /// single id.
    /// </summary>
    [MessageContract(WrapperName="Product_RemoveCustomData", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_RemoveCustomDataRequest {
        /// <summary>
        /// ProductId has Order 0, so it is written before CustomDataId.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;

        /// <summary>
        /// CustomDataId has Order 1, so it always follows ProductId inside the wrapper. Both are
        /// ints, so any field left unset is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CustomDataId;
    }

    [MessageContract(WrapperName="Product_RemoveCustomDataResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_RemoveCustomDataResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_RemoveCustomDataResult;
    }

    [MessageContract(WrapperName="Product_DeleteCustomData", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteCustomDataRequest {
        /// <summary>
        /// Only ProductCustomDataId is carried here, with no product id, unlike the remove request
        /// above.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductCustomDataId;
    }

    [MessageContract(WrapperName="Product_GetCustomDataTypeAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetCustomDataTypeAllResponse {
        /// <summary>
        /// Every custom data type is returned as an "item" child. A null entry on the sending side
        /// would be skipped, because IsNullable is false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductCustomDataType[] Product_GetCustomDataTypeAllResult;
    }

    [MessageContract(WrapperName="Product_DeleteCustomDataTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteCustomDataTypeResponse {
        /// <summary>
        /// The delete outcome is a bool, so an absent result element reads as false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteCustomDataTypeResult;
    }

    [MessageContract(WrapperName="Product_GetDiscountGroup", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDiscountGroupRequest {
        /// <summary>
        /// The member name DiscountGroupId is the same as in DiscountGroup_GetByIdRequest. The two
        /// messages still differ because their wrapper names differ, and that difference is what
        /// identifies the operation.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountGroupId;
    }

    [MessageContract(WrapperName="Product_GetDiscountGroupResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDiscountGroupResponse {
        /// <summary>
        /// The result is a single DiscountGroup element. It stays null when the element is missing.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DiscountGroup Product_GetDiscountGroupResult;
    }

    [MessageContract(WrapperName="DiscountGroup_GetById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_GetByIdRequest {
        /// <summary>
        /// The discount group is looked up by its numeric id, and an unset id is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountGroupId;
    }

    [MessageContract(WrapperName="DiscountGroup_GetByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_GetByIdResponse {
        /// <summary>
        /// When no result element is present, the field remains null.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DiscountGroup DiscountGroup_GetByIdResult;
    }

    [MessageContract(WrapperName="DiscountGroup_GetByTitle", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_GetByTitleRequest {
        /// <summary>
        /// The title is sent exactly as given. A null title omits the element, leaving an empty
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string DiscountGroupTitle;
    }

    [MessageContract(WrapperName="DiscountGroup_GetByTitleResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_GetByTitleResponse {
        /// <summary>
        /// The result has the same single-group shape as the by-id response above.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DiscountGroup DiscountGroup_GetByTitleResult;
    }

    /// <summary>
    /// The request carries no members, so the body holds only the empty wrapper element.
    /// </summary>
    [MessageContract(WrapperName="DiscountGroup_GetAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_GetAllRequest {
    }

    [MessageContract(WrapperName="DiscountGroup_GetAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_GetAllResponse {
        /// <summary>
        /// Every discount group arrives as an "item" child of one result element. A missing result
        /// element leaves the array null.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public DiscountGroup[] DiscountGroup_GetAllResult;
    }

    [MessageContract(WrapperName="DiscountGroup_Create", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_CreateRequest {
        /// <summary>
        /// Creation takes a DiscountGroupCreate object, which is a different type from the
        /// DiscountGroupUpdate used by the update request.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DiscountGroupCreate DiscountGroupData;
    }

    [MessageContract(WrapperName="DiscountGroup_CreateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_CreateResponse {
        /// <summary>
        /// The create result is returned as an int. An absent element reads as 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountGroup_CreateResult;
    }

    [MessageContract(WrapperName="DiscountGroup_Update", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_UpdateRequest {
        /// <summary>
        /// The update carries its data in a DiscountGroupUpdate element, and that type's own
        /// attributes decide which fields are written.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DiscountGroupUpdate DiscountGroupData;
    }

    [MessageContract(WrapperName="DiscountGroup_UpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_UpdateResponse {
        /// <summary>
        /// The update result is also an int, not a bool, so the create and update responses share
        /// one result shape.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountGroup_UpdateResult;
    }

    [MessageContract(WrapperName="DiscountGroup_Delete", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_DeleteRequest {
        /// <summary>
        /// The discount group to delete is named by its numeric id.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountGroupId;
    }

    [MessageContract(WrapperName="DiscountGroup_DeleteResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroup_DeleteResponse {
        /// <summary>
        /// A missing delete result reads as false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool DiscountGroup_DeleteResult;
    }

    [MessageContract(WrapperName="DiscountGroupProduct_GetById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_GetByIdRequest {
        /// <summary>
        /// The product discount group is looked up by numeric id, using the same member name as the
        /// accumulative lookup request.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountGroupProductId;
    }

    [MessageContract(WrapperName="DiscountGroupProduct_GetByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_GetByIdResponse {
        /// <summary>
        /// The result is a single DiscountGroupProduct element, which is null when absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DiscountGroupProduct DiscountGroupProduct_GetByIdResult;
    }

    [MessageContract(WrapperName="DiscountGroupProduct_GetByTitle", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_GetByTitleRequest {
        /// <summary>
        /// The product discount group title is sent verbatim as a string.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string DiscountGroupProductTitle;
    }

    [MessageContract(WrapperName="DiscountGroupProduct_GetByTitleResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_GetByTitleResponse {
        /// <summary>
        /// The result has the same single-object shape as the by-id lookup above.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DiscountGroupProduct DiscountGroupProduct_GetByTitleResult;
    }

    /// <summary>
    /// The request has no body members, so only the wrapper element is sent.
    /// </summary>
    [MessageContract(WrapperName="DiscountGroupProduct_GetAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_GetAllRequest {
    }

    [MessageContract(WrapperName="DiscountGroupProduct_GetAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_GetAllResponse {
        /// <summary>
        /// The result is an array of DiscountGroupProduct, carried as "item" children.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public DiscountGroupProduct[] DiscountGroupProduct_GetAllResult;
    }

    [MessageContract(WrapperName="DiscountGroupProduct_Create", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_CreateRequest {
        /// <summary>
        /// Creation takes a DiscountGroupProductCreate object as one element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DiscountGroupProductCreate DiscountGroupProductData;
    }

    [MessageContract(WrapperName="DiscountGroupProduct_CreateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_CreateResponse {
        /// <summary>
        /// The new record's result is an int, so 0 is what an absent element yields.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountGroupProduct_CreateResult;
    }

    [MessageContract(WrapperName="DiscountGroupProduct_Update", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_UpdateRequest {
        /// <summary>
        /// The update carries a DiscountGroupProductUpdate object, a separate type from the one
        /// used for creation.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DiscountGroupProductUpdate DiscountGroupProductData;
    }

    [MessageContract(WrapperName="DiscountGroupProduct_UpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_UpdateResponse {
        /// <summary>
        /// The update result is an int, so a missing element reads as 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountGroupProduct_UpdateResult;
    }

    [MessageContract(WrapperName="DiscountGroupProduct_Delete", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_DeleteRequest {
        /// <summary>
        /// Deletion here is keyed by a title string, not by an id. The element is written with
        /// exactly this field's spelling, so renaming the field changes the element name that is
        /// sent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string DiscounProducttGroupTitle;
    }

    [MessageContract(WrapperName="DiscountGroupProduct_DeleteResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class DiscountGroupProduct_DeleteResponse {
        /// <summary>
        /// The delete outcome is a bool, and a missing element reads as false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool DiscountGroupProduct_DeleteResult;
    }

    [MessageContract(WrapperName="Product_GetExtraBuyRelations", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetExtraBuyRelationsRequest {
        /// <summary>
        /// Extra-buy relations are listed for one product, which is named by its numeric id.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;
    }

    [MessageContract(WrapperName="Product_GetExtraBuyRelationsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetExtraBuyRelationsResponse {
        /// <summary>
        /// The relations come back as "item" children under one result element. The field is null
        /// if that element is missing.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductExtraBuyRelation[] Product_GetExtraBuyRelationsResult;
    }

    [MessageContract(WrapperName="Product_CreateExtraBuyRelation", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateExtraBuyRelationRequest {
        /// <summary>
        /// The new relation is sent as one ProductExtraBuyRelationCreate element. Its contents come
        /// from that type's serialization attributes.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductExtraBuyRelationCreate ExtraBuyRelationData;
    }

    [MessageContract(WrapperName="Product_CreateExtraBuyRelationResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateExtraBuyRelationResponse {
        /// <summary>
        /// The create result is an int, so an absent element reads as 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateExtraBuyRelationResult;
    }
}
