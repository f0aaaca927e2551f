/*
 * Turns plain arguments into the generated request messages of the web-service contract and sends
 * them over the WCF channel, for accumulative discounts, product units, currencies and orders.
 * Each operation is built the same way: an explicit interface member forwards a request message
 * unchanged to base.Channel, and a public wrapper fills a fresh request from its arguments and
 * calls that member through the interface. Synchronous wrappers return only the single result
 * property of the response, while async wrappers return the whole response task. All calls share
 * the one channel owned by ClientBase, so once it faults, later calls on this client instance fail
 * as well.
 */
using System.Threading.Tasks;

namespace DraviTo.SmartWeb
{
    public partial class WebServicePortClient : System.ServiceModel.ClientBase<WebServicePort>, WebServicePort
    {

        /// <summary>
        /// Implementing the interface member explicitly keeps the message-level overload off the
        /// class's public surface, and the Advanced browsable state hides it from default
        /// completion lists. The public wrapper below is the intended entry point. This member only
        /// forwards to the channel proxy, so serialization and transport errors come out of it as
        /// whatever exception WCF raises.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeByUserResponse> WebServicePort.Product_GetDiscountsAccumulativeByUserAsync(Product_GetDiscountsAccumulativeByUserRequest request)
        {
            // The channel's task is returned without being awaited, so a fault shows up only when
            // the caller awaits the returned task, not when this method returns.
            return base.Channel.Product_GetDiscountsAccumulativeByUserAsync(request);
        }

        /// <summary>
        /// Plain-argument overload. For UserId 42 it builds a request whose UserId is 42 and passes
        /// it to the explicit member above. The id is not checked here, so zero or negative values
        /// reach the service unchanged.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeByUserResponse> Product_GetDiscountsAccumulativeByUserAsync(int UserId)
        {
            Product_GetDiscountsAccumulativeByUserRequest inValue = new Product_GetDiscountsAccumulativeByUserRequest();
            inValue.UserId = UserId;
            // The cast to WebServicePort is the only way to reach the explicit implementation.
            // Explicit members cannot be named on the class type, and no public overload takes the
            // request type, so the call would not compile without the cast.
            return ((WebServicePort)(this)).Product_GetDiscountsAccumulativeByUserAsync(inValue);
        }

        /// <summary>
        /// Message-level synchronous form. It blocks the calling thread until the channel returns
        /// the response or throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDiscountsAccumulativeByUserGroupResponse WebServicePort.Product_GetDiscountsAccumulativeByUserGroup(Product_GetDiscountsAccumulativeByUserGroupRequest request)
        {
            return base.Channel.Product_GetDiscountsAccumulativeByUserGroup(request);
        }

        /// <summary>
        /// Synchronous convenience form. It blocks until the reply arrives, then returns the
        /// ProductDiscountAccumulative array taken out of the response wrapper instead of the
        /// wrapper itself.
        /// </summary>
        public ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeByUserGroup(int UserDiscountGroupId)
        {
            Product_GetDiscountsAccumulativeByUserGroupRequest inValue = new Product_GetDiscountsAccumulativeByUserGroupRequest();
            inValue.UserDiscountGroupId = UserDiscountGroupId;
            // The call goes through the interface cast so that it reaches the explicit member,
            // which hands the request to base.Channel.
            Product_GetDiscountsAccumulativeByUserGroupResponse retVal = ((WebServicePort)(this)).Product_GetDiscountsAccumulativeByUserGroup(inValue);
            // Only the named result property is read. Anything else the response object carries is
            // dropped by this wrapper.
            return retVal.Product_GetDiscountsAccumulativeByUserGroupResult;
        }

        /// <summary>
        /// Async message-level form for the same user-group operation. Its task completes with the
        /// full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeByUserGroupResponse> WebServicePort.Product_GetDiscountsAccumulativeByUserGroupAsync(Product_GetDiscountsAccumulativeByUserGroupRequest request)
        {
            return base.Channel.Product_GetDiscountsAccumulativeByUserGroupAsync(request);
        }

        /// <summary>
        /// Unlike the synchronous wrapper, this hands back the whole response task. After awaiting
        /// it, the caller reads Product_GetDiscountsAccumulativeByUserGroupResult from the
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeByUserGroupResponse> Product_GetDiscountsAccumulativeByUserGroupAsync(int UserDiscountGroupId)
        {
            Product_GetDiscountsAccumulativeByUserGroupRequest inValue = new Product_GetDiscountsAccumulativeByUserGroupRequest();
            inValue.UserDiscountGroupId = UserDiscountGroupId;
            return ((WebServicePort)(this)).Product_GetDiscountsAccumulativeByUserGroupAsync(inValue);
        }

        /// <summary>
        /// Explicit synchronous member for the product-group lookup. Like the others, it forwards
        /// straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetDiscountsAccumulativeByProductGroupResponse WebServicePort.Product_GetDiscountsAccumulativeByProductGroup(Product_GetDiscountsAccumulativeByProductGroupRequest request)
        {
            return base.Channel.Product_GetDiscountsAccumulativeByProductGroup(request);
        }

        /// <summary>
        /// Takes the discount product group's numeric id. For DiscountGroupProductId 7, the request
        /// carries 7 and the method returns the ProductDiscountAccumulative array from the
        /// response.
        /// </summary>
        public ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeByProductGroup(int DiscountGroupProductId)
        {
            Product_GetDiscountsAccumulativeByProductGroupRequest inValue = new Product_GetDiscountsAccumulativeByProductGroupRequest();
            inValue.DiscountGroupProductId = DiscountGroupProductId;
            // The call is routed through the interface so that it lands on the explicit
            // channel-forwarding member.
            Product_GetDiscountsAccumulativeByProductGroupResponse retVal = ((WebServicePort)(this)).Product_GetDiscountsAccumulativeByProductGroup(inValue);
            return retVal.Product_GetDiscountsAccumulativeByProductGroupResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeByProductGroupResponse> WebServicePort.Product_GetDiscountsAccumulativeByProductGroupAsync(Product_GetDiscountsAccumulativeByProductGroupRequest request)
        {
            return base.Channel.Product_GetDiscountsAccumulativeByProductGroupAsync(request);
        }

        /// <summary>
        /// Async counterpart of the product-group lookup. The caller awaits the response and reads
        /// Product_GetDiscountsAccumulativeByProductGroupResult itself.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeByProductGroupResponse> Product_GetDiscountsAccumulativeByProductGroupAsync(int DiscountGroupProductId)
        {
            Product_GetDiscountsAccumulativeByProductGroupRequest inValue = new Product_GetDiscountsAccumulativeByProductGroupRequest();
            inValue.DiscountGroupProductId = DiscountGroupProductId;
            return ((WebServicePort)(this)).Product_GetDiscountsAccumulativeByProductGroupAsync(inValue);
        }

        /// <summary>
        /// Explicit member for updating an accumulative discount. It forwards the request message
        /// to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateDiscountAccumulativeResponse WebServicePort.Product_UpdateDiscountAccumulative(Product_UpdateDiscountAccumulativeRequest request)
        {
            return base.Channel.Product_UpdateDiscountAccumulative(request);
        }

        /// <summary>
        /// Sends a ProductDiscountAccumulativeUpdate and returns the int the service places in
        /// Product_UpdateDiscountAccumulativeResult. The wrapper neither interprets nor checks that
        /// number.
        /// </summary>
        public int Product_UpdateDiscountAccumulative(ProductDiscountAccumulativeUpdate ProductDiscountAccumulativeData)
        {
            Product_UpdateDiscountAccumulativeRequest inValue = new Product_UpdateDiscountAccumulativeRequest();
            // The caller's data object goes into the request as given. Nothing here checks it for
            // null or validates its fields before it is serialized.
            inValue.ProductDiscountAccumulativeData = ProductDiscountAccumulativeData;
            Product_UpdateDiscountAccumulativeResponse retVal = ((WebServicePort)(this)).Product_UpdateDiscountAccumulative(inValue);
            return retVal.Product_UpdateDiscountAccumulativeResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateDiscountAccumulativeResponse> WebServicePort.Product_UpdateDiscountAccumulativeAsync(Product_UpdateDiscountAccumulativeRequest request)
        {
            return base.Channel.Product_UpdateDiscountAccumulativeAsync(request);
        }

        /// <summary>
        /// Async update. The task yields the full response, and the int result is read from
        /// Product_UpdateDiscountAccumulativeResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Product_UpdateDiscountAccumulativeResponse> Product_UpdateDiscountAccumulativeAsync(ProductDiscountAccumulativeUpdate ProductDiscountAccumulativeData)
        {
            Product_UpdateDiscountAccumulativeRequest inValue = new Product_UpdateDiscountAccumulativeRequest();
            inValue.ProductDiscountAccumulativeData = ProductDiscountAccumulativeData;
            return ((WebServicePort)(this)).Product_UpdateDiscountAccumulativeAsync(inValue);
        }

        /// <summary>
        /// Explicit member for creating an accumulative discount. It is a straight pass-through to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateDiscountAccumulativeResponse WebServicePort.Product_CreateDiscountAccumulative(Product_CreateDiscountAccumulativeRequest request)
        {
            return base.Channel.Product_CreateDiscountAccumulative(request);
        }

        /// <summary>
        /// Creation counterpart of the update wrapper. It takes a ProductDiscountAccumulativeCreate
        /// and returns the int from Product_CreateDiscountAccumulativeResult exactly as the service
        /// sent it.
        /// </summary>
        public int Product_CreateDiscountAccumulative(ProductDiscountAccumulativeCreate ProductDiscountAccumulativeData)
        {
            Product_CreateDiscountAccumulativeRequest inValue = new Product_CreateDiscountAccumulativeRequest();
            inValue.ProductDiscountAccumulativeData = ProductDiscountAccumulativeData;
            Product_CreateDiscountAccumulativeResponse retVal = ((WebServicePort)(this)).Product_CreateDiscountAccumulative(inValue);
            return retVal.Product_CreateDiscountAccumulativeResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateDiscountAccumulativeResponse> WebServicePort.Product_CreateDiscountAccumulativeAsync(Product_CreateDiscountAccumulativeRequest request)
        {
            return base.Channel.Product_CreateDiscountAccumulativeAsync(request);
        }

        /// <summary>
        /// Async create. Unwrapping Product_CreateDiscountAccumulativeResult is left to the caller.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreateDiscountAccumulativeResponse> Product_CreateDiscountAccumulativeAsync(ProductDiscountAccumulativeCreate ProductDiscountAccumulativeData)
        {
            Product_CreateDiscountAccumulativeRequest inValue = new Product_CreateDiscountAccumulativeRequest();
            inValue.ProductDiscountAccumulativeData = ProductDiscountAccumulativeData;
            return ((WebServicePort)(this)).Product_CreateDiscountAccumulativeAsync(inValue);
        }

        /// <summary>
        /// Explicit member for deleting a single accumulative discount by id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteDiscountAccumulativeResponse WebServicePort.Product_DeleteDiscountAccumulative(Product_DeleteDiscountAccumulativeRequest request)
        {
            return base.Channel.Product_DeleteDiscountAccumulative(request);
        }

        /// <summary>
        /// Returns the bool from Product_DeleteDiscountAccumulativeResult. The wrapper does not
        /// turn a false result into an exception, so callers must check the returned value.
        /// </summary>
        public bool Product_DeleteDiscountAccumulative(int ProductDiscountAccumulativeId)
        {
            Product_DeleteDiscountAccumulativeRequest inValue = new Product_DeleteDiscountAccumulativeRequest();
            inValue.ProductDiscountAccumulativeId = ProductDiscountAccumulativeId;
            Product_DeleteDiscountAccumulativeResponse retVal = ((WebServicePort)(this)).Product_DeleteDiscountAccumulative(inValue);
            return retVal.Product_DeleteDiscountAccumulativeResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteDiscountAccumulativeResponse> WebServicePort.Product_DeleteDiscountAccumulativeAsync(Product_DeleteDiscountAccumulativeRequest request)
        {
            return base.Channel.Product_DeleteDiscountAccumulativeAsync(request);
        }

        /// <summary>
        /// Async single delete. The awaited response exposes
        /// Product_DeleteDiscountAccumulativeResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteDiscountAccumulativeResponse> Product_DeleteDiscountAccumulativeAsync(int ProductDiscountAccumulativeId)
        {
            Product_DeleteDiscountAccumulativeRequest inValue = new Product_DeleteDiscountAccumulativeRequest();
            inValue.ProductDiscountAccumulativeId = ProductDiscountAccumulativeId;
            return ((WebServicePort)(this)).Product_DeleteDiscountAccumulativeAsync(inValue);
        }

        /// <summary>
        /// Explicit member for the bulk delete keyed by product item number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteAllDiscountAccumulativesResponse WebServicePort.Product_DeleteAllDiscountAccumulatives(Product_DeleteAllDiscountAccumulativesRequest request)
        {
            return base.Channel.Product_DeleteAllDiscountAccumulatives(request);
        }

        /// <summary>
        /// Unlike the single delete, which takes an int id, this takes a string item number and
        /// forwards it unchanged. An empty or null string is passed through without any check here.
        /// </summary>
        public bool Product_DeleteAllDiscountAccumulatives(string ProductItemNumber)
        {
            Product_DeleteAllDiscountAccumulativesRequest inValue = new Product_DeleteAllDiscountAccumulativesRequest();
            inValue.ProductItemNumber = ProductItemNumber;
            Product_DeleteAllDiscountAccumulativesResponse retVal = ((WebServicePort)(this)).Product_DeleteAllDiscountAccumulatives(inValue);
            return retVal.Product_DeleteAllDiscountAccumulativesResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteAllDiscountAccumulativesResponse> WebServicePort.Product_DeleteAllDiscountAccumulativesAsync(Product_DeleteAllDiscountAccumulativesRequest request)
        {
            return base.Channel.Product_DeleteAllDiscountAccumulativesAsync(request);
        }

        /// <summary>
        /// Async bulk delete by item number. The bool result stays inside the returned response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteAllDiscountAccumulativesResponse> Product_DeleteAllDiscountAccumulativesAsync(string ProductItemNumber)
        {
            Product_DeleteAllDiscountAccumulativesRequest inValue = new Product_DeleteAllDiscountAccumulativesRequest();
            inValue.ProductItemNumber = ProductItemNumber;
            return ((WebServicePort)(this)).Product_DeleteAllDiscountAccumulativesAsync(inValue);
        }

        /// <summary>
        /// Explicit member for the bulk delete keyed by the product group's title rather than its
        /// id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteAllDiscountAccumulativeByProductGroupResponse WebServicePort.Product_DeleteAllDiscountAccumulativeByProductGroup(Product_DeleteAllDiscountAccumulativeByProductGroupRequest request)
        {
            return base.Channel.Product_DeleteAllDiscountAccumulativeByProductGroup(request);
        }

        /// <summary>
        /// Uses a string title where the product-group lookup above uses the int
        /// DiscountGroupProductId. The title is forwarded exactly as given, with no trimming or
        /// case change.
        /// </summary>
        public bool Product_DeleteAllDiscountAccumulativeByProductGroup(string DiscountGroupProductTitle)
        {
            Product_DeleteAllDiscountAccumulativeByProductGroupRequest inValue = new Product_DeleteAllDiscountAccumulativeByProductGroupRequest();
            inValue.DiscountGroupProductTitle = DiscountGroupProductTitle;
            Product_DeleteAllDiscountAccumulativeByProductGroupResponse retVal = ((WebServicePort)(this)).Product_DeleteAllDiscountAccumulativeByProductGroup(inValue);
            return retVal.Product_DeleteAllDiscountAccumulativeByProductGroupResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteAllDiscountAccumulativeByProductGroupResponse> WebServicePort.Product_DeleteAllDiscountAccumulativeByProductGroupAsync(Product_DeleteAllDiscountAccumulativeByProductGroupRequest request)
        {
            return base.Channel.Product_DeleteAllDiscountAccumulativeByProductGroupAsync(request);
        }

        /// <summary>
        /// Async form of the delete by group title. Its task completes with the full response
        /// message.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteAllDiscountAccumulativeByProductGroupResponse> Product_DeleteAllDiscountAccumulativeByProductGroupAsync(string DiscountGroupProductTitle)
        {
            Product_DeleteAllDiscountAccumulativeByProductGroupRequest inValue = new Product_DeleteAllDiscountAccumulativeByProductGroupRequest();
            inValue.DiscountGroupProductTitle = DiscountGroupProductTitle;
            return ((WebServicePort)(this)).Product_DeleteAllDiscountAccumulativeByProductGroupAsync(inValue);
        }

        /// <summary>
        /// Explicit member for fetching one product unit by id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetUnitByIdResponse WebServicePort.Product_GetUnitById(Product_GetUnitByIdRequest request)
        {
            return base.Channel.Product_GetUnitById(request);
        }

        /// <summary>
        /// Returns a ProductUnit, whose id, iso, iso3 and name properties each raise
        /// PropertyChanged when set. For ProductUnitId 3, the request carries 3 and the method
        /// returns Product_GetUnitByIdResult.
        /// </summary>
        public ProductUnit Product_GetUnitById(int ProductUnitId)
        {
            Product_GetUnitByIdRequest inValue = new Product_GetUnitByIdRequest();
            inValue.ProductUnitId = ProductUnitId;
            Product_GetUnitByIdResponse retVal = ((WebServicePort)(this)).Product_GetUnitById(inValue);
            // The ProductUnit comes from deserializing the reply. Setting its properties
            // afterwards raises PropertyChanged locally and sends nothing to the service.
            return retVal.Product_GetUnitByIdResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetUnitByIdResponse> WebServicePort.Product_GetUnitByIdAsync(Product_GetUnitByIdRequest request)
        {
            return base.Channel.Product_GetUnitByIdAsync(request);
        }

        /// <summary>
        /// Async unit lookup. The awaited response holds the ProductUnit in
        /// Product_GetUnitByIdResult.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetUnitByIdResponse> Product_GetUnitByIdAsync(int ProductUnitId)
        {
            Product_GetUnitByIdRequest inValue = new Product_GetUnitByIdRequest();
            inValue.ProductUnitId = ProductUnitId;
            return ((WebServicePort)(this)).Product_GetUnitByIdAsync(inValue);
        }

        /// <summary>
        /// Explicit member for listing every product unit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_GetUnitAllResponse WebServicePort.Product_GetUnitAll(Product_GetUnitAllRequest request)
        {
            return base.Channel.Product_GetUnitAll(request);
        }

        /// <summary>
        /// Takes no arguments but still builds an empty request, because the contract member
        /// accepts a request message even when it has no fields to fill.
        /// </summary>
        public ProductUnit[] Product_GetUnitAll()
        {
            Product_GetUnitAllRequest inValue = new Product_GetUnitAllRequest();
            Product_GetUnitAllResponse retVal = ((WebServicePort)(this)).Product_GetUnitAll(inValue);
            return retVal.Product_GetUnitAllResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_GetUnitAllResponse> WebServicePort.Product_GetUnitAllAsync(Product_GetUnitAllRequest request)
        {
            return base.Channel.Product_GetUnitAllAsync(request);
        }

        /// <summary>
        /// Async list of units. An empty request object is created for the same reason as in the
        /// synchronous form.
        /// </summary>
        public System.Threading.Tasks.Task<Product_GetUnitAllResponse> Product_GetUnitAllAsync()
        {
            Product_GetUnitAllRequest inValue = new Product_GetUnitAllRequest();
            return ((WebServicePort)(this)).Product_GetUnitAllAsync(inValue);
        }

        /// <summary>
        /// Explicit member for creating a product unit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_CreateUnitResponse WebServicePort.Product_CreateUnit(Product_CreateUnitRequest request)
        {
            return base.Channel.Product_CreateUnit(request);
        }

        /// <summary>
        /// ProductUnitCreate carries only iso, iso3 and name. ProductUnitUpdate also carries id, so
        /// an update names its target through ProductUnitData.id. The int that comes back is
        /// Product_CreateUnitResult, unchanged.
        /// </summary>
        public int Product_CreateUnit(ProductUnitCreate ProductUnitData)
        {
            Product_CreateUnitRequest inValue = new Product_CreateUnitRequest();
            inValue.ProductUnitData = ProductUnitData;
            Product_CreateUnitResponse retVal = ((WebServicePort)(this)).Product_CreateUnit(inValue);
            return retVal.Product_CreateUnitResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_CreateUnitResponse> WebServicePort.Product_CreateUnitAsync(Product_CreateUnitRequest request)
        {
            return base.Channel.Product_CreateUnitAsync(request);
        }

        /// <summary>
        /// Async creation of a unit. The caller reads Product_CreateUnitResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Product_CreateUnitResponse> Product_CreateUnitAsync(ProductUnitCreate ProductUnitData)
        {
            Product_CreateUnitRequest inValue = new Product_CreateUnitRequest();
            inValue.ProductUnitData = ProductUnitData;
            return ((WebServicePort)(this)).Product_CreateUnitAsync(inValue);
        }

        /// <summary>
        /// Explicit member for updating a product unit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_UpdateUnitResponse WebServicePort.Product_UpdateUnit(Product_UpdateUnitRequest request)
        {
            return base.Channel.Product_UpdateUnit(request);
        }

        /// <summary>
        /// Sends a ProductUnitUpdate, whose id property has XML order 0 followed by iso, iso3 and
        /// name. Returns the int Product_UpdateUnitResult without interpreting it.
        /// </summary>
        public int Product_UpdateUnit(ProductUnitUpdate ProductUnitData)
        {
            Product_UpdateUnitRequest inValue = new Product_UpdateUnitRequest();
            inValue.ProductUnitData = ProductUnitData;
            Product_UpdateUnitResponse retVal = ((WebServicePort)(this)).Product_UpdateUnit(inValue);
            return retVal.Product_UpdateUnitResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_UpdateUnitResponse> WebServicePort.Product_UpdateUnitAsync(Product_UpdateUnitRequest request)
        {
            return base.Channel.Product_UpdateUnitAsync(request);
        }

        /// <summary>
        /// Async unit update. The task yields the full response.
        /// </summary>
        public System.Threading.Tasks.Task<Product_UpdateUnitResponse> Product_UpdateUnitAsync(ProductUnitUpdate ProductUnitData)
        {
            Product_UpdateUnitRequest inValue = new Product_UpdateUnitRequest();
            inValue.ProductUnitData = ProductUnitData;
            return ((WebServicePort)(this)).Product_UpdateUnitAsync(inValue);
        }

        /// <summary>
        /// Explicit member for deleting a product unit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Product_DeleteUnitResponse WebServicePort.Product_DeleteUnit(Product_DeleteUnitRequest request)
        {
            return base.Channel.Product_DeleteUnit(request);
        }

        /// <summary>
        /// Deletes by the same int id that ProductUnit.id and Product_GetUnitById use, and returns
        /// the bool in Product_DeleteUnitResult.
        /// </summary>
        public bool Product_DeleteUnit(int ProductUnitId)
        {
            Product_DeleteUnitRequest inValue = new Product_DeleteUnitRequest();
            inValue.ProductUnitId = ProductUnitId;
            Product_DeleteUnitResponse retVal = ((WebServicePort)(this)).Product_DeleteUnit(inValue);
            return retVal.Product_DeleteUnitResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Product_DeleteUnitResponse> WebServicePort.Product_DeleteUnitAsync(Product_DeleteUnitRequest request)
        {
            return base.Channel.Product_DeleteUnitAsync(request);
        }

        /// <summary>
        /// Async unit delete. The bool result stays in the response for the caller to read.
        /// </summary>
        public System.Threading.Tasks.Task<Product_DeleteUnitResponse> Product_DeleteUnitAsync(int ProductUnitId)
        {
            Product_DeleteUnitRequest inValue = new Product_DeleteUnitRequest();
            inValue.ProductUnitId = ProductUnitId;
            return ((WebServicePort)(this)).Product_DeleteUnitAsync(inValue);
        }

        /// <summary>
        /// Explicit member for listing every currency.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Currency_GetAllResponse WebServicePort.Currency_GetAll(Currency_GetAllRequest request)
        {
            return base.Channel.Currency_GetAll(request);
        }

        /// <summary>
        /// Returns a Currency array. Each Currency holds id, iso, primary, exchangeRate,
        /// description, fee, symbol and date, with exchangeRate and fee as decimals and date as a
        /// string.
        /// </summary>
        public Currency[] Currency_GetAll()
        {
            // The request is empty because this operation takes no parameters, but the
            // message-level signature still needs a request instance.
            Currency_GetAllRequest inValue = new Currency_GetAllRequest();
            Currency_GetAllResponse retVal = ((WebServicePort)(this)).Currency_GetAll(inValue);
            return retVal.Currency_GetAllResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Currency_GetAllResponse> WebServicePort.Currency_GetAllAsync(Currency_GetAllRequest request)
        {
            return base.Channel.Currency_GetAllAsync(request);
        }

        /// <summary>
        /// Async currency list. The array is read from Currency_GetAllResult after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<Currency_GetAllResponse> Currency_GetAllAsync()
        {
            Currency_GetAllRequest inValue = new Currency_GetAllRequest();
            return ((WebServicePort)(this)).Currency_GetAllAsync(inValue);
        }

        /// <summary>
        /// Explicit member for looking up one currency by its ISO string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Currency_GetByIsoResponse WebServicePort.Currency_GetByIso(Currency_GetByIsoRequest request)
        {
            return base.Channel.Currency_GetByIso(request);
        }

        /// <summary>
        /// Looks a currency up by string code instead of by numeric id. The string is forwarded as
        /// given, so casing and whitespace are whatever the caller supplies.
        /// </summary>
        public Currency Currency_GetByIso(string Iso)
        {
            Currency_GetByIsoRequest inValue = new Currency_GetByIsoRequest();
            inValue.Iso = Iso;
            Currency_GetByIsoResponse retVal = ((WebServicePort)(this)).Currency_GetByIso(inValue);
            return retVal.Currency_GetByIsoResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Currency_GetByIsoResponse> WebServicePort.Currency_GetByIsoAsync(Currency_GetByIsoRequest request)
        {
            return base.Channel.Currency_GetByIsoAsync(request);
        }

        /// <summary>
        /// Async lookup by ISO code. The Currency arrives in Currency_GetByIsoResult.
        /// </summary>
        public System.Threading.Tasks.Task<Currency_GetByIsoResponse> Currency_GetByIsoAsync(string Iso)
        {
            Currency_GetByIsoRequest inValue = new Currency_GetByIsoRequest();
            inValue.Iso = Iso;
            return ((WebServicePort)(this)).Currency_GetByIsoAsync(inValue);
        }

        /// <summary>
        /// Explicit member for creating a currency.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Currency_CreateResponse WebServicePort.Currency_Create(Currency_CreateRequest request)
        {
            return base.Channel.Currency_Create(request);
        }

        /// <summary>
        /// CurrencyCreate has no id and no date, while Currency has both. Only iso, primary,
        /// exchangeRate, description, fee and symbol are sent, and the int Currency_CreateResult is
        /// returned unchanged.
        /// </summary>
        public int Currency_Create(CurrencyCreate CurrencyData)
        {
            Currency_CreateRequest inValue = new Currency_CreateRequest();
            inValue.CurrencyData = CurrencyData;
            Currency_CreateResponse retVal = ((WebServicePort)(this)).Currency_Create(inValue);
            return retVal.Currency_CreateResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Currency_CreateResponse> WebServicePort.Currency_CreateAsync(Currency_CreateRequest request)
        {
            return base.Channel.Currency_CreateAsync(request);
        }

        /// <summary>
        /// Async currency creation. The caller reads Currency_CreateResult from the awaited
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Currency_CreateResponse> Currency_CreateAsync(CurrencyCreate CurrencyData)
        {
            Currency_CreateRequest inValue = new Currency_CreateRequest();
            inValue.CurrencyData = CurrencyData;
            return ((WebServicePort)(this)).Currency_CreateAsync(inValue);
        }

        /// <summary>
        /// Explicit member for updating a currency.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Currency_UpdateResponse WebServicePort.Currency_Update(Currency_UpdateRequest request)
        {
            return base.Channel.Currency_Update(request);
        }

        /// <summary>
        /// CurrencyUpdate adds id to the create fields but still has no date, so the date seen on a
        /// fetched Currency cannot be sent back through this call.
        /// </summary>
        public int Currency_Update(CurrencyUpdate CurrencyData)
        {
            Currency_UpdateRequest inValue = new Currency_UpdateRequest();
            inValue.CurrencyData = CurrencyData;
            Currency_UpdateResponse retVal = ((WebServicePort)(this)).Currency_Update(inValue);
            return retVal.Currency_UpdateResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Currency_UpdateResponse> WebServicePort.Currency_UpdateAsync(Currency_UpdateRequest request)
        {
            return base.Channel.Currency_UpdateAsync(request);
        }

        /// <summary>
        /// Async currency update. The task completes with the whole response message.
        /// </summary>
        public System.Threading.Tasks.Task<Currency_UpdateResponse> Currency_UpdateAsync(CurrencyUpdate CurrencyData)
        {
            Currency_UpdateRequest inValue = new Currency_UpdateRequest();
            inValue.CurrencyData = CurrencyData;
            return ((WebServicePort)(this)).Currency_UpdateAsync(inValue);
        }

        /// <summary>
        /// Explicit member for deleting a currency by id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Currency_DeleteResponse WebServicePort.Currency_Delete(Currency_DeleteRequest request)
        {
            return base.Channel.Currency_Delete(request);
        }

        /// <summary>
        /// Takes the int currency id, not the ISO code used by Currency_GetByIso, and returns the
        /// bool Currency_DeleteResult.
        /// </summary>
        public bool Currency_Delete(int CurrencyId)
        {
            Currency_DeleteRequest inValue = new Currency_DeleteRequest();
            inValue.CurrencyId = CurrencyId;
            Currency_DeleteResponse retVal = ((WebServicePort)(this)).Currency_Delete(inValue);
            return retVal.Currency_DeleteResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Currency_DeleteResponse> WebServicePort.Currency_DeleteAsync(Currency_DeleteRequest request)
        {
            return base.Channel.Currency_DeleteAsync(request);
        }

        /// <summary>
        /// Async currency delete. The bool result stays in the response.
        /// </summary>
        public System.Threading.Tasks.Task<Currency_DeleteResponse> Currency_DeleteAsync(int CurrencyId)
        {
            Currency_DeleteRequest inValue = new Currency_DeleteRequest();
            inValue.CurrencyId = CurrencyId;
            return ((WebServicePort)(this)).Currency_DeleteAsync(inValue);
        }

        /// <summary>
        /// Explicit member for the order field-selection call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Order_SetFieldsResponse WebServicePort.Order_SetFields(Order_SetFieldsRequest request)
        {
            return base.Channel.Order_SetFields(request);
        }

        /// <summary>
        /// Sends a single string named Fields and returns the bool Order_SetFieldsResult. The
        /// string is not parsed, split or validated on this side.
        /// </summary>
        public bool Order_SetFields(string Fields)
        {
            Order_SetFieldsRequest inValue = new Order_SetFieldsRequest();
            inValue.Fields = Fields;
            Order_SetFieldsResponse retVal = ((WebServicePort)(this)).Order_SetFields(inValue);
            return retVal.Order_SetFieldsResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_SetFieldsResponse> WebServicePort.Order_SetFieldsAsync(Order_SetFieldsRequest request)
        {
            return base.Channel.Order_SetFieldsAsync(request);
        }

        /// <summary>
        /// Async form of the field-setting call. Like the other async wrappers, it leaves
        /// unwrapping to the caller.
        /// </summary>
        public System.Threading.Tasks.Task<Order_SetFieldsResponse> Order_SetFieldsAsync(string Fields)
        {
            Order_SetFieldsRequest inValue = new Order_SetFieldsRequest();
            inValue.Fields = Fields;
            return ((WebServicePort)(this)).Order_SetFieldsAsync(inValue);
        }

        /// <summary>
        /// Explicit member for listing every order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Order_GetAllResponse WebServicePort.Order_GetAll(Order_GetAllRequest request)
        {
            return base.Channel.Order_GetAll(request);
        }

        /// <summary>
        /// Parameterless list call. It creates an empty request and returns the Order array held in
        /// Order_GetAllResult.
        /// </summary>
        public Order[] Order_GetAll()
        {
            Order_GetAllRequest inValue = new Order_GetAllRequest();
            Order_GetAllResponse retVal = ((WebServicePort)(this)).Order_GetAll(inValue);
            return retVal.Order_GetAllResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_GetAllResponse> WebServicePort.Order_GetAllAsync(Order_GetAllRequest request)
        {
            return base.Channel.Order_GetAllAsync(request);
        }

        /// <summary>
        /// Async order list. The array is read from the awaited response's Order_GetAllResult.
        /// </summary>
        public System.Threading.Tasks.Task<Order_GetAllResponse> Order_GetAllAsync()
        {
            Order_GetAllRequest inValue = new Order_GetAllRequest();
            return ((WebServicePort)(this)).Order_GetAllAsync(inValue);
        }

        /// <summary>
        /// Explicit member for the complete-transaction call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Order_CompleteTransactionResponse WebServicePort.Order_CompleteTransaction(Order_CompleteTransactionRequest request)
        {
            return base.Channel.Order_CompleteTransaction(request);
        }

        /// <summary>
        /// Takes a transaction code string and returns a string rather than a bool or int. The
        /// wrapper passes that string back without inspecting it, so the caller must interpret it.
        /// </summary>
        public string Order_CompleteTransaction(string TransactionCode)
        {
            Order_CompleteTransactionRequest inValue = new Order_CompleteTransactionRequest();
            inValue.TransactionCode = TransactionCode;
            Order_CompleteTransactionResponse retVal = ((WebServicePort)(this)).Order_CompleteTransaction(inValue);
            return retVal.Order_CompleteTransactionResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_CompleteTransactionResponse> WebServicePort.Order_CompleteTransactionAsync(Order_CompleteTransactionRequest request)
        {
            return base.Channel.Order_CompleteTransactionAsync(request);
        }

        /// <summary>
        /// Async form of completing a transaction. The string result stays in
        /// Order_CompleteTransactionResult.
        /// </summary>
        public System.Threading.Tasks.Task<Order_CompleteTransactionResponse> Order_CompleteTransactionAsync(string TransactionCode)
        {
            Order_CompleteTransactionRequest inValue = new Order_CompleteTransactionRequest();
            inValue.TransactionCode = TransactionCode;
            return ((WebServicePort)(this)).Order_CompleteTransactionAsync(inValue);
        }

        /// <summary>
        /// Explicit member for the cancel-transaction call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Order_CancelTransactionResponse WebServicePort.Order_CancelTransaction(Order_CancelTransactionRequest request)
        {
            return base.Channel.Order_CancelTransaction(request);
        }

        /// <summary>
        /// Same shape as the complete call: a transaction code in, the service's string from
        /// Order_CancelTransactionResult out, unexamined here.
        /// </summary>
        public string Order_CancelTransaction(string TransactionCode)
        {
            Order_CancelTransactionRequest inValue = new Order_CancelTransactionRequest();
            inValue.TransactionCode = TransactionCode;
            Order_CancelTransactionResponse retVal = ((WebServicePort)(this)).Order_CancelTransaction(inValue);
            return retVal.Order_CancelTransactionResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_CancelTransactionResponse> WebServicePort.Order_CancelTransactionAsync(Order_CancelTransactionRequest request)
        {
            return base.Channel.Order_CancelTransactionAsync(request);
        }

        /// <summary>
        /// Async cancel. The task yields the response holding Order_CancelTransactionResult.
        /// </summary>
        public System.Threading.Tasks.Task<Order_CancelTransactionResponse> Order_CancelTransactionAsync(string TransactionCode)
        {
            Order_CancelTransactionRequest inValue = new Order_CancelTransactionRequest();
            inValue.TransactionCode = TransactionCode;
            return ((WebServicePort)(this)).Order_CancelTransactionAsync(inValue);
        }

        /// <summary>
        /// Explicit member for the lower-transaction call. It forwards the request to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Order_LowerTransactionResponse WebServicePort.Order_LowerTransaction(Order_LowerTransactionRequest request)
        {
            return base.Channel.Order_LowerTransaction(request);
        }

        /// <summary>
        /// Amount is an int, so no fractional value can be passed. A decimal amount, like those
        /// held in DispenserOrder, has to be converted by the caller first. No range check is done,
        /// so zero or negative amounts are sent as given.
        /// </summary>
        public string Order_LowerTransaction(string TransactionCode, int Amount)
        {
            Order_LowerTransactionRequest inValue = new Order_LowerTransactionRequest();
            inValue.TransactionCode = TransactionCode;
            // Both fields must be set on the request before it is sent. Any field left unset is
            // serialized with its default value: 0 for Amount, null for TransactionCode.
            inValue.Amount = Amount;
            Order_LowerTransactionResponse retVal = ((WebServicePort)(this)).Order_LowerTransaction(inValue);
            return retVal.Order_LowerTransactionResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Order_LowerTransactionResponse> WebServicePort.Order_LowerTransactionAsync(Order_LowerTransactionRequest request)
        {
            return base.Channel.Order_LowerTransactionAsync(request);
        }

        /// <summary>
        /// Async lower call with the same two arguments. The string result is read from the awaited
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Order_LowerTransactionResponse> Order_LowerTransactionAsync(string TransactionCode, int Amount)
        {
            Order_LowerTransactionRequest inValue = new Order_LowerTransactionRequest();
            inValue.TransactionCode = TransactionCode;
            inValue.Amount = Amount;
            return ((WebServicePort)(this)).Order_LowerTransactionAsync(inValue);
        }

        /// <summary>
        /// Explicit member for the order lookup by date range and status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Order_GetByDateResponse WebServicePort.Order_GetByDate(Order_GetByDateRequest request)
        {
            return base.Channel.Order_GetByDate(request);
        }

        /// <summary>
        /// Start, End and Status are plain strings that are forwarded unchanged. No date parsing or
        /// ordering check happens here, so a Start later than End, or an unparseable date, reaches
        /// the service as-is.
        /// </summary>
        public Order[] Order_GetByDate(string Start, string End, string Status)
        {
            Order_GetByDateRequest inValue = new Order_GetByDateRequest();
            inValue.Start = Start;
            inValue.End = End;
            inValue.Status = Status;
            Order_GetByDateResponse retVal = ((WebServicePort)(this)).Order_GetByDate(inValue);
            // Returns only the Order array from Order_GetByDateResult and drops the rest of the
            // response object.
            return retVal.Order_GetByDateResult;
        }
    }
}
