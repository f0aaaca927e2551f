/*
 * Exposes the order operations of a WCF service contract, plus one product operation, in two call
 * styles: public methods that take plain arguments, and explicit WebServicePort members that take
 * request wrapper objects. Each public method fills a new request object from its arguments, then
 * casts this to WebServicePort so the call lands on the explicit member, which passes the request
 * to the channel owned by ClientBase. Synchronous methods return only the response's single result
 * property, while Async methods return the task of the whole response wrapper. Calls share no
 * state except that channel, and nothing here validates input or catches errors.
 */
namespace DraviTo.SmartWeb {
    public partial class WebServicePortClient : System.ServiceModel.ClientBase<WebServicePort>, WebServicePort {
        /// <summary>
        /// Explicit interface member that sends the prepared request to base.Channel and returns
        /// the channel's task without awaiting it. Because it is explicit, it can only be reached
        /// through a WebServicePort reference. The Advanced browsable state keeps it out of default
        /// IntelliSense listings, which points callers to the plain-argument overload below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetByDateResponse> WebServicePort.Order_GetByDateAsync(Order_GetByDateRequest request) {
            return base.Channel.Order_GetByDateAsync(request);
        }
        
        /// <summary>
        /// Builds an Order_GetByDateRequest from three strings and forwards it. Start, End and
        /// Status are copied verbatim, with no parsing, trimming or format check, so whatever text
        /// the caller passes, null included, is what reaches the channel. The task yields the whole
        /// Order_GetByDateResponse, not an order array.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetByDateResponse> Order_GetByDateAsync(string Start, string End, string Status) {
            // A new request object is created on every call, so two overlapping calls never share
            // argument state through it.
            DraviTo.SmartWeb.Order_GetByDateRequest inValue = new DraviTo.SmartWeb.Order_GetByDateRequest();
            inValue.Start = Start;
            inValue.End = End;
            inValue.Status = Status;
            // The cast is required. Without it the call would resolve against the public
            // overloads, none of which accept a request object, and it would not compile. With it,
            // dispatch reaches the explicit member above and from there base.Channel.
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetByDateAsync(inValue);
        }
        
        /// <summary>
        /// Synchronous explicit member: it waits until the channel returns the response. Any fault
        /// or communication exception the channel raises reaches the caller unchanged, because
        /// nothing here catches it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetByDateUpdatedResponse DraviTo.SmartWeb.WebServicePort.Order_GetByDateUpdated(DraviTo.SmartWeb.Order_GetByDateUpdatedRequest request) {
            return base.Channel.Order_GetByDateUpdated(request);
        }
        
        /// <summary>
        /// Takes the same three string filters as Order_GetByDateAsync, but as a synchronous call
        /// it returns the Order array from the response rather than the response itself.
        /// </summary>
        public DraviTo.SmartWeb.Order[] Order_GetByDateUpdated(string Start, string End, string Status) {
            DraviTo.SmartWeb.Order_GetByDateUpdatedRequest inValue = new DraviTo.SmartWeb.Order_GetByDateUpdatedRequest();
            inValue.Start = Start;
            inValue.End = End;
            inValue.Status = Status;
            // Goes through the interface cast so the explicit member above makes the channel call;
            // this method only packs the arguments and unpacks the result.
            DraviTo.SmartWeb.Order_GetByDateUpdatedResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetByDateUpdated(inValue);
            // Unwraps the single result field and returns the array as the response holds it, so
            // an empty or null value reaches the caller unchanged.
            return retVal.Order_GetByDateUpdatedResult;
        }
        
        /// <summary>
        /// Async counterpart of the explicit member above. The channel's task is passed straight
        /// back and not awaited here, so completion is observed by whoever awaits it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetByDateUpdatedResponse> WebServicePort.Order_GetByDateUpdatedAsync(Order_GetByDateUpdatedRequest request) {
            return base.Channel.Order_GetByDateUpdatedAsync(request);
        }
        
        /// <summary>
        /// Unlike the synchronous Order_GetByDateUpdated, this returns the task of the full
        /// response wrapper. Callers read Order_GetByDateUpdatedResult from the awaited value to
        /// get the Order array.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetByDateUpdatedResponse> Order_GetByDateUpdatedAsync(string Start, string End, string Status) {
            DraviTo.SmartWeb.Order_GetByDateUpdatedRequest inValue = new DraviTo.SmartWeb.Order_GetByDateUpdatedRequest();
            inValue.Start = Start;
            inValue.End = End;
            inValue.Status = Status;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetByDateUpdatedAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the date-and-user query. It forwards the wrapper, which carries
        /// UserId alongside the date and status strings, directly to base.Channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetByDateAndUserResponse DraviTo.SmartWeb.WebServicePort.Order_GetByDateAndUser(DraviTo.SmartWeb.Order_GetByDateAndUserRequest request) {
            return base.Channel.Order_GetByDateAndUser(request);
        }
        
        /// <summary>
        /// UserId is a Nullable&lt;int&gt;, so null is a legal argument. For example, passing 7
        /// sets inValue.UserId to 7, while passing null leaves it null in the request. The three
        /// strings are passed through exactly as in Order_GetByDateUpdated.
        /// </summary>
        public DraviTo.SmartWeb.Order[] Order_GetByDateAndUser(string Start, string End, string Status, System.Nullable<int> UserId) {
            DraviTo.SmartWeb.Order_GetByDateAndUserRequest inValue = new DraviTo.SmartWeb.Order_GetByDateAndUserRequest();
            inValue.Start = Start;
            inValue.End = End;
            inValue.Status = Status;
            // Copied as-is with no HasValue check, so a null UserId flows into the request
            // unchanged.
            inValue.UserId = UserId;
            DraviTo.SmartWeb.Order_GetByDateAndUserResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetByDateAndUser(inValue);
            // Returns only the Order array from the response; the wrapper itself is discarded.
            return retVal.Order_GetByDateAndUserResult;
        }
        
        /// <summary>
        /// Asynchronous explicit member for the date-and-user query, returning the channel's task
        /// without awaiting it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetByDateAndUserResponse> WebServicePort.Order_GetByDateAndUserAsync(Order_GetByDateAndUserRequest request) {
            return base.Channel.Order_GetByDateAndUserAsync(request);
        }
        
        /// <summary>
        /// Mirrors the synchronous version, including the nullable UserId, but yields the response
        /// wrapper. The caller unwraps Order_GetByDateAndUserResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetByDateAndUserResponse> Order_GetByDateAndUserAsync(string Start, string End, string Status, System.Nullable<int> UserId) {
            DraviTo.SmartWeb.Order_GetByDateAndUserRequest inValue = new DraviTo.SmartWeb.Order_GetByDateAndUserRequest();
            inValue.Start = Start;
            inValue.End = End;
            inValue.Status = Status;
            inValue.UserId = UserId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetByDateAndUserAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the number-range query; it passes the Order_GetByNumberRequest to
        /// base.Channel untouched.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetByNumberResponse DraviTo.SmartWeb.WebServicePort.Order_GetByNumber(DraviTo.SmartWeb.Order_GetByNumberRequest request) {
            return base.Channel.Order_GetByNumber(request);
        }
        
        /// <summary>
        /// Both bounds are Nullable&lt;int&gt; and are copied without any ordering or range check.
        /// For example, Order_GetByNumber(100, 250) sends Start 100 and End 250,
        /// Order_GetByNumber(250, 100) sends them in that reversed order exactly as given, and
        /// either bound can be null.
        /// </summary>
        public DraviTo.SmartWeb.Order[] Order_GetByNumber(System.Nullable<int> Start, System.Nullable<int> End) {
            DraviTo.SmartWeb.Order_GetByNumberRequest inValue = new DraviTo.SmartWeb.Order_GetByNumberRequest();
            inValue.Start = Start;
            inValue.End = End;
            // Routed through the interface cast so the explicit member makes the channel call.
            DraviTo.SmartWeb.Order_GetByNumberResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetByNumber(inValue);
            return retVal.Order_GetByNumberResult;
        }
        
        /// <summary>
        /// Async explicit member for the number range; it returns the channel's task as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetByNumberResponse> WebServicePort.Order_GetByNumberAsync(Order_GetByNumberRequest request) {
            return base.Channel.Order_GetByNumberAsync(request);
        }
        
        /// <summary>
        /// Takes the same nullable bounds as the synchronous overload. The result is the task of
        /// the wrapper, whose Order_GetByNumberResult holds the array.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetByNumberResponse> Order_GetByNumberAsync(System.Nullable<int> Start, System.Nullable<int> End) {
            DraviTo.SmartWeb.Order_GetByNumberRequest inValue = new DraviTo.SmartWeb.Order_GetByNumberRequest();
            inValue.Start = Start;
            inValue.End = End;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetByNumberAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the status filter; the request carries only Status.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetByStatusResponse DraviTo.SmartWeb.WebServicePort.Order_GetByStatus(DraviTo.SmartWeb.Order_GetByStatusRequest request) {
            return base.Channel.Order_GetByStatus(request);
        }
        
        /// <summary>
        /// Takes Status as a string, whereas Order_UpdateStatus further down takes an int. The text
        /// is forwarded without any mapping between the two forms, so callers must supply it in the
        /// string form.
        /// </summary>
        public DraviTo.SmartWeb.Order[] Order_GetByStatus(string Status) {
            DraviTo.SmartWeb.Order_GetByStatusRequest inValue = new DraviTo.SmartWeb.Order_GetByStatusRequest();
            inValue.Status = Status;
            DraviTo.SmartWeb.Order_GetByStatusResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetByStatus(inValue);
            // Unwraps and returns the Order array from the response.
            return retVal.Order_GetByStatusResult;
        }
        
        /// <summary>
        /// Async explicit member for the status filter, passing the channel's task straight back.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetByStatusResponse> WebServicePort.Order_GetByStatusAsync(Order_GetByStatusRequest request) {
            return base.Channel.Order_GetByStatusAsync(request);
        }
        
        /// <summary>
        /// Sends a single-field request. The awaited response exposes Order_GetByStatusResult
        /// rather than the array directly.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetByStatusResponse> Order_GetByStatusAsync(string Status) {
            DraviTo.SmartWeb.Order_GetByStatusRequest inValue = new DraviTo.SmartWeb.Order_GetByStatusRequest();
            inValue.Status = Status;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetByStatusAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for looking up an order by its id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetByIdResponse DraviTo.SmartWeb.WebServicePort.Order_GetById(DraviTo.SmartWeb.Order_GetByIdRequest request) {
            return base.Channel.Order_GetById(request);
        }
        
        /// <summary>
        /// OrderId is a non-nullable int, so every call sends a concrete number; zero or a negative
        /// value is not rejected here and goes to the channel as given. Returns a single Order, not
        /// an array.
        /// </summary>
        public DraviTo.SmartWeb.Order Order_GetById(int OrderId) {
            DraviTo.SmartWeb.Order_GetByIdRequest inValue = new DraviTo.SmartWeb.Order_GetByIdRequest();
            inValue.OrderId = OrderId;
            DraviTo.SmartWeb.Order_GetByIdResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetById(inValue);
            // Returns the single Order carried in the response's result field, which may be
            // whatever the service sent for an unknown id.
            return retVal.Order_GetByIdResult;
        }
        
        /// <summary>
        /// Async explicit member for the id lookup; the task is returned without being awaited.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetByIdResponse> WebServicePort.Order_GetByIdAsync(Order_GetByIdRequest request) {
            return base.Channel.Order_GetByIdAsync(request);
        }
        
        /// <summary>
        /// Returns the task of Order_GetByIdResponse. Read Order_GetByIdResult after awaiting to
        /// get the Order.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetByIdResponse> Order_GetByIdAsync(int OrderId) {
            DraviTo.SmartWeb.Order_GetByIdRequest inValue = new DraviTo.SmartWeb.Order_GetByIdRequest();
            inValue.OrderId = OrderId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetByIdAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for looking up by site number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetBySiteResponse DraviTo.SmartWeb.WebServicePort.Order_GetBySite(DraviTo.SmartWeb.Order_GetBySiteRequest request) {
            return base.Channel.Order_GetBySite(request);
        }
        
        /// <summary>
        /// Takes an int Site and, like Order_GetById, returns one Order rather than an array, taken
        /// from the response's result field.
        /// </summary>
        public DraviTo.SmartWeb.Order Order_GetBySite(int Site) {
            DraviTo.SmartWeb.Order_GetBySiteRequest inValue = new DraviTo.SmartWeb.Order_GetBySiteRequest();
            inValue.Site = Site;
            DraviTo.SmartWeb.Order_GetBySiteResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetBySite(inValue);
            return retVal.Order_GetBySiteResult;
        }
        
        /// <summary>
        /// Async explicit member for the site lookup, returning the channel's task unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetBySiteResponse> WebServicePort.Order_GetBySiteAsync(Order_GetBySiteRequest request) {
            return base.Channel.Order_GetBySiteAsync(request);
        }
        
        /// <summary>
        /// Async form of the site lookup. The caller unwraps Order_GetBySiteResult from the awaited
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetBySiteResponse> Order_GetBySiteAsync(int Site) {
            DraviTo.SmartWeb.Order_GetBySiteRequest inValue = new DraviTo.SmartWeb.Order_GetBySiteRequest();
            inValue.Site = Site;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetBySiteAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for order creation. Unlike the query members, its request carries a
        /// composite OrderCreate payload instead of scalar filters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_CreateResponse DraviTo.SmartWeb.WebServicePort.Order_Create(DraviTo.SmartWeb.Order_CreateRequest request) {
            return base.Channel.Order_Create(request);
        }
        
        /// <summary>
        /// OrderData is assigned to the request without any checks here, so a null OrderData is
        /// sent as null. Returns the int the response carries as Order_CreateResult.
        /// </summary>
        public int Order_Create(DraviTo.SmartWeb.OrderCreate OrderData) {
            DraviTo.SmartWeb.Order_CreateRequest inValue = new DraviTo.SmartWeb.Order_CreateRequest();
            inValue.OrderData = OrderData;
            // A synchronous call: it waits for the service's answer, and a failure surfaces as an
            // exception from the channel, not as a special return value.
            DraviTo.SmartWeb.Order_CreateResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_Create(inValue);
            return retVal.Order_CreateResult;
        }
        
        /// <summary>
        /// Async explicit member for creation; the channel's task is passed through.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_CreateResponse> WebServicePort.Order_CreateAsync(Order_CreateRequest request) {
            return base.Channel.Order_CreateAsync(request);
        }
        
        /// <summary>
        /// Returns the task of Order_CreateResponse; once awaited, the int result is in
        /// Order_CreateResult.
        /// </summary>
        public System.Threading.Tasks.Task<Order_CreateResponse> Order_CreateAsync(DraviTo.SmartWeb.OrderCreate OrderData) {
            DraviTo.SmartWeb.Order_CreateRequest inValue = new DraviTo.SmartWeb.Order_CreateRequest();
            inValue.OrderData = OrderData;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_CreateAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for fetching currency data by id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetCurrencyResponse DraviTo.SmartWeb.WebServicePort.Order_GetCurrency(DraviTo.SmartWeb.Order_GetCurrencyRequest request) {
            return base.Channel.Order_GetCurrency(request);
        }
        
        /// <summary>
        /// Sends CurrencyId unchanged and returns the single OrderCurrency unwrapped from the
        /// response.
        /// </summary>
        public DraviTo.SmartWeb.OrderCurrency Order_GetCurrency(int CurrencyId) {
            DraviTo.SmartWeb.Order_GetCurrencyRequest inValue = new DraviTo.SmartWeb.Order_GetCurrencyRequest();
            inValue.CurrencyId = CurrencyId;
            DraviTo.SmartWeb.Order_GetCurrencyResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetCurrency(inValue);
            return retVal.Order_GetCurrencyResult;
        }
        
        /// <summary>
        /// Async explicit member for the currency lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetCurrencyResponse> WebServicePort.Order_GetCurrencyAsync(Order_GetCurrencyRequest request) {
            return base.Channel.Order_GetCurrencyAsync(request);
        }
        
        /// <summary>
        /// Async currency lookup that returns the wrapper's task; Order_GetCurrencyResult holds the
        /// OrderCurrency.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetCurrencyResponse> Order_GetCurrencyAsync(int CurrencyId) {
            DraviTo.SmartWeb.Order_GetCurrencyRequest inValue = new DraviTo.SmartWeb.Order_GetCurrencyRequest();
            inValue.CurrencyId = CurrencyId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetCurrencyAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for fetching customer data by id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetCustomerResponse DraviTo.SmartWeb.WebServicePort.Order_GetCustomer(DraviTo.SmartWeb.Order_GetCustomerRequest request) {
            return base.Channel.Order_GetCustomer(request);
        }
        
        /// <summary>
        /// Sends CustomerId and returns the OrderCustomer from the response's result field.
        /// </summary>
        public DraviTo.SmartWeb.OrderCustomer Order_GetCustomer(int CustomerId) {
            DraviTo.SmartWeb.Order_GetCustomerRequest inValue = new DraviTo.SmartWeb.Order_GetCustomerRequest();
            inValue.CustomerId = CustomerId;
            DraviTo.SmartWeb.Order_GetCustomerResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetCustomer(inValue);
            return retVal.Order_GetCustomerResult;
        }
        
        /// <summary>
        /// Async explicit member for the customer lookup, returning the channel's task unawaited.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetCustomerResponse> WebServicePort.Order_GetCustomerAsync(Order_GetCustomerRequest request) {
            return base.Channel.Order_GetCustomerAsync(request);
        }
        
        /// <summary>
        /// Async customer lookup; the awaited wrapper exposes Order_GetCustomerResult.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetCustomerResponse> Order_GetCustomerAsync(int CustomerId) {
            DraviTo.SmartWeb.Order_GetCustomerRequest inValue = new DraviTo.SmartWeb.Order_GetCustomerRequest();
            inValue.CustomerId = CustomerId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetCustomerAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for fetching delivery data by id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetDeliveryResponse DraviTo.SmartWeb.WebServicePort.Order_GetDelivery(DraviTo.SmartWeb.Order_GetDeliveryRequest request) {
            return base.Channel.Order_GetDelivery(request);
        }
        
        /// <summary>
        /// Sends DeliveryId and returns one OrderDelivery unwrapped from the response.
        /// </summary>
        public DraviTo.SmartWeb.OrderDelivery Order_GetDelivery(int DeliveryId) {
            DraviTo.SmartWeb.Order_GetDeliveryRequest inValue = new DraviTo.SmartWeb.Order_GetDeliveryRequest();
            inValue.DeliveryId = DeliveryId;
            DraviTo.SmartWeb.Order_GetDeliveryResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetDelivery(inValue);
            return retVal.Order_GetDeliveryResult;
        }
        
        /// <summary>
        /// Async explicit member for the delivery lookup.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetDeliveryResponse> WebServicePort.Order_GetDeliveryAsync(Order_GetDeliveryRequest request) {
            return base.Channel.Order_GetDeliveryAsync(request);
        }
        
        /// <summary>
        /// Async delivery lookup; callers unwrap Order_GetDeliveryResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetDeliveryResponse> Order_GetDeliveryAsync(int DeliveryId) {
            DraviTo.SmartWeb.Order_GetDeliveryRequest inValue = new DraviTo.SmartWeb.Order_GetDeliveryRequest();
            inValue.DeliveryId = DeliveryId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetDeliveryAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for discount codes. It is keyed by OrderId, as are Order_GetLines and
        /// Order_GetTransactions.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetDiscountCodesResponse DraviTo.SmartWeb.WebServicePort.Order_GetDiscountCodes(DraviTo.SmartWeb.Order_GetDiscountCodesRequest request) {
            return base.Channel.Order_GetDiscountCodes(request);
        }
        
        /// <summary>
        /// Returns an OrderDiscountCode array for the given order, exactly as the response holds
        /// it.
        /// </summary>
        public DraviTo.SmartWeb.OrderDiscountCode[] Order_GetDiscountCodes(int OrderId) {
            DraviTo.SmartWeb.Order_GetDiscountCodesRequest inValue = new DraviTo.SmartWeb.Order_GetDiscountCodesRequest();
            inValue.OrderId = OrderId;
            DraviTo.SmartWeb.Order_GetDiscountCodesResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetDiscountCodes(inValue);
            return retVal.Order_GetDiscountCodesResult;
        }
        
        /// <summary>
        /// Async explicit member for discount codes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetDiscountCodesResponse> WebServicePort.Order_GetDiscountCodesAsync(Order_GetDiscountCodesRequest request) {
            return base.Channel.Order_GetDiscountCodesAsync(request);
        }
        
        /// <summary>
        /// Async discount-code lookup that returns the wrapper's task rather than the array.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetDiscountCodesResponse> Order_GetDiscountCodesAsync(int OrderId) {
            DraviTo.SmartWeb.Order_GetDiscountCodesRequest inValue = new DraviTo.SmartWeb.Order_GetDiscountCodesRequest();
            inValue.OrderId = OrderId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetDiscountCodesAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member that sends a field-list string to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_SetOrderLineFieldsResponse DraviTo.SmartWeb.WebServicePort.Order_SetOrderLineFields(DraviTo.SmartWeb.Order_SetOrderLineFieldsRequest request) {
            return base.Channel.Order_SetOrderLineFields(request);
        }
        
        /// <summary>
        /// Fields is one string passed through untouched. Any structure inside it is neither built
        /// nor parsed here, so the caller must supply it in whatever form the service expects.
        /// Returns the bool from Order_SetOrderLineFieldsResult.
        /// </summary>
        public bool Order_SetOrderLineFields(string Fields) {
            DraviTo.SmartWeb.Order_SetOrderLineFieldsRequest inValue = new DraviTo.SmartWeb.Order_SetOrderLineFieldsRequest();
            inValue.Fields = Fields;
            DraviTo.SmartWeb.Order_SetOrderLineFieldsResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_SetOrderLineFields(inValue);
            // Passes the bool straight back. A false result is not turned into an exception, so
            // callers must check it.
            return retVal.Order_SetOrderLineFieldsResult;
        }
        
        /// <summary>
        /// Async explicit member for setting order-line fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_SetOrderLineFieldsResponse> WebServicePort.Order_SetOrderLineFieldsAsync(Order_SetOrderLineFieldsRequest request) {
            return base.Channel.Order_SetOrderLineFieldsAsync(request);
        }
        
        /// <summary>
        /// Async form: the bool is inside the awaited wrapper, not the task's direct value.
        /// </summary>
        public System.Threading.Tasks.Task<Order_SetOrderLineFieldsResponse> Order_SetOrderLineFieldsAsync(string Fields) {
            DraviTo.SmartWeb.Order_SetOrderLineFieldsRequest inValue = new DraviTo.SmartWeb.Order_SetOrderLineFieldsRequest();
            inValue.Fields = Fields;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_SetOrderLineFieldsAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for fetching an order's lines.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetLinesResponse DraviTo.SmartWeb.WebServicePort.Order_GetLines(DraviTo.SmartWeb.Order_GetLinesRequest request) {
            return base.Channel.Order_GetLines(request);
        }
        
        /// <summary>
        /// Returns the OrderLine array for OrderId. Note that Order_GetLineAddresses and
        /// Order_UpdateLineTrackingCode are keyed by OrderLineId instead of OrderId.
        /// </summary>
        public DraviTo.SmartWeb.OrderLine[] Order_GetLines(int OrderId) {
            DraviTo.SmartWeb.Order_GetLinesRequest inValue = new DraviTo.SmartWeb.Order_GetLinesRequest();
            inValue.OrderId = OrderId;
            DraviTo.SmartWeb.Order_GetLinesResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetLines(inValue);
            return retVal.Order_GetLinesResult;
        }
        
        /// <summary>
        /// Async explicit member for order lines.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetLinesResponse> WebServicePort.Order_GetLinesAsync(Order_GetLinesRequest request) {
            return base.Channel.Order_GetLinesAsync(request);
        }
        
        /// <summary>
        /// Async order-line lookup; Order_GetLinesResult holds the array after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetLinesResponse> Order_GetLinesAsync(int OrderId) {
            DraviTo.SmartWeb.Order_GetLinesRequest inValue = new DraviTo.SmartWeb.Order_GetLinesRequest();
            inValue.OrderId = OrderId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetLinesAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for fetching the addresses of one order line.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetLineAddressesResponse DraviTo.SmartWeb.WebServicePort.Order_GetLineAddresses(DraviTo.SmartWeb.Order_GetLineAddressesRequest request) {
            return base.Channel.Order_GetLineAddresses(request);
        }
        
        /// <summary>
        /// Takes OrderLineId, not OrderId, and returns an OrderLineAddress array unwrapped from the
        /// response.
        /// </summary>
        public DraviTo.SmartWeb.OrderLineAddress[] Order_GetLineAddresses(int OrderLineId) {
            DraviTo.SmartWeb.Order_GetLineAddressesRequest inValue = new DraviTo.SmartWeb.Order_GetLineAddressesRequest();
            inValue.OrderLineId = OrderLineId;
            DraviTo.SmartWeb.Order_GetLineAddressesResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetLineAddresses(inValue);
            return retVal.Order_GetLineAddressesResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetLineAddressesResponse> WebServicePort.Order_GetLineAddressesAsync(Order_GetLineAddressesRequest request) {
            return base.Channel.Order_GetLineAddressesAsync(request);
        }
        
        /// <summary>
        /// Async address lookup, keyed by OrderLineId like the synchronous form.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetLineAddressesResponse> Order_GetLineAddressesAsync(int OrderLineId) {
            DraviTo.SmartWeb.Order_GetLineAddressesRequest inValue = new DraviTo.SmartWeb.Order_GetLineAddressesRequest();
            inValue.OrderLineId = OrderLineId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetLineAddressesAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for fetching packing data by id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetPackingResponse DraviTo.SmartWeb.WebServicePort.Order_GetPacking(DraviTo.SmartWeb.Order_GetPackingRequest request) {
            return base.Channel.Order_GetPacking(request);
        }
        
        /// <summary>
        /// Sends PackingId and returns one OrderPacking from the response.
        /// </summary>
        public DraviTo.SmartWeb.OrderPacking Order_GetPacking(int PackingId) {
            DraviTo.SmartWeb.Order_GetPackingRequest inValue = new DraviTo.SmartWeb.Order_GetPackingRequest();
            inValue.PackingId = PackingId;
            DraviTo.SmartWeb.Order_GetPackingResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetPacking(inValue);
            return retVal.Order_GetPackingResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetPackingResponse> WebServicePort.Order_GetPackingAsync(Order_GetPackingRequest request) {
            return base.Channel.Order_GetPackingAsync(request);
        }
        
        /// <summary>
        /// Async packing lookup returning the wrapper's task.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetPackingResponse> Order_GetPackingAsync(int PackingId) {
            DraviTo.SmartWeb.Order_GetPackingRequest inValue = new DraviTo.SmartWeb.Order_GetPackingRequest();
            inValue.PackingId = PackingId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetPackingAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for fetching payment data by id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetPaymentResponse DraviTo.SmartWeb.WebServicePort.Order_GetPayment(DraviTo.SmartWeb.Order_GetPaymentRequest request) {
            return base.Channel.Order_GetPayment(request);
        }
        
        /// <summary>
        /// Sends PaymentId and returns one OrderPayment from the response's result field.
        /// </summary>
        public DraviTo.SmartWeb.OrderPayment Order_GetPayment(int PaymentId) {
            DraviTo.SmartWeb.Order_GetPaymentRequest inValue = new DraviTo.SmartWeb.Order_GetPaymentRequest();
            inValue.PaymentId = PaymentId;
            DraviTo.SmartWeb.Order_GetPaymentResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetPayment(inValue);
            return retVal.Order_GetPaymentResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetPaymentResponse> WebServicePort.Order_GetPaymentAsync(Order_GetPaymentRequest request) {
            return base.Channel.Order_GetPaymentAsync(request);
        }
        
        /// <summary>
        /// Async payment lookup; unwrap Order_GetPaymentResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetPaymentResponse> Order_GetPaymentAsync(int PaymentId) {
            DraviTo.SmartWeb.Order_GetPaymentRequest inValue = new DraviTo.SmartWeb.Order_GetPaymentRequest();
            inValue.PaymentId = PaymentId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetPaymentAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for fetching an order's transactions.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetTransactionsResponse DraviTo.SmartWeb.WebServicePort.Order_GetTransactions(DraviTo.SmartWeb.Order_GetTransactionsRequest request) {
            return base.Channel.Order_GetTransactions(request);
        }
        
        /// <summary>
        /// Returns the OrderTransaction array keyed by OrderId, unchanged from the response.
        /// </summary>
        public DraviTo.SmartWeb.OrderTransaction[] Order_GetTransactions(int OrderId) {
            DraviTo.SmartWeb.Order_GetTransactionsRequest inValue = new DraviTo.SmartWeb.Order_GetTransactionsRequest();
            inValue.OrderId = OrderId;
            DraviTo.SmartWeb.Order_GetTransactionsResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetTransactions(inValue);
            return retVal.Order_GetTransactionsResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetTransactionsResponse> WebServicePort.Order_GetTransactionsAsync(Order_GetTransactionsRequest request) {
            return base.Channel.Order_GetTransactionsAsync(request);
        }
        
        /// <summary>
        /// Async transaction lookup returning the wrapper's task.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetTransactionsResponse> Order_GetTransactionsAsync(int OrderId) {
            DraviTo.SmartWeb.Order_GetTransactionsRequest inValue = new DraviTo.SmartWeb.Order_GetTransactionsRequest();
            inValue.OrderId = OrderId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetTransactionsAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for changing an order's status.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_UpdateStatusResponse DraviTo.SmartWeb.WebServicePort.Order_UpdateStatus(DraviTo.SmartWeb.Order_UpdateStatusRequest request) {
            return base.Channel.Order_UpdateStatus(request);
        }
        
        /// <summary>
        /// Here Status is an int, while the status queries above take a string; both arguments are
        /// forwarded as given. For example, Order_UpdateStatus(42, 3) sends OrderId 42 and Status 3
        /// and returns the bool from Order_UpdateStatusResult.
        /// </summary>
        public bool Order_UpdateStatus(int OrderId, int Status) {
            DraviTo.SmartWeb.Order_UpdateStatusRequest inValue = new DraviTo.SmartWeb.Order_UpdateStatusRequest();
            inValue.OrderId = OrderId;
            inValue.Status = Status;
            DraviTo.SmartWeb.Order_UpdateStatusResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_UpdateStatus(inValue);
            // The bool is returned as is; a false result does not raise an exception.
            return retVal.Order_UpdateStatusResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_UpdateStatusResponse> WebServicePort.Order_UpdateStatusAsync(Order_UpdateStatusRequest request) {
            return base.Channel.Order_UpdateStatusAsync(request);
        }
        
        /// <summary>
        /// Async status update; the bool sits in the awaited wrapper's Order_UpdateStatusResult.
        /// </summary>
        public System.Threading.Tasks.Task<Order_UpdateStatusResponse> Order_UpdateStatusAsync(int OrderId, int Status) {
            DraviTo.SmartWeb.Order_UpdateStatusRequest inValue = new DraviTo.SmartWeb.Order_UpdateStatusRequest();
            inValue.OrderId = OrderId;
            inValue.Status = Status;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_UpdateStatusAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for moving an order to another site value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_UpdateSiteResponse DraviTo.SmartWeb.WebServicePort.Order_UpdateSite(DraviTo.SmartWeb.Order_UpdateSiteRequest request) {
            return base.Channel.Order_UpdateSite(request);
        }
        
        /// <summary>
        /// Sends OrderId and Site exactly as given and returns the service's bool without
        /// interpreting it.
        /// </summary>
        public bool Order_UpdateSite(int OrderId, int Site) {
            DraviTo.SmartWeb.Order_UpdateSiteRequest inValue = new DraviTo.SmartWeb.Order_UpdateSiteRequest();
            inValue.OrderId = OrderId;
            inValue.Site = Site;
            DraviTo.SmartWeb.Order_UpdateSiteResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_UpdateSite(inValue);
            return retVal.Order_UpdateSiteResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_UpdateSiteResponse> WebServicePort.Order_UpdateSiteAsync(Order_UpdateSiteRequest request) {
            return base.Channel.Order_UpdateSiteAsync(request);
        }
        
        /// <summary>
        /// Async site update returning the wrapper's task.
        /// </summary>
        public System.Threading.Tasks.Task<Order_UpdateSiteResponse> Order_UpdateSiteAsync(int OrderId, int Site) {
            DraviTo.SmartWeb.Order_UpdateSiteRequest inValue = new DraviTo.SmartWeb.Order_UpdateSiteRequest();
            inValue.OrderId = OrderId;
            inValue.Site = Site;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_UpdateSiteAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for setting a tracking code on the whole order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_UpdateTrackingCodeResponse DraviTo.SmartWeb.WebServicePort.Order_UpdateTrackingCode(DraviTo.SmartWeb.Order_UpdateTrackingCodeRequest request) {
            return base.Channel.Order_UpdateTrackingCode(request);
        }
        
        /// <summary>
        /// Order-level update: TrackingCode is copied verbatim, null or empty included, with no
        /// format check here.
        /// </summary>
        public bool Order_UpdateTrackingCode(int OrderId, string TrackingCode) {
            DraviTo.SmartWeb.Order_UpdateTrackingCodeRequest inValue = new DraviTo.SmartWeb.Order_UpdateTrackingCodeRequest();
            inValue.OrderId = OrderId;
            inValue.TrackingCode = TrackingCode;
            DraviTo.SmartWeb.Order_UpdateTrackingCodeResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_UpdateTrackingCode(inValue);
            return retVal.Order_UpdateTrackingCodeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_UpdateTrackingCodeResponse> WebServicePort.Order_UpdateTrackingCodeAsync(Order_UpdateTrackingCodeRequest request) {
            return base.Channel.Order_UpdateTrackingCodeAsync(request);
        }
        
        /// <summary>
        /// Async form of the order-level tracking update.
        /// </summary>
        public System.Threading.Tasks.Task<Order_UpdateTrackingCodeResponse> Order_UpdateTrackingCodeAsync(int OrderId, string TrackingCode) {
            DraviTo.SmartWeb.Order_UpdateTrackingCodeRequest inValue = new DraviTo.SmartWeb.Order_UpdateTrackingCodeRequest();
            inValue.OrderId = OrderId;
            inValue.TrackingCode = TrackingCode;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_UpdateTrackingCodeAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for setting a tracking code on a single order line.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_UpdateLineTrackingCodeResponse DraviTo.SmartWeb.WebServicePort.Order_UpdateLineTrackingCode(DraviTo.SmartWeb.Order_UpdateLineTrackingCodeRequest request) {
            return base.Channel.Order_UpdateLineTrackingCode(request);
        }
        
        /// <summary>
        /// Same shape as Order_UpdateTrackingCode, but keyed by OrderLineId, so it addresses one
        /// line rather than the whole order.
        /// </summary>
        public bool Order_UpdateLineTrackingCode(int OrderLineId, string TrackingCode) {
            DraviTo.SmartWeb.Order_UpdateLineTrackingCodeRequest inValue = new DraviTo.SmartWeb.Order_UpdateLineTrackingCodeRequest();
            inValue.OrderLineId = OrderLineId;
            inValue.TrackingCode = TrackingCode;
            DraviTo.SmartWeb.Order_UpdateLineTrackingCodeResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_UpdateLineTrackingCode(inValue);
            return retVal.Order_UpdateLineTrackingCodeResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_UpdateLineTrackingCodeResponse> WebServicePort.Order_UpdateLineTrackingCodeAsync(Order_UpdateLineTrackingCodeRequest request) {
            return base.Channel.Order_UpdateLineTrackingCodeAsync(request);
        }
        
        /// <summary>
        /// Async line-level tracking update; the bool is in Order_UpdateLineTrackingCodeResult
        /// after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Order_UpdateLineTrackingCodeResponse> Order_UpdateLineTrackingCodeAsync(int OrderLineId, string TrackingCode) {
            DraviTo.SmartWeb.Order_UpdateLineTrackingCodeRequest inValue = new DraviTo.SmartWeb.Order_UpdateLineTrackingCodeRequest();
            inValue.OrderLineId = OrderLineId;
            inValue.TrackingCode = TrackingCode;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_UpdateLineTrackingCodeAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for writing an order comment.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_UpdateCommentResponse DraviTo.SmartWeb.WebServicePort.Order_UpdateComment(DraviTo.SmartWeb.Order_UpdateCommentRequest request) {
            return base.Channel.Order_UpdateComment(request);
        }
        
        /// <summary>
        /// Text is copied as-is, without a length check or trimming, and the service's bool is
        /// returned unchanged.
        /// </summary>
        public bool Order_UpdateComment(int OrderId, string Text) {
            DraviTo.SmartWeb.Order_UpdateCommentRequest inValue = new DraviTo.SmartWeb.Order_UpdateCommentRequest();
            inValue.OrderId = OrderId;
            inValue.Text = Text;
            DraviTo.SmartWeb.Order_UpdateCommentResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_UpdateComment(inValue);
            return retVal.Order_UpdateCommentResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_UpdateCommentResponse> WebServicePort.Order_UpdateCommentAsync(Order_UpdateCommentRequest request) {
            return base.Channel.Order_UpdateCommentAsync(request);
        }
        
        /// <summary>
        /// Async comment update returning the wrapper's task.
        /// </summary>
        public System.Threading.Tasks.Task<Order_UpdateCommentResponse> Order_UpdateCommentAsync(int OrderId, string Text) {
            DraviTo.SmartWeb.Order_UpdateCommentRequest inValue = new DraviTo.SmartWeb.Order_UpdateCommentRequest();
            inValue.OrderId = OrderId;
            inValue.Text = Text;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_UpdateCommentAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for fetching file-download data by id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_GetFileDownloadResponse DraviTo.SmartWeb.WebServicePort.Order_GetFileDownload(DraviTo.SmartWeb.Order_GetFileDownloadRequest request) {
            return base.Channel.Order_GetFileDownload(request);
        }
        
        /// <summary>
        /// Sends FileDownloadId and returns the single OrderFileDownload unwrapped from the
        /// response.
        /// </summary>
        public DraviTo.SmartWeb.OrderFileDownload Order_GetFileDownload(int FileDownloadId) {
            DraviTo.SmartWeb.Order_GetFileDownloadRequest inValue = new DraviTo.SmartWeb.Order_GetFileDownloadRequest();
            inValue.FileDownloadId = FileDownloadId;
            DraviTo.SmartWeb.Order_GetFileDownloadResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetFileDownload(inValue);
            return retVal.Order_GetFileDownloadResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetFileDownloadResponse> WebServicePort.Order_GetFileDownloadAsync(Order_GetFileDownloadRequest request) {
            return base.Channel.Order_GetFileDownloadAsync(request);
        }
        
        /// <summary>
        /// Async file-download lookup; unwrap Order_GetFileDownloadResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetFileDownloadResponse> Order_GetFileDownloadAsync(int FileDownloadId) {
            DraviTo.SmartWeb.Order_GetFileDownloadRequest inValue = new DraviTo.SmartWeb.Order_GetFileDownloadRequest();
            inValue.FileDownloadId = FileDownloadId;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_GetFileDownloadAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for invoice creation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_CreateInvoiceResponse DraviTo.SmartWeb.WebServicePort.Order_CreateInvoice(DraviTo.SmartWeb.Order_CreateInvoiceRequest request) {
            return base.Channel.Order_CreateInvoice(request);
        }
        
        /// <summary>
        /// MaturityDayInterval is an int forwarded without any range check. For example,
        /// Order_CreateInvoice(42, 30) sends OrderId 42 and MaturityDayInterval 30 and returns the
        /// bool from Order_CreateInvoiceResult.
        /// </summary>
        public bool Order_CreateInvoice(int OrderId, int MaturityDayInterval) {
            DraviTo.SmartWeb.Order_CreateInvoiceRequest inValue = new DraviTo.SmartWeb.Order_CreateInvoiceRequest();
            inValue.OrderId = OrderId;
            inValue.MaturityDayInterval = MaturityDayInterval;
            DraviTo.SmartWeb.Order_CreateInvoiceResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Order_CreateInvoice(inValue);
            return retVal.Order_CreateInvoiceResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_CreateInvoiceResponse> WebServicePort.Order_CreateInvoiceAsync(Order_CreateInvoiceRequest request) {
            return base.Channel.Order_CreateInvoiceAsync(request);
        }
        
        /// <summary>
        /// Async invoice creation; the bool is inside the awaited response wrapper.
        /// </summary>
        public System.Threading.Tasks.Task<Order_CreateInvoiceResponse> Order_CreateInvoiceAsync(int OrderId, int MaturityDayInterval) {
            DraviTo.SmartWeb.Order_CreateInvoiceRequest inValue = new DraviTo.SmartWeb.Order_CreateInvoiceRequest();
            inValue.OrderId = OrderId;
            inValue.MaturityDayInterval = MaturityDayInterval;
            return ((DraviTo.SmartWeb.WebServicePort)(this)).Order_CreateInvoiceAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the product field operation, which shares this client and channel
        /// with the order operations.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Product_SetFieldsResponse DraviTo.SmartWeb.WebServicePort.Product_SetFields(DraviTo.SmartWeb.Product_SetFieldsRequest request) {
            return base.Channel.Product_SetFields(request);
        }
        
        /// <summary>
        /// Same shape as Order_SetOrderLineFields: one Fields string goes in untouched and the
        /// service's bool comes back.
        /// </summary>
        public bool Product_SetFields(string Fields) {
            DraviTo.SmartWeb.Product_SetFieldsRequest inValue = new DraviTo.SmartWeb.Product_SetFieldsRequest();
            inValue.Fields = Fields;
            DraviTo.SmartWeb.Product_SetFieldsResponse retVal = ((DraviTo.SmartWeb.WebServicePort)(this)).Product_SetFields(inValue);
            // The bool is returned without interpretation, so callers must check it.
            return retVal.Product_SetFieldsResult;
        }
    }
}
