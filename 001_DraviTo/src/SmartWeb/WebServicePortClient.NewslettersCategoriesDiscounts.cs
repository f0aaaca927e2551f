/*
 * Client-side proxy methods for a remote service port covering user groups, newsletter custom
 * fields, categories, category pictures and product discounts, built on the WCF ClientBase
 * channel. Each operation has two layers: an explicit WebServicePort member that forwards a
 * request message unchanged to base.Channel, and a public overload that takes plain arguments,
 * fills a new request message and calls the explicit member through a cast to the interface.
 * Synchronous overloads unwrap the single result property of the response message, while
 * asynchronous overloads return the whole response message in a Task. Nothing here catches
 * exceptions, so channel faults reach the caller directly.
 */
namespace DraviTo.SmartWeb {
    
    public partial class WebServicePortClient : System.ServiceModel.ClientBase<WebServicePort>, WebServicePort {
        /// <summary>
        /// Explicit interface member, reachable only through a WebServicePort reference. It hands
        /// the request message to the channel proxy and returns the channel's Task as is, so no
        /// argument checks or result handling happen at this layer. The EditorBrowsable Advanced
        /// attribute hides it from code completion in editors that honour that setting, which
        /// leaves the argument-taking overloads as the visible entry points.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<User_DeleteGroupResponse> WebServicePort.User_DeleteGroupAsync(User_DeleteGroupRequest request) {
            // base.Channel is the proxy that ClientBase builds for its configured endpoint. The
            // Task is not awaited here, so it completes or faults when the channel does, and any
            // exception surfaces when the caller awaits it.
            return base.Channel.User_DeleteGroupAsync(request);
        }
        
        /// <summary>
        /// Convenience overload that wraps the group id in a request message. Like every
        /// asynchronous overload in this class, it returns the full response message rather than an
        /// unwrapped value, so callers read the result property themselves after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<User_DeleteGroupResponse> User_DeleteGroupAsync(int UserGroupId) {
            User_DeleteGroupRequest inValue = new User_DeleteGroupRequest();
            inValue.UserGroupId = UserGroupId;
            // The cast is needed because the request-taking member is an explicit interface
            // implementation and cannot be seen on the class itself. Without the cast, only the
            // int overload is visible and a request argument would not compile. Routing through
            // the interface also means that any change to the explicit member affects this
            // overload too.
            return ((WebServicePort)(this)).User_DeleteGroupAsync(inValue);
        }
        
        /// <summary>
        /// Blocking counterpart of the forwarding pattern. The calling thread waits until the
        /// channel returns the response message or throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Newsletter_GetCustomFieldByIdResponse WebServicePort.Newsletter_GetCustomFieldById(Newsletter_GetCustomFieldByIdRequest request) {
            return base.Channel.Newsletter_GetCustomFieldById(request);
        }
        
        /// <summary>
        /// Fetches one newsletter custom field by id. Example: a call with 7 creates a request
        /// whose CustomFieldId is 7, sends it through the explicit member, and returns
        /// response.Newsletter_GetCustomFieldByIdResult exactly as it arrived, with no inspection
        /// or default applied.
        /// </summary>
        public NewsletterCustomField Newsletter_GetCustomFieldById(int CustomFieldId) {
            Newsletter_GetCustomFieldByIdRequest inValue = new Newsletter_GetCustomFieldByIdRequest();
            inValue.CustomFieldId = CustomFieldId;
            // The response message is held only long enough to read its result property. Other
            // content of the message is not exposed to callers of this overload.
            Newsletter_GetCustomFieldByIdResponse retVal = ((WebServicePort)(this)).Newsletter_GetCustomFieldById(inValue);
            // Only the result property reaches the caller, which is the difference between this
            // overload and the asynchronous one below.
            return retVal.Newsletter_GetCustomFieldByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Newsletter_GetCustomFieldByIdResponse> WebServicePort.Newsletter_GetCustomFieldByIdAsync(Newsletter_GetCustomFieldByIdRequest request) {
            return base.Channel.Newsletter_GetCustomFieldByIdAsync(request);
        }
        
        /// <summary>
        /// Returns the response message, not the NewsletterCustomField. After awaiting, callers
        /// read Newsletter_GetCustomFieldByIdResult themselves to get the same value the
        /// synchronous overload returns.
        /// </summary>
        public System.Threading.Tasks.Task<Newsletter_GetCustomFieldByIdResponse> Newsletter_GetCustomFieldByIdAsync(int CustomFieldId) {
            Newsletter_GetCustomFieldByIdRequest inValue = new Newsletter_GetCustomFieldByIdRequest();
            inValue.CustomFieldId = CustomFieldId;
            return ((WebServicePort)(this)).Newsletter_GetCustomFieldByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Newsletter_GetCustomFieldByGroupResponse WebServicePort.Newsletter_GetCustomFieldByGroup(Newsletter_GetCustomFieldByGroupRequest request) {
            return base.Channel.Newsletter_GetCustomFieldByGroup(request);
        }
        
        /// <summary>
        /// Both ids are plain ints copied into the request in the order given. Swapping UserGroupId
        /// and ServiceId at a call site still compiles and sends the values to the wrong fields, so
        /// argument order matters. The array from the result property is returned as received, with
        /// no copy or filtering.
        /// </summary>
        public NewsletterCustomField[] Newsletter_GetCustomFieldByGroup(int UserGroupId, int ServiceId) {
            Newsletter_GetCustomFieldByGroupRequest inValue = new Newsletter_GetCustomFieldByGroupRequest();
            inValue.UserGroupId = UserGroupId;
            inValue.ServiceId = ServiceId;
            // The call is synchronous, so the calling thread blocks for the full round trip before
            // the array is unwrapped.
            Newsletter_GetCustomFieldByGroupResponse retVal = ((WebServicePort)(this)).Newsletter_GetCustomFieldByGroup(inValue);
            return retVal.Newsletter_GetCustomFieldByGroupResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Newsletter_GetCustomFieldByGroupResponse> WebServicePort.Newsletter_GetCustomFieldByGroupAsync(Newsletter_GetCustomFieldByGroupRequest request) {
            return base.Channel.Newsletter_GetCustomFieldByGroupAsync(request);
        }
        
        /// <summary>
        /// Same two-id request as the synchronous overload, but the caller receives the response
        /// message and must read Newsletter_GetCustomFieldByGroupResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Newsletter_GetCustomFieldByGroupResponse> Newsletter_GetCustomFieldByGroupAsync(int UserGroupId, int ServiceId) {
            Newsletter_GetCustomFieldByGroupRequest inValue = new Newsletter_GetCustomFieldByGroupRequest();
            inValue.UserGroupId = UserGroupId;
            inValue.ServiceId = ServiceId;
            return ((WebServicePort)(this)).Newsletter_GetCustomFieldByGroupAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Newsletter_DeleteCustomFieldResponse WebServicePort.Newsletter_DeleteCustomField(Newsletter_DeleteCustomFieldRequest request) {
            return base.Channel.Newsletter_DeleteCustomField(request);
        }
        
        /// <summary>
        /// Returns the bool from Newsletter_DeleteCustomFieldResult as received. This layer gives
        /// the value no meaning of its own, so callers depend on the service's contract for how to
        /// read true and false.
        /// </summary>
        public bool Newsletter_DeleteCustomField(int CustomFieldId) {
            Newsletter_DeleteCustomFieldRequest inValue = new Newsletter_DeleteCustomFieldRequest();
            inValue.CustomFieldId = CustomFieldId;
            Newsletter_DeleteCustomFieldResponse retVal = ((WebServicePort)(this)).Newsletter_DeleteCustomField(inValue);
            return retVal.Newsletter_DeleteCustomFieldResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Newsletter_DeleteCustomFieldResponse> WebServicePort.Newsletter_DeleteCustomFieldAsync(Newsletter_DeleteCustomFieldRequest request) {
            return base.Channel.Newsletter_DeleteCustomFieldAsync(request);
        }
        
        /// <summary>
        /// Asynchronous deletion that returns the whole response message. The bool sits in
        /// Newsletter_DeleteCustomFieldResult once the Task completes.
        /// </summary>
        public System.Threading.Tasks.Task<Newsletter_DeleteCustomFieldResponse> Newsletter_DeleteCustomFieldAsync(int CustomFieldId) {
            Newsletter_DeleteCustomFieldRequest inValue = new Newsletter_DeleteCustomFieldRequest();
            inValue.CustomFieldId = CustomFieldId;
            return ((WebServicePort)(this)).Newsletter_DeleteCustomFieldAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category_GetByIdResponse WebServicePort.Category_GetById(Category_GetByIdRequest request) {
            return base.Channel.Category_GetById(request);
        }
        
        /// <summary>
        /// Looks up one category by id and unwraps Category_GetByIdResult. Example: a call with 12
        /// sends a request with CategoryId 12 and returns whatever Category object the response
        /// carries.
        /// </summary>
        public Category Category_GetById(int CategoryId) {
            Category_GetByIdRequest inValue = new Category_GetByIdRequest();
            inValue.CategoryId = CategoryId;
            Category_GetByIdResponse retVal = ((WebServicePort)(this)).Category_GetById(inValue);
            return retVal.Category_GetByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Category_GetByIdResponse> WebServicePort.Category_GetByIdAsync(Category_GetByIdRequest request) {
            return base.Channel.Category_GetByIdAsync(request);
        }
        
        /// <summary>
        /// Asynchronous form of the category lookup. The Category is reached through
        /// Category_GetByIdResult on the awaited response.
        /// </summary>
        public System.Threading.Tasks.Task<Category_GetByIdResponse> Category_GetByIdAsync(int CategoryId) {
            Category_GetByIdRequest inValue = new Category_GetByIdRequest();
            inValue.CategoryId = CategoryId;
            return ((WebServicePort)(this)).Category_GetByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category_GetAllResponse WebServicePort.Category_GetAll(Category_GetAllRequest request) {
            return base.Channel.Category_GetAll(request);
        }
        
        /// <summary>
        /// The request is created empty because the operation takes no arguments; a new instance is
        /// still needed, since the explicit member and the channel both expect a request message.
        /// The returned array comes straight from Category_GetAllResult.
        /// </summary>
        public Category[] Category_GetAll() {
            Category_GetAllRequest inValue = new Category_GetAllRequest();
            Category_GetAllResponse retVal = ((WebServicePort)(this)).Category_GetAll(inValue);
            return retVal.Category_GetAllResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Category_GetAllResponse> WebServicePort.Category_GetAllAsync(Category_GetAllRequest request) {
            return base.Channel.Category_GetAllAsync(request);
        }
        
        /// <summary>
        /// Asynchronous all-categories query with the same empty request. The array is reached
        /// through Category_GetAllResult on the awaited response.
        /// </summary>
        public System.Threading.Tasks.Task<Category_GetAllResponse> Category_GetAllAsync() {
            Category_GetAllRequest inValue = new Category_GetAllRequest();
            return ((WebServicePort)(this)).Category_GetAllAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category_UpdateTitleResponse WebServicePort.Category_UpdateTitle(Category_UpdateTitleRequest request) {
            return base.Channel.Category_UpdateTitle(request);
        }
        
        /// <summary>
        /// Copies CategoryId, Title and LanguageISO into the request unchanged. No trimming, case
        /// change or format check happens here, so a language code or title is sent exactly as
        /// passed, and a null string is placed in the request as null. The bool comes from
        /// Category_UpdateTitleResult.
        /// </summary>
        public bool Category_UpdateTitle(int CategoryId, string Title, string LanguageISO) {
            Category_UpdateTitleRequest inValue = new Category_UpdateTitleRequest();
            inValue.CategoryId = CategoryId;
            inValue.Title = Title;
            inValue.LanguageISO = LanguageISO;
            // All three fields are set before this call, because the request is serialised from
            // its state at the moment the channel sends it.
            Category_UpdateTitleResponse retVal = ((WebServicePort)(this)).Category_UpdateTitle(inValue);
            return retVal.Category_UpdateTitleResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Category_UpdateTitleResponse> WebServicePort.Category_UpdateTitleAsync(Category_UpdateTitleRequest request) {
            return base.Channel.Category_UpdateTitleAsync(request);
        }
        
        /// <summary>
        /// Asynchronous title update with the same three copied fields. Callers read
        /// Category_UpdateTitleResult on the awaited response.
        /// </summary>
        public System.Threading.Tasks.Task<Category_UpdateTitleResponse> Category_UpdateTitleAsync(int CategoryId, string Title, string LanguageISO) {
            Category_UpdateTitleRequest inValue = new Category_UpdateTitleRequest();
            inValue.CategoryId = CategoryId;
            inValue.Title = Title;
            inValue.LanguageISO = LanguageISO;
            return ((WebServicePort)(this)).Category_UpdateTitleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category_CreateResponse WebServicePort.Category_Create(Category_CreateRequest request) {
            return base.Channel.Category_Create(request);
        }
        
        /// <summary>
        /// Create, Update and CreateOrUpdate each take their own data type (CategoryCreate,
        /// CategoryUpdate, CategoryCreateUpdate), so the argument's type picks the operation. The
        /// int returned is Category_CreateResult as the service sent it.
        /// </summary>
        public int Category_Create(CategoryCreate CategoryData) {
            Category_CreateRequest inValue = new Category_CreateRequest();
            inValue.CategoryData = CategoryData;
            Category_CreateResponse retVal = ((WebServicePort)(this)).Category_Create(inValue);
            return retVal.Category_CreateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Category_CreateResponse> WebServicePort.Category_CreateAsync(Category_CreateRequest request) {
            return base.Channel.Category_CreateAsync(request);
        }
        
        /// <summary>
        /// Asynchronous creation. The int result is read from
        /// Category_CreateResponse.Category_CreateResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Category_CreateResponse> Category_CreateAsync(CategoryCreate CategoryData) {
            Category_CreateRequest inValue = new Category_CreateRequest();
            inValue.CategoryData = CategoryData;
            return ((WebServicePort)(this)).Category_CreateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category_UpdateResponse WebServicePort.Category_Update(Category_UpdateRequest request) {
            return base.Channel.Category_Update(request);
        }
        
        /// <summary>
        /// Places the CategoryUpdate object in the request and returns Category_UpdateResult, an
        /// int passed back without interpretation.
        /// </summary>
        public int Category_Update(CategoryUpdate CategoryData) {
            Category_UpdateRequest inValue = new Category_UpdateRequest();
            inValue.CategoryData = CategoryData;
            Category_UpdateResponse retVal = ((WebServicePort)(this)).Category_Update(inValue);
            return retVal.Category_UpdateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Category_UpdateResponse> WebServicePort.Category_UpdateAsync(Category_UpdateRequest request) {
            return base.Channel.Category_UpdateAsync(request);
        }
        
        /// <summary>
        /// Asynchronous update that returns the response message rather than the int result.
        /// </summary>
        public System.Threading.Tasks.Task<Category_UpdateResponse> Category_UpdateAsync(CategoryUpdate CategoryData) {
            Category_UpdateRequest inValue = new Category_UpdateRequest();
            inValue.CategoryData = CategoryData;
            return ((WebServicePort)(this)).Category_UpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category_CreateOrUpdateResponse WebServicePort.Category_CreateOrUpdate(Category_CreateOrUpdateRequest request) {
            return base.Channel.Category_CreateOrUpdate(request);
        }
        
        /// <summary>
        /// Sends a CategoryCreateUpdate object and returns the int from
        /// Category_CreateOrUpdateResult. This client does not check whether the category exists
        /// beforehand.
        /// </summary>
        public int Category_CreateOrUpdate(CategoryCreateUpdate CategoryData) {
            Category_CreateOrUpdateRequest inValue = new Category_CreateOrUpdateRequest();
            inValue.CategoryData = CategoryData;
            Category_CreateOrUpdateResponse retVal = ((WebServicePort)(this)).Category_CreateOrUpdate(inValue);
            return retVal.Category_CreateOrUpdateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Category_CreateOrUpdateResponse> WebServicePort.Category_CreateOrUpdateAsync(Category_CreateOrUpdateRequest request) {
            return base.Channel.Category_CreateOrUpdateAsync(request);
        }
        
        /// <summary>
        /// Asynchronous create-or-update. Callers read Category_CreateOrUpdateResult on the awaited
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Category_CreateOrUpdateResponse> Category_CreateOrUpdateAsync(CategoryCreateUpdate CategoryData) {
            Category_CreateOrUpdateRequest inValue = new Category_CreateOrUpdateRequest();
            inValue.CategoryData = CategoryData;
            return ((WebServicePort)(this)).Category_CreateOrUpdateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category_DeleteResponse WebServicePort.Category_Delete(Category_DeleteRequest request) {
            return base.Channel.Category_Delete(request);
        }
        
        /// <summary>
        /// Deletes by category id and returns the bool from Category_DeleteResult as received.
        /// </summary>
        public bool Category_Delete(int CategoryId) {
            Category_DeleteRequest inValue = new Category_DeleteRequest();
            inValue.CategoryId = CategoryId;
            Category_DeleteResponse retVal = ((WebServicePort)(this)).Category_Delete(inValue);
            return retVal.Category_DeleteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Category_DeleteResponse> WebServicePort.Category_DeleteAsync(Category_DeleteRequest request) {
            return base.Channel.Category_DeleteAsync(request);
        }
        
        /// <summary>
        /// Asynchronous deletion that exposes the full response message to the caller.
        /// </summary>
        public System.Threading.Tasks.Task<Category_DeleteResponse> Category_DeleteAsync(int CategoryId) {
            Category_DeleteRequest inValue = new Category_DeleteRequest();
            inValue.CategoryId = CategoryId;
            return ((WebServicePort)(this)).Category_DeleteAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category_GetPicturesResponse WebServicePort.Category_GetPictures(Category_GetPicturesRequest request) {
            return base.Channel.Category_GetPictures(request);
        }
        
        /// <summary>
        /// Returns the CategoryPicture array from Category_GetPicturesResult unchanged. The id is
        /// taken as the category's id, not a picture id.
        /// </summary>
        public CategoryPicture[] Category_GetPictures(int CategoryId) {
            Category_GetPicturesRequest inValue = new Category_GetPicturesRequest();
            inValue.CategoryId = CategoryId;
            Category_GetPicturesResponse retVal = ((WebServicePort)(this)).Category_GetPictures(inValue);
            return retVal.Category_GetPicturesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Category_GetPicturesResponse> WebServicePort.Category_GetPicturesAsync(Category_GetPicturesRequest request) {
            return base.Channel.Category_GetPicturesAsync(request);
        }
        
        /// <summary>
        /// Asynchronous picture list. The array lives in Category_GetPicturesResult on the awaited
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Category_GetPicturesResponse> Category_GetPicturesAsync(int CategoryId) {
            Category_GetPicturesRequest inValue = new Category_GetPicturesRequest();
            inValue.CategoryId = CategoryId;
            return ((WebServicePort)(this)).Category_GetPicturesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category_CreatePictureResponse WebServicePort.Category_CreatePicture(Category_CreatePictureRequest request) {
            return base.Channel.Category_CreatePicture(request);
        }
        
        /// <summary>
        /// Wraps the picture data in a request and returns the int from
        /// Category_CreatePictureResult.
        /// </summary>
        public int Category_CreatePicture(CategoryPictureCreate CategoryPictureData) {
            Category_CreatePictureRequest inValue = new Category_CreatePictureRequest();
            inValue.CategoryPictureData = CategoryPictureData;
            Category_CreatePictureResponse retVal = ((WebServicePort)(this)).Category_CreatePicture(inValue);
            return retVal.Category_CreatePictureResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Category_CreatePictureResponse> WebServicePort.Category_CreatePictureAsync(Category_CreatePictureRequest request) {
            return base.Channel.Category_CreatePictureAsync(request);
        }
        
        /// <summary>
        /// Asynchronous picture creation that returns the response message instead of the int.
        /// </summary>
        public System.Threading.Tasks.Task<Category_CreatePictureResponse> Category_CreatePictureAsync(CategoryPictureCreate CategoryPictureData) {
            Category_CreatePictureRequest inValue = new Category_CreatePictureRequest();
            inValue.CategoryPictureData = CategoryPictureData;
            return ((WebServicePort)(this)).Category_CreatePictureAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category_UpdatePictureResponse WebServicePort.Category_UpdatePicture(Category_UpdatePictureRequest request) {
            return base.Channel.Category_UpdatePicture(request);
        }
        
        /// <summary>
        /// Picture update takes its own data type, distinct from the creation type, and returns
        /// Category_UpdatePictureResult as an int.
        /// </summary>
        public int Category_UpdatePicture(CategoryPictureUpdate CategoryPictureData) {
            Category_UpdatePictureRequest inValue = new Category_UpdatePictureRequest();
            inValue.CategoryPictureData = CategoryPictureData;
            Category_UpdatePictureResponse retVal = ((WebServicePort)(this)).Category_UpdatePicture(inValue);
            return retVal.Category_UpdatePictureResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Category_UpdatePictureResponse> WebServicePort.Category_UpdatePictureAsync(Category_UpdatePictureRequest request) {
            return base.Channel.Category_UpdatePictureAsync(request);
        }
        
        /// <summary>
        /// Asynchronous picture update. The int is read from the awaited response message.
        /// </summary>
        public System.Threading.Tasks.Task<Category_UpdatePictureResponse> Category_UpdatePictureAsync(CategoryPictureUpdate CategoryPictureData) {
            Category_UpdatePictureRequest inValue = new Category_UpdatePictureRequest();
            inValue.CategoryPictureData = CategoryPictureData;
            return ((WebServicePort)(this)).Category_UpdatePictureAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Category_DeletePictureResponse WebServicePort.Category_DeletePicture(Category_DeletePictureRequest request) {
            return base.Channel.Category_DeletePicture(request);
        }
        
        /// <summary>
        /// Takes CategoryPictureId, not a category id, so passing a category id here targets a
        /// different record. Returns the bool from Category_DeletePictureResult.
        /// </summary>
        public bool Category_DeletePicture(int CategoryPictureId) {
            Category_DeletePictureRequest inValue = new Category_DeletePictureRequest();
            inValue.CategoryPictureId = CategoryPictureId;
            Category_DeletePictureResponse retVal = ((WebServicePort)(this)).Category_DeletePicture(inValue);
            return retVal.Category_DeletePictureResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Category_DeletePictureResponse> WebServicePort.Category_DeletePictureAsync(Category_DeletePictureRequest request) {
            return base.Channel.Category_DeletePictureAsync(request);
        }
        
        /// <summary>
        /// Asynchronous picture deletion with the same picture-id key.
        /// </summary>
        public System.Threading.Tasks.Task<Category_DeletePictureResponse> Category_DeletePictureAsync(int CategoryPictureId) {
            Category_DeletePictureRequest inValue = new Category_DeletePictureRequest();
            inValue.CategoryPictureId = CategoryPictureId;
            return ((WebServicePort)(this)).Category_DeletePictureAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDiscountsResponse WebServicePort.Product_GetDiscounts(Product_GetDiscountsRequest request) {
            return base.Channel.Product_GetDiscounts(request);
        }
        
        /// <summary>
        /// Returns the ProductDiscount array from Product_GetDiscountsResult for the given product
        /// id, with no sorting or filtering here.
        /// </summary>
        public ProductDiscount[] Product_GetDiscounts(int ProductId) {
            Product_GetDiscountsRequest inValue = new Product_GetDiscountsRequest();
            inValue.ProductId = ProductId;
            Product_GetDiscountsResponse retVal = ((WebServicePort)(this)).Product_GetDiscounts(inValue);
            return retVal.Product_GetDiscountsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDiscountsResponse> WebServicePort.Product_GetDiscountsAsync(Product_GetDiscountsRequest request) {
            return base.Channel.Product_GetDiscountsAsync(request);
        }
        
        /// <summary>
        /// Asynchronous discount list that returns the response message holding the array.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDiscountsResponse> Product_GetDiscountsAsync(int ProductId) {
            Product_GetDiscountsRequest inValue = new Product_GetDiscountsRequest();
            inValue.ProductId = ProductId;
            return ((WebServicePort)(this)).Product_GetDiscountsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDiscountResponse WebServicePort.Product_GetDiscount(Product_GetDiscountRequest request) {
            return base.Channel.Product_GetDiscount(request);
        }
        
        /// <summary>
        /// Takes a discount id, not a product id, and unwraps one ProductDiscount from
        /// Product_GetDiscountResult.
        /// </summary>
        public ProductDiscount Product_GetDiscount(int DiscountId) {
            Product_GetDiscountRequest inValue = new Product_GetDiscountRequest();
            inValue.DiscountId = DiscountId;
            Product_GetDiscountResponse retVal = ((WebServicePort)(this)).Product_GetDiscount(inValue);
            return retVal.Product_GetDiscountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDiscountResponse> WebServicePort.Product_GetDiscountAsync(Product_GetDiscountRequest request) {
            return base.Channel.Product_GetDiscountAsync(request);
        }
        
        /// <summary>
        /// Asynchronous single-discount lookup. The ProductDiscount is read from the awaited
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDiscountResponse> Product_GetDiscountAsync(int DiscountId) {
            Product_GetDiscountRequest inValue = new Product_GetDiscountRequest();
            inValue.DiscountId = DiscountId;
            return ((WebServicePort)(this)).Product_GetDiscountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateDiscountResponse WebServicePort.Product_CreateDiscount(Product_CreateDiscountRequest request) {
            return base.Channel.Product_CreateDiscount(request);
        }
        
        /// <summary>
        /// Sends the creation data and returns the int from Product_CreateDiscountResult as
        /// received.
        /// </summary>
        public int Product_CreateDiscount(ProductDiscountCreate ProductDiscountData) {
            Product_CreateDiscountRequest inValue = new Product_CreateDiscountRequest();
            inValue.ProductDiscountData = ProductDiscountData;
            Product_CreateDiscountResponse retVal = ((WebServicePort)(this)).Product_CreateDiscount(inValue);
            return retVal.Product_CreateDiscountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateDiscountResponse> WebServicePort.Product_CreateDiscountAsync(Product_CreateDiscountRequest request) {
            return base.Channel.Product_CreateDiscountAsync(request);
        }
        
        /// <summary>
        /// Asynchronous discount creation that exposes the full response message.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreateDiscountResponse> Product_CreateDiscountAsync(ProductDiscountCreate ProductDiscountData) {
            Product_CreateDiscountRequest inValue = new Product_CreateDiscountRequest();
            inValue.ProductDiscountData = ProductDiscountData;
            return ((WebServicePort)(this)).Product_CreateDiscountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateDiscountResponse WebServicePort.Product_UpdateDiscount(Product_UpdateDiscountRequest request) {
            return base.Channel.Product_UpdateDiscount(request);
        }
        
        /// <summary>
        /// Sends the update data and returns the int from Product_UpdateDiscountResult as received.
        /// </summary>
        public int Product_UpdateDiscount(ProductDiscountUpdate ProductDiscountData) {
            Product_UpdateDiscountRequest inValue = new Product_UpdateDiscountRequest();
            inValue.ProductDiscountData = ProductDiscountData;
            Product_UpdateDiscountResponse retVal = ((WebServicePort)(this)).Product_UpdateDiscount(inValue);
            return retVal.Product_UpdateDiscountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateDiscountResponse> WebServicePort.Product_UpdateDiscountAsync(Product_UpdateDiscountRequest request) {
            return base.Channel.Product_UpdateDiscountAsync(request);
        }
        
        /// <summary>
        /// Asynchronous discount update. Callers read Product_UpdateDiscountResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Product_UpdateDiscountResponse> Product_UpdateDiscountAsync(ProductDiscountUpdate ProductDiscountData) {
            Product_UpdateDiscountRequest inValue = new Product_UpdateDiscountRequest();
            inValue.ProductDiscountData = ProductDiscountData;
            return ((WebServicePort)(this)).Product_UpdateDiscountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteDiscountResponse WebServicePort.Product_DeleteDiscount(Product_DeleteDiscountRequest request) {
            return base.Channel.Product_DeleteDiscount(request);
        }
        
        /// <summary>
        /// Deletes one discount by ProductDiscountId and returns the bool from
        /// Product_DeleteDiscountResult.
        /// </summary>
        public bool Product_DeleteDiscount(int ProductDiscountId) {
            Product_DeleteDiscountRequest inValue = new Product_DeleteDiscountRequest();
            inValue.ProductDiscountId = ProductDiscountId;
            Product_DeleteDiscountResponse retVal = ((WebServicePort)(this)).Product_DeleteDiscount(inValue);
            return retVal.Product_DeleteDiscountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteDiscountResponse> WebServicePort.Product_DeleteDiscountAsync(Product_DeleteDiscountRequest request) {
            return base.Channel.Product_DeleteDiscountAsync(request);
        }
        
        /// <summary>
        /// Asynchronous single-discount deletion with the same id key.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteDiscountResponse> Product_DeleteDiscountAsync(int ProductDiscountId) {
            Product_DeleteDiscountRequest inValue = new Product_DeleteDiscountRequest();
            inValue.ProductDiscountId = ProductDiscountId;
            return ((WebServicePort)(this)).Product_DeleteDiscountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteAllDiscountsResponse WebServicePort.Product_DeleteAllDiscounts(Product_DeleteAllDiscountsRequest request) {
            return base.Channel.Product_DeleteAllDiscounts(request);
        }
        
        /// <summary>
        /// Unlike the other discount operations, this one is keyed by a string item number rather
        /// than an int id. The string is sent as passed, with no trimming or null check, and the
        /// bool comes from Product_DeleteAllDiscountsResult.
        /// </summary>
        public bool Product_DeleteAllDiscounts(string ProductItemNumber) {
            Product_DeleteAllDiscountsRequest inValue = new Product_DeleteAllDiscountsRequest();
            inValue.ProductItemNumber = ProductItemNumber;
            Product_DeleteAllDiscountsResponse retVal = ((WebServicePort)(this)).Product_DeleteAllDiscounts(inValue);
            return retVal.Product_DeleteAllDiscountsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteAllDiscountsResponse> WebServicePort.Product_DeleteAllDiscountsAsync(Product_DeleteAllDiscountsRequest request) {
            return base.Channel.Product_DeleteAllDiscountsAsync(request);
        }
        
        /// <summary>
        /// Asynchronous bulk deletion using the same item-number string, returning the response
        /// message.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteAllDiscountsResponse> Product_DeleteAllDiscountsAsync(string ProductItemNumber) {
            Product_DeleteAllDiscountsRequest inValue = new Product_DeleteAllDiscountsRequest();
            inValue.ProductItemNumber = ProductItemNumber;
            return ((WebServicePort)(this)).Product_DeleteAllDiscountsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDiscountAccumulativeResponse WebServicePort.Product_GetDiscountAccumulative(Product_GetDiscountAccumulativeRequest request) {
            return base.Channel.Product_GetDiscountAccumulative(request);
        }
        
        /// <summary>
        /// Takes the same kind of DiscountId argument as Product_GetDiscount but returns a
        /// ProductDiscountAccumulative, so the two lookups are separate operations with separate
        /// result types.
        /// </summary>
        public ProductDiscountAccumulative Product_GetDiscountAccumulative(int DiscountId) {
            Product_GetDiscountAccumulativeRequest inValue = new Product_GetDiscountAccumulativeRequest();
            inValue.DiscountId = DiscountId;
            Product_GetDiscountAccumulativeResponse retVal = ((WebServicePort)(this)).Product_GetDiscountAccumulative(inValue);
            return retVal.Product_GetDiscountAccumulativeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDiscountAccumulativeResponse> WebServicePort.Product_GetDiscountAccumulativeAsync(Product_GetDiscountAccumulativeRequest request) {
            return base.Channel.Product_GetDiscountAccumulativeAsync(request);
        }
        
        /// <summary>
        /// Asynchronous accumulative lookup. The result is read from
        /// Product_GetDiscountAccumulativeResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDiscountAccumulativeResponse> Product_GetDiscountAccumulativeAsync(int DiscountId) {
            Product_GetDiscountAccumulativeRequest inValue = new Product_GetDiscountAccumulativeRequest();
            inValue.DiscountId = DiscountId;
            return ((WebServicePort)(this)).Product_GetDiscountAccumulativeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDiscountsAccumulativeResponse WebServicePort.Product_GetDiscountsAccumulative(Product_GetDiscountsAccumulativeRequest request) {
            return base.Channel.Product_GetDiscountsAccumulative(request);
        }
        
        /// <summary>
        /// Returns the ProductDiscountAccumulative array from
        /// Product_GetDiscountsAccumulativeResult for one product.
        /// </summary>
        public ProductDiscountAccumulative[] Product_GetDiscountsAccumulative(int ProductId) {
            Product_GetDiscountsAccumulativeRequest inValue = new Product_GetDiscountsAccumulativeRequest();
            inValue.ProductId = ProductId;
            Product_GetDiscountsAccumulativeResponse retVal = ((WebServicePort)(this)).Product_GetDiscountsAccumulative(inValue);
            return retVal.Product_GetDiscountsAccumulativeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeResponse> WebServicePort.Product_GetDiscountsAccumulativeAsync(Product_GetDiscountsAccumulativeRequest request) {
            return base.Channel.Product_GetDiscountsAccumulativeAsync(request);
        }
        
        /// <summary>
        /// Asynchronous per-product accumulative list that returns the response message.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeResponse> Product_GetDiscountsAccumulativeAsync(int ProductId) {
            Product_GetDiscountsAccumulativeRequest inValue = new Product_GetDiscountsAccumulativeRequest();
            inValue.ProductId = ProductId;
            return ((WebServicePort)(this)).Product_GetDiscountsAccumulativeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDiscountsAccumulativeAllResponse WebServicePort.Product_GetDiscountsAccumulativeAll(Product_GetDiscountsAccumulativeAllRequest request) {
            return base.Channel.Product_GetDiscountsAccumulativeAll(request);
        }
        
        /// <summary>
        /// Builds an empty request, since the operation takes no arguments, and returns the full
        /// array from Product_GetDiscountsAccumulativeAllResult.
        /// </summary>
        public ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeAll() {
            Product_GetDiscountsAccumulativeAllRequest inValue = new Product_GetDiscountsAccumulativeAllRequest();
            Product_GetDiscountsAccumulativeAllResponse retVal = ((WebServicePort)(this)).Product_GetDiscountsAccumulativeAll(inValue);
            return retVal.Product_GetDiscountsAccumulativeAllResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeAllResponse> WebServicePort.Product_GetDiscountsAccumulativeAllAsync(Product_GetDiscountsAccumulativeAllRequest request) {
            return base.Channel.Product_GetDiscountsAccumulativeAllAsync(request);
        }
        
        /// <summary>
        /// Asynchronous form of the all-accumulative query with the same empty request.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeAllResponse> Product_GetDiscountsAccumulativeAllAsync() {
            Product_GetDiscountsAccumulativeAllRequest inValue = new Product_GetDiscountsAccumulativeAllRequest();
            return ((WebServicePort)(this)).Product_GetDiscountsAccumulativeAllAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDiscountsAccumulativeByUserResponse WebServicePort.Product_GetDiscountsAccumulativeByUser(Product_GetDiscountsAccumulativeByUserRequest request) {
            return base.Channel.Product_GetDiscountsAccumulativeByUser(request);
        }
        
        /// <summary>
        /// Filters by user rather than by product. The UserId is copied into the request, and the
        /// array comes back from Product_GetDiscountsAccumulativeByUserResult unchanged.
        /// </summary>
        public ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeByUser(int UserId) {
            Product_GetDiscountsAccumulativeByUserRequest inValue = new Product_GetDiscountsAccumulativeByUserRequest();
            inValue.UserId = UserId;
            Product_GetDiscountsAccumulativeByUserResponse retVal = ((WebServicePort)(this)).Product_GetDiscountsAccumulativeByUser(inValue);
            return retVal.Product_GetDiscountsAccumulativeByUserResult;
        }
    }
}
