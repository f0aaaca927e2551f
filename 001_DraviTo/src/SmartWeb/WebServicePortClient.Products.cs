/*
 * Wraps the product operations of a SOAP service behind typed C# methods on a WCF client. For each
 * operation, an explicit WebServicePort implementation forwards a message-contract request object
 * to the channel that ClientBase holds. Most operations also get public overloads that take plain
 * arguments, build that request, and call back through the interface. The synchronous overloads
 * unwrap and return the single result field, while the asynchronous ones return the whole response
 * task. All calls share the one ClientBase channel, so once that channel faults, every later call
 * on this client instance fails as well.
 */
namespace DraviTo.SmartWeb {
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class WebServicePortClient : System.ServiceModel.ClientBase<WebServicePort>, WebServicePort {
        /// <summary>
        /// An explicit interface implementation can only be reached through a WebServicePort-typed
        /// reference. The Advanced attribute also hides it from default editor completion, so
        /// callers normally see the string overload below instead of this request-object form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_SetFieldsResponse> WebServicePort.Product_SetFieldsAsync(Product_SetFieldsRequest request) {
            // Passes the request object to the channel proxy without changing it. ClientBase opens
            // the channel on first use if it has not been opened, and the returned task faults if
            // the transport or the service reports an error.
            return base.Channel.Product_SetFieldsAsync(request);
        }
        
        /// <summary>
        /// The caller supplies only the Fields string, and this overload builds the request around
        /// it. The string is not checked or reshaped here, so an empty or null value goes to the
        /// service exactly as given.
        /// </summary>
        public System.Threading.Tasks.Task<Product_SetFieldsResponse> Product_SetFieldsAsync(string Fields) {
            DraviTo.SmartWeb.Product_SetFieldsRequest inValue = new DraviTo.SmartWeb.Product_SetFieldsRequest();
            inValue.Fields = Fields;
            // The cast is needed because the request-taking method is an explicit implementation.
            // Without the cast, this call would try to match the string overload, which cannot
            // accept a request object, and the code would not compile.
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_SetFieldsAsync(inValue);
        }
        
        /// <summary>
        /// Synchronous contract member. It blocks the calling thread until the reply arrives or the
        /// channel times out.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetAllResponse DraviTo.SmartWeb.WebServicePort.Product_GetAll(DraviTo.SmartWeb.Product_GetAllRequest request) {
            // Direct pass-through to the channel. A SOAP fault or a communication failure surfaces
            // here as an exception thrown to whoever called the typed overload.
            return base.Channel.Product_GetAll(request);
        }
        
        /// <summary>
        /// Takes no arguments, so the request object is sent with no fields set. Only the Product
        /// array inside the response is returned, and the wrapper is discarded.
        /// </summary>
        public DraviTo.SmartWeb.Product[] Product_GetAll() {
            DraviTo.SmartWeb.Product_GetAllRequest inValue = new DraviTo.SmartWeb.Product_GetAllRequest();
            // If the channel throws, the exception leaves the method here, and the unwrap on the
            // next line never runs.
            DraviTo.SmartWeb.Product_GetAllResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetAll(inValue);
            // The result is returned exactly as deserialized. There is no null-to-empty
            // conversion, so callers must handle both a null array and an empty one.
            return retVal.Product_GetAllResult;
        }
        
        /// <summary>
        /// Async contract member. Like the other explicit members, it is reached only through a
        /// WebServicePort reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetAllResponse> WebServicePort.Product_GetAllAsync(Product_GetAllRequest request) {
            return base.Channel.Product_GetAllAsync(request);
        }
        
        /// <summary>
        /// Unlike Product_GetAll, this returns the response wrapper itself, so an awaiting caller
        /// reads the list as (await client.Product_GetAllAsync()).Product_GetAllResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetAllResponse> Product_GetAllAsync() {
            DraviTo.SmartWeb.Product_GetAllRequest inValue = new DraviTo.SmartWeb.Product_GetAllRequest();
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetAllAsync(inValue);
        }
        
        /// <summary>
        /// Explicit contract member for the ranged listing. It takes the fully built request
        /// object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetAllWithLimitResponse DraviTo.SmartWeb.WebServicePort.Product_GetAllWithLimit(DraviTo.SmartWeb.Product_GetAllWithLimitRequest request) {
            return base.Channel.Product_GetAllWithLimit(request);
        }
        
        /// <summary>
        /// Start and Length are copied into the request with no range check. For example, Start 100
        /// and Length 25 set exactly those two fields, and a negative or zero Length is sent
        /// unchanged, leaving the outcome to the service.
        /// </summary>
        public DraviTo.SmartWeb.Product[] Product_GetAllWithLimit(int Start, int Length) {
            DraviTo.SmartWeb.Product_GetAllWithLimitRequest inValue = new DraviTo.SmartWeb.Product_GetAllWithLimitRequest();
            inValue.Start = Start;
            inValue.Length = Length;
            // The call blocks until the ranged reply returns. Any fault raised by the channel
            // propagates before the array is read.
            DraviTo.SmartWeb.Product_GetAllWithLimitResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetAllWithLimit(inValue);
            return retVal.Product_GetAllWithLimitResult;
        }
        
        /// <summary>
        /// Async member for the ranged listing, reachable only through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetAllWithLimitResponse> WebServicePort.Product_GetAllWithLimitAsync(Product_GetAllWithLimitRequest request) {
            return base.Channel.Product_GetAllWithLimitAsync(request);
        }
        
        /// <summary>
        /// Builds the same two-field request as the synchronous overload and returns the task
        /// without awaiting it. The argument values are fixed when this method runs, not when the
        /// task completes.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetAllWithLimitResponse> Product_GetAllWithLimitAsync(int Start, int Length) {
            DraviTo.SmartWeb.Product_GetAllWithLimitRequest inValue = new DraviTo.SmartWeb.Product_GetAllWithLimitRequest();
            inValue.Start = Start;
            inValue.Length = Length;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetAllWithLimitAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous contract member for the date-filtered query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetByUpdatedDateResponse DraviTo.SmartWeb.WebServicePort.Product_GetByUpdatedDate(DraviTo.SmartWeb.Product_GetByUpdatedDateRequest request) {
            return base.Channel.Product_GetByUpdatedDate(request);
        }
        
        /// <summary>
        /// Start and End are plain strings, sent verbatim with no date parsing and no ordering
        /// check. A malformed value, or an End earlier than Start, is left to the service to
        /// detect.
        /// </summary>
        public DraviTo.SmartWeb.Product[] Product_GetByUpdatedDate(string Start, string End) {
            DraviTo.SmartWeb.Product_GetByUpdatedDateRequest inValue = new DraviTo.SmartWeb.Product_GetByUpdatedDateRequest();
            inValue.Start = Start;
            inValue.End = End;
            // The two-string request is sent on the shared channel, and the call blocks here until
            // the reply is deserialized.
            DraviTo.SmartWeb.Product_GetByUpdatedDateResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetByUpdatedDate(inValue);
            return retVal.Product_GetByUpdatedDateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetByUpdatedDateResponse> WebServicePort.Product_GetByUpdatedDateAsync(Product_GetByUpdatedDateRequest request) {
            return base.Channel.Product_GetByUpdatedDateAsync(request);
        }
        
        /// <summary>
        /// Async twin of Product_GetByUpdatedDate that copies both strings unchanged. The caller
        /// unwraps Product_GetByUpdatedDateResult from the awaited response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetByUpdatedDateResponse> Product_GetByUpdatedDateAsync(string Start, string End) {
            DraviTo.SmartWeb.Product_GetByUpdatedDateRequest inValue = new DraviTo.SmartWeb.Product_GetByUpdatedDateRequest();
            inValue.Start = Start;
            inValue.End = End;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetByUpdatedDateAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for the category lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetByCategoryResponse DraviTo.SmartWeb.WebServicePort.Product_GetByCategory(DraviTo.SmartWeb.Product_GetByCategoryRequest request) {
            return base.Channel.Product_GetByCategory(request);
        }
        
        /// <summary>
        /// CategoryId is the only request field. Any int, including zero or a negative value, is
        /// sent as is, and the Product array from the response is returned.
        /// </summary>
        public DraviTo.SmartWeb.Product[] Product_GetByCategory(int CategoryId) {
            DraviTo.SmartWeb.Product_GetByCategoryRequest inValue = new DraviTo.SmartWeb.Product_GetByCategoryRequest();
            inValue.CategoryId = CategoryId;
            DraviTo.SmartWeb.Product_GetByCategoryResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetByCategory(inValue);
            return retVal.Product_GetByCategoryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetByCategoryResponse> WebServicePort.Product_GetByCategoryAsync(Product_GetByCategoryRequest request) {
            return base.Channel.Product_GetByCategoryAsync(request);
        }
        
        /// <summary>
        /// Returns the category response task. Callers read Product_GetByCategoryResult after
        /// awaiting it.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetByCategoryResponse> Product_GetByCategoryAsync(int CategoryId) {
            DraviTo.SmartWeb.Product_GetByCategoryRequest inValue = new DraviTo.SmartWeb.Product_GetByCategoryRequest();
            inValue.CategoryId = CategoryId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetByCategoryAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for the category-and-secondary lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetByCategoryAndSecondaryResponse DraviTo.SmartWeb.WebServicePort.Product_GetByCategoryAndSecondary(DraviTo.SmartWeb.Product_GetByCategoryAndSecondaryRequest request) {
            return base.Channel.Product_GetByCategoryAndSecondary(request);
        }
        
        /// <summary>
        /// Takes the same single CategoryId as Product_GetByCategory, but it is a separate contract
        /// operation with its own request and response types. Its array therefore comes from a
        /// different result field, and the two calls are not interchangeable.
        /// </summary>
        public DraviTo.SmartWeb.Product[] Product_GetByCategoryAndSecondary(int CategoryId) {
            DraviTo.SmartWeb.Product_GetByCategoryAndSecondaryRequest inValue = new DraviTo.SmartWeb.Product_GetByCategoryAndSecondaryRequest();
            inValue.CategoryId = CategoryId;
            // Blocks on the shared channel until the reply for this operation arrives.
            DraviTo.SmartWeb.Product_GetByCategoryAndSecondaryResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetByCategoryAndSecondary(inValue);
            return retVal.Product_GetByCategoryAndSecondaryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetByCategoryAndSecondaryResponse> WebServicePort.Product_GetByCategoryAndSecondaryAsync(Product_GetByCategoryAndSecondaryRequest request) {
            return base.Channel.Product_GetByCategoryAndSecondaryAsync(request);
        }
        
        /// <summary>
        /// Async form of the category-and-secondary lookup. It returns the response wrapper rather
        /// than the array.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetByCategoryAndSecondaryResponse> Product_GetByCategoryAndSecondaryAsync(int CategoryId) {
            DraviTo.SmartWeb.Product_GetByCategoryAndSecondaryRequest inValue = new DraviTo.SmartWeb.Product_GetByCategoryAndSecondaryRequest();
            inValue.CategoryId = CategoryId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetByCategoryAndSecondaryAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for the single-product lookup by id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetByIdResponse DraviTo.SmartWeb.WebServicePort.Product_GetById(DraviTo.SmartWeb.Product_GetByIdRequest request) {
            return base.Channel.Product_GetById(request);
        }
        
        /// <summary>
        /// Returns one Product instead of an array. Whatever the reply deserializes to, including
        /// null, is passed through untouched, so callers check it before use.
        /// </summary>
        public DraviTo.SmartWeb.Product Product_GetById(int ProductId) {
            DraviTo.SmartWeb.Product_GetByIdRequest inValue = new DraviTo.SmartWeb.Product_GetByIdRequest();
            inValue.ProductId = ProductId;
            DraviTo.SmartWeb.Product_GetByIdResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetById(inValue);
            return retVal.Product_GetByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetByIdResponse> WebServicePort.Product_GetByIdAsync(Product_GetByIdRequest request) {
            return base.Channel.Product_GetByIdAsync(request);
        }
        
        /// <summary>
        /// Async single-product lookup. The Product sits in Product_GetByIdResult of the awaited
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetByIdResponse> Product_GetByIdAsync(int ProductId) {
            DraviTo.SmartWeb.Product_GetByIdRequest inValue = new DraviTo.SmartWeb.Product_GetByIdRequest();
            inValue.ProductId = ProductId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetByIdAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for the item-number lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetByItemNumberResponse DraviTo.SmartWeb.WebServicePort.Product_GetByItemNumber(DraviTo.SmartWeb.Product_GetByItemNumberRequest request) {
            return base.Channel.Product_GetByItemNumber(request);
        }
        
        /// <summary>
        /// The item number is a string, and the result is an array. Callers must handle zero, one
        /// or several matching products, since nothing here reduces the result to a single item.
        /// </summary>
        public DraviTo.SmartWeb.Product[] Product_GetByItemNumber(string ItemNumber) {
            DraviTo.SmartWeb.Product_GetByItemNumberRequest inValue = new DraviTo.SmartWeb.Product_GetByItemNumberRequest();
            inValue.ItemNumber = ItemNumber;
            DraviTo.SmartWeb.Product_GetByItemNumberResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetByItemNumber(inValue);
            return retVal.Product_GetByItemNumberResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetByItemNumberResponse> WebServicePort.Product_GetByItemNumberAsync(Product_GetByItemNumberRequest request) {
            return base.Channel.Product_GetByItemNumberAsync(request);
        }
        
        /// <summary>
        /// Async item-number lookup that copies the string unchanged into the request.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetByItemNumberResponse> Product_GetByItemNumberAsync(string ItemNumber) {
            DraviTo.SmartWeb.Product_GetByItemNumberRequest inValue = new DraviTo.SmartWeb.Product_GetByItemNumberRequest();
            inValue.ItemNumber = ItemNumber;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetByItemNumberAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for the brand lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetByBrandResponse DraviTo.SmartWeb.WebServicePort.Product_GetByBrand(DraviTo.SmartWeb.Product_GetByBrandRequest request) {
            return base.Channel.Product_GetByBrand(request);
        }
        
        /// <summary>
        /// BrandId is the only request field, and the returned Product array comes straight from
        /// the response.
        /// </summary>
        public DraviTo.SmartWeb.Product[] Product_GetByBrand(int BrandId) {
            DraviTo.SmartWeb.Product_GetByBrandRequest inValue = new DraviTo.SmartWeb.Product_GetByBrandRequest();
            inValue.BrandId = BrandId;
            DraviTo.SmartWeb.Product_GetByBrandResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetByBrand(inValue);
            return retVal.Product_GetByBrandResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetByBrandResponse> WebServicePort.Product_GetByBrandAsync(Product_GetByBrandRequest request) {
            return base.Channel.Product_GetByBrandAsync(request);
        }
        
        /// <summary>
        /// Async brand lookup. The caller unwraps Product_GetByBrandResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetByBrandResponse> Product_GetByBrandAsync(int BrandId) {
            DraviTo.SmartWeb.Product_GetByBrandRequest inValue = new DraviTo.SmartWeb.Product_GetByBrandRequest();
            inValue.BrandId = BrandId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetByBrandAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for creating a product. It carries the payload inside the
        /// request object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_CreateResponse DraviTo.SmartWeb.WebServicePort.Product_Create(DraviTo.SmartWeb.Product_CreateRequest request) {
            return base.Channel.Product_Create(request);
        }
        
        /// <summary>
        /// Places the ProductCreate payload in the request and returns the int from
        /// Product_CreateResult unchanged. Its meaning is defined by the service, not by this
        /// method.
        /// </summary>
        public int Product_Create(DraviTo.SmartWeb.ProductCreate ProductData) {
            DraviTo.SmartWeb.Product_CreateRequest inValue = new DraviTo.SmartWeb.Product_CreateRequest();
            inValue.ProductData = ProductData;
            // A failed create surfaces as an exception from the channel at this point. In that
            // case no int is returned.
            DraviTo.SmartWeb.Product_CreateResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_Create(inValue);
            return retVal.Product_CreateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateResponse> WebServicePort.Product_CreateAsync(Product_CreateRequest request) {
            return base.Channel.Product_CreateAsync(request);
        }
        
        /// <summary>
        /// Async create that returns the response task. The int result is read from
        /// Product_CreateResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreateResponse> Product_CreateAsync(DraviTo.SmartWeb.ProductCreate ProductData) {
            DraviTo.SmartWeb.Product_CreateRequest inValue = new DraviTo.SmartWeb.Product_CreateRequest();
            inValue.ProductData = ProductData;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_CreateAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for updating a product.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_UpdateResponse DraviTo.SmartWeb.WebServicePort.Product_Update(DraviTo.SmartWeb.Product_UpdateRequest request) {
            return base.Channel.Product_Update(request);
        }
        
        /// <summary>
        /// Unlike Product_Create and Product_CreateOrUpdate, which return a single int, this
        /// returns an int array taken directly from Product_UpdateResult.
        /// </summary>
        public int[] Product_Update(DraviTo.SmartWeb.ProductUpdate ProductData) {
            DraviTo.SmartWeb.Product_UpdateRequest inValue = new DraviTo.SmartWeb.Product_UpdateRequest();
            inValue.ProductData = ProductData;
            DraviTo.SmartWeb.Product_UpdateResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_Update(inValue);
            return retVal.Product_UpdateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateResponse> WebServicePort.Product_UpdateAsync(Product_UpdateRequest request) {
            return base.Channel.Product_UpdateAsync(request);
        }
        
        /// <summary>
        /// Async update. The caller reads the int array from Product_UpdateResult on the awaited
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_UpdateResponse> Product_UpdateAsync(DraviTo.SmartWeb.ProductUpdate ProductData) {
            DraviTo.SmartWeb.Product_UpdateRequest inValue = new DraviTo.SmartWeb.Product_UpdateRequest();
            inValue.ProductData = ProductData;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_UpdateAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for the combined create-or-update operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_CreateOrUpdateResponse DraviTo.SmartWeb.WebServicePort.Product_CreateOrUpdate(DraviTo.SmartWeb.Product_CreateOrUpdateRequest request) {
            return base.Channel.Product_CreateOrUpdate(request);
        }
        
        /// <summary>
        /// One call covers both the create case and the update case, and the choice between them is
        /// left to the service. The single int in Product_CreateOrUpdateResult is returned as is.
        /// </summary>
        public int Product_CreateOrUpdate(DraviTo.SmartWeb.ProductCreateUpdate ProductData) {
            DraviTo.SmartWeb.Product_CreateOrUpdateRequest inValue = new DraviTo.SmartWeb.Product_CreateOrUpdateRequest();
            inValue.ProductData = ProductData;
            DraviTo.SmartWeb.Product_CreateOrUpdateResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_CreateOrUpdate(inValue);
            return retVal.Product_CreateOrUpdateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateOrUpdateResponse> WebServicePort.Product_CreateOrUpdateAsync(Product_CreateOrUpdateRequest request) {
            return base.Channel.Product_CreateOrUpdateAsync(request);
        }
        
        /// <summary>
        /// Async create-or-update that returns the whole response task.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreateOrUpdateResponse> Product_CreateOrUpdateAsync(DraviTo.SmartWeb.ProductCreateUpdate ProductData) {
            DraviTo.SmartWeb.Product_CreateOrUpdateRequest inValue = new DraviTo.SmartWeb.Product_CreateOrUpdateRequest();
            inValue.ProductData = ProductData;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_CreateOrUpdateAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for listing additionals.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetAdditionalsResponse DraviTo.SmartWeb.WebServicePort.Product_GetAdditionals(DraviTo.SmartWeb.Product_GetAdditionalsRequest request) {
            return base.Channel.Product_GetAdditionals(request);
        }
        
        /// <summary>
        /// The AdditionalTypeId selects what to list. The method returns the ProductAdditional
        /// array without filtering or sorting it.
        /// </summary>
        public DraviTo.SmartWeb.ProductAdditional[] Product_GetAdditionals(int AdditionalTypeId) {
            DraviTo.SmartWeb.Product_GetAdditionalsRequest inValue = new DraviTo.SmartWeb.Product_GetAdditionalsRequest();
            inValue.AdditionalTypeId = AdditionalTypeId;
            DraviTo.SmartWeb.Product_GetAdditionalsResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetAdditionals(inValue);
            return retVal.Product_GetAdditionalsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetAdditionalsResponse> WebServicePort.Product_GetAdditionalsAsync(Product_GetAdditionalsRequest request) {
            return base.Channel.Product_GetAdditionalsAsync(request);
        }
        
        /// <summary>
        /// Async additionals listing. Product_GetAdditionalsResult holds the array after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetAdditionalsResponse> Product_GetAdditionalsAsync(int AdditionalTypeId) {
            DraviTo.SmartWeb.Product_GetAdditionalsRequest inValue = new DraviTo.SmartWeb.Product_GetAdditionalsRequest();
            inValue.AdditionalTypeId = AdditionalTypeId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetAdditionalsAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for listing all additional types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetAdditionalTypesAllResponse DraviTo.SmartWeb.WebServicePort.Product_GetAdditionalTypesAll(DraviTo.SmartWeb.Product_GetAdditionalTypesAllRequest request) {
            return base.Channel.Product_GetAdditionalTypesAll(request);
        }
        
        /// <summary>
        /// Takes no arguments, so the request is sent empty. The ProductAdditionalType array is
        /// returned unchanged.
        /// </summary>
        public DraviTo.SmartWeb.ProductAdditionalType[] Product_GetAdditionalTypesAll() {
            DraviTo.SmartWeb.Product_GetAdditionalTypesAllRequest inValue = new DraviTo.SmartWeb.Product_GetAdditionalTypesAllRequest();
            DraviTo.SmartWeb.Product_GetAdditionalTypesAllResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetAdditionalTypesAll(inValue);
            return retVal.Product_GetAdditionalTypesAllResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetAdditionalTypesAllResponse> WebServicePort.Product_GetAdditionalTypesAllAsync(Product_GetAdditionalTypesAllRequest request) {
            return base.Channel.Product_GetAdditionalTypesAllAsync(request);
        }
        
        /// <summary>
        /// Async listing of all additional types. The empty request is built before the task is
        /// returned.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetAdditionalTypesAllResponse> Product_GetAdditionalTypesAllAsync() {
            DraviTo.SmartWeb.Product_GetAdditionalTypesAllRequest inValue = new DraviTo.SmartWeb.Product_GetAdditionalTypesAllRequest();
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetAdditionalTypesAllAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for the additional-types lookup scoped by product id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetAdditionalTypesResponse DraviTo.SmartWeb.WebServicePort.Product_GetAdditionalTypes(DraviTo.SmartWeb.Product_GetAdditionalTypesRequest request) {
            return base.Channel.Product_GetAdditionalTypes(request);
        }
        
        /// <summary>
        /// ProductId is a Nullable&lt;int&gt;, so null is a legal argument. It is assigned to the
        /// request unchanged, and how an absent id is encoded is left to the request type.
        /// </summary>
        public DraviTo.SmartWeb.ProductAdditionalType[] Product_GetAdditionalTypes(System.Nullable<int> ProductId) {
            DraviTo.SmartWeb.Product_GetAdditionalTypesRequest inValue = new DraviTo.SmartWeb.Product_GetAdditionalTypesRequest();
            inValue.ProductId = ProductId;
            DraviTo.SmartWeb.Product_GetAdditionalTypesResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetAdditionalTypes(inValue);
            return retVal.Product_GetAdditionalTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetAdditionalTypesResponse> WebServicePort.Product_GetAdditionalTypesAsync(Product_GetAdditionalTypesRequest request) {
            return base.Channel.Product_GetAdditionalTypesAsync(request);
        }
        
        /// <summary>
        /// Async form that accepts the same nullable ProductId and forwards it untouched.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetAdditionalTypesResponse> Product_GetAdditionalTypesAsync(System.Nullable<int> ProductId) {
            DraviTo.SmartWeb.Product_GetAdditionalTypesRequest inValue = new DraviTo.SmartWeb.Product_GetAdditionalTypesRequest();
            inValue.ProductId = ProductId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetAdditionalTypesAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for linking an additional type to a product.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_AddAdditionalTypeResponse DraviTo.SmartWeb.WebServicePort.Product_AddAdditionalType(DraviTo.SmartWeb.Product_AddAdditionalTypeRequest request) {
            return base.Channel.Product_AddAdditionalType(request);
        }
        
        /// <summary>
        /// Both ids go into one request, and the bool from the response is returned directly. A
        /// false result does not become an exception here, so callers must check it themselves.
        /// </summary>
        public bool Product_AddAdditionalType(int ProductId, int AdditionalTypeId) {
            DraviTo.SmartWeb.Product_AddAdditionalTypeRequest inValue = new DraviTo.SmartWeb.Product_AddAdditionalTypeRequest();
            inValue.ProductId = ProductId;
            inValue.AdditionalTypeId = AdditionalTypeId;
            DraviTo.SmartWeb.Product_AddAdditionalTypeResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_AddAdditionalType(inValue);
            return retVal.Product_AddAdditionalTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_AddAdditionalTypeResponse> WebServicePort.Product_AddAdditionalTypeAsync(Product_AddAdditionalTypeRequest request) {
            return base.Channel.Product_AddAdditionalTypeAsync(request);
        }
        
        /// <summary>
        /// Async link operation. The bool sits in Product_AddAdditionalTypeResult of the awaited
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_AddAdditionalTypeResponse> Product_AddAdditionalTypeAsync(int ProductId, int AdditionalTypeId) {
            DraviTo.SmartWeb.Product_AddAdditionalTypeRequest inValue = new DraviTo.SmartWeb.Product_AddAdditionalTypeRequest();
            inValue.ProductId = ProductId;
            inValue.AdditionalTypeId = AdditionalTypeId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_AddAdditionalTypeAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for unlinking an additional type from a product.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_RemoveAdditionalTypeResponse DraviTo.SmartWeb.WebServicePort.Product_RemoveAdditionalType(DraviTo.SmartWeb.Product_RemoveAdditionalTypeRequest request) {
            return base.Channel.Product_RemoveAdditionalType(request);
        }
        
        /// <summary>
        /// Mirrors Product_AddAdditionalType with the same two ids and a bool result. The caller
        /// must check that result, because false is passed back silently.
        /// </summary>
        public bool Product_RemoveAdditionalType(int ProductId, int AdditionalTypeId) {
            DraviTo.SmartWeb.Product_RemoveAdditionalTypeRequest inValue = new DraviTo.SmartWeb.Product_RemoveAdditionalTypeRequest();
            inValue.ProductId = ProductId;
            inValue.AdditionalTypeId = AdditionalTypeId;
            DraviTo.SmartWeb.Product_RemoveAdditionalTypeResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_RemoveAdditionalType(inValue);
            return retVal.Product_RemoveAdditionalTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_RemoveAdditionalTypeResponse> WebServicePort.Product_RemoveAdditionalTypeAsync(Product_RemoveAdditionalTypeRequest request) {
            return base.Channel.Product_RemoveAdditionalTypeAsync(request);
        }
        
        /// <summary>
        /// Async unlink. It returns the response task, not the bool.
        /// </summary>
        public System.Threading.Tasks.Task<Product_RemoveAdditionalTypeResponse> Product_RemoveAdditionalTypeAsync(int ProductId, int AdditionalTypeId) {
            DraviTo.SmartWeb.Product_RemoveAdditionalTypeRequest inValue = new DraviTo.SmartWeb.Product_RemoveAdditionalTypeRequest();
            inValue.ProductId = ProductId;
            inValue.AdditionalTypeId = AdditionalTypeId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_RemoveAdditionalTypeAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for creating product custom data.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_CreateCustomDataResponse DraviTo.SmartWeb.WebServicePort.Product_CreateCustomData(DraviTo.SmartWeb.Product_CreateCustomDataRequest request) {
            return base.Channel.Product_CreateCustomData(request);
        }
        
        /// <summary>
        /// Sends the ProductCustomDataCreate payload and returns the int from
        /// Product_CreateCustomDataResult unchanged.
        /// </summary>
        public int Product_CreateCustomData(DraviTo.SmartWeb.ProductCustomDataCreate ProductCustomData) {
            DraviTo.SmartWeb.Product_CreateCustomDataRequest inValue = new DraviTo.SmartWeb.Product_CreateCustomDataRequest();
            inValue.ProductCustomData = ProductCustomData;
            DraviTo.SmartWeb.Product_CreateCustomDataResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_CreateCustomData(inValue);
            return retVal.Product_CreateCustomDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateCustomDataResponse> WebServicePort.Product_CreateCustomDataAsync(Product_CreateCustomDataRequest request) {
            return base.Channel.Product_CreateCustomDataAsync(request);
        }
        
        /// <summary>
        /// Async custom-data create that returns the response wrapper task.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreateCustomDataResponse> Product_CreateCustomDataAsync(DraviTo.SmartWeb.ProductCustomDataCreate ProductCustomData) {
            DraviTo.SmartWeb.Product_CreateCustomDataRequest inValue = new DraviTo.SmartWeb.Product_CreateCustomDataRequest();
            inValue.ProductCustomData = ProductCustomData;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_CreateCustomDataAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for updating product custom data.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_UpdateCustomDataResponse DraviTo.SmartWeb.WebServicePort.Product_UpdateCustomData(DraviTo.SmartWeb.Product_UpdateCustomDataRequest request) {
            return base.Channel.Product_UpdateCustomData(request);
        }
        
        /// <summary>
        /// Sends the ProductCustomDataUpdate payload. Unlike Product_Update, it returns a single
        /// int rather than an array.
        /// </summary>
        public int Product_UpdateCustomData(DraviTo.SmartWeb.ProductCustomDataUpdate ProductCustomData) {
            DraviTo.SmartWeb.Product_UpdateCustomDataRequest inValue = new DraviTo.SmartWeb.Product_UpdateCustomDataRequest();
            inValue.ProductCustomData = ProductCustomData;
            DraviTo.SmartWeb.Product_UpdateCustomDataResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_UpdateCustomData(inValue);
            return retVal.Product_UpdateCustomDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateCustomDataResponse> WebServicePort.Product_UpdateCustomDataAsync(Product_UpdateCustomDataRequest request) {
            return base.Channel.Product_UpdateCustomDataAsync(request);
        }
        
        /// <summary>
        /// Async custom-data update. The int is read from Product_UpdateCustomDataResult after
        /// awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Product_UpdateCustomDataResponse> Product_UpdateCustomDataAsync(DraviTo.SmartWeb.ProductCustomDataUpdate ProductCustomData) {
            DraviTo.SmartWeb.Product_UpdateCustomDataRequest inValue = new DraviTo.SmartWeb.Product_UpdateCustomDataRequest();
            inValue.ProductCustomData = ProductCustomData;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_UpdateCustomDataAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for listing all custom data.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetCustomDataAllResponse DraviTo.SmartWeb.WebServicePort.Product_GetCustomDataAll(DraviTo.SmartWeb.Product_GetCustomDataAllRequest request) {
            return base.Channel.Product_GetCustomDataAll(request);
        }
        
        /// <summary>
        /// Takes no arguments and returns the full ProductCustomData array exactly as deserialized.
        /// </summary>
        public DraviTo.SmartWeb.ProductCustomData[] Product_GetCustomDataAll() {
            DraviTo.SmartWeb.Product_GetCustomDataAllRequest inValue = new DraviTo.SmartWeb.Product_GetCustomDataAllRequest();
            DraviTo.SmartWeb.Product_GetCustomDataAllResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetCustomDataAll(inValue);
            return retVal.Product_GetCustomDataAllResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetCustomDataAllResponse> WebServicePort.Product_GetCustomDataAllAsync(Product_GetCustomDataAllRequest request) {
            return base.Channel.Product_GetCustomDataAllAsync(request);
        }
        
        /// <summary>
        /// Async listing of all custom data with an empty request.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetCustomDataAllResponse> Product_GetCustomDataAllAsync() {
            DraviTo.SmartWeb.Product_GetCustomDataAllRequest inValue = new DraviTo.SmartWeb.Product_GetCustomDataAllRequest();
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetCustomDataAllAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for the per-product custom data lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetCustomDataResponse DraviTo.SmartWeb.WebServicePort.Product_GetCustomData(DraviTo.SmartWeb.Product_GetCustomDataRequest request) {
            return base.Channel.Product_GetCustomData(request);
        }
        
        /// <summary>
        /// Scoped by ProductId, it still returns an array, so a product can have several custom
        /// data entries or none.
        /// </summary>
        public DraviTo.SmartWeb.ProductCustomData[] Product_GetCustomData(int ProductId) {
            DraviTo.SmartWeb.Product_GetCustomDataRequest inValue = new DraviTo.SmartWeb.Product_GetCustomDataRequest();
            inValue.ProductId = ProductId;
            DraviTo.SmartWeb.Product_GetCustomDataResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetCustomData(inValue);
            return retVal.Product_GetCustomDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetCustomDataResponse> WebServicePort.Product_GetCustomDataAsync(Product_GetCustomDataRequest request) {
            return base.Channel.Product_GetCustomDataAsync(request);
        }
        
        /// <summary>
        /// Async per-product custom data lookup.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetCustomDataResponse> Product_GetCustomDataAsync(int ProductId) {
            DraviTo.SmartWeb.Product_GetCustomDataRequest inValue = new DraviTo.SmartWeb.Product_GetCustomDataRequest();
            inValue.ProductId = ProductId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetCustomDataAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for fetching one custom data entry.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetCustomDataByIdResponse DraviTo.SmartWeb.WebServicePort.Product_GetCustomDataById(DraviTo.SmartWeb.Product_GetCustomDataByIdRequest request) {
            return base.Channel.Product_GetCustomDataById(request);
        }
        
        /// <summary>
        /// Keyed by CustomDataId, it returns a single ProductCustomData rather than an array. A
        /// null reply is passed through unchanged.
        /// </summary>
        public DraviTo.SmartWeb.ProductCustomData Product_GetCustomDataById(int CustomDataId) {
            DraviTo.SmartWeb.Product_GetCustomDataByIdRequest inValue = new DraviTo.SmartWeb.Product_GetCustomDataByIdRequest();
            inValue.CustomDataId = CustomDataId;
            DraviTo.SmartWeb.Product_GetCustomDataByIdResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetCustomDataById(inValue);
            return retVal.Product_GetCustomDataByIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetCustomDataByIdResponse> WebServicePort.Product_GetCustomDataByIdAsync(Product_GetCustomDataByIdRequest request) {
            return base.Channel.Product_GetCustomDataByIdAsync(request);
        }
        
        /// <summary>
        /// Async single custom data lookup. The entry is read from Product_GetCustomDataByIdResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetCustomDataByIdResponse> Product_GetCustomDataByIdAsync(int CustomDataId) {
            DraviTo.SmartWeb.Product_GetCustomDataByIdRequest inValue = new DraviTo.SmartWeb.Product_GetCustomDataByIdRequest();
            inValue.CustomDataId = CustomDataId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetCustomDataByIdAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for the custom data lookup by type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_GetCustomDataByTypeResponse DraviTo.SmartWeb.WebServicePort.Product_GetCustomDataByType(DraviTo.SmartWeb.Product_GetCustomDataByTypeRequest request) {
            return base.Channel.Product_GetCustomDataByType(request);
        }
        
        /// <summary>
        /// Filters by CustomDataTypeId and returns the matching ProductCustomData array untouched.
        /// </summary>
        public DraviTo.SmartWeb.ProductCustomData[] Product_GetCustomDataByType(int CustomDataTypeId) {
            DraviTo.SmartWeb.Product_GetCustomDataByTypeRequest inValue = new DraviTo.SmartWeb.Product_GetCustomDataByTypeRequest();
            inValue.CustomDataTypeId = CustomDataTypeId;
            DraviTo.SmartWeb.Product_GetCustomDataByTypeResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetCustomDataByType(inValue);
            return retVal.Product_GetCustomDataByTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetCustomDataByTypeResponse> WebServicePort.Product_GetCustomDataByTypeAsync(Product_GetCustomDataByTypeRequest request) {
            return base.Channel.Product_GetCustomDataByTypeAsync(request);
        }
        
        /// <summary>
        /// Async lookup by custom data type that returns the response task.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetCustomDataByTypeResponse> Product_GetCustomDataByTypeAsync(int CustomDataTypeId) {
            DraviTo.SmartWeb.Product_GetCustomDataByTypeRequest inValue = new DraviTo.SmartWeb.Product_GetCustomDataByTypeRequest();
            inValue.CustomDataTypeId = CustomDataTypeId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_GetCustomDataByTypeAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for creating a custom data type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_CreateCustomDataTypeResponse DraviTo.SmartWeb.WebServicePort.Product_CreateCustomDataType(DraviTo.SmartWeb.Product_CreateCustomDataTypeRequest request) {
            return base.Channel.Product_CreateCustomDataType(request);
        }
        
        /// <summary>
        /// Sends the ProductCustomDataTypeCreate payload and returns the int result unchanged.
        /// </summary>
        public int Product_CreateCustomDataType(DraviTo.SmartWeb.ProductCustomDataTypeCreate ProductCustomDataType) {
            DraviTo.SmartWeb.Product_CreateCustomDataTypeRequest inValue = new DraviTo.SmartWeb.Product_CreateCustomDataTypeRequest();
            inValue.ProductCustomDataType = ProductCustomDataType;
            DraviTo.SmartWeb.Product_CreateCustomDataTypeResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_CreateCustomDataType(inValue);
            return retVal.Product_CreateCustomDataTypeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateCustomDataTypeResponse> WebServicePort.Product_CreateCustomDataTypeAsync(Product_CreateCustomDataTypeRequest request) {
            return base.Channel.Product_CreateCustomDataTypeAsync(request);
        }
        
        /// <summary>
        /// Async custom data type create. Product_CreateCustomDataTypeResult holds the int after
        /// awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreateCustomDataTypeResponse> Product_CreateCustomDataTypeAsync(DraviTo.SmartWeb.ProductCustomDataTypeCreate ProductCustomDataType) {
            DraviTo.SmartWeb.Product_CreateCustomDataTypeRequest inValue = new DraviTo.SmartWeb.Product_CreateCustomDataTypeRequest();
            inValue.ProductCustomDataType = ProductCustomDataType;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Product_CreateCustomDataTypeAsync(inValue);
        }
        
        /// <summary>
        /// Explicit synchronous member for updating a custom data type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_UpdateCustomDataTypeResponse DraviTo.SmartWeb.WebServicePort.Product_UpdateCustomDataType(DraviTo.SmartWeb.Product_UpdateCustomDataTypeRequest request) {
            return base.Channel.Product_UpdateCustomDataType(request);
        }
        
        /// <summary>
        /// Sends the ProductCustomDataTypeUpdate payload and returns the int from the response
        /// field without interpreting it.
        /// </summary>
        public int Product_UpdateCustomDataType(DraviTo.SmartWeb.ProductCustomDataTypeUpdate ProductCustomDataType) {
            DraviTo.SmartWeb.Product_UpdateCustomDataTypeRequest inValue = new DraviTo.SmartWeb.Product_UpdateCustomDataTypeRequest();
            inValue.ProductCustomDataType = ProductCustomDataType;
            DraviTo.SmartWeb.Product_UpdateCustomDataTypeResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_UpdateCustomDataType(inValue);
            return retVal.Product_UpdateCustomDataTypeResult;
        }
        
        /// <summary>
        /// Explicit async member for updating a custom data type. A caller builds
        /// Product_UpdateCustomDataTypeRequest and calls it through a WebServicePort reference,
        /// which receives the whole response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateCustomDataTypeResponse> WebServicePort.Product_UpdateCustomDataTypeAsync(Product_UpdateCustomDataTypeRequest request) {
            return base.Channel.Product_UpdateCustomDataTypeAsync(request);
        }
    }
}
