// Message contracts of WebServicePort's operations, for the operations of WebServicePortClient.2.cs
namespace DraviTo.SmartWeb {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Request body of the Newsletter_GetCustomFieldById call. With IsWrapped set, every member
    /// below is written inside one element named by WrapperName, in the namespace named by
    /// WrapperNamespace. Both strings are part of the XML that is sent, so editing either one
    /// changes the message itself, not only this class.
    /// </summary>
    [MessageContract(WrapperName="Newsletter_GetCustomFieldById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Newsletter_GetCustomFieldByIdRequest {
        /// <summary>
        /// Order places this member among the wrapper's children. Form=Unqualified writes its
        /// element with no namespace, even though the wrapper has one. As an int it is always sent,
        /// as 0 when the caller never set it.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CustomFieldId;
    }

    /// <summary>
    /// Response wrapper for the same call; its one member is read from the child of the wrapper
    /// element named in WrapperName.
    /// </summary>
    [MessageContract(WrapperName="Newsletter_GetCustomFieldByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Newsletter_GetCustomFieldByIdResponse {
        /// <summary>
        /// If the reply carries no element of this name, the field keeps its default of null, so
        /// check it before use.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public NewsletterCustomField Newsletter_GetCustomFieldByIdResult;
    }

    /// <summary>
    /// Request with two int members. Both are always serialized, UserGroupId first and ServiceId
    /// second, as their Order values 0 and 1 require.
    /// </summary>
    [MessageContract(WrapperName="Newsletter_GetCustomFieldByGroup", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Newsletter_GetCustomFieldByGroupRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int UserGroupId;

        /// <summary>
        /// Order=1 puts this element after UserGroupId; swapping the two Order values would swap
        /// the elements in the XML that is sent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ServiceId;
    }

    /// <summary>
    /// Response that carries a list rather than a single custom field.
    /// </summary>
    [MessageContract(WrapperName="Newsletter_GetCustomFieldByGroupResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Newsletter_GetCustomFieldByGroupResponse {
        /// <summary>
        /// XmlArray writes one element for the whole list, and XmlArrayItem names each child
        /// "item". IsNullable=false leaves null entries out instead of writing them as nil
        /// elements. When the reply has no list element the field stays null rather than an empty
        /// array, so callers test for both.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public NewsletterCustomField[] Newsletter_GetCustomFieldByGroupResult;
    }

    /// <summary>
    /// Delete request; it sends only the int id of the custom field.
    /// </summary>
    [MessageContract(WrapperName="Newsletter_DeleteCustomField", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Newsletter_DeleteCustomFieldRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CustomFieldId;
    }

    [MessageContract(WrapperName="Newsletter_DeleteCustomFieldResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Newsletter_DeleteCustomFieldResponse {
        /// <summary>
        /// A plain bool, so it reads as false when the reply has no such element, and that cannot
        /// be told apart from a reply that sent false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Newsletter_DeleteCustomFieldResult;
    }

    /// <summary>
    /// Single-id lookup: the wrapper holds just one child, CategoryId.
    /// </summary>
    [MessageContract(WrapperName="Category_GetById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_GetByIdRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CategoryId;
    }

    [MessageContract(WrapperName="Category_GetByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_GetByIdResponse {
        /// <summary>
        /// Stays null when the reply has no element of this name.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Category Category_GetByIdResult;
    }

    /// <summary>
    /// Has no members, so the wrapper element named Category_GetAll is sent empty.
    /// </summary>
    [MessageContract(WrapperName="Category_GetAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_GetAllRequest {
    }

    [MessageContract(WrapperName="Category_GetAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_GetAllResponse {
        /// <summary>
        /// Same "item" list layout as the custom-field list above; null when the reply has no list
        /// element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Category[] Category_GetAllResult;
    }

    /// <summary>
    /// Three members, written in Order 0 to 2: CategoryId, then Title, then LanguageISO.
    /// </summary>
    [MessageContract(WrapperName="Category_UpdateTitle", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_UpdateTitleRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CategoryId;

        /// <summary>
        /// A null Title is left out of the message, while an empty string is sent as an empty
        /// element, so the two reach the other side differently.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Title;

        /// <summary>
        /// Sent exactly as given; this class does no check of its format, and the same null rule as
        /// Title applies.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string LanguageISO;
    }

    [MessageContract(WrapperName="Category_UpdateTitleResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_UpdateTitleResponse {
        /// <summary>
        /// Plain bool; it reads as false when the element is missing.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Category_UpdateTitleResult;
    }

    /// <summary>
    /// The whole CategoryCreate object travels as one child element named CategoryData, with its
    /// own members nested inside it by that type's serialization.
    /// </summary>
    [MessageContract(WrapperName="Category_Create", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_CreateRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CategoryCreate CategoryData;
    }

    [MessageContract(WrapperName="Category_CreateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_CreateResponse {
        /// <summary>
        /// Plain int, so a reply without this element leaves 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Category_CreateResult;
    }

    /// <summary>
    /// The member name CategoryData is the same as in the create request, so the element name on
    /// the wire matches and only the nested content differs, because the type is CategoryUpdate.
    /// </summary>
    [MessageContract(WrapperName="Category_Update", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_UpdateRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CategoryUpdate CategoryData;
    }

    [MessageContract(WrapperName="Category_UpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_UpdateResponse {
        /// <summary>
        /// Plain int result; 0 when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Category_UpdateResult;
    }

    /// <summary>
    /// Carries a CategoryCreateUpdate under the same CategoryData element name as the create and
    /// update requests.
    /// </summary>
    [MessageContract(WrapperName="Category_CreateOrUpdate", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_CreateOrUpdateRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CategoryCreateUpdate CategoryData;
    }

    [MessageContract(WrapperName="Category_CreateOrUpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_CreateOrUpdateResponse {
        /// <summary>
        /// Plain int result; 0 when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Category_CreateOrUpdateResult;
    }

    [MessageContract(WrapperName="Category_Delete", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_DeleteRequest {
        /// <summary>
        /// Id of the category to remove; as an int it is always sent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CategoryId;
    }

    [MessageContract(WrapperName="Category_DeleteResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_DeleteResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Category_DeleteResult;
    }

    [MessageContract(WrapperName="Category_GetPictures", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_GetPicturesRequest {
        /// <summary>
        /// Only the category's id is sent; the pictures come back in the response.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CategoryId;
    }

    [MessageContract(WrapperName="Category_GetPicturesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_GetPicturesResponse {
        /// <summary>
        /// List of CategoryPicture written as "item" children; null rather than empty when the
        /// reply has no list element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public CategoryPicture[] Category_GetPicturesResult;
    }

    [MessageContract(WrapperName="Category_CreatePicture", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_CreatePictureRequest {
        /// <summary>
        /// The picture data is nested as a single CategoryPictureCreate element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CategoryPictureCreate CategoryPictureData;
    }

    [MessageContract(WrapperName="Category_CreatePictureResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_CreatePictureResponse {
        /// <summary>
        /// Plain int result; 0 when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Category_CreatePictureResult;
    }

    /// <summary>
    /// Response with a single int member, read from the child element named
    /// Category_UpdatePictureResult.
    /// </summary>
    [MessageContract(WrapperName="Category_UpdatePictureResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_UpdatePictureResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Category_UpdatePictureResult;
    }

    [MessageContract(WrapperName="Category_DeletePicture", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_DeletePictureRequest {
        /// <summary>
        /// Takes the picture's own id, not the CategoryId used by the other category requests.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CategoryPictureId;
    }

    [MessageContract(WrapperName="Category_DeletePictureResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Category_DeletePictureResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Category_DeletePictureResult;
    }

    [MessageContract(WrapperName="Product_GetDiscount", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDiscountRequest {
        /// <summary>
        /// Single-id lookup keyed by DiscountId.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountId;
    }

    [MessageContract(WrapperName="Product_GetDiscountResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDiscountResponse {
        /// <summary>
        /// Stays null when the reply has no such element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductDiscount Product_GetDiscountResult;
    }

    [MessageContract(WrapperName="Product_CreateDiscount", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateDiscountRequest {
        /// <summary>
        /// The discount data is nested as one ProductDiscountCreate element named
        /// ProductDiscountData.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductDiscountCreate ProductDiscountData;
    }

    [MessageContract(WrapperName="Product_CreateDiscountResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateDiscountResponse {
        /// <summary>
        /// Plain int result; 0 when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateDiscountResult;
    }

    [MessageContract(WrapperName="Product_UpdateDiscount", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateDiscountRequest {
        /// <summary>
        /// Same element name as the create request, but the content is a ProductDiscountUpdate.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductDiscountUpdate ProductDiscountData;
    }

    [MessageContract(WrapperName="Product_UpdateDiscountResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateDiscountResponse {
        /// <summary>
        /// Plain int result; 0 when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdateDiscountResult;
    }

    [MessageContract(WrapperName="Product_DeleteDiscount", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteDiscountRequest {
        /// <summary>
        /// Removes one discount by its int id.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductDiscountId;
    }

    [MessageContract(WrapperName="Product_DeleteDiscountResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteDiscountResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteDiscountResult;
    }

    [MessageContract(WrapperName="Product_DeleteAllDiscounts", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteAllDiscountsRequest {
        /// <summary>
        /// Keyed by a string item number rather than an int id. A null value is left out of the
        /// message, so the request would reach the service with an empty wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string ProductItemNumber;
    }

    [MessageContract(WrapperName="Product_DeleteAllDiscountsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteAllDiscountsResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteAllDiscountsResult;
    }

    [MessageContract(WrapperName="Product_GetDiscountAccumulativeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDiscountAccumulativeResponse {
        /// <summary>
        /// A single ProductDiscountAccumulative; null when the reply has no such element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductDiscountAccumulative Product_GetDiscountAccumulativeResult;
    }

    [MessageContract(WrapperName="Product_GetDiscountsAccumulative", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDiscountsAccumulativeRequest {
        /// <summary>
        /// Only the int ProductId is sent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;
    }

    /// <summary>
    /// Has no members, so the wrapper is sent empty.
    /// </summary>
    [MessageContract(WrapperName="Product_GetDiscountsAccumulativeAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDiscountsAccumulativeAllRequest {
    }

    [MessageContract(WrapperName="Product_GetDiscountsAccumulativeAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDiscountsAccumulativeAllResponse {
        /// <summary>
        /// List written as "item" children; null, not empty, when the reply has no list element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeAllResult;
    }
}
