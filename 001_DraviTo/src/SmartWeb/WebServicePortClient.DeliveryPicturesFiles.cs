/*
 * Turns a SOAP service's product, delivery-time, delivery-country, tag, picture, file, category
 * and page-picture operations into plain C# calls on a WCF client. An operation can have up to
 * four members: a wire-level member that passes a request message to the WCF channel, a public
 * overload that builds that message from loose arguments, and a Task-returning version of each.
 * Calls run from the public overload, through a cast of this to WebServicePort, to base.Channel,
 * which serializes the message and sends it to the endpoint ClientBase was set up with. The
 * members share no state of their own beyond what ClientBase holds for the channel.
 */
namespace DraviTo.SmartWeb {
    public partial class WebServicePortClient : System.ServiceModel.ClientBase<WebServicePort>, WebServicePort {
        /// <summary>
        /// Synchronous create-or-update for a variant: it wraps VariantData in a request message,
        /// blocks until the service replies and returns the int from the response's result field.
        /// VariantData is not checked here, so a null goes into the request as it is and the
        /// service's reply decides the outcome.
        /// </summary>
        public int Product_CreateOrUpdateVariant(ProductVariantCreateUpdate VariantData) {
            // A new request object is built on every call, so nothing from an earlier call can
            // leak into this one.
            Product_CreateOrUpdateVariantRequest inValue = new Product_CreateOrUpdateVariantRequest();
            inValue.VariantData = VariantData;
            // The cast is required because the member taking a request message is an explicit
            // interface implementation and cannot be seen through the class type. Without the cast
            // no overload would match a request argument and the call would not compile. Faults or
            // communication errors raised by the channel are not caught and propagate to the
            // caller.
            Product_CreateOrUpdateVariantResponse retVal = ((WebServicePort)(this)).Product_CreateOrUpdateVariant(inValue);
            // Only the single result field is handed back and the response wrapper is dropped, so
            // callers of this overload never see the message object.
            return retVal.Product_CreateOrUpdateVariantResult;
        }
        
        /// <summary>
        /// The Advanced editor-browsable setting hides this message-taking member from default
        /// completion lists, which steers callers to the loose-argument overload below. The request
        /// is forwarded to the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateOrUpdateVariantResponse> WebServicePort.Product_CreateOrUpdateVariantAsync(Product_CreateOrUpdateVariantRequest request) {
            // The Task completes when the service replies. Awaiting it yields the whole response
            // message, or throws whatever the call raised.
            return base.Channel.Product_CreateOrUpdateVariantAsync(request);
        }
        
        /// <summary>
        /// Unlike the synchronous overload, this returns the Task of the response message rather
        /// than the int. After awaiting, read Product_CreateOrUpdateVariantResult from the response
        /// to get the same value the synchronous call returns.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreateOrUpdateVariantResponse> Product_CreateOrUpdateVariantAsync(ProductVariantCreateUpdate VariantData) {
            Product_CreateOrUpdateVariantRequest inValue = new Product_CreateOrUpdateVariantRequest();
            inValue.VariantData = VariantData;
            // The Task is returned without being awaited, so the caller decides when and how to
            // wait for it.
            return ((WebServicePort)(this)).Product_CreateOrUpdateVariantAsync(inValue);
        }
        
        /// <summary>
        /// Wire-level product delete: the channel serializes the Product_DeleteRequest and returns
        /// the deserialized Product_DeleteResponse unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteResponse WebServicePort.Product_Delete(Product_DeleteRequest request) {
            return base.Channel.Product_Delete(request);
        }
        
        /// <summary>
        /// Example: Product_Delete(42) builds a request with ProductId = 42, sends it through the
        /// interface member above and returns response.Product_DeleteResult, the bool the service
        /// sent back. The id is not validated, so 0 or a negative number reaches the service as
        /// given.
        /// </summary>
        public bool Product_Delete(int ProductId) {
            Product_DeleteRequest inValue = new Product_DeleteRequest();
            inValue.ProductId = ProductId;
            Product_DeleteResponse retVal = ((WebServicePort)(this)).Product_Delete(inValue);
            return retVal.Product_DeleteResult;
        }
        
        /// <summary>
        /// The Task-returning version of the wire-level delete does no wrapping or unwrapping of
        /// its own and only hands the message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteResponse> WebServicePort.Product_DeleteAsync(Product_DeleteRequest request) {
            return base.Channel.Product_DeleteAsync(request);
        }
        
        /// <summary>
        /// The Task resolves to the Product_DeleteResponse. The bool that the synchronous overload
        /// returns is in its Product_DeleteResult field.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteResponse> Product_DeleteAsync(int ProductId) {
            Product_DeleteRequest inValue = new Product_DeleteRequest();
            inValue.ProductId = ProductId;
            return ((WebServicePort)(this)).Product_DeleteAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the variant-delete message to the channel. The variant is identified only by
        /// the VariantId field of the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteVariantResponse WebServicePort.Product_DeleteVariant(Product_DeleteVariantRequest request) {
            return base.Channel.Product_DeleteVariant(request);
        }
        
        /// <summary>
        /// Example: Product_DeleteVariant(7) puts VariantId = 7 into the request and returns the
        /// response's Product_DeleteVariantResult bool. Any exception from the channel passes
        /// straight through.
        /// </summary>
        public bool Product_DeleteVariant(int VariantId) {
            Product_DeleteVariantRequest inValue = new Product_DeleteVariantRequest();
            inValue.VariantId = VariantId;
            Product_DeleteVariantResponse retVal = ((WebServicePort)(this)).Product_DeleteVariant(inValue);
            return retVal.Product_DeleteVariantResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteVariantResponse> WebServicePort.Product_DeleteVariantAsync(Product_DeleteVariantRequest request) {
            return base.Channel.Product_DeleteVariantAsync(request);
        }
        
        /// <summary>
        /// The Task resolves to Product_DeleteVariantResponse, not to a bool, so callers must read
        /// Product_DeleteVariantResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteVariantResponse> Product_DeleteVariantAsync(int VariantId) {
            Product_DeleteVariantRequest inValue = new Product_DeleteVariantRequest();
            inValue.VariantId = VariantId;
            return ((WebServicePort)(this)).Product_DeleteVariantAsync(inValue);
        }
        
        /// <summary>
        /// Fetches one delivery-time record by id through the channel and returns the response
        /// message as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDeliveryTimeResponse WebServicePort.Product_GetDeliveryTime(Product_GetDeliveryTimeRequest request) {
            return base.Channel.Product_GetDeliveryTime(request);
        }
        
        /// <summary>
        /// Returns the ProductDeliveryTime deserialized into Product_GetDeliveryTimeResult. Nothing
        /// is cached, so each call is a full round trip to the service, even for an id fetched a
        /// moment earlier.
        /// </summary>
        public ProductDeliveryTime Product_GetDeliveryTime(int DeliveryTimeId) {
            Product_GetDeliveryTimeRequest inValue = new Product_GetDeliveryTimeRequest();
            inValue.DeliveryTimeId = DeliveryTimeId;
            Product_GetDeliveryTimeResponse retVal = ((WebServicePort)(this)).Product_GetDeliveryTime(inValue);
            return retVal.Product_GetDeliveryTimeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDeliveryTimeResponse> WebServicePort.Product_GetDeliveryTimeAsync(Product_GetDeliveryTimeRequest request) {
            return base.Channel.Product_GetDeliveryTimeAsync(request);
        }
        
        /// <summary>
        /// The id goes into the request's DeliveryTimeId field, just as in the synchronous
        /// overload. The awaited response carries the record in Product_GetDeliveryTimeResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDeliveryTimeResponse> Product_GetDeliveryTimeAsync(int DeliveryTimeId) {
            Product_GetDeliveryTimeRequest inValue = new Product_GetDeliveryTimeRequest();
            inValue.DeliveryTimeId = DeliveryTimeId;
            return ((WebServicePort)(this)).Product_GetDeliveryTimeAsync(inValue);
        }
        
        /// <summary>
        /// The all-records query still takes a request message, although no fields of it are set.
        /// Every operation on the interface takes and returns a message type, including ones
        /// without arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDeliveryTimeAllResponse WebServicePort.Product_GetDeliveryTimeAll(Product_GetDeliveryTimeAllRequest request) {
            return base.Channel.Product_GetDeliveryTimeAll(request);
        }
        
        /// <summary>
        /// With no arguments, an empty request is built and sent. The array in
        /// Product_GetDeliveryTimeAllResult is returned exactly as deserialized: nothing here
        /// replaces a null or empty result.
        /// </summary>
        public ProductDeliveryTime[] Product_GetDeliveryTimeAll() {
            Product_GetDeliveryTimeAllRequest inValue = new Product_GetDeliveryTimeAllRequest();
            Product_GetDeliveryTimeAllResponse retVal = ((WebServicePort)(this)).Product_GetDeliveryTimeAll(inValue);
            return retVal.Product_GetDeliveryTimeAllResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDeliveryTimeAllResponse> WebServicePort.Product_GetDeliveryTimeAllAsync(Product_GetDeliveryTimeAllRequest request) {
            return base.Channel.Product_GetDeliveryTimeAllAsync(request);
        }
        
        /// <summary>
        /// Sends the same empty request as the synchronous overload. The list is in
        /// Product_GetDeliveryTimeAllResult on the awaited response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDeliveryTimeAllResponse> Product_GetDeliveryTimeAllAsync() {
            Product_GetDeliveryTimeAllRequest inValue = new Product_GetDeliveryTimeAllRequest();
            return ((WebServicePort)(this)).Product_GetDeliveryTimeAllAsync(inValue);
        }
        
        /// <summary>
        /// Passes the delivery-time creation message to the channel and returns its response
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateDeliveryTimeResponse WebServicePort.Product_CreateDeliveryTime(Product_CreateDeliveryTimeRequest request) {
            return base.Channel.Product_CreateDeliveryTime(request);
        }
        
        /// <summary>
        /// Returns the int the service places in Product_CreateDeliveryTimeResult. It comes
        /// straight from the response, so its meaning is set by the service, not by this client.
        /// </summary>
        public int Product_CreateDeliveryTime(ProductDeliveryTimeCreate DeliveryTimeData) {
            Product_CreateDeliveryTimeRequest inValue = new Product_CreateDeliveryTimeRequest();
            inValue.DeliveryTimeData = DeliveryTimeData;
            Product_CreateDeliveryTimeResponse retVal = ((WebServicePort)(this)).Product_CreateDeliveryTime(inValue);
            return retVal.Product_CreateDeliveryTimeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateDeliveryTimeResponse> WebServicePort.Product_CreateDeliveryTimeAsync(Product_CreateDeliveryTimeRequest request) {
            return base.Channel.Product_CreateDeliveryTimeAsync(request);
        }
        
        /// <summary>
        /// The DeliveryTimeData object is attached to the request by reference and is not copied,
        /// so changing it before the message is serialized would change what gets sent.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreateDeliveryTimeResponse> Product_CreateDeliveryTimeAsync(ProductDeliveryTimeCreate DeliveryTimeData) {
            Product_CreateDeliveryTimeRequest inValue = new Product_CreateDeliveryTimeRequest();
            inValue.DeliveryTimeData = DeliveryTimeData;
            return ((WebServicePort)(this)).Product_CreateDeliveryTimeAsync(inValue);
        }
        
        /// <summary>
        /// Wire-level delivery-time update, forwarded to the channel without changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateDeliveryTimeResponse WebServicePort.Product_UpdateDeliveryTime(Product_UpdateDeliveryTimeRequest request) {
            return base.Channel.Product_UpdateDeliveryTime(request);
        }
        
        /// <summary>
        /// The update takes a ProductDeliveryTimeUpdate rather than the create type, so the two
        /// payloads cannot be mixed up at compile time. The int result is passed through from
        /// Product_UpdateDeliveryTimeResult.
        /// </summary>
        public int Product_UpdateDeliveryTime(ProductDeliveryTimeUpdate DeliveryTimeData) {
            Product_UpdateDeliveryTimeRequest inValue = new Product_UpdateDeliveryTimeRequest();
            inValue.DeliveryTimeData = DeliveryTimeData;
            Product_UpdateDeliveryTimeResponse retVal = ((WebServicePort)(this)).Product_UpdateDeliveryTime(inValue);
            return retVal.Product_UpdateDeliveryTimeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateDeliveryTimeResponse> WebServicePort.Product_UpdateDeliveryTimeAsync(Product_UpdateDeliveryTimeRequest request) {
            return base.Channel.Product_UpdateDeliveryTimeAsync(request);
        }
        
        /// <summary>
        /// The Task resolves to the update response message, whose Product_UpdateDeliveryTimeResult
        /// holds the int the synchronous overload returns.
        /// </summary>
        public System.Threading.Tasks.Task<Product_UpdateDeliveryTimeResponse> Product_UpdateDeliveryTimeAsync(ProductDeliveryTimeUpdate DeliveryTimeData) {
            Product_UpdateDeliveryTimeRequest inValue = new Product_UpdateDeliveryTimeRequest();
            inValue.DeliveryTimeData = DeliveryTimeData;
            return ((WebServicePort)(this)).Product_UpdateDeliveryTimeAsync(inValue);
        }
        
        /// <summary>
        /// Sends the delivery-time delete message through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteDeliveryTimeResponse WebServicePort.Product_DeleteDeliveryTime(Product_DeleteDeliveryTimeRequest request) {
            return base.Channel.Product_DeleteDeliveryTime(request);
        }
        
        /// <summary>
        /// Example: Product_DeleteDeliveryTime(3) sets ProductDeliveryTimeId = 3 on the request and
        /// returns the bool from Product_DeleteDeliveryTimeResult. The parameter is named
        /// ProductDeliveryTimeId, while the getter uses DeliveryTimeId, because each is copied into
        /// the request field of the same name.
        /// </summary>
        public bool Product_DeleteDeliveryTime(int ProductDeliveryTimeId) {
            Product_DeleteDeliveryTimeRequest inValue = new Product_DeleteDeliveryTimeRequest();
            inValue.ProductDeliveryTimeId = ProductDeliveryTimeId;
            Product_DeleteDeliveryTimeResponse retVal = ((WebServicePort)(this)).Product_DeleteDeliveryTime(inValue);
            return retVal.Product_DeleteDeliveryTimeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteDeliveryTimeResponse> WebServicePort.Product_DeleteDeliveryTimeAsync(Product_DeleteDeliveryTimeRequest request) {
            return base.Channel.Product_DeleteDeliveryTimeAsync(request);
        }
        
        /// <summary>
        /// The Task version of the delivery-time delete. The bool is in the awaited response's
        /// Product_DeleteDeliveryTimeResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteDeliveryTimeResponse> Product_DeleteDeliveryTimeAsync(int ProductDeliveryTimeId) {
            Product_DeleteDeliveryTimeRequest inValue = new Product_DeleteDeliveryTimeRequest();
            inValue.ProductDeliveryTimeId = ProductDeliveryTimeId;
            return ((WebServicePort)(this)).Product_DeleteDeliveryTimeAsync(inValue);
        }
        
        /// <summary>
        /// Fetches a single delivery-country record through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDeliveryCountryResponse WebServicePort.Product_GetDeliveryCountry(Product_GetDeliveryCountryRequest request) {
            return base.Channel.Product_GetDeliveryCountry(request);
        }
        
        /// <summary>
        /// Example: Product_GetDeliveryCountry(12) sends DeliveryCountryId = 12 and returns the
        /// ProductDeliveryCountry from Product_GetDeliveryCountryResult. Whether an unknown id
        /// yields null or a fault depends on the service, not on this code.
        /// </summary>
        public ProductDeliveryCountry Product_GetDeliveryCountry(int DeliveryCountryId) {
            Product_GetDeliveryCountryRequest inValue = new Product_GetDeliveryCountryRequest();
            inValue.DeliveryCountryId = DeliveryCountryId;
            Product_GetDeliveryCountryResponse retVal = ((WebServicePort)(this)).Product_GetDeliveryCountry(inValue);
            return retVal.Product_GetDeliveryCountryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDeliveryCountryResponse> WebServicePort.Product_GetDeliveryCountryAsync(Product_GetDeliveryCountryRequest request) {
            return base.Channel.Product_GetDeliveryCountryAsync(request);
        }
        
        /// <summary>
        /// Returns the Task of the response message, not of the ProductDeliveryCountry itself.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDeliveryCountryResponse> Product_GetDeliveryCountryAsync(int DeliveryCountryId) {
            Product_GetDeliveryCountryRequest inValue = new Product_GetDeliveryCountryRequest();
            inValue.DeliveryCountryId = DeliveryCountryId;
            return ((WebServicePort)(this)).Product_GetDeliveryCountryAsync(inValue);
        }
        
        /// <summary>
        /// Like the delivery-time list, the country list is requested with a message whose fields
        /// are all left unset.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDeliveryCountryAllResponse WebServicePort.Product_GetDeliveryCountryAll(Product_GetDeliveryCountryAllRequest request) {
            return base.Channel.Product_GetDeliveryCountryAll(request);
        }
        
        /// <summary>
        /// Returns the ProductDeliveryCountry array from Product_GetDeliveryCountryAllResult as
        /// deserialized, with no filtering or sorting applied here.
        /// </summary>
        public ProductDeliveryCountry[] Product_GetDeliveryCountryAll() {
            Product_GetDeliveryCountryAllRequest inValue = new Product_GetDeliveryCountryAllRequest();
            Product_GetDeliveryCountryAllResponse retVal = ((WebServicePort)(this)).Product_GetDeliveryCountryAll(inValue);
            return retVal.Product_GetDeliveryCountryAllResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDeliveryCountryAllResponse> WebServicePort.Product_GetDeliveryCountryAllAsync(Product_GetDeliveryCountryAllRequest request) {
            return base.Channel.Product_GetDeliveryCountryAllAsync(request);
        }
        
        /// <summary>
        /// The empty request is still required, because the interface member takes a message
        /// parameter.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDeliveryCountryAllResponse> Product_GetDeliveryCountryAllAsync() {
            Product_GetDeliveryCountryAllRequest inValue = new Product_GetDeliveryCountryAllRequest();
            return ((WebServicePort)(this)).Product_GetDeliveryCountryAllAsync(inValue);
        }
        
        /// <summary>
        /// Wire-level delivery-country creation, passed to the channel without changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateDeliveryCountryResponse WebServicePort.Product_CreateDeliveryCountry(Product_CreateDeliveryCountryRequest request) {
            return base.Channel.Product_CreateDeliveryCountry(request);
        }
        
        /// <summary>
        /// The int returned is Product_CreateDeliveryCountryResult, read from the response after
        /// the blocking call completes.
        /// </summary>
        public int Product_CreateDeliveryCountry(ProductDeliveryCountryCreate DeliveryCountryData) {
            Product_CreateDeliveryCountryRequest inValue = new Product_CreateDeliveryCountryRequest();
            inValue.DeliveryCountryData = DeliveryCountryData;
            Product_CreateDeliveryCountryResponse retVal = ((WebServicePort)(this)).Product_CreateDeliveryCountry(inValue);
            return retVal.Product_CreateDeliveryCountryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateDeliveryCountryResponse> WebServicePort.Product_CreateDeliveryCountryAsync(Product_CreateDeliveryCountryRequest request) {
            return base.Channel.Product_CreateDeliveryCountryAsync(request);
        }
        
        /// <summary>
        /// The Task resolves to the create response, and the int is in its
        /// Product_CreateDeliveryCountryResult field.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreateDeliveryCountryResponse> Product_CreateDeliveryCountryAsync(ProductDeliveryCountryCreate DeliveryCountryData) {
            Product_CreateDeliveryCountryRequest inValue = new Product_CreateDeliveryCountryRequest();
            inValue.DeliveryCountryData = DeliveryCountryData;
            return ((WebServicePort)(this)).Product_CreateDeliveryCountryAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the delivery-country update message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateDeliveryCountryResponse WebServicePort.Product_UpdateDeliveryCountry(Product_UpdateDeliveryCountryRequest request) {
            return base.Channel.Product_UpdateDeliveryCountry(request);
        }
        
        /// <summary>
        /// Takes a ProductDeliveryCountryUpdate, separate from the create type, and returns the int
        /// from Product_UpdateDeliveryCountryResult unchanged.
        /// </summary>
        public int Product_UpdateDeliveryCountry(ProductDeliveryCountryUpdate DeliveryCountryData) {
            Product_UpdateDeliveryCountryRequest inValue = new Product_UpdateDeliveryCountryRequest();
            inValue.DeliveryCountryData = DeliveryCountryData;
            Product_UpdateDeliveryCountryResponse retVal = ((WebServicePort)(this)).Product_UpdateDeliveryCountry(inValue);
            return retVal.Product_UpdateDeliveryCountryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateDeliveryCountryResponse> WebServicePort.Product_UpdateDeliveryCountryAsync(Product_UpdateDeliveryCountryRequest request) {
            return base.Channel.Product_UpdateDeliveryCountryAsync(request);
        }
        
        /// <summary>
        /// The payload is attached by reference, as in the other overloads, and the Task is handed
        /// back unawaited.
        /// </summary>
        public System.Threading.Tasks.Task<Product_UpdateDeliveryCountryResponse> Product_UpdateDeliveryCountryAsync(ProductDeliveryCountryUpdate DeliveryCountryData) {
            Product_UpdateDeliveryCountryRequest inValue = new Product_UpdateDeliveryCountryRequest();
            inValue.DeliveryCountryData = DeliveryCountryData;
            return ((WebServicePort)(this)).Product_UpdateDeliveryCountryAsync(inValue);
        }
        
        /// <summary>
        /// Passes the delivery-country delete message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteDeliveryCountryResponse WebServicePort.Product_DeleteDeliveryCountry(Product_DeleteDeliveryCountryRequest request) {
            return base.Channel.Product_DeleteDeliveryCountry(request);
        }
        
        /// <summary>
        /// Example: Product_DeleteDeliveryCountry(5) sets ProductDeliveryCountryId = 5 and returns
        /// the bool in Product_DeleteDeliveryCountryResult. Failures reported as faults reach the
        /// caller as exceptions, not as false.
        /// </summary>
        public bool Product_DeleteDeliveryCountry(int ProductDeliveryCountryId) {
            Product_DeleteDeliveryCountryRequest inValue = new Product_DeleteDeliveryCountryRequest();
            inValue.ProductDeliveryCountryId = ProductDeliveryCountryId;
            Product_DeleteDeliveryCountryResponse retVal = ((WebServicePort)(this)).Product_DeleteDeliveryCountry(inValue);
            return retVal.Product_DeleteDeliveryCountryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteDeliveryCountryResponse> WebServicePort.Product_DeleteDeliveryCountryAsync(Product_DeleteDeliveryCountryRequest request) {
            return base.Channel.Product_DeleteDeliveryCountryAsync(request);
        }
        
        /// <summary>
        /// The Task version of the country delete, resolving to the response message.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteDeliveryCountryResponse> Product_DeleteDeliveryCountryAsync(int ProductDeliveryCountryId) {
            Product_DeleteDeliveryCountryRequest inValue = new Product_DeleteDeliveryCountryRequest();
            inValue.ProductDeliveryCountryId = ProductDeliveryCountryId;
            return ((WebServicePort)(this)).Product_DeleteDeliveryCountryAsync(inValue);
        }
        
        /// <summary>
        /// Requests a product's tags through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetTagsResponse WebServicePort.Product_GetTags(Product_GetTagsRequest request) {
            return base.Channel.Product_GetTags(request);
        }
        
        /// <summary>
        /// The product is chosen only by ProductId. The ProductTag array from Product_GetTagsResult
        /// is returned as the service sent it.
        /// </summary>
        public ProductTag[] Product_GetTags(int ProductId) {
            Product_GetTagsRequest inValue = new Product_GetTagsRequest();
            inValue.ProductId = ProductId;
            Product_GetTagsResponse retVal = ((WebServicePort)(this)).Product_GetTags(inValue);
            return retVal.Product_GetTagsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetTagsResponse> WebServicePort.Product_GetTagsAsync(Product_GetTagsRequest request) {
            return base.Channel.Product_GetTagsAsync(request);
        }
        
        /// <summary>
        /// Awaiting gives Product_GetTagsResponse, and the tags are in Product_GetTagsResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetTagsResponse> Product_GetTagsAsync(int ProductId) {
            Product_GetTagsRequest inValue = new Product_GetTagsRequest();
            inValue.ProductId = ProductId;
            return ((WebServicePort)(this)).Product_GetTagsAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the product-picture listing message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetPicturesResponse WebServicePort.Product_GetPictures(Product_GetPicturesRequest request) {
            return base.Channel.Product_GetPictures(request);
        }
        
        /// <summary>
        /// Example: Product_GetPictures(42) sends ProductId = 42 and returns the ProductPicture
        /// array in Product_GetPicturesResult. Only the picture records in the response come back,
        /// and no image data is fetched by this method itself.
        /// </summary>
        public ProductPicture[] Product_GetPictures(int ProductId) {
            Product_GetPicturesRequest inValue = new Product_GetPicturesRequest();
            inValue.ProductId = ProductId;
            Product_GetPicturesResponse retVal = ((WebServicePort)(this)).Product_GetPictures(inValue);
            return retVal.Product_GetPicturesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetPicturesResponse> WebServicePort.Product_GetPicturesAsync(Product_GetPicturesRequest request) {
            return base.Channel.Product_GetPicturesAsync(request);
        }
        
        /// <summary>
        /// Returns the Task of the picture-list response without unwrapping it.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetPicturesResponse> Product_GetPicturesAsync(int ProductId) {
            Product_GetPicturesRequest inValue = new Product_GetPicturesRequest();
            inValue.ProductId = ProductId;
            return ((WebServicePort)(this)).Product_GetPicturesAsync(inValue);
        }
        
        /// <summary>
        /// Wire-level picture creation through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreatePictureResponse WebServicePort.Product_CreatePicture(Product_CreatePictureRequest request) {
            return base.Channel.Product_CreatePicture(request);
        }
        
        /// <summary>
        /// Sends the ProductPictureCreate payload and returns the int from
        /// Product_CreatePictureResult.
        /// </summary>
        public int Product_CreatePicture(ProductPictureCreate PictureData) {
            Product_CreatePictureRequest inValue = new Product_CreatePictureRequest();
            inValue.PictureData = PictureData;
            Product_CreatePictureResponse retVal = ((WebServicePort)(this)).Product_CreatePicture(inValue);
            return retVal.Product_CreatePictureResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreatePictureResponse> WebServicePort.Product_CreatePictureAsync(Product_CreatePictureRequest request) {
            return base.Channel.Product_CreatePictureAsync(request);
        }
        
        /// <summary>
        /// The PictureData reference goes into the request without being copied, and the Task is
        /// returned unawaited.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreatePictureResponse> Product_CreatePictureAsync(ProductPictureCreate PictureData) {
            Product_CreatePictureRequest inValue = new Product_CreatePictureRequest();
            inValue.PictureData = PictureData;
            return ((WebServicePort)(this)).Product_CreatePictureAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the picture update message to the channel without changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdatePictureResponse WebServicePort.Product_UpdatePicture(Product_UpdatePictureRequest request) {
            return base.Channel.Product_UpdatePicture(request);
        }
        
        /// <summary>
        /// Uses the separate ProductPictureUpdate type and returns the int in
        /// Product_UpdatePictureResult.
        /// </summary>
        public int Product_UpdatePicture(ProductPictureUpdate PictureData) {
            Product_UpdatePictureRequest inValue = new Product_UpdatePictureRequest();
            inValue.PictureData = PictureData;
            Product_UpdatePictureResponse retVal = ((WebServicePort)(this)).Product_UpdatePicture(inValue);
            return retVal.Product_UpdatePictureResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdatePictureResponse> WebServicePort.Product_UpdatePictureAsync(Product_UpdatePictureRequest request) {
            return base.Channel.Product_UpdatePictureAsync(request);
        }
        
        /// <summary>
        /// The Task resolves to Product_UpdatePictureResponse, and the int has to be read from it
        /// after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Product_UpdatePictureResponse> Product_UpdatePictureAsync(ProductPictureUpdate PictureData) {
            Product_UpdatePictureRequest inValue = new Product_UpdatePictureRequest();
            inValue.PictureData = PictureData;
            return ((WebServicePort)(this)).Product_UpdatePictureAsync(inValue);
        }
        
        /// <summary>
        /// Passes the picture delete message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeletePictureResponse WebServicePort.Product_DeletePicture(Product_DeletePictureRequest request) {
            return base.Channel.Product_DeletePicture(request);
        }
        
        /// <summary>
        /// The picture is addressed by its own PictureId, not by a product id, and the bool from
        /// Product_DeletePictureResult is returned.
        /// </summary>
        public bool Product_DeletePicture(int PictureId) {
            Product_DeletePictureRequest inValue = new Product_DeletePictureRequest();
            inValue.PictureId = PictureId;
            Product_DeletePictureResponse retVal = ((WebServicePort)(this)).Product_DeletePicture(inValue);
            return retVal.Product_DeletePictureResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeletePictureResponse> WebServicePort.Product_DeletePictureAsync(Product_DeletePictureRequest request) {
            return base.Channel.Product_DeletePictureAsync(request);
        }
        
        /// <summary>
        /// The Task version of the picture delete. The bool sits in the awaited response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeletePictureResponse> Product_DeletePictureAsync(int PictureId) {
            Product_DeletePictureRequest inValue = new Product_DeletePictureRequest();
            inValue.PictureId = PictureId;
            return ((WebServicePort)(this)).Product_DeletePictureAsync(inValue);
        }
        
        /// <summary>
        /// Requests a product's file records through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetFilesResponse WebServicePort.Product_GetFiles(Product_GetFilesRequest request) {
            return base.Channel.Product_GetFiles(request);
        }
        
        /// <summary>
        /// Example: Product_GetFiles(42) sends ProductId = 42 and returns the ProductFile array in
        /// Product_GetFilesResult, just as deserialized.
        /// </summary>
        public ProductFile[] Product_GetFiles(int ProductId) {
            Product_GetFilesRequest inValue = new Product_GetFilesRequest();
            inValue.ProductId = ProductId;
            Product_GetFilesResponse retVal = ((WebServicePort)(this)).Product_GetFiles(inValue);
            return retVal.Product_GetFilesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetFilesResponse> WebServicePort.Product_GetFilesAsync(Product_GetFilesRequest request) {
            return base.Channel.Product_GetFilesAsync(request);
        }
        
        /// <summary>
        /// Returns the Task of Product_GetFilesResponse, not of the array.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetFilesResponse> Product_GetFilesAsync(int ProductId) {
            Product_GetFilesRequest inValue = new Product_GetFilesRequest();
            inValue.ProductId = ProductId;
            return ((WebServicePort)(this)).Product_GetFilesAsync(inValue);
        }
        
        /// <summary>
        /// Wire-level file creation, forwarded unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateFileResponse WebServicePort.Product_CreateFile(Product_CreateFileRequest request) {
            return base.Channel.Product_CreateFile(request);
        }
        
        /// <summary>
        /// Sends the ProductFileCreate payload and returns the int placed in
        /// Product_CreateFileResult.
        /// </summary>
        public int Product_CreateFile(ProductFileCreate FileData) {
            Product_CreateFileRequest inValue = new Product_CreateFileRequest();
            inValue.FileData = FileData;
            Product_CreateFileResponse retVal = ((WebServicePort)(this)).Product_CreateFile(inValue);
            return retVal.Product_CreateFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateFileResponse> WebServicePort.Product_CreateFileAsync(Product_CreateFileRequest request) {
            return base.Channel.Product_CreateFileAsync(request);
        }
        
        /// <summary>
        /// The payload is attached by reference, and the caller awaits the returned Task to get the
        /// create response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreateFileResponse> Product_CreateFileAsync(ProductFileCreate FileData) {
            Product_CreateFileRequest inValue = new Product_CreateFileRequest();
            inValue.FileData = FileData;
            return ((WebServicePort)(this)).Product_CreateFileAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the file update message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateFileResponse WebServicePort.Product_UpdateFile(Product_UpdateFileRequest request) {
            return base.Channel.Product_UpdateFile(request);
        }
        
        /// <summary>
        /// Takes a ProductFileUpdate, distinct from the create type, and returns the int from
        /// Product_UpdateFileResult.
        /// </summary>
        public int Product_UpdateFile(ProductFileUpdate FileData) {
            Product_UpdateFileRequest inValue = new Product_UpdateFileRequest();
            inValue.FileData = FileData;
            Product_UpdateFileResponse retVal = ((WebServicePort)(this)).Product_UpdateFile(inValue);
            return retVal.Product_UpdateFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateFileResponse> WebServicePort.Product_UpdateFileAsync(Product_UpdateFileRequest request) {
            return base.Channel.Product_UpdateFileAsync(request);
        }
        
        /// <summary>
        /// The awaited response carries the int in Product_UpdateFileResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_UpdateFileResponse> Product_UpdateFileAsync(ProductFileUpdate FileData) {
            Product_UpdateFileRequest inValue = new Product_UpdateFileRequest();
            inValue.FileData = FileData;
            return ((WebServicePort)(this)).Product_UpdateFileAsync(inValue);
        }
        
        /// <summary>
        /// Passes the file delete message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteFileResponse WebServicePort.Product_DeleteFile(Product_DeleteFileRequest request) {
            return base.Channel.Product_DeleteFile(request);
        }
        
        /// <summary>
        /// The file is identified by FileId alone, and the bool from Product_DeleteFileResult is
        /// returned.
        /// </summary>
        public bool Product_DeleteFile(int FileId) {
            Product_DeleteFileRequest inValue = new Product_DeleteFileRequest();
            inValue.FileId = FileId;
            Product_DeleteFileResponse retVal = ((WebServicePort)(this)).Product_DeleteFile(inValue);
            return retVal.Product_DeleteFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteFileResponse> WebServicePort.Product_DeleteFileAsync(Product_DeleteFileRequest request) {
            return base.Channel.Product_DeleteFileAsync(request);
        }
        
        /// <summary>
        /// The Task version of the file delete, resolving to the response message.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteFileResponse> Product_DeleteFileAsync(int FileId) {
            Product_DeleteFileRequest inValue = new Product_DeleteFileRequest();
            inValue.FileId = FileId;
            return ((WebServicePort)(this)).Product_DeleteFileAsync(inValue);
        }
        
        /// <summary>
        /// Requests a product's secondary categories through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetSecondaryCategoriesResponse WebServicePort.Product_GetSecondaryCategories(Product_GetSecondaryCategoriesRequest request) {
            return base.Channel.Product_GetSecondaryCategories(request);
        }
        
        /// <summary>
        /// Returns the Category array from Product_GetSecondaryCategoriesResult for the given
        /// ProductId. It uses the general Category type rather than a product-specific one.
        /// </summary>
        public Category[] Product_GetSecondaryCategories(int ProductId) {
            Product_GetSecondaryCategoriesRequest inValue = new Product_GetSecondaryCategoriesRequest();
            inValue.ProductId = ProductId;
            Product_GetSecondaryCategoriesResponse retVal = ((WebServicePort)(this)).Product_GetSecondaryCategories(inValue);
            return retVal.Product_GetSecondaryCategoriesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetSecondaryCategoriesResponse> WebServicePort.Product_GetSecondaryCategoriesAsync(Product_GetSecondaryCategoriesRequest request) {
            return base.Channel.Product_GetSecondaryCategoriesAsync(request);
        }
        
        /// <summary>
        /// Awaiting gives the response message, and the categories are in
        /// Product_GetSecondaryCategoriesResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetSecondaryCategoriesResponse> Product_GetSecondaryCategoriesAsync(int ProductId) {
            Product_GetSecondaryCategoriesRequest inValue = new Product_GetSecondaryCategoriesRequest();
            inValue.ProductId = ProductId;
            return ((WebServicePort)(this)).Product_GetSecondaryCategoriesAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the page-picture listing message to the channel. Pages use their own request
        /// type, separate from the product picture calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Page_GetPicturesResponse WebServicePort.Page_GetPictures(Page_GetPicturesRequest request) {
            return base.Channel.Page_GetPictures(request);
        }
        
        /// <summary>
        /// Example: Page_GetPictures(9) sends PageId = 9 and returns the PagePicture array in
        /// Page_GetPicturesResult. This is a different element type from the ProductPicture that
        /// the product overload returns.
        /// </summary>
        public PagePicture[] Page_GetPictures(int PageId) {
            Page_GetPicturesRequest inValue = new Page_GetPicturesRequest();
            inValue.PageId = PageId;
            Page_GetPicturesResponse retVal = ((WebServicePort)(this)).Page_GetPictures(inValue);
            return retVal.Page_GetPicturesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Page_GetPicturesResponse> WebServicePort.Page_GetPicturesAsync(Page_GetPicturesRequest request) {
            return base.Channel.Page_GetPicturesAsync(request);
        }
        
        /// <summary>
        /// Returns the Task of Page_GetPicturesResponse without unwrapping it.
        /// </summary>
        public System.Threading.Tasks.Task<Page_GetPicturesResponse> Page_GetPicturesAsync(int PageId) {
            Page_GetPicturesRequest inValue = new Page_GetPicturesRequest();
            inValue.PageId = PageId;
            return ((WebServicePort)(this)).Page_GetPicturesAsync(inValue);
        }
        
        /// <summary>
        /// Passes the page-thumbnail request message to the channel and returns its response
        /// unchanged. Callers build Page_GetPictureThumbnailsRequest themselves and reach this
        /// member through the WebServicePort interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Page_GetPictureThumbnailsResponse WebServicePort.Page_GetPictureThumbnails(Page_GetPictureThumbnailsRequest request) {
            return base.Channel.Page_GetPictureThumbnails(request);
        }
    }
}
