/*
 * Gives callers of the web service port typed methods for page thumbnails and page texts, delivery
 * and payment lookups, product search, discounts, SEO redirects and custom data. Most operations
 * come in four forms: an explicit interface member that takes a request object, its async twin,
 * and a public wrapper of each that takes plain arguments. A public wrapper builds a fresh
 * request, casts this to WebServicePort to reach the explicit member, and that member hands the
 * request to the channel owned by ClientBase. Synchronous wrappers return the single result field
 * of the response, while async wrappers return a task of the whole response. The only state shared
 * between calls is the base client's channel, so calls fail once that client is closed or faulted.
 */
namespace DraviTo.SmartWeb
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    public partial class WebServicePortClient : System.ServiceModel.ClientBase<WebServicePort>, WebServicePort
    {
        
        /// <summary>
        /// Copies all six arguments one-to-one into a new request and returns only the PagePicture
        /// array from the response. For example, (5, 200, 150, true, false, false) gives a request
        /// with PageId 5, ThumbWidth 200, ThumbHeight 150, Crop true, Greyscale false and Watermark
        /// false. Nothing is checked here, so zero or negative sizes are sent exactly as given.
        /// </summary>
        public PagePicture[] Page_GetPictureThumbnails(int PageId, int ThumbWidth, int ThumbHeight, bool Crop, bool Greyscale, bool Watermark) {
            // Each call builds its own request object, so this wrapper shares no request state
            // between calls.
            Page_GetPictureThumbnailsRequest inValue = new Page_GetPictureThumbnailsRequest();
            inValue.PageId = PageId;
            inValue.ThumbWidth = ThumbWidth;
            inValue.ThumbHeight = ThumbHeight;
            inValue.Crop = Crop;
            inValue.Greyscale = Greyscale;
            inValue.Watermark = Watermark;
            // The cast is required because the request-taking members are explicit implementations
            // of WebServicePort. They can only be reached through an interface reference, and no
            // public overload of this class accepts a request object.
            return ((WebServicePort)(this)).Page_GetPictureThumbnails(inValue).Page_GetPictureThumbnailsResult;
        }
        
        /// <summary>
        /// Marked Advanced, so editors that honor the attribute leave it out of default completion
        /// lists. The plain-argument overloads are the ones shown for everyday calls. It adds
        /// nothing to the request and returns the channel's task directly, so the task's outcome
        /// comes straight from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Page_GetPictureThumbnailsResponse> WebServicePort.Page_GetPictureThumbnailsAsync(Page_GetPictureThumbnailsRequest request) {
            // base.Channel is the proxy that ClientBase creates for the configured endpoint. Every
            // explicit member in this class forwards to it in the same single-line way.
            return base.Channel.Page_GetPictureThumbnailsAsync(request);
        }
        
        /// <summary>
        /// Fills the request the same way as the synchronous wrapper but returns the task of the
        /// whole Page_GetPictureThumbnailsResponse. After awaiting, the caller reads
        /// Page_GetPictureThumbnailsResult itself. The method neither awaits nor is async, so the
        /// channel's task is handed back unchanged.
        /// </summary>
        public System.Threading.Tasks.Task<Page_GetPictureThumbnailsResponse> Page_GetPictureThumbnailsAsync(int PageId, int ThumbWidth, int ThumbHeight, bool Crop, bool Greyscale, bool Watermark) {
            Page_GetPictureThumbnailsRequest inValue = new Page_GetPictureThumbnailsRequest();
            inValue.PageId = PageId;
            inValue.ThumbWidth = ThumbWidth;
            inValue.ThumbHeight = ThumbHeight;
            inValue.Crop = Crop;
            inValue.Greyscale = Greyscale;
            inValue.Watermark = Watermark;
            return ((WebServicePort)(this)).Page_GetPictureThumbnailsAsync(inValue);
        }
        
        /// <summary>
        /// This synchronous explicit member blocks until the channel returns the full response.
        /// Within this class, the public PageText_SetFields wrapper below is the only code that
        /// calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PageText_SetFieldsResponse WebServicePort.PageText_SetFields(PageText_SetFieldsRequest request) {
            // The response object is passed back untouched, and the public wrapper decides which
            // field to read.
            return base.Channel.PageText_SetFields(request);
        }
        
        /// <summary>
        /// Sends Fields as one string without parsing or checking it, so null or an empty string
        /// goes out as is. The bool returned is PageText_SetFieldsResult, read from the response.
        /// </summary>
        public bool PageText_SetFields(string Fields) {
            PageText_SetFieldsRequest inValue = new PageText_SetFieldsRequest();
            inValue.Fields = Fields;
            // Only the PageText_SetFieldsResult field of the response reaches the caller.
            return ((WebServicePort)(this)).PageText_SetFields(inValue).PageText_SetFieldsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PageText_SetFieldsResponse> WebServicePort.PageText_SetFieldsAsync(PageText_SetFieldsRequest request) {
            // The async explicit form returns the channel's task without awaiting it, so no
            // continuation is added here.
            return base.Channel.PageText_SetFieldsAsync(request);
        }
        
        /// <summary>
        /// Builds the same single-string request as the synchronous version. The caller gets the
        /// response task and reads PageText_SetFieldsResult after awaiting it.
        /// </summary>
        public System.Threading.Tasks.Task<PageText_SetFieldsResponse> PageText_SetFieldsAsync(string Fields) {
            PageText_SetFieldsRequest inValue = new PageText_SetFieldsRequest();
            inValue.Fields = Fields;
            return ((WebServicePort)(this)).PageText_SetFieldsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PageText_GetByIdResponse WebServicePort.PageText_GetById(PageText_GetByIdRequest request) {
            // Nothing in this class catches exceptions. Faults or communication errors raised by
            // the channel reach the caller of the public wrapper unchanged.
            return base.Channel.PageText_GetById(request);
        }
        
        /// <summary>
        /// Looks up one PageText by its numeric id. The id goes into PageTextId, and
        /// PageText_GetByIdResult is returned as received, so whatever the service answers for an
        /// unknown id reaches the caller untouched.
        /// </summary>
        public PageText PageText_GetById(int PageTextId) {
            PageText_GetByIdRequest inValue = new PageText_GetByIdRequest();
            inValue.PageTextId = PageTextId;
            return ((WebServicePort)(this)).PageText_GetById(inValue).PageText_GetByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PageText_GetByIdResponse> WebServicePort.PageText_GetByIdAsync(PageText_GetByIdRequest request) {
            return base.Channel.PageText_GetByIdAsync(request);
        }
        
        /// <summary>
        /// The async twin takes the same int id and leaves unwrapping of PageText_GetByIdResult to
        /// the caller.
        /// </summary>
        public System.Threading.Tasks.Task<PageText_GetByIdResponse> PageText_GetByIdAsync(int PageTextId) {
            PageText_GetByIdRequest inValue = new PageText_GetByIdRequest();
            inValue.PageTextId = PageTextId;
            return ((WebServicePort)(this)).PageText_GetByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PageText_GetByIdsResponse WebServicePort.PageText_GetByIds(PageText_GetByIdsRequest request) {
            // Returns the whole PageText_GetByIdsResponse. The array inside is only pulled out by
            // the public synchronous wrapper.
            return base.Channel.PageText_GetByIds(request);
        }
        
        /// <summary>
        /// Unlike the single lookup, the ids travel as one string in PageTextIds rather than as an
        /// int array. Putting several ids into that string is up to the caller. The result is the
        /// PageText array from PageText_GetByIdsResult.
        /// </summary>
        public PageText[] PageText_GetByIds(string PageTextIds) {
            PageText_GetByIdsRequest inValue = new PageText_GetByIdsRequest();
            inValue.PageTextIds = PageTextIds;
            return ((WebServicePort)(this)).PageText_GetByIds(inValue).PageText_GetByIdsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PageText_GetByIdsResponse> WebServicePort.PageText_GetByIdsAsync(PageText_GetByIdsRequest request) {
            return base.Channel.PageText_GetByIdsAsync(request);
        }
        
        /// <summary>
        /// Same string-of-ids request as the synchronous version, returned as a task of the full
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<PageText_GetByIdsResponse> PageText_GetByIdsAsync(string PageTextIds) {
            PageText_GetByIdsRequest inValue = new PageText_GetByIdsRequest();
            inValue.PageTextIds = PageTextIds;
            return ((WebServicePort)(this)).PageText_GetByIdsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PageText_GetByLinkResponse WebServicePort.PageText_GetByLink(PageText_GetByLinkRequest request) {
            return base.Channel.PageText_GetByLink(request);
        }
        
        /// <summary>
        /// A third way to look up a PageText, keyed by a link string instead of an id. The string
        /// is copied into PageTextLink without change, and the single PageText from
        /// PageText_GetByLinkResult is returned.
        /// </summary>
        public PageText PageText_GetByLink(string PageTextLink) {
            PageText_GetByLinkRequest inValue = new PageText_GetByLinkRequest();
            inValue.PageTextLink = PageTextLink;
            return ((WebServicePort)(this)).PageText_GetByLink(inValue).PageText_GetByLinkResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PageText_GetByLinkResponse> WebServicePort.PageText_GetByLinkAsync(PageText_GetByLinkRequest request) {
            return base.Channel.PageText_GetByLinkAsync(request);
        }
        
        /// <summary>
        /// Async counterpart of the link lookup. After awaiting, the PageText sits in
        /// PageText_GetByLinkResult.
        /// </summary>
        public System.Threading.Tasks.Task<PageText_GetByLinkResponse> PageText_GetByLinkAsync(string PageTextLink) {
            PageText_GetByLinkRequest inValue = new PageText_GetByLinkRequest();
            inValue.PageTextLink = PageTextLink;
            return ((WebServicePort)(this)).PageText_GetByLinkAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PageText_CreateResponse WebServicePort.PageText_Create(PageText_CreateRequest request) {
            return base.Channel.PageText_Create(request);
        }
        
        /// <summary>
        /// Sends a whole PageTextCreate object rather than separate fields. The reference is stored
        /// in the request and the int in PageText_CreateResult is returned. What that int stands
        /// for is defined by the service, not by this class.
        /// </summary>
        public int PageText_Create(PageTextCreate PageTextData) {
            PageText_CreateRequest inValue = new PageText_CreateRequest();
            inValue.PageTextData = PageTextData;
            return ((WebServicePort)(this)).PageText_Create(inValue).PageText_CreateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PageText_CreateResponse> WebServicePort.PageText_CreateAsync(PageText_CreateRequest request) {
            return base.Channel.PageText_CreateAsync(request);
        }
        
        /// <summary>
        /// Wraps the same PageTextCreate reference into a fresh request and returns the task. The
        /// int result stays inside the response until the caller reads it.
        /// </summary>
        public System.Threading.Tasks.Task<PageText_CreateResponse> PageText_CreateAsync(PageTextCreate PageTextData) {
            PageText_CreateRequest inValue = new PageText_CreateRequest();
            inValue.PageTextData = PageTextData;
            return ((WebServicePort)(this)).PageText_CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PageText_UpdateResponse WebServicePort.PageText_Update(PageText_UpdateRequest request) {
            return base.Channel.PageText_Update(request);
        }
        
        /// <summary>
        /// Mirrors PageText_Create for a PageTextUpdate object. Both take one data object and
        /// return an int, so callers handle their results in the same way.
        /// </summary>
        public int PageText_Update(PageTextUpdate PageTextData) {
            PageText_UpdateRequest inValue = new PageText_UpdateRequest();
            inValue.PageTextData = PageTextData;
            return ((WebServicePort)(this)).PageText_Update(inValue).PageText_UpdateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PageText_UpdateResponse> WebServicePort.PageText_UpdateAsync(PageText_UpdateRequest request) {
            return base.Channel.PageText_UpdateAsync(request);
        }
        
        /// <summary>
        /// The async update returns the task of PageText_UpdateResponse. Its int is read from
        /// PageText_UpdateResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<PageText_UpdateResponse> PageText_UpdateAsync(PageTextUpdate PageTextData) {
            PageText_UpdateRequest inValue = new PageText_UpdateRequest();
            inValue.PageTextData = PageTextData;
            return ((WebServicePort)(this)).PageText_UpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PageText_SetThumbOptionsResponse WebServicePort.PageText_SetThumbOptions(PageText_SetThumbOptionsRequest request) {
            return base.Channel.PageText_SetThumbOptions(request);
        }
        
        /// <summary>
        /// Takes the same five thumbnail settings as Page_GetPictureThumbnails but without a
        /// PageId, and returns a bool instead of pictures. For example, (300, 300, false, true,
        /// true) puts ThumbWidth 300, ThumbHeight 300, Crop false, Greyscale true and Watermark
        /// true into the request.
        /// </summary>
        public bool PageText_SetThumbOptions(int ThumbWidth, int ThumbHeight, bool Crop, bool Greyscale, bool Watermark) {
            PageText_SetThumbOptionsRequest inValue = new PageText_SetThumbOptionsRequest();
            inValue.ThumbWidth = ThumbWidth;
            inValue.ThumbHeight = ThumbHeight;
            inValue.Crop = Crop;
            inValue.Greyscale = Greyscale;
            inValue.Watermark = Watermark;
            return ((WebServicePort)(this)).PageText_SetThumbOptions(inValue).PageText_SetThumbOptionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<PageText_SetThumbOptionsResponse> WebServicePort.PageText_SetThumbOptionsAsync(PageText_SetThumbOptionsRequest request) {
            return base.Channel.PageText_SetThumbOptionsAsync(request);
        }
        
        /// <summary>
        /// The argument order matches the synchronous call exactly. Width and height are both int,
        /// so swapping them at a call site compiles without complaint and sends the wrong sizes.
        /// </summary>
        public System.Threading.Tasks.Task<PageText_SetThumbOptionsResponse> PageText_SetThumbOptionsAsync(int ThumbWidth, int ThumbHeight, bool Crop, bool Greyscale, bool Watermark) {
            PageText_SetThumbOptionsRequest inValue = new PageText_SetThumbOptionsRequest();
            inValue.ThumbWidth = ThumbWidth;
            inValue.ThumbHeight = ThumbHeight;
            inValue.Crop = Crop;
            inValue.Greyscale = Greyscale;
            inValue.Watermark = Watermark;
            return ((WebServicePort)(this)).PageText_SetThumbOptionsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Delivery_GetByLocationResponse WebServicePort.Delivery_GetByLocation(Delivery_GetByLocationRequest request) {
            return base.Channel.Delivery_GetByLocation(request);
        }
        
        /// <summary>
        /// Combines three differently typed inputs in one request: Zip as int, CountryCode as
        /// string and Weight as double. A call like (1000, "DE", 2.5) produces a request holding
        /// exactly those three values. Nothing here converts units or validates the country code,
        /// and the Delivery array from Delivery_GetByLocationResult is returned.
        /// </summary>
        public Delivery[] Delivery_GetByLocation(int Zip, string CountryCode, double Weight) {
            Delivery_GetByLocationRequest inValue = new Delivery_GetByLocationRequest();
            inValue.Zip = Zip;
            inValue.CountryCode = CountryCode;
            inValue.Weight = Weight;
            return ((WebServicePort)(this)).Delivery_GetByLocation(inValue).Delivery_GetByLocationResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Delivery_GetByLocationResponse> WebServicePort.Delivery_GetByLocationAsync(Delivery_GetByLocationRequest request) {
            return base.Channel.Delivery_GetByLocationAsync(request);
        }
        
        /// <summary>
        /// Builds the same three-field request and returns the response task. The caller reads
        /// Delivery_GetByLocationResult once it completes.
        /// </summary>
        public System.Threading.Tasks.Task<Delivery_GetByLocationResponse> Delivery_GetByLocationAsync(int Zip, string CountryCode, double Weight) {
            Delivery_GetByLocationRequest inValue = new Delivery_GetByLocationRequest();
            inValue.Zip = Zip;
            inValue.CountryCode = CountryCode;
            inValue.Weight = Weight;
            return ((WebServicePort)(this)).Delivery_GetByLocationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Payment_GetByCountryResponse WebServicePort.Payment_GetByCountry(Payment_GetByCountryRequest request) {
            return base.Channel.Payment_GetByCountry(request);
        }
        
        /// <summary>
        /// Takes CountryCode as a string, the same type Delivery_GetByLocation uses. It returns the
        /// PaymentMethod array from Payment_GetByCountryResult.
        /// </summary>
        public PaymentMethod[] Payment_GetByCountry(string CountryCode) {
            Payment_GetByCountryRequest inValue = new Payment_GetByCountryRequest();
            inValue.CountryCode = CountryCode;
            return ((WebServicePort)(this)).Payment_GetByCountry(inValue).Payment_GetByCountryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Payment_GetByCountryResponse> WebServicePort.Payment_GetByCountryAsync(Payment_GetByCountryRequest request) {
            return base.Channel.Payment_GetByCountryAsync(request);
        }
        
        /// <summary>
        /// Async payment lookup. Like the other async wrappers, it exposes the full response rather
        /// than the array.
        /// </summary>
        public System.Threading.Tasks.Task<Payment_GetByCountryResponse> Payment_GetByCountryAsync(string CountryCode) {
            Payment_GetByCountryRequest inValue = new Payment_GetByCountryRequest();
            inValue.CountryCode = CountryCode;
            return ((WebServicePort)(this)).Payment_GetByCountryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_SearchResponse WebServicePort.Product_Search(Product_SearchRequest request) {
            return base.Channel.Product_Search(request);
        }
        
        /// <summary>
        /// Sends the search text as is in SearchString. No trimming, escaping or empty-string
        /// handling is done here. The Product array from Product_SearchResult is returned.
        /// </summary>
        public Product[] Product_Search(string SearchString) {
            Product_SearchRequest inValue = new Product_SearchRequest();
            inValue.SearchString = SearchString;
            return ((WebServicePort)(this)).Product_Search(inValue).Product_SearchResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_SearchResponse> WebServicePort.Product_SearchAsync(Product_SearchRequest request) {
            return base.Channel.Product_SearchAsync(request);
        }
        
        /// <summary>
        /// Async search with the same untouched SearchString. The products are found in
        /// Product_SearchResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Product_SearchResponse> Product_SearchAsync(string SearchString) {
            Product_SearchRequest inValue = new Product_SearchRequest();
            inValue.SearchString = SearchString;
            return ((WebServicePort)(this)).Product_SearchAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Discount_GetByIdResponse WebServicePort.Discount_GetById(Discount_GetByIdRequest request) {
            return base.Channel.Discount_GetById(request);
        }
        
        /// <summary>
        /// Fetches one Discount by int id and returns Discount_GetByIdResult directly.
        /// </summary>
        public Discount Discount_GetById(int DiscountId) {
            Discount_GetByIdRequest inValue = new Discount_GetByIdRequest();
            inValue.DiscountId = DiscountId;
            return ((WebServicePort)(this)).Discount_GetById(inValue).Discount_GetByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Discount_GetByIdResponse> WebServicePort.Discount_GetByIdAsync(Discount_GetByIdRequest request) {
            return base.Channel.Discount_GetByIdAsync(request);
        }
        
        /// <summary>
        /// Async form of the single-discount lookup, returning a task of the full
        /// Discount_GetByIdResponse.
        /// </summary>
        public System.Threading.Tasks.Task<Discount_GetByIdResponse> Discount_GetByIdAsync(int DiscountId) {
            Discount_GetByIdRequest inValue = new Discount_GetByIdRequest();
            inValue.DiscountId = DiscountId;
            return ((WebServicePort)(this)).Discount_GetByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Discount_GetAllResponse WebServicePort.Discount_GetAll(Discount_GetAllRequest request) {
            return base.Channel.Discount_GetAll(request);
        }
        
        /// <summary>
        /// Even with no parameters, the call still builds an empty Discount_GetAllRequest, because
        /// the interface member accepts only a request object. The Discount array in
        /// Discount_GetAllResult is returned.
        /// </summary>
        public Discount[] Discount_GetAll() {
            Discount_GetAllRequest inValue = new Discount_GetAllRequest();
            return ((WebServicePort)(this)).Discount_GetAll(inValue).Discount_GetAllResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Discount_GetAllResponse> WebServicePort.Discount_GetAllAsync(Discount_GetAllRequest request) {
            return base.Channel.Discount_GetAllAsync(request);
        }
        
        /// <summary>
        /// Sends the same empty request. The Discount array is reached through
        /// Discount_GetAllResult once the task completes.
        /// </summary>
        public System.Threading.Tasks.Task<Discount_GetAllResponse> Discount_GetAllAsync() {
            Discount_GetAllRequest inValue = new Discount_GetAllRequest();
            return ((WebServicePort)(this)).Discount_GetAllAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Discount_CreateResponse WebServicePort.Discount_Create(Discount_CreateRequest request) {
            return base.Channel.Discount_Create(request);
        }
        
        /// <summary>
        /// Sends one DiscountCreate object and returns the int from Discount_CreateResult,
        /// following the same pattern as PageText_Create.
        /// </summary>
        public int Discount_Create(DiscountCreate DiscountData) {
            Discount_CreateRequest inValue = new Discount_CreateRequest();
            inValue.DiscountData = DiscountData;
            return ((WebServicePort)(this)).Discount_Create(inValue).Discount_CreateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Discount_CreateResponse> WebServicePort.Discount_CreateAsync(Discount_CreateRequest request) {
            return base.Channel.Discount_CreateAsync(request);
        }
        
        public System.Threading.Tasks.Task<Discount_CreateResponse> Discount_CreateAsync(DiscountCreate DiscountData) {
            Discount_CreateRequest inValue = new Discount_CreateRequest();
            inValue.DiscountData = DiscountData;
            return ((WebServicePort)(this)).Discount_CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Discount_UpdateResponse WebServicePort.Discount_Update(Discount_UpdateRequest request) {
            return base.Channel.Discount_Update(request);
        }
        
        /// <summary>
        /// Sends one DiscountUpdate object and returns the int from Discount_UpdateResult.
        /// </summary>
        public int Discount_Update(DiscountUpdate DiscountData) {
            Discount_UpdateRequest inValue = new Discount_UpdateRequest();
            inValue.DiscountData = DiscountData;
            return ((WebServicePort)(this)).Discount_Update(inValue).Discount_UpdateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Discount_UpdateResponse> WebServicePort.Discount_UpdateAsync(Discount_UpdateRequest request) {
            return base.Channel.Discount_UpdateAsync(request);
        }
        
        public System.Threading.Tasks.Task<Discount_UpdateResponse> Discount_UpdateAsync(DiscountUpdate DiscountData) {
            Discount_UpdateRequest inValue = new Discount_UpdateRequest();
            inValue.DiscountData = DiscountData;
            return ((WebServicePort)(this)).Discount_UpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Discount_DeleteResponse WebServicePort.Discount_Delete(Discount_DeleteRequest request) {
            return base.Channel.Discount_Delete(request);
        }
        
        /// <summary>
        /// Worked path: Discount_Delete(7) builds a request with DiscountId 7. The cast calls the
        /// explicit Discount_Delete, which forwards to base.Channel.Discount_Delete, and the bool
        /// in Discount_DeleteResult is returned. Deletes take only the id, while creates and
        /// updates take whole data objects.
        /// </summary>
        public bool Discount_Delete(int DiscountId) {
            Discount_DeleteRequest inValue = new Discount_DeleteRequest();
            inValue.DiscountId = DiscountId;
            return ((WebServicePort)(this)).Discount_Delete(inValue).Discount_DeleteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Discount_DeleteResponse> WebServicePort.Discount_DeleteAsync(Discount_DeleteRequest request) {
            return base.Channel.Discount_DeleteAsync(request);
        }
        
        /// <summary>
        /// Async delete by id. The bool outcome is read from Discount_DeleteResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Discount_DeleteResponse> Discount_DeleteAsync(int DiscountId) {
            Discount_DeleteRequest inValue = new Discount_DeleteRequest();
            inValue.DiscountId = DiscountId;
            return ((WebServicePort)(this)).Discount_DeleteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SEORedirect_GetByIdResponse WebServicePort.SEORedirect_GetById(SEORedirect_GetByIdRequest request) {
            return base.Channel.SEORedirect_GetById(request);
        }
        
        /// <summary>
        /// Fetches one SEORedirect by int id and returns SEORedirect_GetByIdResult as received.
        /// </summary>
        public SEORedirect SEORedirect_GetById(int SEORedirectId) {
            SEORedirect_GetByIdRequest inValue = new SEORedirect_GetByIdRequest();
            inValue.SEORedirectId = SEORedirectId;
            return ((WebServicePort)(this)).SEORedirect_GetById(inValue).SEORedirect_GetByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SEORedirect_GetByIdResponse> WebServicePort.SEORedirect_GetByIdAsync(SEORedirect_GetByIdRequest request) {
            return base.Channel.SEORedirect_GetByIdAsync(request);
        }
        
        /// <summary>
        /// Async redirect lookup that returns a task of the full response.
        /// </summary>
        public System.Threading.Tasks.Task<SEORedirect_GetByIdResponse> SEORedirect_GetByIdAsync(int SEORedirectId) {
            SEORedirect_GetByIdRequest inValue = new SEORedirect_GetByIdRequest();
            inValue.SEORedirectId = SEORedirectId;
            return ((WebServicePort)(this)).SEORedirect_GetByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SEORedirect_GetAllResponse WebServicePort.SEORedirect_GetAll(SEORedirect_GetAllRequest request) {
            return base.Channel.SEORedirect_GetAll(request);
        }
        
        /// <summary>
        /// As with Discount_GetAll, the request carries no fields and the array comes from
        /// SEORedirect_GetAllResult.
        /// </summary>
        public SEORedirect[] SEORedirect_GetAll() {
            SEORedirect_GetAllRequest inValue = new SEORedirect_GetAllRequest();
            return ((WebServicePort)(this)).SEORedirect_GetAll(inValue).SEORedirect_GetAllResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SEORedirect_GetAllResponse> WebServicePort.SEORedirect_GetAllAsync(SEORedirect_GetAllRequest request) {
            return base.Channel.SEORedirect_GetAllAsync(request);
        }
        
        /// <summary>
        /// Async listing of redirects, built from the same empty request.
        /// </summary>
        public System.Threading.Tasks.Task<SEORedirect_GetAllResponse> SEORedirect_GetAllAsync() {
            SEORedirect_GetAllRequest inValue = new SEORedirect_GetAllRequest();
            return ((WebServicePort)(this)).SEORedirect_GetAllAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SEORedirect_DeleteResponse WebServicePort.SEORedirect_Delete(SEORedirect_DeleteRequest request) {
            return base.Channel.SEORedirect_Delete(request);
        }
        
        /// <summary>
        /// Removes a redirect by id and returns the bool in SEORedirect_DeleteResult.
        /// </summary>
        public bool SEORedirect_Delete(int SEORedirectId) {
            SEORedirect_DeleteRequest inValue = new SEORedirect_DeleteRequest();
            inValue.SEORedirectId = SEORedirectId;
            return ((WebServicePort)(this)).SEORedirect_Delete(inValue).SEORedirect_DeleteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SEORedirect_DeleteResponse> WebServicePort.SEORedirect_DeleteAsync(SEORedirect_DeleteRequest request) {
            return base.Channel.SEORedirect_DeleteAsync(request);
        }
        
        /// <summary>
        /// Async redirect delete. The bool stays inside SEORedirect_DeleteResponse until the caller
        /// reads it.
        /// </summary>
        public System.Threading.Tasks.Task<SEORedirect_DeleteResponse> SEORedirect_DeleteAsync(int SEORedirectId) {
            SEORedirect_DeleteRequest inValue = new SEORedirect_DeleteRequest();
            inValue.SEORedirectId = SEORedirectId;
            return ((WebServicePort)(this)).SEORedirect_DeleteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Solution_CreateCustomDataTypeResponse WebServicePort.Solution_CreateCustomDataType(Solution_CreateCustomDataTypeRequest request) {
            return base.Channel.Solution_CreateCustomDataType(request);
        }
        
        /// <summary>
        /// Custom data is handled at two levels here: type definitions (CustomDataTypeCreate and
        /// CustomDataTypeUpdate) and data records (CustomDataCreate and CustomDataUpdate). Each is
        /// sent as one object and answered with an int result.
        /// </summary>
        public int Solution_CreateCustomDataType(CustomDataTypeCreate CustomDataType) {
            Solution_CreateCustomDataTypeRequest inValue = new Solution_CreateCustomDataTypeRequest();
            inValue.CustomDataType = CustomDataType;
            return ((WebServicePort)(this)).Solution_CreateCustomDataType(inValue).Solution_CreateCustomDataTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Solution_CreateCustomDataTypeResponse> WebServicePort.Solution_CreateCustomDataTypeAsync(Solution_CreateCustomDataTypeRequest request) {
            return base.Channel.Solution_CreateCustomDataTypeAsync(request);
        }
        
        /// <summary>
        /// Async creation of a custom data type, returning the task of
        /// Solution_CreateCustomDataTypeResponse.
        /// </summary>
        public System.Threading.Tasks.Task<Solution_CreateCustomDataTypeResponse> Solution_CreateCustomDataTypeAsync(CustomDataTypeCreate CustomDataType) {
            Solution_CreateCustomDataTypeRequest inValue = new Solution_CreateCustomDataTypeRequest();
            inValue.CustomDataType = CustomDataType;
            return ((WebServicePort)(this)).Solution_CreateCustomDataTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Solution_UpdateCustomDataTypeResponse WebServicePort.Solution_UpdateCustomDataType(Solution_UpdateCustomDataTypeRequest request) {
            return base.Channel.Solution_UpdateCustomDataType(request);
        }
        
        /// <summary>
        /// Sends a CustomDataTypeUpdate object and returns the int from
        /// Solution_UpdateCustomDataTypeResult.
        /// </summary>
        public int Solution_UpdateCustomDataType(CustomDataTypeUpdate CustomDataType) {
            Solution_UpdateCustomDataTypeRequest inValue = new Solution_UpdateCustomDataTypeRequest();
            inValue.CustomDataType = CustomDataType;
            return ((WebServicePort)(this)).Solution_UpdateCustomDataType(inValue).Solution_UpdateCustomDataTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Solution_UpdateCustomDataTypeResponse> WebServicePort.Solution_UpdateCustomDataTypeAsync(Solution_UpdateCustomDataTypeRequest request) {
            return base.Channel.Solution_UpdateCustomDataTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<Solution_UpdateCustomDataTypeResponse> Solution_UpdateCustomDataTypeAsync(CustomDataTypeUpdate CustomDataType) {
            Solution_UpdateCustomDataTypeRequest inValue = new Solution_UpdateCustomDataTypeRequest();
            inValue.CustomDataType = CustomDataType;
            return ((WebServicePort)(this)).Solution_UpdateCustomDataTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Solution_CreateCustomDataResponse WebServicePort.Solution_CreateCustomData(Solution_CreateCustomDataRequest request) {
            return base.Channel.Solution_CreateCustomData(request);
        }
        
        /// <summary>
        /// Creates a custom data record from one CustomDataCreate object and returns
        /// Solution_CreateCustomDataResult.
        /// </summary>
        public int Solution_CreateCustomData(CustomDataCreate CustomData) {
            Solution_CreateCustomDataRequest inValue = new Solution_CreateCustomDataRequest();
            inValue.CustomData = CustomData;
            return ((WebServicePort)(this)).Solution_CreateCustomData(inValue).Solution_CreateCustomDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Solution_CreateCustomDataResponse> WebServicePort.Solution_CreateCustomDataAsync(Solution_CreateCustomDataRequest request) {
            return base.Channel.Solution_CreateCustomDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<Solution_CreateCustomDataResponse> Solution_CreateCustomDataAsync(CustomDataCreate CustomData) {
            Solution_CreateCustomDataRequest inValue = new Solution_CreateCustomDataRequest();
            inValue.CustomData = CustomData;
            return ((WebServicePort)(this)).Solution_CreateCustomDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Solution_UpdateCustomDataResponse WebServicePort.Solution_UpdateCustomData(Solution_UpdateCustomDataRequest request) {
            return base.Channel.Solution_UpdateCustomData(request);
        }
        
        /// <summary>
        /// Updates a custom data record from one CustomDataUpdate object and returns
        /// Solution_UpdateCustomDataResult.
        /// </summary>
        public int Solution_UpdateCustomData(CustomDataUpdate CustomData) {
            Solution_UpdateCustomDataRequest inValue = new Solution_UpdateCustomDataRequest();
            inValue.CustomData = CustomData;
            return ((WebServicePort)(this)).Solution_UpdateCustomData(inValue).Solution_UpdateCustomDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Solution_UpdateCustomDataResponse> WebServicePort.Solution_UpdateCustomDataAsync(Solution_UpdateCustomDataRequest request) {
            return base.Channel.Solution_UpdateCustomDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<Solution_UpdateCustomDataResponse> Solution_UpdateCustomDataAsync(CustomDataUpdate CustomData) {
            Solution_UpdateCustomDataRequest inValue = new Solution_UpdateCustomDataRequest();
            inValue.CustomData = CustomData;
            return ((WebServicePort)(this)).Solution_UpdateCustomDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Solution_DeleteCustomDataResponse WebServicePort.Solution_DeleteCustomData(Solution_DeleteCustomDataRequest request) {
            return base.Channel.Solution_DeleteCustomData(request);
        }
        
        /// <summary>
        /// Deletes a custom data record by CustomDataId alone and returns the bool in
        /// Solution_DeleteCustomDataResult.
        /// </summary>
        public bool Solution_DeleteCustomData(int CustomDataId) {
            Solution_DeleteCustomDataRequest inValue = new Solution_DeleteCustomDataRequest();
            inValue.CustomDataId = CustomDataId;
            return ((WebServicePort)(this)).Solution_DeleteCustomData(inValue).Solution_DeleteCustomDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Solution_DeleteCustomDataResponse> WebServicePort.Solution_DeleteCustomDataAsync(Solution_DeleteCustomDataRequest request) {
            return base.Channel.Solution_DeleteCustomDataAsync(request);
        }
        
        /// <summary>
        /// Async record delete that builds the same id-only request.
        /// </summary>
        public System.Threading.Tasks.Task<Solution_DeleteCustomDataResponse> Solution_DeleteCustomDataAsync(int CustomDataId) {
            Solution_DeleteCustomDataRequest inValue = new Solution_DeleteCustomDataRequest();
            inValue.CustomDataId = CustomDataId;
            return ((WebServicePort)(this)).Solution_DeleteCustomDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Solution_GetCustomDataTypeAllResponse WebServicePort.Solution_GetCustomDataTypeAll(Solution_GetCustomDataTypeAllRequest request) {
            return base.Channel.Solution_GetCustomDataTypeAll(request);
        }
        
        /// <summary>
        /// Entity is typed as object, so any value, including null, compiles and is placed in the
        /// request unchanged. How it is serialized depends on the request type's contract. The
        /// CustomDataType array from Solution_GetCustomDataTypeAllResult is returned.
        /// </summary>
        public CustomDataType[] Solution_GetCustomDataTypeAll(object Entity) {
            Solution_GetCustomDataTypeAllRequest inValue = new Solution_GetCustomDataTypeAllRequest();
            inValue.Entity = Entity;
            return ((WebServicePort)(this)).Solution_GetCustomDataTypeAll(inValue).Solution_GetCustomDataTypeAllResult;
        }
        
        /// <summary>
        /// This is the request-taking async form for listing custom data types. Because the member
        /// is explicit, a caller must build a Solution_GetCustomDataTypeAllRequest, set Entity, and
        /// call it through a WebServicePort reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Solution_GetCustomDataTypeAllResponse> WebServicePort.Solution_GetCustomDataTypeAllAsync(Solution_GetCustomDataTypeAllRequest request) {
            return base.Channel.Solution_GetCustomDataTypeAllAsync(request);
        }
    }
}
