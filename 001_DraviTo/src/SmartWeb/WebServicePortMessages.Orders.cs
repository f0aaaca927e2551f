// Message contracts of WebServicePort's operations, for the operations of WebServicePortClient.4.cs
namespace DraviTo.SmartWeb {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Query by update date. All three filters are strings, written in Order 0 to 2, and each one
    /// is left out of the message when it is null.
    /// </summary>
    [MessageContract(WrapperName="Order_GetByDateUpdated", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByDateUpdatedRequest {
        /// <summary>
        /// The date travels as plain text; nothing here parses or formats it, so the caller must
        /// pass text in the form the operation accepts.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Start;

        /// <summary>
        /// Same text-only handling as Start; this class does not check that End is after Start.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string End;

        /// <summary>
        /// Status is text here, unlike the int Status of Order_UpdateStatusRequest further down, so
        /// the two are not interchangeable.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Status;
    }

    [MessageContract(WrapperName="Order_GetByDateUpdatedResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByDateUpdatedResponse {
        /// <summary>
        /// Orders come back as "item" children of one list element; the field is null, not an empty
        /// array, when that element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Order[] Order_GetByDateUpdatedResult;
    }

    /// <summary>
    /// Same three string filters as Order_GetByDateUpdatedRequest, plus a fourth member, UserId, at
    /// Order=3.
    /// </summary>
    [MessageContract(WrapperName="Order_GetByDateAndUser", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByDateAndUserRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Start;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string End;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Status;

        /// <summary>
        /// Declared int? so the caller can leave it null, which is distinct from 0; a plain int
        /// would always send a number.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int? UserId;
    }

    [MessageContract(WrapperName="Order_GetByDateAndUserResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByDateAndUserResponse {
        /// <summary>
        /// Same "item" list layout; check for null as well as for an empty array.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Order[] Order_GetByDateAndUserResult;
    }

    /// <summary>
    /// Range query where both ends are int? rather than the strings used by the date queries, so
    /// either end can stay null instead of sending 0.
    /// </summary>
    [MessageContract(WrapperName="Order_GetByNumber", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByNumberRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int? Start;

        /// <summary>
        /// Comes after Start because of its Order of 1.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int? End;
    }

    [MessageContract(WrapperName="Order_GetByNumberResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByNumberResponse {
        /// <summary>
        /// "item" list of Order; null when the reply has no list element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Order[] Order_GetByNumberResult;
    }

    [MessageContract(WrapperName="Order_GetByStatus", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByStatusRequest {
        /// <summary>
        /// One string filter; a null value is left out, so the wrapper is sent empty.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Status;
    }

    [MessageContract(WrapperName="Order_GetByStatusResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByStatusResponse {
        /// <summary>
        /// "item" list of Order; null when the reply has no list element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Order[] Order_GetByStatusResult;
    }

    [MessageContract(WrapperName="Order_GetById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByIdRequest {
        /// <summary>
        /// Single int id, always sent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OrderId;
    }

    [MessageContract(WrapperName="Order_GetByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByIdResponse {
        /// <summary>
        /// A single Order, not a list; null when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Order Order_GetByIdResult;
    }

    /// <summary>
    /// The int member is named Site, and it is the only child of the wrapper.
    /// </summary>
    [MessageContract(WrapperName="Order_GetBySite", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetBySiteRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Site;
    }

    [MessageContract(WrapperName="Order_GetBySiteResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetBySiteResponse {
        /// <summary>
        /// Unlike the other order queries that take a filter, this reply holds a single Order
        /// rather than an array; null when it is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Order Order_GetBySiteResult;
    }

    [MessageContract(WrapperName="Order_Create", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_CreateRequest {
        /// <summary>
        /// The order data is nested as one OrderCreate element named OrderData.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public OrderCreate OrderData;
    }

    [MessageContract(WrapperName="Order_CreateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_CreateResponse {
        /// <summary>
        /// Plain int result; 0 when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Order_CreateResult;
    }

    [MessageContract(WrapperName="Order_GetCurrency", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetCurrencyRequest {
        /// <summary>
        /// Lookup keyed by CurrencyId.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CurrencyId;
    }

    [MessageContract(WrapperName="Order_GetCurrencyResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetCurrencyResponse {
        /// <summary>
        /// Stays null when the reply has no such element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public OrderCurrency Order_GetCurrencyResult;
    }

    [MessageContract(WrapperName="Order_GetCustomer", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetCustomerRequest {
        /// <summary>
        /// Lookup keyed by CustomerId.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CustomerId;
    }

    [MessageContract(WrapperName="Order_GetCustomerResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetCustomerResponse {
        /// <summary>
        /// Stays null when the reply has no such element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public OrderCustomer Order_GetCustomerResult;
    }

    [MessageContract(WrapperName="Order_GetDelivery", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetDeliveryRequest {
        /// <summary>
        /// Lookup keyed by DeliveryId.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DeliveryId;
    }

    [MessageContract(WrapperName="Order_GetDeliveryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetDeliveryResponse {
        /// <summary>
        /// Stays null when the reply has no such element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public OrderDelivery Order_GetDeliveryResult;
    }

    [MessageContract(WrapperName="Order_GetDiscountCodes", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetDiscountCodesRequest {
        /// <summary>
        /// Keyed by OrderId; the discount codes come back as a list.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OrderId;
    }

    [MessageContract(WrapperName="Order_GetDiscountCodesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetDiscountCodesResponse {
        /// <summary>
        /// "item" list of OrderDiscountCode; null rather than empty when the list element is
        /// missing.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public OrderDiscountCode[] Order_GetDiscountCodesResult;
    }

    [MessageContract(WrapperName="Order_SetOrderLineFields", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_SetOrderLineFieldsRequest {
        /// <summary>
        /// A single string sent as it is; this class gives it no structure and does no check on it.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Fields;
    }

    [MessageContract(WrapperName="Order_SetOrderLineFieldsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_SetOrderLineFieldsResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Order_SetOrderLineFieldsResult;
    }

    [MessageContract(WrapperName="Order_GetLines", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetLinesRequest {
        /// <summary>
        /// Keyed by OrderId; every line of that order comes back in one list.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OrderId;
    }

    [MessageContract(WrapperName="Order_GetLinesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetLinesResponse {
        /// <summary>
        /// "item" list of OrderLine; null when the reply has no list element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public OrderLine[] Order_GetLinesResult;
    }

    [MessageContract(WrapperName="Order_GetLineAddresses", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetLineAddressesRequest {
        /// <summary>
        /// Takes an order line's id, not an order id.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OrderLineId;
    }

    [MessageContract(WrapperName="Order_GetLineAddressesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetLineAddressesResponse {
        /// <summary>
        /// "item" list of OrderLineAddress; null when the reply has no list element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public OrderLineAddress[] Order_GetLineAddressesResult;
    }

    [MessageContract(WrapperName="Order_GetPacking", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetPackingRequest {
        /// <summary>
        /// Lookup keyed by PackingId.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int PackingId;
    }

    [MessageContract(WrapperName="Order_GetPackingResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetPackingResponse {
        /// <summary>
        /// Stays null when the reply has no such element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public OrderPacking Order_GetPackingResult;
    }

    [MessageContract(WrapperName="Order_GetPayment", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetPaymentRequest {
        /// <summary>
        /// Lookup keyed by PaymentId.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int PaymentId;
    }

    [MessageContract(WrapperName="Order_GetPaymentResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetPaymentResponse {
        /// <summary>
        /// Stays null when the reply has no such element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public OrderPayment Order_GetPaymentResult;
    }

    [MessageContract(WrapperName="Order_GetTransactions", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetTransactionsRequest {
        /// <summary>
        /// Keyed by OrderId; the transactions come back as a list.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OrderId;
    }

    [MessageContract(WrapperName="Order_GetTransactionsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetTransactionsResponse {
        /// <summary>
        /// "item" list of OrderTransaction; null when the reply has no list element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public OrderTransaction[] Order_GetTransactionsResult;
    }

    /// <summary>
    /// Two ints, OrderId then Status, both always sent, so an unset Status goes out as 0.
    /// </summary>
    [MessageContract(WrapperName="Order_UpdateStatus", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_UpdateStatusRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OrderId;

        /// <summary>
        /// An int, unlike the string Status filters on the query requests.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Status;
    }

    [MessageContract(WrapperName="Order_UpdateStatusResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_UpdateStatusResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Order_UpdateStatusResult;
    }

    [MessageContract(WrapperName="Order_UpdateSite", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_UpdateSiteRequest {
        /// <summary>
        /// Order being changed; written first because of its Order of 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OrderId;

        /// <summary>
        /// A plain int, so it is always sent, as 0 when left unset.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Site;
    }

    [MessageContract(WrapperName="Order_UpdateSiteResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_UpdateSiteResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Order_UpdateSiteResult;
    }

    [MessageContract(WrapperName="Order_UpdateTrackingCode", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_UpdateTrackingCodeRequest {
        /// <summary>
        /// Sets the code on a whole order; the line-level variant below takes an OrderLineId
        /// instead.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OrderId;

        /// <summary>
        /// A null code is left out of the message rather than sent as an empty element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string TrackingCode;
    }

    [MessageContract(WrapperName="Order_UpdateTrackingCodeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_UpdateTrackingCodeResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Order_UpdateTrackingCodeResult;
    }

    [MessageContract(WrapperName="Order_UpdateLineTrackingCode", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_UpdateLineTrackingCodeRequest {
        /// <summary>
        /// Same shape as Order_UpdateTrackingCodeRequest, but keyed by the id of one order line.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OrderLineId;

        /// <summary>
        /// A null code is left out of the message rather than sent as an empty element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string TrackingCode;
    }

    [MessageContract(WrapperName="Order_UpdateLineTrackingCodeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_UpdateLineTrackingCodeResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Order_UpdateLineTrackingCodeResult;
    }

    [MessageContract(WrapperName="Order_UpdateComment", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_UpdateCommentRequest {
        /// <summary>
        /// Order whose comment is set; written before Text.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OrderId;

        /// <summary>
        /// Sent as it is; a null Text is left out of the message, while an empty string is sent as
        /// an empty element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Text;
    }

    [MessageContract(WrapperName="Order_UpdateCommentResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_UpdateCommentResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Order_UpdateCommentResult;
    }

    [MessageContract(WrapperName="Order_GetFileDownload", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetFileDownloadRequest {
        /// <summary>
        /// Lookup keyed by FileDownloadId.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int FileDownloadId;
    }

    [MessageContract(WrapperName="Order_GetFileDownloadResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetFileDownloadResponse {
        /// <summary>
        /// Stays null when the reply has no such element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public OrderFileDownload Order_GetFileDownloadResult;
    }

    [MessageContract(WrapperName="Order_CreateInvoice", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_CreateInvoiceRequest {
        /// <summary>
        /// Order to invoice; written first.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int OrderId;

        /// <summary>
        /// A plain int that is always sent, so leaving it unset sends 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int MaturityDayInterval;
    }

    [MessageContract(WrapperName="Order_CreateInvoiceResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_CreateInvoiceResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Order_CreateInvoiceResult;
    }

    /// <summary>
    /// Same single-string shape as Order_SetOrderLineFieldsRequest, under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName="Product_SetFields", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_SetFieldsRequest {
        /// <summary>
        /// Passed through as one string with no check by this class; a null value is left out of
        /// the message.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Fields;
    }

    [MessageContract(WrapperName="Product_SetFieldsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_SetFieldsResponse {
        /// <summary>
        /// Plain bool; false when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_SetFieldsResult;
    }
}
