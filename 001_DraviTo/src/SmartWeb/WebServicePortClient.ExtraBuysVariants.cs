/*
 * Calls a remote WCF service to manage extra-buy relations, extra-buy categories, product
 * variants, variant types and variant type values. Each operation appears in up to four forms:
 * synchronous and asynchronous explicit implementations of WebServicePort that pass a request
 * message straight to the ClientBase channel, and public synchronous and asynchronous overloads
 * that take plain arguments. A public overload builds the request message, copies its arguments
 * into it, and calls the explicit implementation through a cast to the interface. The synchronous
 * overloads then return the single result field of the response, while the asynchronous ones
 * return a task for the whole response. Every call goes through the same base.Channel of this
 * client instance.
 */
namespace DraviTo.SmartWeb {
    public partial class WebServicePortClient: System.ServiceModel.ClientBase<WebServicePort>, WebServicePort {
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_CreateExtraBuyRelationResponse> Product_CreateExtraBuyRelationAsync(ProductExtraBuyRelationCreate ExtraBuyRelationData) {
            // Asynchronous create for an extra-buy relation. It wraps the data object in a new
            // request message and returns the task for the full response, so the caller reads the
            // result field after awaiting. The argument goes into the message as given, with no
            // null check at this level.
            Product_CreateExtraBuyRelationRequest inValue = new Product_CreateExtraBuyRelationRequest();
            inValue.ExtraBuyRelationData = ExtraBuyRelationData;
            // The cast to WebServicePort is what reaches the explicit interface member. Without
            // it, the name would resolve only to this public overload, whose parameter type does
            // not accept a request message.
            return ((WebServicePort)(this)).Product_CreateExtraBuyRelationAsync(inValue);
        }
        
        /// <summary>
        /// The Advanced browsable state hides this member from default completion lists. As an
        /// explicit implementation, it can be reached only through a WebServicePort reference,
        /// which is how the public overload below reaches it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateExtraBuyRelationResponse WebServicePort.Product_UpdateExtraBuyRelation(Product_UpdateExtraBuyRelationRequest request) {
            // Sends the request message over the channel and blocks until the response message
            // returns. Service faults and communication failures come out of this call as
            // exceptions, not as values in the response.
            return base.Channel.Product_UpdateExtraBuyRelation(request);
        }
        
        /// <remarks/>
        public int Product_UpdateExtraBuyRelation(ProductExtraBuyRelationUpdate ExtraBuyRelationData) {
            // Synchronous update of an extra-buy relation, in three steps: the data object is
            // placed in a new request message, the message passes through the explicit interface
            // member, and the int from the response's result field is handed back.
            Product_UpdateExtraBuyRelationRequest inValue = new Product_UpdateExtraBuyRelationRequest();
            inValue.ExtraBuyRelationData = ExtraBuyRelationData;
            // Reading the result field here keeps the response message type out of the caller's
            // sight. Any exception thrown by the channel call passes through this line unchanged.
            return ((WebServicePort)(this)).Product_UpdateExtraBuyRelation(inValue).Product_UpdateExtraBuyRelationResult;
        }
        
        /// <summary>
        /// Returns the channel's task directly, without awaiting it, so completion, result and
        /// error handling are left to whoever awaits the task.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateExtraBuyRelationResponse> WebServicePort.Product_UpdateExtraBuyRelationAsync(Product_UpdateExtraBuyRelationRequest request) {
            return base.Channel.Product_UpdateExtraBuyRelationAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_UpdateExtraBuyRelationResponse> Product_UpdateExtraBuyRelationAsync(ProductExtraBuyRelationUpdate ExtraBuyRelationData) {
            // Mirrors the synchronous update above but stops before reading the result field. The
            // task yields the whole response, and its result field holds the int the synchronous
            // form would have returned.
            Product_UpdateExtraBuyRelationRequest inValue = new Product_UpdateExtraBuyRelationRequest();
            inValue.ExtraBuyRelationData = ExtraBuyRelationData;
            return ((WebServicePort)(this)).Product_UpdateExtraBuyRelationAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteExtraBuyRelationResponse WebServicePort.Product_DeleteExtraBuyRelation(Product_DeleteExtraBuyRelationRequest request) {
            // Deletion follows the same forwarding path; the only thing the request message
            // carries is the relation id.
            return base.Channel.Product_DeleteExtraBuyRelation(request);
        }
        
        /// <remarks/>
        public bool Product_DeleteExtraBuyRelation(int ProductExtraBuyRelationId) {
            // Returns the bool from the response's result field without interpreting it. The id is
            // not range-checked here, so zero or a negative id is sent to the service exactly as
            // passed.
            Product_DeleteExtraBuyRelationRequest inValue = new Product_DeleteExtraBuyRelationRequest();
            inValue.ProductExtraBuyRelationId = ProductExtraBuyRelationId;
            return ((WebServicePort)(this)).Product_DeleteExtraBuyRelation(inValue).Product_DeleteExtraBuyRelationResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteExtraBuyRelationResponse> WebServicePort.Product_DeleteExtraBuyRelationAsync(Product_DeleteExtraBuyRelationRequest request) {
            // Asynchronous counterpart of the explicit delete; the channel's task is returned
            // unawaited.
            return base.Channel.Product_DeleteExtraBuyRelationAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_DeleteExtraBuyRelationResponse> Product_DeleteExtraBuyRelationAsync(int ProductExtraBuyRelationId) {
            // After awaiting, read Product_DeleteExtraBuyRelationResult on the response to get the
            // same bool the synchronous delete returns.
            Product_DeleteExtraBuyRelationRequest inValue = new Product_DeleteExtraBuyRelationRequest();
            inValue.ProductExtraBuyRelationId = ProductExtraBuyRelationId;
            return ((WebServicePort)(this)).Product_DeleteExtraBuyRelationAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetAllExtraBuyCategoryResponse WebServicePort.Product_GetAllExtraBuyCategory(Product_GetAllExtraBuyCategoryRequest request) {
            // Forwards the list-all request unchanged and returns the response holding the
            // category array.
            return base.Channel.Product_GetAllExtraBuyCategory(request);
        }
        
        /// <remarks/>
        public ProductExtraBuyCategory[] Product_GetAllExtraBuyCategory() {
            // The request message has no fields to set, but it is still built because the
            // interface operation takes a request message as its only parameter.
            Product_GetAllExtraBuyCategoryRequest inValue = new Product_GetAllExtraBuyCategoryRequest();
            // The array is returned as the response carries it. This line does not turn a null
            // array into an empty one, so callers see whatever the service sent.
            return ((WebServicePort)(this)).Product_GetAllExtraBuyCategory(inValue).Product_GetAllExtraBuyCategoryResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetAllExtraBuyCategoryResponse> WebServicePort.Product_GetAllExtraBuyCategoryAsync(Product_GetAllExtraBuyCategoryRequest request) {
            return base.Channel.Product_GetAllExtraBuyCategoryAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_GetAllExtraBuyCategoryResponse> Product_GetAllExtraBuyCategoryAsync() {
            // Builds the same empty request message as the synchronous form. The task yields the
            // response object, whose result field is the category array.
            Product_GetAllExtraBuyCategoryRequest inValue = new Product_GetAllExtraBuyCategoryRequest();
            return ((WebServicePort)(this)).Product_GetAllExtraBuyCategoryAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetExtraBuyCategoryResponse WebServicePort.Product_GetExtraBuyCategory(Product_GetExtraBuyCategoryRequest request) {
            // Sends the single-category request and returns the response message that wraps the
            // category.
            return base.Channel.Product_GetExtraBuyCategory(request);
        }
        
        /// <remarks/>
        public ProductExtraBuyCategory Product_GetExtraBuyCategory(int ExtraBuyCategoryId) {
            // Looks up one extra-buy category by its int id. For an id of 7, the request's
            // ExtraBuyCategoryId is 7, and the method returns Product_GetExtraBuyCategoryResult
            // from the response.
            Product_GetExtraBuyCategoryRequest inValue = new Product_GetExtraBuyCategoryRequest();
            inValue.ExtraBuyCategoryId = ExtraBuyCategoryId;
            return ((WebServicePort)(this)).Product_GetExtraBuyCategory(inValue).Product_GetExtraBuyCategoryResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetExtraBuyCategoryResponse> WebServicePort.Product_GetExtraBuyCategoryAsync(Product_GetExtraBuyCategoryRequest request) {
            return base.Channel.Product_GetExtraBuyCategoryAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_GetExtraBuyCategoryResponse> Product_GetExtraBuyCategoryAsync(int ExtraBuyCategoryId) {
            // Fills the request exactly as the synchronous lookup does; unwrapping the category
            // from the response is left to the caller after awaiting.
            Product_GetExtraBuyCategoryRequest inValue = new Product_GetExtraBuyCategoryRequest();
            inValue.ExtraBuyCategoryId = ExtraBuyCategoryId;
            return ((WebServicePort)(this)).Product_GetExtraBuyCategoryAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateExtraBuyCategoryResponse WebServicePort.Product_CreateExtraBuyCategory(Product_CreateExtraBuyCategoryRequest request) {
            // Channel-level create for a category: the prepared request message goes out and the
            // response message comes back.
            return base.Channel.Product_CreateExtraBuyCategory(request);
        }
        
        /// <remarks/>
        public int Product_CreateExtraBuyCategory(ProductExtraBuyCategoryCreate ExtraBuyCategoryData) {
            // Returns the int the service placed in the response's result field, unchanged; this
            // method adds no meaning or check to that value.
            Product_CreateExtraBuyCategoryRequest inValue = new Product_CreateExtraBuyCategoryRequest();
            inValue.ExtraBuyCategoryData = ExtraBuyCategoryData;
            return ((WebServicePort)(this)).Product_CreateExtraBuyCategory(inValue).Product_CreateExtraBuyCategoryResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateExtraBuyCategoryResponse> WebServicePort.Product_CreateExtraBuyCategoryAsync(Product_CreateExtraBuyCategoryRequest request) {
            // Asynchronous channel call for category creation, returned without awaiting.
            return base.Channel.Product_CreateExtraBuyCategoryAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_CreateExtraBuyCategoryResponse> Product_CreateExtraBuyCategoryAsync(ProductExtraBuyCategoryCreate ExtraBuyCategoryData) {
            // Same request construction as the synchronous create; the int result sits inside the
            // response the task yields.
            Product_CreateExtraBuyCategoryRequest inValue = new Product_CreateExtraBuyCategoryRequest();
            inValue.ExtraBuyCategoryData = ExtraBuyCategoryData;
            return ((WebServicePort)(this)).Product_CreateExtraBuyCategoryAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateExtraBuyCategoryResponse WebServicePort.Product_UpdateExtraBuyCategory(Product_UpdateExtraBuyCategoryRequest request) {
            return base.Channel.Product_UpdateExtraBuyCategory(request);
        }
        
        /// <remarks/>
        public int Product_UpdateExtraBuyCategory(ProductExtraBuyCategoryUpdate ExtraBuyCategoryData) {
            // The update-only data type goes into the request, and the int result field is
            // returned. This path is separate from creation because the request message types
            // differ.
            Product_UpdateExtraBuyCategoryRequest inValue = new Product_UpdateExtraBuyCategoryRequest();
            inValue.ExtraBuyCategoryData = ExtraBuyCategoryData;
            return ((WebServicePort)(this)).Product_UpdateExtraBuyCategory(inValue).Product_UpdateExtraBuyCategoryResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateExtraBuyCategoryResponse> WebServicePort.Product_UpdateExtraBuyCategoryAsync(Product_UpdateExtraBuyCategoryRequest request) {
            return base.Channel.Product_UpdateExtraBuyCategoryAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_UpdateExtraBuyCategoryResponse> Product_UpdateExtraBuyCategoryAsync(ProductExtraBuyCategoryUpdate ExtraBuyCategoryData) {
            // Asynchronous category update; the caller awaits the task and reads
            // Product_UpdateExtraBuyCategoryResult.
            Product_UpdateExtraBuyCategoryRequest inValue = new Product_UpdateExtraBuyCategoryRequest();
            inValue.ExtraBuyCategoryData = ExtraBuyCategoryData;
            return ((WebServicePort)(this)).Product_UpdateExtraBuyCategoryAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteExtraBuyCategoryResponse WebServicePort.Product_DeleteExtraBuyCategory(Product_DeleteExtraBuyCategoryRequest request) {
            // Passes the category delete request to the channel as is.
            return base.Channel.Product_DeleteExtraBuyCategory(request);
        }
        
        /// <remarks/>
        public bool Product_DeleteExtraBuyCategory(int ProductExtraBuyCategoryId) {
            // This parameter is named ProductExtraBuyCategoryId, while the single-category lookup
            // takes ExtraBuyCategoryId. Both are ints copied into their own request property
            // names.
            Product_DeleteExtraBuyCategoryRequest inValue = new Product_DeleteExtraBuyCategoryRequest();
            inValue.ProductExtraBuyCategoryId = ProductExtraBuyCategoryId;
            return ((WebServicePort)(this)).Product_DeleteExtraBuyCategory(inValue).Product_DeleteExtraBuyCategoryResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteExtraBuyCategoryResponse> WebServicePort.Product_DeleteExtraBuyCategoryAsync(Product_DeleteExtraBuyCategoryRequest request) {
            return base.Channel.Product_DeleteExtraBuyCategoryAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_DeleteExtraBuyCategoryResponse> Product_DeleteExtraBuyCategoryAsync(int ProductExtraBuyCategoryId) {
            // Asynchronous category delete; the bool lives in the response's result field once the
            // task completes.
            Product_DeleteExtraBuyCategoryRequest inValue = new Product_DeleteExtraBuyCategoryRequest();
            inValue.ProductExtraBuyCategoryId = ProductExtraBuyCategoryId;
            return ((WebServicePort)(this)).Product_DeleteExtraBuyCategoryAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_SetVariantFieldsResponse WebServicePort.Product_SetVariantFields(Product_SetVariantFieldsRequest request) {
            // Forwards the variant-fields request to the channel without change.
            return base.Channel.Product_SetVariantFields(request);
        }
        
        /// <remarks/>
        public bool Product_SetVariantFields(string Fields) {
            // Fields is a single string copied into the request unchanged. No parsing, splitting
            // or null check happens on this side, and the bool result is returned as the service
            // reports it.
            Product_SetVariantFieldsRequest inValue = new Product_SetVariantFieldsRequest();
            inValue.Fields = Fields;
            return ((WebServicePort)(this)).Product_SetVariantFields(inValue).Product_SetVariantFieldsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_SetVariantFieldsResponse> WebServicePort.Product_SetVariantFieldsAsync(Product_SetVariantFieldsRequest request) {
            return base.Channel.Product_SetVariantFieldsAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_SetVariantFieldsResponse> Product_SetVariantFieldsAsync(string Fields) {
            // Asynchronous form of the variant-fields call; the caller reads
            // Product_SetVariantFieldsResult from the awaited response.
            Product_SetVariantFieldsRequest inValue = new Product_SetVariantFieldsRequest();
            inValue.Fields = Fields;
            return ((WebServicePort)(this)).Product_SetVariantFieldsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetVariantsResponse WebServicePort.Product_GetVariants(Product_GetVariantsRequest request) {
            // Channel call for listing the variants of one product.
            return base.Channel.Product_GetVariants(request);
        }
        
        /// <remarks/>
        public ProductVariant[] Product_GetVariants(int ProductId) {
            // Traced example: Product_GetVariants(42) builds a request with ProductId 42, sends it
            // through the explicit member, and returns the ProductVariant array in
            // Product_GetVariantsResult.
            Product_GetVariantsRequest inValue = new Product_GetVariantsRequest();
            inValue.ProductId = ProductId;
            return ((WebServicePort)(this)).Product_GetVariants(inValue).Product_GetVariantsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetVariantsResponse> WebServicePort.Product_GetVariantsAsync(Product_GetVariantsRequest request) {
            return base.Channel.Product_GetVariantsAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_GetVariantsResponse> Product_GetVariantsAsync(int ProductId) {
            // Same request as the synchronous listing; the variant array stays inside the response
            // until the caller reads it.
            Product_GetVariantsRequest inValue = new Product_GetVariantsRequest();
            inValue.ProductId = ProductId;
            return ((WebServicePort)(this)).Product_GetVariantsAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetVariantsByItemNumberResponse WebServicePort.Product_GetVariantsByItemNumber(Product_GetVariantsByItemNumberRequest request) {
            return base.Channel.Product_GetVariantsByItemNumber(request);
        }
        
        /// <remarks/>
        public ProductVariant[] Product_GetVariantsByItemNumber(string ItemNumber) {
            // Looks variants up by a string item number instead of a product id. The string is
            // sent verbatim, with no trimming or empty check on the client.
            Product_GetVariantsByItemNumberRequest inValue = new Product_GetVariantsByItemNumberRequest();
            inValue.ItemNumber = ItemNumber;
            return ((WebServicePort)(this)).Product_GetVariantsByItemNumber(inValue).Product_GetVariantsByItemNumberResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetVariantsByItemNumberResponse> WebServicePort.Product_GetVariantsByItemNumberAsync(Product_GetVariantsByItemNumberRequest request) {
            return base.Channel.Product_GetVariantsByItemNumberAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_GetVariantsByItemNumberResponse> Product_GetVariantsByItemNumberAsync(string ItemNumber) {
            // Asynchronous item-number lookup; the task yields the response, not the array itself.
            Product_GetVariantsByItemNumberRequest inValue = new Product_GetVariantsByItemNumberRequest();
            inValue.ItemNumber = ItemNumber;
            return ((WebServicePort)(this)).Product_GetVariantsByItemNumberAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetVariantByIdResponse WebServicePort.Product_GetVariantById(Product_GetVariantByIdRequest request) {
            return base.Channel.Product_GetVariantById(request);
        }
        
        /// <remarks/>
        public ProductVariant Product_GetVariantById(string VariantId) {
            // The variant id here is a string, unlike the int VariantId taken by
            // Product_GetVariantTypeValues. The two parameters cannot be swapped without a
            // conversion.
            Product_GetVariantByIdRequest inValue = new Product_GetVariantByIdRequest();
            inValue.VariantId = VariantId;
            return ((WebServicePort)(this)).Product_GetVariantById(inValue).Product_GetVariantByIdResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetVariantByIdResponse> WebServicePort.Product_GetVariantByIdAsync(Product_GetVariantByIdRequest request) {
            return base.Channel.Product_GetVariantByIdAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_GetVariantByIdResponse> Product_GetVariantByIdAsync(string VariantId) {
            // Asynchronous single-variant lookup built the same way; the result object is read
            // from the awaited response.
            Product_GetVariantByIdRequest inValue = new Product_GetVariantByIdRequest();
            inValue.VariantId = VariantId;
            return ((WebServicePort)(this)).Product_GetVariantByIdAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateOrUpdateVariantTypeResponse WebServicePort.Product_CreateOrUpdateVariantType(Product_CreateOrUpdateVariantTypeRequest request) {
            return base.Channel.Product_CreateOrUpdateVariantType(request);
        }
        
        /// <remarks/>
        public int Product_CreateOrUpdateVariantType(ProductVariantTypeCreateUpdate VariantTypeData) {
            // Sends create-or-update data for a variant type and returns the int in the response's
            // result field. Whether a create or an update takes place is up to the service, not to
            // this method.
            Product_CreateOrUpdateVariantTypeRequest inValue = new Product_CreateOrUpdateVariantTypeRequest();
            inValue.VariantTypeData = VariantTypeData;
            return ((WebServicePort)(this)).Product_CreateOrUpdateVariantType(inValue).Product_CreateOrUpdateVariantTypeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateOrUpdateVariantTypeResponse> WebServicePort.Product_CreateOrUpdateVariantTypeAsync(Product_CreateOrUpdateVariantTypeRequest request) {
            return base.Channel.Product_CreateOrUpdateVariantTypeAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_CreateOrUpdateVariantTypeResponse> Product_CreateOrUpdateVariantTypeAsync(ProductVariantTypeCreateUpdate VariantTypeData) {
            // Asynchronous create-or-update for a variant type, with identical request
            // construction.
            Product_CreateOrUpdateVariantTypeRequest inValue = new Product_CreateOrUpdateVariantTypeRequest();
            inValue.VariantTypeData = VariantTypeData;
            return ((WebServicePort)(this)).Product_CreateOrUpdateVariantTypeAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateVariantTypeResponse WebServicePort.Product_UpdateVariantType(Product_UpdateVariantTypeRequest request) {
            return base.Channel.Product_UpdateVariantType(request);
        }
        
        /// <remarks/>
        public int Product_UpdateVariantType(ProductVariantTypeUpdate VariantTypeData) {
            // This is separate from the create-or-update operation above: it takes the update-only
            // data type, so the two request messages are distinct types and cannot be swapped.
            Product_UpdateVariantTypeRequest inValue = new Product_UpdateVariantTypeRequest();
            inValue.VariantTypeData = VariantTypeData;
            return ((WebServicePort)(this)).Product_UpdateVariantType(inValue).Product_UpdateVariantTypeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateVariantTypeResponse> WebServicePort.Product_UpdateVariantTypeAsync(Product_UpdateVariantTypeRequest request) {
            return base.Channel.Product_UpdateVariantTypeAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_UpdateVariantTypeResponse> Product_UpdateVariantTypeAsync(ProductVariantTypeUpdate VariantTypeData) {
            // Asynchronous variant-type update; the int result is read from the awaited response.
            Product_UpdateVariantTypeRequest inValue = new Product_UpdateVariantTypeRequest();
            inValue.VariantTypeData = VariantTypeData;
            return ((WebServicePort)(this)).Product_UpdateVariantTypeAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetVariantTypeResponse WebServicePort.Product_GetVariantType(Product_GetVariantTypeRequest request) {
            return base.Channel.Product_GetVariantType(request);
        }
        
        /// <remarks/>
        public ProductVariantType Product_GetVariantType(int VariantTypeId) {
            // Fetches one variant type by int id and returns the object found in the response's
            // result field.
            Product_GetVariantTypeRequest inValue = new Product_GetVariantTypeRequest();
            inValue.VariantTypeId = VariantTypeId;
            return ((WebServicePort)(this)).Product_GetVariantType(inValue).Product_GetVariantTypeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetVariantTypeResponse> WebServicePort.Product_GetVariantTypeAsync(Product_GetVariantTypeRequest request) {
            return base.Channel.Product_GetVariantTypeAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_GetVariantTypeResponse> Product_GetVariantTypeAsync(int VariantTypeId) {
            // Asynchronous variant-type lookup; the caller unwraps the type after awaiting.
            Product_GetVariantTypeRequest inValue = new Product_GetVariantTypeRequest();
            inValue.VariantTypeId = VariantTypeId;
            return ((WebServicePort)(this)).Product_GetVariantTypeAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateOrUpdateVariantTypeValueResponse WebServicePort.Product_CreateOrUpdateVariantTypeValue(Product_CreateOrUpdateVariantTypeValueRequest request) {
            return base.Channel.Product_CreateOrUpdateVariantTypeValue(request);
        }
        
        /// <remarks/>
        public int Product_CreateOrUpdateVariantTypeValue(ProductVariantTypeValueCreateUpdate VariantTypeValueData) {
            // Create-or-update for a single variant type value. Like the variant-type version, it
            // returns the int from the result field unchanged.
            Product_CreateOrUpdateVariantTypeValueRequest inValue = new Product_CreateOrUpdateVariantTypeValueRequest();
            inValue.VariantTypeValueData = VariantTypeValueData;
            return ((WebServicePort)(this)).Product_CreateOrUpdateVariantTypeValue(inValue).Product_CreateOrUpdateVariantTypeValueResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateOrUpdateVariantTypeValueResponse> WebServicePort.Product_CreateOrUpdateVariantTypeValueAsync(Product_CreateOrUpdateVariantTypeValueRequest request) {
            return base.Channel.Product_CreateOrUpdateVariantTypeValueAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_CreateOrUpdateVariantTypeValueResponse> Product_CreateOrUpdateVariantTypeValueAsync(ProductVariantTypeValueCreateUpdate VariantTypeValueData) {
            // Asynchronous form; the request is filled the same way as in the synchronous call
            // above.
            Product_CreateOrUpdateVariantTypeValueRequest inValue = new Product_CreateOrUpdateVariantTypeValueRequest();
            inValue.VariantTypeValueData = VariantTypeValueData;
            return ((WebServicePort)(this)).Product_CreateOrUpdateVariantTypeValueAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateVariantTypeValueResponse WebServicePort.Product_UpdateVariantTypeValue(Product_UpdateVariantTypeValueRequest request) {
            return base.Channel.Product_UpdateVariantTypeValue(request);
        }
        
        /// <remarks/>
        public int Product_UpdateVariantTypeValue(ProductVariantTypeValueUpdate VariantTypeValueData) {
            // The update-only path for type values uses its own request message type and returns
            // the int result field.
            Product_UpdateVariantTypeValueRequest inValue = new Product_UpdateVariantTypeValueRequest();
            inValue.VariantTypeValueData = VariantTypeValueData;
            return ((WebServicePort)(this)).Product_UpdateVariantTypeValue(inValue).Product_UpdateVariantTypeValueResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateVariantTypeValueResponse> WebServicePort.Product_UpdateVariantTypeValueAsync(Product_UpdateVariantTypeValueRequest request) {
            return base.Channel.Product_UpdateVariantTypeValueAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_UpdateVariantTypeValueResponse> Product_UpdateVariantTypeValueAsync(ProductVariantTypeValueUpdate VariantTypeValueData) {
            Product_UpdateVariantTypeValueRequest inValue = new Product_UpdateVariantTypeValueRequest();
            inValue.VariantTypeValueData = VariantTypeValueData;
            return ((WebServicePort)(this)).Product_UpdateVariantTypeValueAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetVariantTypeValuesResponse WebServicePort.Product_GetVariantTypeValues(Product_GetVariantTypeValuesRequest request) {
            return base.Channel.Product_GetVariantTypeValues(request);
        }
        
        /// <remarks/>
        public ProductVariantTypeValue[] Product_GetVariantTypeValues(int VariantId) {
            // Lists the type values tied to an int VariantId. The argument goes into the request's
            // VariantId property, and the returned ProductVariantTypeValue array comes from the
            // result field.
            Product_GetVariantTypeValuesRequest inValue = new Product_GetVariantTypeValuesRequest();
            inValue.VariantId = VariantId;
            return ((WebServicePort)(this)).Product_GetVariantTypeValues(inValue).Product_GetVariantTypeValuesResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetVariantTypeValuesResponse> WebServicePort.Product_GetVariantTypeValuesAsync(Product_GetVariantTypeValuesRequest request) {
            return base.Channel.Product_GetVariantTypeValuesAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_GetVariantTypeValuesResponse> Product_GetVariantTypeValuesAsync(int VariantId) {
            Product_GetVariantTypeValuesRequest inValue = new Product_GetVariantTypeValuesRequest();
            inValue.VariantId = VariantId;
            return ((WebServicePort)(this)).Product_GetVariantTypeValuesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetVariantTypeValuesByTypeResponse WebServicePort.Product_GetVariantTypeValuesByType(Product_GetVariantTypeValuesByTypeRequest request) {
            return base.Channel.Product_GetVariantTypeValuesByType(request);
        }
        
        /// <remarks/>
        public ProductVariantTypeValue[] Product_GetVariantTypeValuesByType(int VariantTypeId) {
            // Lists type values by variant type rather than by variant. Passing the same int to
            // this method and to Product_GetVariantTypeValues sends it under different request
            // properties.
            Product_GetVariantTypeValuesByTypeRequest inValue = new Product_GetVariantTypeValuesByTypeRequest();
            inValue.VariantTypeId = VariantTypeId;
            return ((WebServicePort)(this)).Product_GetVariantTypeValuesByType(inValue).Product_GetVariantTypeValuesByTypeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetVariantTypeValuesByTypeResponse> WebServicePort.Product_GetVariantTypeValuesByTypeAsync(Product_GetVariantTypeValuesByTypeRequest request) {
            return base.Channel.Product_GetVariantTypeValuesByTypeAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_GetVariantTypeValuesByTypeResponse> Product_GetVariantTypeValuesByTypeAsync(int VariantTypeId) {
            Product_GetVariantTypeValuesByTypeRequest inValue = new Product_GetVariantTypeValuesByTypeRequest();
            inValue.VariantTypeId = VariantTypeId;
            return ((WebServicePort)(this)).Product_GetVariantTypeValuesByTypeAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetVariantTypeValueResponse WebServicePort.Product_GetVariantTypeValue(Product_GetVariantTypeValueRequest request) {
            return base.Channel.Product_GetVariantTypeValue(request);
        }
        
        /// <remarks/>
        public ProductVariantTypeValue Product_GetVariantTypeValue(int TypeValueId) {
            // Fetches one type value by its own TypeValueId, a separate id from both VariantId and
            // VariantTypeId.
            Product_GetVariantTypeValueRequest inValue = new Product_GetVariantTypeValueRequest();
            inValue.TypeValueId = TypeValueId;
            return ((WebServicePort)(this)).Product_GetVariantTypeValue(inValue).Product_GetVariantTypeValueResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetVariantTypeValueResponse> WebServicePort.Product_GetVariantTypeValueAsync(Product_GetVariantTypeValueRequest request) {
            return base.Channel.Product_GetVariantTypeValueAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_GetVariantTypeValueResponse> Product_GetVariantTypeValueAsync(int TypeValueId) {
            // Asynchronous single type-value lookup; the value is read from the awaited response's
            // result field.
            Product_GetVariantTypeValueRequest inValue = new Product_GetVariantTypeValueRequest();
            inValue.TypeValueId = TypeValueId;
            return ((WebServicePort)(this)).Product_GetVariantTypeValueAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateVariantResponse WebServicePort.Product_CreateVariant(Product_CreateVariantRequest request) {
            return base.Channel.Product_CreateVariant(request);
        }
        
        /// <remarks/>
        public int Product_CreateVariant(ProductVariantCreate VariantData) {
            // Creating a variant returns the int from Product_CreateVariantResult as the service
            // sets it.
            Product_CreateVariantRequest inValue = new Product_CreateVariantRequest();
            inValue.VariantData = VariantData;
            return ((WebServicePort)(this)).Product_CreateVariant(inValue).Product_CreateVariantResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateVariantResponse> WebServicePort.Product_CreateVariantAsync(Product_CreateVariantRequest request) {
            return base.Channel.Product_CreateVariantAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_CreateVariantResponse> Product_CreateVariantAsync(ProductVariantCreate VariantData) {
            // Asynchronous variant creation; the int result stays in the response the task yields.
            Product_CreateVariantRequest inValue = new Product_CreateVariantRequest();
            inValue.VariantData = VariantData;
            return ((WebServicePort)(this)).Product_CreateVariantAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateVariantResponse WebServicePort.Product_UpdateVariant(Product_UpdateVariantRequest request) {
            return base.Channel.Product_UpdateVariant(request);
        }
        
        /// <remarks/>
        public int[] Product_UpdateVariant(ProductVariantUpdate VariantData) {
            // Unlike the other updates, which return a single int, this one returns an int array
            // from the response's result field. Its length is whatever the service sends.
            Product_UpdateVariantRequest inValue = new Product_UpdateVariantRequest();
            inValue.VariantData = VariantData;
            return ((WebServicePort)(this)).Product_UpdateVariant(inValue).Product_UpdateVariantResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateVariantResponse> WebServicePort.Product_UpdateVariantAsync(Product_UpdateVariantRequest request) {
            return base.Channel.Product_UpdateVariantAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Product_UpdateVariantResponse> Product_UpdateVariantAsync(ProductVariantUpdate VariantData) {
            // Asynchronous variant update; after awaiting, Product_UpdateVariantResult holds the
            // same int array the synchronous form returns.
            Product_UpdateVariantRequest inValue = new Product_UpdateVariantRequest();
            inValue.VariantData = VariantData;
            return ((WebServicePort)(this)).Product_UpdateVariantAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateOrUpdateVariantResponse WebServicePort.Product_CreateOrUpdateVariant(Product_CreateOrUpdateVariantRequest request) {
            // Forwards a prepared create-or-update variant request to the channel and returns the
            // response message. Callers holding a WebServicePort reference can call this member
            // directly with a request they have built themselves.
            return base.Channel.Product_CreateOrUpdateVariant(request);
        }
    }
}
