/*
 * Exposes the product custom data, custom data type, discount group, discount group product and
 * extra-buy relation operations of the WebServicePort service to callers that hold plain values.
 * Each public method packs its arguments into a request object and calls the same-named operation
 * through a cast to the WebServicePort interface. That cast lands on an explicit interface
 * implementation, which forwards the request unchanged to base.Channel, the channel held by the
 * ClientBase base class. Synchronous methods block until the reply arrives and unwrap the single
 * result member of the response. Async methods skip the unwrapping and return the task for the
 * whole response. The channel in the base class is the only state these methods share.
 */
namespace DraviTo.SmartWeb {
    using System.ServiceModel;
    
    
    public partial class WebServicePortClient : System.ServiceModel.ClientBase<WebServicePort>, WebServicePort {
        
        /// <summary>
        /// Wraps the update object in a Product_UpdateCustomDataTypeRequest and returns the
        /// interface's task without awaiting it. After awaiting, the caller gets the full response
        /// wrapper rather than a bare value and must read the result member itself. Any exception
        /// raised while the task is being produced reaches the caller unchanged, because nothing
        /// here catches it.
        /// </summary>
        public System.Threading.Tasks.Task<Product_UpdateCustomDataTypeResponse> Product_UpdateCustomDataTypeAsync(ProductCustomDataTypeUpdate ProductCustomDataType) {
            Product_UpdateCustomDataTypeRequest inValue = new Product_UpdateCustomDataTypeRequest();
            inValue.ProductCustomDataType = ProductCustomDataType;
            return ((WebServicePort)(this)).Product_UpdateCustomDataTypeAsync(inValue);
        }

        /// <summary>
        /// Explicit implementations like this one can only be reached through a WebServicePort
        /// reference, which is why every public wrapper casts this before calling. The attribute
        /// hides these members from ordinary member lists in editors that honor it. Forwarding
        /// straight to base.Channel puts no local logic between the caller and the wire, so faults
        /// and communication errors raised by the channel propagate as they are.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_AddCustomDataResponse WebServicePort.Product_AddCustomData(Product_AddCustomDataRequest request) {
            return base.Channel.Product_AddCustomData(request);
        }
        
        /// <summary>
        /// Sends ProductId and CustomDataId together in one request and returns the bool that the
        /// service puts in the response. The calling thread waits for the full round trip. The code
        /// does not check the boolean, so the service alone decides what false means. For example,
        /// Product_AddCustomData(12, 7) sends ProductId 12 and CustomDataId 7 and returns
        /// Product_AddCustomDataResult.
        /// </summary>
        public bool Product_AddCustomData(int ProductId, int CustomDataId) {
            Product_AddCustomDataRequest inValue = new Product_AddCustomDataRequest();
            inValue.ProductId = ProductId;
            inValue.CustomDataId = CustomDataId;
            // The cast is required because no public overload takes the request object, so only
            // the explicit implementation above can receive it. Calling the two-argument overload
            // here instead would recurse into this same method.
            Product_AddCustomDataResponse retVal = ((WebServicePort)(this)).Product_AddCustomData(inValue);
            // The response is read without a null check. A null response from the channel would
            // therefore throw NullReferenceException here instead of producing false.
            return retVal.Product_AddCustomDataResult;
        }
        
        /// <summary>
        /// Returns the channel's task as it is, without awaiting it. The continuation context and
        /// the unwrapping of the response are both left to whoever awaits it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_AddCustomDataResponse> WebServicePort.Product_AddCustomDataAsync(Product_AddCustomDataRequest request) {
            return base.Channel.Product_AddCustomDataAsync(request);
        }
        
        /// <summary>
        /// Packs the request the same way as the synchronous overload but unwraps nothing. Awaiting
        /// the task and reading Product_AddCustomDataResult gives the same value that
        /// Product_AddCustomData(int, int) would have returned for the same pair.
        /// </summary>
        public System.Threading.Tasks.Task<Product_AddCustomDataResponse> Product_AddCustomDataAsync(int ProductId, int CustomDataId) {
            Product_AddCustomDataRequest inValue = new Product_AddCustomDataRequest();
            inValue.ProductId = ProductId;
            inValue.CustomDataId = CustomDataId;
            return ((WebServicePort)(this)).Product_AddCustomDataAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_RemoveCustomDataResponse WebServicePort.Product_RemoveCustomData(Product_RemoveCustomDataRequest request) {
            return base.Channel.Product_RemoveCustomData(request);
        }
        
        /// <summary>
        /// Takes the same two keys as Product_AddCustomData. Undoing an add therefore means passing
        /// the identical ProductId and CustomDataId pair. The bool from the response is returned
        /// without any check.
        /// </summary>
        public bool Product_RemoveCustomData(int ProductId, int CustomDataId) {
            Product_RemoveCustomDataRequest inValue = new Product_RemoveCustomDataRequest();
            inValue.ProductId = ProductId;
            inValue.CustomDataId = CustomDataId;
            Product_RemoveCustomDataResponse retVal = ((WebServicePort)(this)).Product_RemoveCustomData(inValue);
            return retVal.Product_RemoveCustomDataResult;
        }
        
        /// <summary>
        /// Forwards the remove request to the channel and hands back its task unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_RemoveCustomDataResponse> WebServicePort.Product_RemoveCustomDataAsync(Product_RemoveCustomDataRequest request) {
            return base.Channel.Product_RemoveCustomDataAsync(request);
        }
        
        /// <summary>
        /// Async form of the remove. The caller reads Product_RemoveCustomDataResult from the
        /// awaited response to get the boolean that the synchronous overload returns.
        /// </summary>
        public System.Threading.Tasks.Task<Product_RemoveCustomDataResponse> Product_RemoveCustomDataAsync(int ProductId, int CustomDataId) {
            Product_RemoveCustomDataRequest inValue = new Product_RemoveCustomDataRequest();
            inValue.ProductId = ProductId;
            inValue.CustomDataId = CustomDataId;
            return ((WebServicePort)(this)).Product_RemoveCustomDataAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateCustomTextDataResponse WebServicePort.Product_UpdateCustomTextData(Product_UpdateCustomTextDataRequest request) {
            return base.Channel.Product_UpdateCustomTextData(request);
        }
        
        /// <summary>
        /// Keys the text by CustomDataTypeId together with ProductId, not by the CustomDataId that
        /// Add and Remove use. Text is placed into the request as given. Null or empty text is not
        /// substituted here, so the serializer and the service decide how it is handled.
        /// </summary>
        public bool Product_UpdateCustomTextData(int ProductId, int CustomDataTypeId, string Text) {
            Product_UpdateCustomTextDataRequest inValue = new Product_UpdateCustomTextDataRequest();
            inValue.ProductId = ProductId;
            inValue.CustomDataTypeId = CustomDataTypeId;
            inValue.Text = Text;
            // Same dispatch path as the other synchronous wrappers: the cast reaches the explicit
            // implementation above, which calls base.Channel and blocks until the response
            // arrives.
            Product_UpdateCustomTextDataResponse retVal = ((WebServicePort)(this)).Product_UpdateCustomTextData(inValue);
            return retVal.Product_UpdateCustomTextDataResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateCustomTextDataResponse> WebServicePort.Product_UpdateCustomTextDataAsync(Product_UpdateCustomTextDataRequest request) {
            // Passes the text-update request to the channel and returns its task without awaiting
            // it.
            return base.Channel.Product_UpdateCustomTextDataAsync(request);
        }
        
        /// <summary>
        /// Builds the same three-field request as the synchronous overload. After awaiting, the
        /// caller reads Product_UpdateCustomTextDataResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_UpdateCustomTextDataResponse> Product_UpdateCustomTextDataAsync(int ProductId, int CustomDataTypeId, string Text) {
            Product_UpdateCustomTextDataRequest inValue = new Product_UpdateCustomTextDataRequest();
            inValue.ProductId = ProductId;
            inValue.CustomDataTypeId = CustomDataTypeId;
            inValue.Text = Text;
            return ((WebServicePort)(this)).Product_UpdateCustomTextDataAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteCustomDataResponse WebServicePort.Product_DeleteCustomData(Product_DeleteCustomDataRequest request) {
            return base.Channel.Product_DeleteCustomData(request);
        }
        
        /// <summary>
        /// Takes a single ProductCustomDataId, which is a different parameter from the CustomDataId
        /// that Add and Remove take. All of these are plain ints, so the client cannot catch one
        /// being passed in place of another; the request is sent with whatever value it receives.
        /// </summary>
        public bool Product_DeleteCustomData(int ProductCustomDataId) {
            Product_DeleteCustomDataRequest inValue = new Product_DeleteCustomDataRequest();
            inValue.ProductCustomDataId = ProductCustomDataId;
            Product_DeleteCustomDataResponse retVal = ((WebServicePort)(this)).Product_DeleteCustomData(inValue);
            return retVal.Product_DeleteCustomDataResult;
        }
        
        /// <summary>
        /// Forwards the delete request to the channel and returns its task unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteCustomDataResponse> WebServicePort.Product_DeleteCustomDataAsync(Product_DeleteCustomDataRequest request) {
            return base.Channel.Product_DeleteCustomDataAsync(request);
        }
        
        /// <summary>
        /// Async delete. The caller reads Product_DeleteCustomDataResult from the awaited response
        /// to get the bool that the synchronous overload returns.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteCustomDataResponse> Product_DeleteCustomDataAsync(int ProductCustomDataId) {
            Product_DeleteCustomDataRequest inValue = new Product_DeleteCustomDataRequest();
            inValue.ProductCustomDataId = ProductCustomDataId;
            return ((WebServicePort)(this)).Product_DeleteCustomDataAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetCustomDataTypeResponse WebServicePort.Product_GetCustomDataType(Product_GetCustomDataTypeRequest request) {
            return base.Channel.Product_GetCustomDataType(request);
        }
        
        /// <summary>
        /// Returns the ProductCustomDataType object deserialized from the reply. Nothing is cached,
        /// so every call makes a fresh round trip, even when the same CustomDataTypeId is requested
        /// again.
        /// </summary>
        public ProductCustomDataType Product_GetCustomDataType(int CustomDataTypeId) {
            Product_GetCustomDataTypeRequest inValue = new Product_GetCustomDataTypeRequest();
            inValue.CustomDataTypeId = CustomDataTypeId;
            Product_GetCustomDataTypeResponse retVal = ((WebServicePort)(this)).Product_GetCustomDataType(inValue);
            return retVal.Product_GetCustomDataTypeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetCustomDataTypeResponse> WebServicePort.Product_GetCustomDataTypeAsync(Product_GetCustomDataTypeRequest request) {
            return base.Channel.Product_GetCustomDataTypeAsync(request);
        }
        
        /// <summary>
        /// Returns the task for the full response. The object that Product_GetCustomDataType
        /// unwraps sits in Product_GetCustomDataTypeResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetCustomDataTypeResponse> Product_GetCustomDataTypeAsync(int CustomDataTypeId) {
            Product_GetCustomDataTypeRequest inValue = new Product_GetCustomDataTypeRequest();
            inValue.CustomDataTypeId = CustomDataTypeId;
            return ((WebServicePort)(this)).Product_GetCustomDataTypeAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetCustomDataTypeAllResponse WebServicePort.Product_GetCustomDataTypeAll(Product_GetCustomDataTypeAllRequest request) {
            return base.Channel.Product_GetCustomDataTypeAll(request);
        }
        
        /// <summary>
        /// The request carries no fields; the operation is identified only by the request type. The
        /// array from the response is returned as received, with no conversion from null to empty,
        /// so callers should handle both a null and an empty array.
        /// </summary>
        public ProductCustomDataType[] Product_GetCustomDataTypeAll() {
            Product_GetCustomDataTypeAllRequest inValue = new Product_GetCustomDataTypeAllRequest();
            Product_GetCustomDataTypeAllResponse retVal = ((WebServicePort)(this)).Product_GetCustomDataTypeAll(inValue);
            return retVal.Product_GetCustomDataTypeAllResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetCustomDataTypeAllResponse> WebServicePort.Product_GetCustomDataTypeAllAsync(Product_GetCustomDataTypeAllRequest request) {
            return base.Channel.Product_GetCustomDataTypeAllAsync(request);
        }
        
        /// <summary>
        /// Sends the same empty request asynchronously. After awaiting, the array is in
        /// Product_GetCustomDataTypeAllResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetCustomDataTypeAllResponse> Product_GetCustomDataTypeAllAsync() {
            Product_GetCustomDataTypeAllRequest inValue = new Product_GetCustomDataTypeAllRequest();
            return ((WebServicePort)(this)).Product_GetCustomDataTypeAllAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteCustomDataTypeResponse WebServicePort.Product_DeleteCustomDataType(Product_DeleteCustomDataTypeRequest request) {
            return base.Channel.Product_DeleteCustomDataType(request);
        }
        
        /// <summary>
        /// Deletes by ProductCustomDataTypeId and returns the bool from the response without
        /// checking it.
        /// </summary>
        public bool Product_DeleteCustomDataType(int ProductCustomDataTypeId) {
            Product_DeleteCustomDataTypeRequest inValue = new Product_DeleteCustomDataTypeRequest();
            inValue.ProductCustomDataTypeId = ProductCustomDataTypeId;
            Product_DeleteCustomDataTypeResponse retVal = ((WebServicePort)(this)).Product_DeleteCustomDataType(inValue);
            return retVal.Product_DeleteCustomDataTypeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteCustomDataTypeResponse> WebServicePort.Product_DeleteCustomDataTypeAsync(Product_DeleteCustomDataTypeRequest request) {
            return base.Channel.Product_DeleteCustomDataTypeAsync(request);
        }
        
        /// <summary>
        /// Async form of the type delete. The boolean sits in Product_DeleteCustomDataTypeResult on
        /// the awaited response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteCustomDataTypeResponse> Product_DeleteCustomDataTypeAsync(int ProductCustomDataTypeId) {
            Product_DeleteCustomDataTypeRequest inValue = new Product_DeleteCustomDataTypeRequest();
            inValue.ProductCustomDataTypeId = ProductCustomDataTypeId;
            return ((WebServicePort)(this)).Product_DeleteCustomDataTypeAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDiscountGroupResponse WebServicePort.Product_GetDiscountGroup(Product_GetDiscountGroupRequest request) {
            return base.Channel.Product_GetDiscountGroup(request);
        }
        
        /// <summary>
        /// Takes the same kind of int and returns the same DiscountGroup type as
        /// DiscountGroup_GetById, but it uses its own request and response types and its own
        /// channel operation. At this level the two are separate calls, and this code does not make
        /// them interchangeable.
        /// </summary>
        public DiscountGroup Product_GetDiscountGroup(int DiscountGroupId) {
            Product_GetDiscountGroupRequest inValue = new Product_GetDiscountGroupRequest();
            inValue.DiscountGroupId = DiscountGroupId;
            Product_GetDiscountGroupResponse retVal = ((WebServicePort)(this)).Product_GetDiscountGroup(inValue);
            return retVal.Product_GetDiscountGroupResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDiscountGroupResponse> WebServicePort.Product_GetDiscountGroupAsync(Product_GetDiscountGroupRequest request) {
            return base.Channel.Product_GetDiscountGroupAsync(request);
        }
        
        /// <summary>
        /// Async form. After awaiting, the DiscountGroup is in Product_GetDiscountGroupResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDiscountGroupResponse> Product_GetDiscountGroupAsync(int DiscountGroupId) {
            Product_GetDiscountGroupRequest inValue = new Product_GetDiscountGroupRequest();
            inValue.DiscountGroupId = DiscountGroupId;
            return ((WebServicePort)(this)).Product_GetDiscountGroupAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroup_GetByIdResponse WebServicePort.DiscountGroup_GetById(DiscountGroup_GetByIdRequest request) {
            return base.Channel.DiscountGroup_GetById(request);
        }
        
        /// <summary>
        /// Looks up a discount group by DiscountGroupId and returns the deserialized DiscountGroup
        /// from DiscountGroup_GetByIdResult.
        /// </summary>
        public DiscountGroup DiscountGroup_GetById(int DiscountGroupId) {
            DiscountGroup_GetByIdRequest inValue = new DiscountGroup_GetByIdRequest();
            inValue.DiscountGroupId = DiscountGroupId;
            DiscountGroup_GetByIdResponse retVal = ((WebServicePort)(this)).DiscountGroup_GetById(inValue);
            return retVal.DiscountGroup_GetByIdResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroup_GetByIdResponse> WebServicePort.DiscountGroup_GetByIdAsync(DiscountGroup_GetByIdRequest request) {
            return base.Channel.DiscountGroup_GetByIdAsync(request);
        }
        
        /// <summary>
        /// Returns the task for the full response without awaiting it. The unwrapping that the
        /// synchronous overload does falls to the caller.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroup_GetByIdResponse> DiscountGroup_GetByIdAsync(int DiscountGroupId) {
            DiscountGroup_GetByIdRequest inValue = new DiscountGroup_GetByIdRequest();
            inValue.DiscountGroupId = DiscountGroupId;
            return ((WebServicePort)(this)).DiscountGroup_GetByIdAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroup_GetByTitleResponse WebServicePort.DiscountGroup_GetByTitle(DiscountGroup_GetByTitleRequest request) {
            return base.Channel.DiscountGroup_GetByTitle(request);
        }
        
        /// <summary>
        /// Looks the group up by a title string rather than an id. The title goes into the request
        /// as given; no trimming or case folding happens here, so any matching rules are the
        /// service's.
        /// </summary>
        public DiscountGroup DiscountGroup_GetByTitle(string DiscountGroupTitle) {
            DiscountGroup_GetByTitleRequest inValue = new DiscountGroup_GetByTitleRequest();
            inValue.DiscountGroupTitle = DiscountGroupTitle;
            DiscountGroup_GetByTitleResponse retVal = ((WebServicePort)(this)).DiscountGroup_GetByTitle(inValue);
            return retVal.DiscountGroup_GetByTitleResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroup_GetByTitleResponse> WebServicePort.DiscountGroup_GetByTitleAsync(DiscountGroup_GetByTitleRequest request) {
            return base.Channel.DiscountGroup_GetByTitleAsync(request);
        }
        
        /// <summary>
        /// Async title lookup. The group is in DiscountGroup_GetByTitleResult once the task
        /// completes.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroup_GetByTitleResponse> DiscountGroup_GetByTitleAsync(string DiscountGroupTitle) {
            DiscountGroup_GetByTitleRequest inValue = new DiscountGroup_GetByTitleRequest();
            inValue.DiscountGroupTitle = DiscountGroupTitle;
            return ((WebServicePort)(this)).DiscountGroup_GetByTitleAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroup_GetAllResponse WebServicePort.DiscountGroup_GetAll(DiscountGroup_GetAllRequest request) {
            return base.Channel.DiscountGroup_GetAll(request);
        }
        
        /// <summary>
        /// Fetches every discount group with an empty request and returns the response's array
        /// unchanged. A null result is not replaced with an empty array.
        /// </summary>
        public DiscountGroup[] DiscountGroup_GetAll() {
            DiscountGroup_GetAllRequest inValue = new DiscountGroup_GetAllRequest();
            DiscountGroup_GetAllResponse retVal = ((WebServicePort)(this)).DiscountGroup_GetAll(inValue);
            return retVal.DiscountGroup_GetAllResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroup_GetAllResponse> WebServicePort.DiscountGroup_GetAllAsync(DiscountGroup_GetAllRequest request) {
            return base.Channel.DiscountGroup_GetAllAsync(request);
        }
        
        /// <summary>
        /// Async form of the full listing. After awaiting, the caller reads
        /// DiscountGroup_GetAllResult.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroup_GetAllResponse> DiscountGroup_GetAllAsync() {
            DiscountGroup_GetAllRequest inValue = new DiscountGroup_GetAllRequest();
            return ((WebServicePort)(this)).DiscountGroup_GetAllAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroup_CreateResponse WebServicePort.DiscountGroup_Create(DiscountGroup_CreateRequest request) {
            return base.Channel.DiscountGroup_Create(request);
        }
        
        /// <summary>
        /// Places the DiscountGroupCreate object into the request and returns the int from
        /// DiscountGroup_CreateResult. The meaning of that int comes from the service; this method
        /// passes it through without checking it.
        /// </summary>
        public int DiscountGroup_Create(DiscountGroupCreate DiscountGroupData) {
            DiscountGroup_CreateRequest inValue = new DiscountGroup_CreateRequest();
            inValue.DiscountGroupData = DiscountGroupData;
            DiscountGroup_CreateResponse retVal = ((WebServicePort)(this)).DiscountGroup_Create(inValue);
            return retVal.DiscountGroup_CreateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroup_CreateResponse> WebServicePort.DiscountGroup_CreateAsync(DiscountGroup_CreateRequest request) {
            return base.Channel.DiscountGroup_CreateAsync(request);
        }
        
        /// <summary>
        /// Async create. The int that the synchronous overload returns is
        /// DiscountGroup_CreateResult on the awaited response.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroup_CreateResponse> DiscountGroup_CreateAsync(DiscountGroupCreate DiscountGroupData) {
            DiscountGroup_CreateRequest inValue = new DiscountGroup_CreateRequest();
            inValue.DiscountGroupData = DiscountGroupData;
            return ((WebServicePort)(this)).DiscountGroup_CreateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroup_UpdateResponse WebServicePort.DiscountGroup_Update(DiscountGroup_UpdateRequest request) {
            return base.Channel.DiscountGroup_Update(request);
        }
        
        /// <summary>
        /// Update returns an int, where the delete operations return a bool. The value is taken as
        /// it is from DiscountGroup_UpdateResult, and the code gives no meaning to any particular
        /// number.
        /// </summary>
        public int DiscountGroup_Update(DiscountGroupUpdate DiscountGroupData) {
            DiscountGroup_UpdateRequest inValue = new DiscountGroup_UpdateRequest();
            inValue.DiscountGroupData = DiscountGroupData;
            DiscountGroup_UpdateResponse retVal = ((WebServicePort)(this)).DiscountGroup_Update(inValue);
            return retVal.DiscountGroup_UpdateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroup_UpdateResponse> WebServicePort.DiscountGroup_UpdateAsync(DiscountGroup_UpdateRequest request) {
            return base.Channel.DiscountGroup_UpdateAsync(request);
        }
        
        /// <summary>
        /// Async update. Read DiscountGroup_UpdateResult from the awaited response.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroup_UpdateResponse> DiscountGroup_UpdateAsync(DiscountGroupUpdate DiscountGroupData) {
            DiscountGroup_UpdateRequest inValue = new DiscountGroup_UpdateRequest();
            inValue.DiscountGroupData = DiscountGroupData;
            return ((WebServicePort)(this)).DiscountGroup_UpdateAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroup_DeleteResponse WebServicePort.DiscountGroup_Delete(DiscountGroup_DeleteRequest request) {
            return base.Channel.DiscountGroup_Delete(request);
        }
        
        /// <summary>
        /// Deletes a discount group by its int id and returns the bool from the response. The code
        /// adds no check that the group exists beforehand.
        /// </summary>
        public bool DiscountGroup_Delete(int DiscountGroupId) {
            DiscountGroup_DeleteRequest inValue = new DiscountGroup_DeleteRequest();
            inValue.DiscountGroupId = DiscountGroupId;
            DiscountGroup_DeleteResponse retVal = ((WebServicePort)(this)).DiscountGroup_Delete(inValue);
            return retVal.DiscountGroup_DeleteResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroup_DeleteResponse> WebServicePort.DiscountGroup_DeleteAsync(DiscountGroup_DeleteRequest request) {
            return base.Channel.DiscountGroup_DeleteAsync(request);
        }
        
        /// <summary>
        /// Async delete. The boolean is in DiscountGroup_DeleteResult.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroup_DeleteResponse> DiscountGroup_DeleteAsync(int DiscountGroupId) {
            DiscountGroup_DeleteRequest inValue = new DiscountGroup_DeleteRequest();
            inValue.DiscountGroupId = DiscountGroupId;
            return ((WebServicePort)(this)).DiscountGroup_DeleteAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroupProduct_GetByIdResponse WebServicePort.DiscountGroupProduct_GetById(DiscountGroupProduct_GetByIdRequest request) {
            return base.Channel.DiscountGroupProduct_GetById(request);
        }
        
        /// <summary>
        /// Fetches one discount group product by DiscountGroupProductId and returns the
        /// deserialized object from the response without changing it.
        /// </summary>
        public DiscountGroupProduct DiscountGroupProduct_GetById(int DiscountGroupProductId) {
            DiscountGroupProduct_GetByIdRequest inValue = new DiscountGroupProduct_GetByIdRequest();
            inValue.DiscountGroupProductId = DiscountGroupProductId;
            DiscountGroupProduct_GetByIdResponse retVal = ((WebServicePort)(this)).DiscountGroupProduct_GetById(inValue);
            return retVal.DiscountGroupProduct_GetByIdResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroupProduct_GetByIdResponse> WebServicePort.DiscountGroupProduct_GetByIdAsync(DiscountGroupProduct_GetByIdRequest request) {
            return base.Channel.DiscountGroupProduct_GetByIdAsync(request);
        }
        
        /// <summary>
        /// Async form. The object is in DiscountGroupProduct_GetByIdResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroupProduct_GetByIdResponse> DiscountGroupProduct_GetByIdAsync(int DiscountGroupProductId) {
            DiscountGroupProduct_GetByIdRequest inValue = new DiscountGroupProduct_GetByIdRequest();
            inValue.DiscountGroupProductId = DiscountGroupProductId;
            return ((WebServicePort)(this)).DiscountGroupProduct_GetByIdAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroupProduct_GetByTitleResponse WebServicePort.DiscountGroupProduct_GetByTitle(DiscountGroupProduct_GetByTitleRequest request) {
            return base.Channel.DiscountGroupProduct_GetByTitle(request);
        }
        
        /// <summary>
        /// Looks a discount group product up by a title string. As with DiscountGroup_GetByTitle,
        /// this wrapper does no normalization.
        /// </summary>
        public DiscountGroupProduct DiscountGroupProduct_GetByTitle(string DiscountGroupProductTitle) {
            DiscountGroupProduct_GetByTitleRequest inValue = new DiscountGroupProduct_GetByTitleRequest();
            inValue.DiscountGroupProductTitle = DiscountGroupProductTitle;
            DiscountGroupProduct_GetByTitleResponse retVal = ((WebServicePort)(this)).DiscountGroupProduct_GetByTitle(inValue);
            return retVal.DiscountGroupProduct_GetByTitleResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroupProduct_GetByTitleResponse> WebServicePort.DiscountGroupProduct_GetByTitleAsync(DiscountGroupProduct_GetByTitleRequest request) {
            return base.Channel.DiscountGroupProduct_GetByTitleAsync(request);
        }
        
        /// <summary>
        /// Async title lookup. After awaiting, read DiscountGroupProduct_GetByTitleResult.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroupProduct_GetByTitleResponse> DiscountGroupProduct_GetByTitleAsync(string DiscountGroupProductTitle) {
            DiscountGroupProduct_GetByTitleRequest inValue = new DiscountGroupProduct_GetByTitleRequest();
            inValue.DiscountGroupProductTitle = DiscountGroupProductTitle;
            return ((WebServicePort)(this)).DiscountGroupProduct_GetByTitleAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroupProduct_GetAllResponse WebServicePort.DiscountGroupProduct_GetAll(DiscountGroupProduct_GetAllRequest request) {
            return base.Channel.DiscountGroupProduct_GetAll(request);
        }
        
        /// <summary>
        /// Lists all discount group products with an empty request. The array is returned as
        /// received and may be null or empty.
        /// </summary>
        public DiscountGroupProduct[] DiscountGroupProduct_GetAll() {
            DiscountGroupProduct_GetAllRequest inValue = new DiscountGroupProduct_GetAllRequest();
            DiscountGroupProduct_GetAllResponse retVal = ((WebServicePort)(this)).DiscountGroupProduct_GetAll(inValue);
            return retVal.DiscountGroupProduct_GetAllResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroupProduct_GetAllResponse> WebServicePort.DiscountGroupProduct_GetAllAsync(DiscountGroupProduct_GetAllRequest request) {
            return base.Channel.DiscountGroupProduct_GetAllAsync(request);
        }
        
        /// <summary>
        /// Async listing. After awaiting, the array is in DiscountGroupProduct_GetAllResult.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroupProduct_GetAllResponse> DiscountGroupProduct_GetAllAsync() {
            DiscountGroupProduct_GetAllRequest inValue = new DiscountGroupProduct_GetAllRequest();
            return ((WebServicePort)(this)).DiscountGroupProduct_GetAllAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroupProduct_CreateResponse WebServicePort.DiscountGroupProduct_Create(DiscountGroupProduct_CreateRequest request) {
            return base.Channel.DiscountGroupProduct_Create(request);
        }
        
        /// <summary>
        /// Wraps the create object and returns the int from DiscountGroupProduct_CreateResult
        /// unchanged.
        /// </summary>
        public int DiscountGroupProduct_Create(DiscountGroupProductCreate DiscountGroupProductData) {
            DiscountGroupProduct_CreateRequest inValue = new DiscountGroupProduct_CreateRequest();
            inValue.DiscountGroupProductData = DiscountGroupProductData;
            DiscountGroupProduct_CreateResponse retVal = ((WebServicePort)(this)).DiscountGroupProduct_Create(inValue);
            return retVal.DiscountGroupProduct_CreateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroupProduct_CreateResponse> WebServicePort.DiscountGroupProduct_CreateAsync(DiscountGroupProduct_CreateRequest request) {
            return base.Channel.DiscountGroupProduct_CreateAsync(request);
        }
        
        /// <summary>
        /// Async create. The int is DiscountGroupProduct_CreateResult on the awaited response.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroupProduct_CreateResponse> DiscountGroupProduct_CreateAsync(DiscountGroupProductCreate DiscountGroupProductData) {
            DiscountGroupProduct_CreateRequest inValue = new DiscountGroupProduct_CreateRequest();
            inValue.DiscountGroupProductData = DiscountGroupProductData;
            return ((WebServicePort)(this)).DiscountGroupProduct_CreateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroupProduct_UpdateResponse WebServicePort.DiscountGroupProduct_Update(DiscountGroupProduct_UpdateRequest request) {
            return base.Channel.DiscountGroupProduct_Update(request);
        }
        
        /// <summary>
        /// Like DiscountGroup_Update, this returns an int rather than a bool, taken from
        /// DiscountGroupProduct_UpdateResult.
        /// </summary>
        public int DiscountGroupProduct_Update(DiscountGroupProductUpdate DiscountGroupProductData) {
            DiscountGroupProduct_UpdateRequest inValue = new DiscountGroupProduct_UpdateRequest();
            inValue.DiscountGroupProductData = DiscountGroupProductData;
            DiscountGroupProduct_UpdateResponse retVal = ((WebServicePort)(this)).DiscountGroupProduct_Update(inValue);
            return retVal.DiscountGroupProduct_UpdateResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroupProduct_UpdateResponse> WebServicePort.DiscountGroupProduct_UpdateAsync(DiscountGroupProduct_UpdateRequest request) {
            return base.Channel.DiscountGroupProduct_UpdateAsync(request);
        }
        
        /// <summary>
        /// Async update for discount group products. The caller unwraps
        /// DiscountGroupProduct_UpdateResult itself.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroupProduct_UpdateResponse> DiscountGroupProduct_UpdateAsync(DiscountGroupProductUpdate DiscountGroupProductData) {
            DiscountGroupProduct_UpdateRequest inValue = new DiscountGroupProduct_UpdateRequest();
            inValue.DiscountGroupProductData = DiscountGroupProductData;
            return ((WebServicePort)(this)).DiscountGroupProduct_UpdateAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DiscountGroupProduct_DeleteResponse WebServicePort.DiscountGroupProduct_Delete(DiscountGroupProduct_DeleteRequest request) {
            return base.Channel.DiscountGroupProduct_Delete(request);
        }
        
        /// <summary>
        /// Unlike DiscountGroup_Delete, which takes an int id, this delete takes a title string.
        /// The parameter and the request member both carry the name DiscounProducttGroupTitle
        /// exactly as written, and the wrapper copies one into the other. Renaming only the
        /// parameter would not change the request.
        /// </summary>
        public bool DiscountGroupProduct_Delete(string DiscounProducttGroupTitle) {
            DiscountGroupProduct_DeleteRequest inValue = new DiscountGroupProduct_DeleteRequest();
            inValue.DiscounProducttGroupTitle = DiscounProducttGroupTitle;
            DiscountGroupProduct_DeleteResponse retVal = ((WebServicePort)(this)).DiscountGroupProduct_Delete(inValue);
            return retVal.DiscountGroupProduct_DeleteResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DiscountGroupProduct_DeleteResponse> WebServicePort.DiscountGroupProduct_DeleteAsync(DiscountGroupProduct_DeleteRequest request) {
            return base.Channel.DiscountGroupProduct_DeleteAsync(request);
        }
        
        /// <summary>
        /// Async delete by title. The boolean is in DiscountGroupProduct_DeleteResult once the task
        /// completes.
        /// </summary>
        public System.Threading.Tasks.Task<DiscountGroupProduct_DeleteResponse> DiscountGroupProduct_DeleteAsync(string DiscounProducttGroupTitle) {
            DiscountGroupProduct_DeleteRequest inValue = new DiscountGroupProduct_DeleteRequest();
            inValue.DiscounProducttGroupTitle = DiscounProducttGroupTitle;
            return ((WebServicePort)(this)).DiscountGroupProduct_DeleteAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetExtraBuyRelationsResponse WebServicePort.Product_GetExtraBuyRelations(Product_GetExtraBuyRelationsRequest request) {
            return base.Channel.Product_GetExtraBuyRelations(request);
        }
        
        /// <summary>
        /// Returns the extra-buy relations for one ProductId as an array, exactly as the response
        /// holds it. No filtering, sorting or null-to-empty conversion happens here.
        /// </summary>
        public ProductExtraBuyRelation[] Product_GetExtraBuyRelations(int ProductId) {
            Product_GetExtraBuyRelationsRequest inValue = new Product_GetExtraBuyRelationsRequest();
            inValue.ProductId = ProductId;
            Product_GetExtraBuyRelationsResponse retVal = ((WebServicePort)(this)).Product_GetExtraBuyRelations(inValue);
            return retVal.Product_GetExtraBuyRelationsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetExtraBuyRelationsResponse> WebServicePort.Product_GetExtraBuyRelationsAsync(Product_GetExtraBuyRelationsRequest request) {
            return base.Channel.Product_GetExtraBuyRelationsAsync(request);
        }
        
        /// <summary>
        /// Async form. After awaiting, the array is in Product_GetExtraBuyRelationsResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetExtraBuyRelationsResponse> Product_GetExtraBuyRelationsAsync(int ProductId) {
            Product_GetExtraBuyRelationsRequest inValue = new Product_GetExtraBuyRelationsRequest();
            inValue.ProductId = ProductId;
            return ((WebServicePort)(this)).Product_GetExtraBuyRelationsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateExtraBuyRelationResponse WebServicePort.Product_CreateExtraBuyRelation(Product_CreateExtraBuyRelationRequest request) {
            return base.Channel.Product_CreateExtraBuyRelation(request);
        }
        
        /// <summary>
        /// Sends the relation data in one request and returns the int from
        /// Product_CreateExtraBuyRelationResult. Its meaning is set by the service, not here.
        /// </summary>
        public int Product_CreateExtraBuyRelation(ProductExtraBuyRelationCreate ExtraBuyRelationData) {
            Product_CreateExtraBuyRelationRequest inValue = new Product_CreateExtraBuyRelationRequest();
            inValue.ExtraBuyRelationData = ExtraBuyRelationData;
            Product_CreateExtraBuyRelationResponse retVal = ((WebServicePort)(this)).Product_CreateExtraBuyRelation(inValue);
            return retVal.Product_CreateExtraBuyRelationResult;
        }
        
        /// <summary>
        /// Passes the create request to the channel and returns the response task unawaited.
        /// Callers that hold a WebServicePort reference reach this method directly with a request
        /// object they build themselves.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateExtraBuyRelationResponse> WebServicePort.Product_CreateExtraBuyRelationAsync(Product_CreateExtraBuyRelationRequest request) {
            return base.Channel.Product_CreateExtraBuyRelationAsync(request);
        }
    }
}
