// Message contracts of WebServicePort's operations, for the operations of WebServicePortClient.9.cs
namespace DraviTo.SmartWeb {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Defines the wrapped SOAP request and response bodies for a group of service operations: page
    /// pictures and texts, delivery and payment lookup, product search, discounts, SEO redirects
    /// and custom data. WCF turns each request class into one wrapper element named after the
    /// operation, with the class's public fields as child elements in ascending Order. The matching
    /// response wraps a single result field named after the operation plus Result. Child element
    /// names are unqualified, so only the wrapper carries the service namespace. The classes hold
    /// no logic: callers fill the public fields, and any field left unset is sent with its default
    /// value.
    /// </summary>
    [MessageContract(WrapperName="Page_GetPictureThumbnails", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Page_GetPictureThumbnailsRequest {
        /// <summary>
        /// The Order values set the sequence of child elements inside the Page_GetPictureThumbnails
        /// wrapper, running from PageId at 0 to Watermark at 5. Renumbering any of them reorders
        /// the body that is sent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int PageId;

        /// <summary>
        /// ThumbWidth and ThumbHeight are plain ints, so a request built without setting them sends
        /// 0 for both. Nothing here checks for zero or negative sizes.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ThumbWidth;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ThumbHeight;

        /// <summary>
        /// Crop, Greyscale and Watermark default to false when left unset, so each flag has to be
        /// set to true explicitly to ask for that treatment.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Crop;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=4)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Greyscale;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=5)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Watermark;
    }

    /// <summary>
    /// The response wrapper name is the request wrapper name plus Response. WCF matches the
    /// incoming body by this name and namespace, so both must stay exactly as the server writes
    /// them.
    /// </summary>
    [MessageContract(WrapperName="Page_GetPictureThumbnailsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Page_GetPictureThumbnailsResponse {
        /// <summary>
        /// XmlArray makes the result a container element with one item child per PagePicture.
        /// IsNullable false means null entries are skipped on write instead of being sent with a
        /// nil marker. On read, a missing container leaves this field null, while an empty
        /// container gives an empty array, so callers should handle both cases.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public PagePicture[] Page_GetPictureThumbnailsResult;
    }

    [MessageContract(WrapperName="PageText_SetFields", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_SetFieldsRequest {
        /// <summary>
        /// Fields travels as one string, and this contract says nothing about any structure inside
        /// it. A null value leaves the element out of the body.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Fields;
    }

    [MessageContract(WrapperName="PageText_SetFieldsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_SetFieldsResponse {
        /// <summary>
        /// The result is a bool, so the caller sees only success or failure and no further detail.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool PageText_SetFieldsResult;
    }

    [MessageContract(WrapperName="PageText_GetById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_GetByIdRequest {
        /// <summary>
        /// PageTextId is an int with no null state, so leaving it unset sends 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int PageTextId;
    }

    [MessageContract(WrapperName="PageText_GetByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_GetByIdResponse {
        /// <summary>
        /// A single PageText comes back instead of an array; if the reply has no such element, this
        /// field stays null.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public PageText PageText_GetByIdResult;
    }

    [MessageContract(WrapperName="PageText_GetByIds", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_GetByIdsRequest {
        /// <summary>
        /// Unlike PageText_GetById, several ids are passed in one string instead of an int array.
        /// Callers must build that string themselves, and this contract does not define the
        /// separator.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string PageTextIds;
    }

    [MessageContract(WrapperName="PageText_GetByIdsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_GetByIdsResponse {
        /// <summary>
        /// Uses the same item-per-entry array layout as the thumbnail result, with each item read
        /// into a PageText.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public PageText[] PageText_GetByIdsResult;
    }

    [MessageContract(WrapperName="PageText_GetByLink", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_GetByLinkRequest {
        /// <summary>
        /// The lookup key is a string; null omits the element entirely, while an empty string sends
        /// an empty element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string PageTextLink;
    }

    [MessageContract(WrapperName="PageText_GetByLinkResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_GetByLinkResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public PageText PageText_GetByLinkResult;
    }

    [MessageContract(WrapperName="PageText_Create", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_CreateRequest {
        /// <summary>
        /// Create takes a PageTextCreate, while Update below takes a PageTextUpdate. The two data
        /// types are distinct, so one cannot be passed where the other is expected.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public PageTextCreate PageTextData;
    }

    [MessageContract(WrapperName="PageText_CreateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_CreateResponse {
        /// <summary>
        /// The int result is passed back to the caller unchanged; its meaning is decided by the
        /// server, not by anything in this contract.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int PageText_CreateResult;
    }

    [MessageContract(WrapperName="PageText_Update", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_UpdateRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public PageTextUpdate PageTextData;
    }

    [MessageContract(WrapperName="PageText_UpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_UpdateResponse {
        /// <summary>
        /// Update also answers with an int rather than a bool, unlike SetFields, SetThumbOptions
        /// and the Delete operations.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int PageText_UpdateResult;
    }

    [MessageContract(WrapperName="PageText_SetThumbOptions", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_SetThumbOptionsRequest {
        /// <summary>
        /// These are the same thumbnail fields as Page_GetPictureThumbnails, but without PageId.
        /// Order therefore runs from ThumbWidth at 0 to Watermark at 4, so fields copied between
        /// the two contracts need their Order values shifted by one.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ThumbWidth;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ThumbHeight;

        /// <summary>
        /// Crop, Greyscale and Watermark again default to false, so a request that sets only the
        /// sizes sends all three flags as false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Crop;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Greyscale;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=4)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Watermark;
    }

    [MessageContract(WrapperName="PageText_SetThumbOptionsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class PageText_SetThumbOptionsResponse {
        /// <summary>
        /// The result is a bool, and a missing element in the reply reads as false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool PageText_SetThumbOptionsResult;
    }

    [MessageContract(WrapperName="Delivery_GetByLocation", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Delivery_GetByLocationRequest {
        /// <summary>
        /// Zip is an int, so a postal code containing letters cannot be carried, and leading zeros
        /// are lost. For example, 0800 is sent as 800.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Zip;

        /// <summary>
        /// CountryCode is a free string that is not checked here; null leaves it out of the body.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string CountryCode;

        /// <summary>
        /// Weight is a double, and the XmlSerializer always writes it with a dot as the decimal
        /// separator, whatever the local culture. For example, 2.5 is sent as 2.5 even on a machine
        /// whose culture uses a comma.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Weight;
    }

    [MessageContract(WrapperName="Delivery_GetByLocationResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Delivery_GetByLocationResponse {
        /// <summary>
        /// Each item element in the reply becomes one Delivery. An empty container yields an empty
        /// array, while no container leaves the field null.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Delivery[] Delivery_GetByLocationResult;
    }

    [MessageContract(WrapperName="Payment_GetByCountry", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Payment_GetByCountryRequest {
        /// <summary>
        /// The only input is the country string, so every field of the wrapper is carried by this
        /// one member.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string CountryCode;
    }

    [MessageContract(WrapperName="Payment_GetByCountryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Payment_GetByCountryResponse {
        /// <summary>
        /// Payment methods come back in the same item-per-entry array layout as the other list
        /// results.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public PaymentMethod[] Payment_GetByCountryResult;
    }

    [MessageContract(WrapperName="Product_Search", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_SearchRequest {
        /// <summary>
        /// SearchString is sent as given, and this contract neither trims nor checks it.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string SearchString;
    }

    [MessageContract(WrapperName="Product_SearchResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_SearchResponse {
        /// <summary>
        /// Matching products arrive as item elements, each read into a Product.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] Product_SearchResult;
    }

    [MessageContract(WrapperName="Discount_GetById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Discount_GetByIdRequest {
        /// <summary>
        /// DiscountId is an int, so leaving it unset sends 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountId;
    }

    [MessageContract(WrapperName="Discount_GetByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Discount_GetByIdResponse {
        /// <summary>
        /// A single Discount comes back, which is null when the reply omits it.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Discount Discount_GetByIdResult;
    }

    /// <summary>
    /// There are no body members, so WCF sends just the empty Discount_GetAll wrapper element. The
    /// class still has to exist to supply that wrapper name.
    /// </summary>
    [MessageContract(WrapperName="Discount_GetAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Discount_GetAllRequest {
    }

    [MessageContract(WrapperName="Discount_GetAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Discount_GetAllResponse {
        /// <summary>
        /// All discounts come back as item elements read into Discount objects.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Discount[] Discount_GetAllResult;
    }

    [MessageContract(WrapperName="Discount_Create", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Discount_CreateRequest {
        /// <summary>
        /// The create payload is a DiscountCreate, and a null value omits the element, so the
        /// request carries only the empty wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DiscountCreate DiscountData;
    }

    [MessageContract(WrapperName="Discount_CreateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Discount_CreateResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Discount_CreateResult;
    }

    [MessageContract(WrapperName="Discount_Update", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Discount_UpdateRequest {
        /// <summary>
        /// Update takes the separate DiscountUpdate type rather than reusing DiscountCreate.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DiscountUpdate DiscountData;
    }

    [MessageContract(WrapperName="Discount_UpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Discount_UpdateResponse {
        /// <summary>
        /// As with the page text calls, create and update answer with an int rather than a bool.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Discount_UpdateResult;
    }

    [MessageContract(WrapperName="Discount_Delete", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Discount_DeleteRequest {
        /// <summary>
        /// This uses the same int id as Discount_GetById, so an unset field sends 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountId;
    }

    [MessageContract(WrapperName="Discount_DeleteResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Discount_DeleteResponse {
        /// <summary>
        /// Delete reports a bool, and a missing element in the reply reads as false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Discount_DeleteResult;
    }

    [MessageContract(WrapperName="SEORedirect_GetById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class SEORedirect_GetByIdRequest {
        /// <summary>
        /// SEORedirectId is an int; 0 is sent when the field is left unset.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int SEORedirectId;
    }

    [MessageContract(WrapperName="SEORedirect_GetByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class SEORedirect_GetByIdResponse {
        /// <summary>
        /// A single SEORedirect comes back, or null if the reply lacks it.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public SEORedirect SEORedirect_GetByIdResult;
    }

    /// <summary>
    /// Like Discount_GetAll, this request has no members and is sent as the bare wrapper element.
    /// </summary>
    [MessageContract(WrapperName="SEORedirect_GetAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class SEORedirect_GetAllRequest {
    }

    [MessageContract(WrapperName="SEORedirect_GetAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class SEORedirect_GetAllResponse {
        /// <summary>
        /// Every redirect comes back as an item element read into an SEORedirect.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public SEORedirect[] SEORedirect_GetAllResult;
    }

    [MessageContract(WrapperName="SEORedirect_Delete", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class SEORedirect_DeleteRequest {
        /// <summary>
        /// The id is sent as an int, and nothing here checks whether it exists.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int SEORedirectId;
    }

    [MessageContract(WrapperName="SEORedirect_DeleteResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class SEORedirect_DeleteResponse {
        /// <summary>
        /// A bool result that reads as false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool SEORedirect_DeleteResult;
    }

    [MessageContract(WrapperName="Solution_CreateCustomDataType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_CreateCustomDataTypeRequest {
        /// <summary>
        /// The custom data type to create is sent as a CustomDataTypeCreate; the int reply below is
        /// returned unchanged.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CustomDataTypeCreate CustomDataType;
    }

    [MessageContract(WrapperName="Solution_CreateCustomDataTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_CreateCustomDataTypeResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Solution_CreateCustomDataTypeResult;
    }

    [MessageContract(WrapperName="Solution_UpdateCustomDataType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_UpdateCustomDataTypeRequest {
        /// <summary>
        /// Updating a custom data type uses the separate CustomDataTypeUpdate type.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CustomDataTypeUpdate CustomDataType;
    }

    [MessageContract(WrapperName="Solution_UpdateCustomDataTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_UpdateCustomDataTypeResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Solution_UpdateCustomDataTypeResult;
    }

    [MessageContract(WrapperName="Solution_CreateCustomData", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_CreateCustomDataRequest {
        /// <summary>
        /// Custom data entries use their own create and update types, separate from the custom data
        /// type contracts above.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CustomDataCreate CustomData;
    }

    [MessageContract(WrapperName="Solution_CreateCustomDataResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_CreateCustomDataResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Solution_CreateCustomDataResult;
    }

    [MessageContract(WrapperName="Solution_UpdateCustomData", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_UpdateCustomDataRequest {
        /// <summary>
        /// The update payload is a CustomDataUpdate; null sends only the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CustomDataUpdate CustomData;
    }

    [MessageContract(WrapperName="Solution_UpdateCustomDataResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_UpdateCustomDataResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Solution_UpdateCustomDataResult;
    }

    [MessageContract(WrapperName="Solution_DeleteCustomData", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_DeleteCustomDataRequest {
        /// <summary>
        /// Delete takes only the int id of the custom data entry, not the whole entry.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CustomDataId;
    }

    [MessageContract(WrapperName="Solution_DeleteCustomDataResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_DeleteCustomDataResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Solution_DeleteCustomDataResult;
    }

    [MessageContract(WrapperName="Solution_GetCustomDataTypeAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_GetCustomDataTypeAllRequest {
        /// <summary>
        /// Entity is typed as object, so the XmlSerializer writes the runtime type of the value
        /// with an xsi:type attribute. That type must be known to the serializer, or serialization
        /// fails. A null value leaves the element out.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public object Entity;
    }

    [MessageContract(WrapperName="Solution_GetCustomDataTypeAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_GetCustomDataTypeAllResponse {
        /// <summary>
        /// Custom data types come back as item elements, each read into a CustomDataType.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public CustomDataType[] Solution_GetCustomDataTypeAllResult;
    }
}
