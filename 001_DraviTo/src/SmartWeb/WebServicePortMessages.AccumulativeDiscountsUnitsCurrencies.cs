// Message contracts of WebServicePort's operations, for the operations of WebServicePortClient.3.cs
namespace DraviTo.SmartWeb {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Because IsWrapped is true, the body member is not sent alone but as a child of an element
    /// named by WrapperName and placed in the WrapperNamespace. Changing WrapperName therefore
    /// changes the outer XML element that this request produces.
    /// </summary>
    [MessageContract(WrapperName="Product_GetDiscountsAccumulativeByUserGroup", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDiscountsAccumulativeByUserGroupRequest {
        /// <summary>
        /// No ElementName is given, so the field name itself becomes the XML element name, and
        /// renaming the field changes the message. Unqualified form writes this child without the
        /// service namespace, even though its wrapper is namespaced. An int cannot be null, so an
        /// unset value is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int UserDiscountGroupId;
    }

    /// <summary>
    /// Response wrappers follow the pattern of the operation name plus "Response". The member
    /// inside is read from under that element.
    /// </summary>
    [MessageContract(WrapperName="Product_GetDiscountsAccumulativeByUserGroupResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDiscountsAccumulativeByUserGroupResponse {
        /// <summary>
        /// XmlArray with XmlArrayItem turns the result into one element whose children are each
        /// named "item". With IsNullable=false, a null entry in the array is left out rather than
        /// written as a nil item. If the result element is absent, the field keeps its default of
        /// null, so callers should check it before iterating.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductDiscountAccumulative[] Product_GetDiscountsAccumulativeByUserGroupResult;
    }

    [MessageContract(WrapperName="Product_GetDiscountsAccumulativeByProductGroup", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetDiscountsAccumulativeByProductGroupRequest {
        /// <summary>
        /// Order=0 places this member first inside the wrapper. Any member added later needs a
        /// higher Order so that the element sequence stays fixed.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountGroupProductId;
    }

    /// <summary>
    /// The update result arrives as an int, not a bool. A missing result element leaves the field
    /// at 0, which cannot be told apart from a returned 0.
    /// </summary>
    [MessageContract(WrapperName="Product_UpdateDiscountAccumulativeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateDiscountAccumulativeResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdateDiscountAccumulativeResult;
    }

    [MessageContract(WrapperName="Product_CreateDiscountAccumulative", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateDiscountAccumulativeRequest {
        /// <summary>
        /// The whole ProductDiscountAccumulativeCreate object is carried as a single element, and
        /// its inner layout comes from that type's own serialization attributes. A null reference
        /// writes no element at all.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductDiscountAccumulativeCreate ProductDiscountAccumulativeData;
    }

    [MessageContract(WrapperName="Product_CreateDiscountAccumulativeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateDiscountAccumulativeResponse {
        /// <summary>
        /// The create result is an int. As with the other int results, an absent element reads as
        /// 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateDiscountAccumulativeResult;
    }

    [MessageContract(WrapperName="Product_DeleteDiscountAccumulative", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteDiscountAccumulativeRequest {
        /// <summary>
        /// The accumulative discount to delete is named by its numeric id, whereas the two
        /// delete-all requests below are keyed by strings.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductDiscountAccumulativeId;
    }

    [MessageContract(WrapperName="Product_DeleteAllDiscountAccumulatives", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteAllDiscountAccumulativesRequest {
        /// <summary>
        /// This request is keyed by the product item number string rather than a numeric id. The
        /// string is sent as given, and leaving it null omits the element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string ProductItemNumber;
    }

    [MessageContract(WrapperName="Product_DeleteAllDiscountAccumulativesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteAllDiscountAccumulativesResponse {
        /// <summary>
        /// A missing result element leaves this bool false, which looks the same as a false result
        /// returned by the service.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteAllDiscountAccumulativesResult;
    }

    [MessageContract(WrapperName="Product_DeleteAllDiscountAccumulativeByProductGroup", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteAllDiscountAccumulativeByProductGroupRequest {
        /// <summary>
        /// The product group is named here by its title string, not by the id used in the
        /// accumulative lookup request above.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string DiscountGroupProductTitle;
    }

    [MessageContract(WrapperName="Product_DeleteAllDiscountAccumulativeByProductGroupResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteAllDiscountAccumulativeByProductGroupResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteAllDiscountAccumulativeByProductGroupResult;
    }

    [MessageContract(WrapperName="Product_GetUnitByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetUnitByIdResponse {
        /// <summary>
        /// The unit comes back as one ProductUnit element. If that element is absent, the field
        /// stays null.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductUnit Product_GetUnitByIdResult;
    }

    [MessageContract(WrapperName="Product_CreateUnitResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateUnitResponse {
        /// <summary>
        /// The create result is an int, so a missing element reads as 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateUnitResult;
    }

    [MessageContract(WrapperName="Product_UpdateUnitResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateUnitResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdateUnitResult;
    }

    [MessageContract(WrapperName="Product_DeleteUnitResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_DeleteUnitResponse {
        /// <summary>
        /// The delete result is a bool, so a missing element reads as false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_DeleteUnitResult;
    }

    [MessageContract(WrapperName="Currency_GetByIso", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Currency_GetByIsoRequest {
        /// <summary>
        /// The ISO code is sent exactly as the caller supplies it. This class does not check its
        /// case or length.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Iso;
    }

    [MessageContract(WrapperName="Currency_GetByIsoResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Currency_GetByIsoResponse {
        /// <summary>
        /// The Currency_GetByIsoResult field stays null when the response carries no result
        /// element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Currency Currency_GetByIsoResult;
    }

    [MessageContract(WrapperName="Currency_Create", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Currency_CreateRequest {
        /// <summary>
        /// The new currency travels as one CurrencyCreate element. Its contents are defined by that
        /// type.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CurrencyCreate CurrencyData;
    }

    [MessageContract(WrapperName="Currency_DeleteResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Currency_DeleteResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Currency_DeleteResult;
    }

    /// <summary>
    /// This request has no body members, so the message carries only the empty wrapper element. The
    /// operation is identified by the wrapper name alone.
    /// </summary>
    [MessageContract(WrapperName="Order_GetAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetAllRequest {
    }

    [MessageContract(WrapperName="Order_CompleteTransaction", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_CompleteTransactionRequest {
        /// <summary>
        /// The transaction is named by a code string. A null code leaves the element out of the
        /// message.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string TransactionCode;
    }

    [MessageContract(WrapperName="Order_CompleteTransactionResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_CompleteTransactionResponse {
        /// <summary>
        /// The outcome is returned as text rather than as a bool or an int, so callers have to
        /// interpret the string themselves.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Order_CompleteTransactionResult;
    }

    [MessageContract(WrapperName="Order_CancelTransaction", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_CancelTransactionRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string TransactionCode;
    }

    [MessageContract(WrapperName="Order_CancelTransactionResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_CancelTransactionResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Order_CancelTransactionResult;
    }

    /// <summary>
    /// This request has two members, and their Order values fix the element sequence.
    /// TransactionCode is written first and Amount second, regardless of the order in which the
    /// fields are declared.
    /// </summary>
    [MessageContract(WrapperName="Order_LowerTransaction", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_LowerTransactionRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string TransactionCode;

        /// <summary>
        /// Amount is a whole number. If it is left unset, 0 is sent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Amount;
    }

    [MessageContract(WrapperName="Order_LowerTransactionResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_LowerTransactionResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Order_LowerTransactionResult;
    }

    [MessageContract(WrapperName="Order_GetByDate", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByDateRequest {
        /// <summary>
        /// Start, End and Status are sent in Order 0, 1 and 2 as plain strings. No date parsing or
        /// formatting happens here, so the caller has to supply the form the service expects.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Start;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string End;

        /// <summary>
        /// Status is written last. If it is null, its element is omitted while Start and End are
        /// still sent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Status;
    }

    [MessageContract(WrapperName="Order_GetByDateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Order_GetByDateResponse {
        /// <summary>
        /// Matching orders come back as a list of "item" children under the result element. An
        /// absent list leaves the field null.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Order[] Order_GetByDateResult;
    }
}
