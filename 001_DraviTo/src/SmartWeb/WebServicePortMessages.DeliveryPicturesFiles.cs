// Message contracts of WebServicePort's operations, for the operations of WebServicePortClient.8.cs
namespace DraviTo.SmartWeb {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Request half of a wrapped pair. With IsWrapped set, WCF writes the body as one element named
    /// by WrapperName in the wrapper namespace, and VariantData becomes its only child. Renaming
    /// the class therefore leaves the wire format unchanged, but editing WrapperName does not.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateOrUpdateVariant", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateOrUpdateVariantRequest {
        /// <summary>
        /// Order=0 puts this member first inside the wrapper. Form=Unqualified writes the child
        /// element with no namespace even though the wrapper has one; the XmlElement setting takes
        /// effect when the operation is formatted with XmlSerializer. A null VariantData is left
        /// out of the body rather than sent as an empty element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductVariantCreateUpdate VariantData;
    }

    /// <summary>
    /// Reply half of the pair above. Its wrapper name is the request's wrapper name plus Response,
    /// and the incoming body element is matched against it, so both halves must keep the exact
    /// names the service uses.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateOrUpdateVariantResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateOrUpdateVariantResponse {
        /// <summary>
        /// A plain int element. If the reply lacks it, the field stays at 0, so a 0 here cannot be
        /// told apart from a returned zero.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateOrUpdateVariantResult;
    }

    /// <summary>
    /// Carries a single int. A value type is always written, so a ProductId that was never set goes
    /// out as 0 rather than being omitted.
    /// </summary>
    [MessageContract(WrapperName="Product_Delete", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;
    }

    /// <summary>
    /// Boolean result. A missing element leaves the field false, which reads the same as an
    /// explicit false from the service.
    /// </summary>
    [MessageContract(WrapperName="Product_DeleteResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteResult;
    }

    /// <summary>
    /// VariantId is an int here, while the get-by-id request in the extra-buys file sends a field
    /// of the same name as a string. The two requests take different types for what the names
    /// suggest is the same key.
    /// </summary>
    [MessageContract(WrapperName="Product_DeleteVariant", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteVariantRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int VariantId;
    }

    /// <summary>
    /// Follows the boolean-result pattern of the product delete reply. Only the wrapper and field
    /// names differ, and each must match its own operation.
    /// </summary>
    [MessageContract(WrapperName="Product_DeleteVariantResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteVariantResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteVariantResult;
    }

    /// <summary>
    /// Get-by-key request for a delivery time. The element name DeliveryTimeId comes straight from
    /// the field name, so renaming the field changes what the service receives.
    /// </summary>
    [MessageContract(WrapperName="Product_GetDeliveryTime", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDeliveryTimeRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DeliveryTimeId;
    }

    /// <summary>
    /// Single complex result. When the reply has no such element, the field stays null, so callers
    /// must test for null before reading it.
    /// </summary>
    [MessageContract(WrapperName="Product_GetDeliveryTimeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDeliveryTimeResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductDeliveryTime Product_GetDeliveryTimeResult;
    }

    /// <summary>
    /// Empty contract: the body holds only the wrapper element. The operation alone decides what
    /// comes back, and nothing needs to be set before sending.
    /// </summary>
    [MessageContract(WrapperName="Product_GetDeliveryTimeAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDeliveryTimeAllRequest {
    }

    /// <summary>
    /// List reply paired with the empty request above.
    /// </summary>
    [MessageContract(WrapperName="Product_GetDeliveryTimeAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDeliveryTimeAllResponse {
        /// <summary>
        /// XmlArray names the outer element after the field, and XmlArrayItem makes each entry an
        /// unqualified element called item. IsNullable=false means a null array entry is skipped on
        /// write rather than sent as a nil element. On read, an outer element with no item children
        /// yields an empty array, while a missing outer element leaves the field null.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductDeliveryTime[] Product_GetDeliveryTimeAllResult;
    }

    /// <summary>
    /// Create request for a delivery time. Its payload type, ProductDeliveryTimeCreate, differs
    /// from the one the update request below uses, even though both travel under the element name
    /// DeliveryTimeData. The schema beneath that element follows whichever class is declared.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateDeliveryTime", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateDeliveryTimeRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductDeliveryTimeCreate DeliveryTimeData;
    }

    /// <summary>
    /// The int the service returns for a create. As with every int result here, an absent element
    /// reads as 0.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateDeliveryTimeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateDeliveryTimeResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateDeliveryTimeResult;
    }

    /// <summary>
    /// Update request using ProductDeliveryTimeUpdate. It shares the element name with the create
    /// request above, so only the wrapper name tells the two operations apart on the wire.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdateDeliveryTime", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateDeliveryTimeRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductDeliveryTimeUpdate DeliveryTimeData;
    }

    /// <summary>
    /// An update returns an int here, not a bool like the delete replies. Code calling these
    /// operations has to handle the two result kinds separately.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdateDeliveryTimeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateDeliveryTimeResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdateDeliveryTimeResult;
    }

    /// <summary>
    /// Delete keys on an element named ProductDeliveryTimeId, which is spelled differently from the
    /// getter's DeliveryTimeId. Each field name must stay as it is, because it becomes the element
    /// name.
    /// </summary>
    [MessageContract(WrapperName="Product_DeleteDeliveryTime", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteDeliveryTimeRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductDeliveryTimeId;
    }

    /// <summary>
    /// Boolean delete result, following the same pattern as the other delete replies in this file.
    /// </summary>
    [MessageContract(WrapperName="Product_DeleteDeliveryTimeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteDeliveryTimeResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteDeliveryTimeResult;
    }

    /// <summary>
    /// Opens the delivery-country group. It has the same shape as the delivery-time group (get by
    /// int, get all, create, update, delete) with the country types swapped in.
    /// </summary>
    [MessageContract(WrapperName="Product_GetDeliveryCountry", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDeliveryCountryRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DeliveryCountryId;
    }

    /// <summary>
    /// Null when the reply omits the element, like the single delivery-time result.
    /// </summary>
    [MessageContract(WrapperName="Product_GetDeliveryCountryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDeliveryCountryResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductDeliveryCountry Product_GetDeliveryCountryResult;
    }

    /// <summary>
    /// Empty wrapper-only request that pairs with the array reply below.
    /// </summary>
    [MessageContract(WrapperName="Product_GetDeliveryCountryAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDeliveryCountryAllRequest {
    }

    [MessageContract(WrapperName="Product_GetDeliveryCountryAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDeliveryCountryAllResponse {
        /// <summary>
        /// Array handling follows the delivery-time list: entries are read from item elements, and
        /// a missing outer element leaves the field null rather than empty.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductDeliveryCountry[] Product_GetDeliveryCountryAllResult;
    }

    /// <summary>
    /// Create payload ProductDeliveryCountryCreate, sent under DeliveryCountryData. The update
    /// request uses the same element name with its own type.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateDeliveryCountry", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateDeliveryCountryRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductDeliveryCountryCreate DeliveryCountryData;
    }

    [MessageContract(WrapperName="Product_CreateDeliveryCountryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateDeliveryCountryResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateDeliveryCountryResult;
    }

    /// <summary>
    /// Update request. As with delivery times, the wrapper name is the only thing that separates it
    /// from the create request on the wire.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdateDeliveryCountry", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateDeliveryCountryRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductDeliveryCountryUpdate DeliveryCountryData;
    }

    [MessageContract(WrapperName="Product_UpdateDeliveryCountryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateDeliveryCountryResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdateDeliveryCountryResult;
    }

    /// <summary>
    /// The delete key element is ProductDeliveryCountryId, again spelled differently from the
    /// getter's DeliveryCountryId.
    /// </summary>
    [MessageContract(WrapperName="Product_DeleteDeliveryCountry", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteDeliveryCountryRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductDeliveryCountryId;
    }

    [MessageContract(WrapperName="Product_DeleteDeliveryCountryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteDeliveryCountryResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteDeliveryCountryResult;
    }

    /// <summary>
    /// Fetches tags by ProductId. The same field name appears in several requests, but each belongs
    /// to its own wrapper, so the names cannot clash.
    /// </summary>
    [MessageContract(WrapperName="Product_GetTags", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetTagsRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;
    }

    [MessageContract(WrapperName="Product_GetTagsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetTagsResponse {
        /// <summary>
        /// ProductTag entries arrive as item elements, and null entries are never written because
        /// IsNullable is false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductTag[] Product_GetTagsResult;
    }

    /// <summary>
    /// Picture requests key on ProductId, and the reply below is an array of ProductPicture.
    /// </summary>
    [MessageContract(WrapperName="Product_GetPictures", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetPicturesRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;
    }

    [MessageContract(WrapperName="Product_GetPicturesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetPicturesResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductPicture[] Product_GetPicturesResult;
    }

    /// <summary>
    /// Create payload ProductPictureCreate under PictureData. The update request below reuses that
    /// element name with ProductPictureUpdate.
    /// </summary>
    [MessageContract(WrapperName="Product_CreatePicture", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreatePictureRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductPictureCreate PictureData;
    }

    [MessageContract(WrapperName="Product_CreatePictureResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreatePictureResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreatePictureResult;
    }

    /// <summary>
    /// Update request for a picture; it returns an int, like the other updates in this file.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdatePicture", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdatePictureRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductPictureUpdate PictureData;
    }

    [MessageContract(WrapperName="Product_UpdatePictureResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdatePictureResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdatePictureResult;
    }

    /// <summary>
    /// Delete takes PictureId rather than a product key, so it removes one picture, not all of a
    /// product's pictures.
    /// </summary>
    [MessageContract(WrapperName="Product_DeletePicture", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeletePictureRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int PictureId;
    }

    [MessageContract(WrapperName="Product_DeletePictureResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeletePictureResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeletePictureResult;
    }

    /// <summary>
    /// The file operations mirror the picture operations: list by ProductId, create, update, then
    /// delete by FileId.
    /// </summary>
    [MessageContract(WrapperName="Product_GetFiles", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetFilesRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;
    }

    [MessageContract(WrapperName="Product_GetFilesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetFilesResponse {
        /// <summary>
        /// ProductFile entries are read from item children, and an empty list element yields an
        /// empty array.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductFile[] Product_GetFilesResult;
    }

    /// <summary>
    /// Create payload ProductFileCreate sent as FileData.
    /// </summary>
    [MessageContract(WrapperName="Product_CreateFile", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateFileRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductFileCreate FileData;
    }

    [MessageContract(WrapperName="Product_CreateFileResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateFileResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateFileResult;
    }

    /// <summary>
    /// Update payload ProductFileUpdate, sent under the same FileData element name as the create
    /// request.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdateFile", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateFileRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductFileUpdate FileData;
    }

    [MessageContract(WrapperName="Product_UpdateFileResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateFileResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdateFileResult;
    }

    /// <summary>
    /// Delete keys on FileId. An unset id is still sent, as 0.
    /// </summary>
    [MessageContract(WrapperName="Product_DeleteFile", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteFileRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int FileId;
    }

    [MessageContract(WrapperName="Product_DeleteFileResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteFileResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteFileResult;
    }

    /// <summary>
    /// Secondary categories for one ProductId.
    /// </summary>
    [MessageContract(WrapperName="Product_GetSecondaryCategories", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetSecondaryCategoriesRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;
    }

    [MessageContract(WrapperName="Product_GetSecondaryCategoriesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetSecondaryCategoriesResponse {
        /// <summary>
        /// The reply carries Category entries, a type not prefixed with Product. Item and null
        /// handling match the other lists.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Category[] Product_GetSecondaryCategoriesResult;
    }

    /// <summary>
    /// Uses the Page_ prefix in its wrapper name, so it is a separate operation from
    /// Product_GetPictures even though both fetch pictures.
    /// </summary>
    [MessageContract(WrapperName="Page_GetPictures", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Page_GetPicturesRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int PageId;
    }

    [MessageContract(WrapperName="Page_GetPicturesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Page_GetPicturesResponse {
        /// <summary>
        /// The result is an array of PagePicture, not ProductPicture, so the two picture lists are
        /// not interchangeable.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public PagePicture[] Page_GetPicturesResult;
    }
}
