// Message contracts of WebServicePort's operations, for the operations of WebServicePortClient.5.cs
namespace DraviTo.SmartWeb {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Each class in this file is a WCF message contract with IsWrapped true. The serializer writes
    /// one wrapper element, named by WrapperName in WrapperNamespace, and puts the body members
    /// inside it in their Order. The wire names come from these attributes, not from the C# class
    /// or field names, so renaming a class leaves the message unchanged while editing WrapperName
    /// changes the element that is sent. A request with no members, as here, is sent as an empty
    /// wrapper element.
    /// </summary>
    [MessageContract(WrapperName="Product_GetAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAllRequest {
    }

    /// <summary>
    /// On the reply side the wrapper is looked for under this name and namespace, and each field is
    /// filled from the child element named after it.
    /// </summary>
    [MessageContract(WrapperName="Product_GetAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAllResponse {
        /// <summary>
        /// Form Unqualified writes the array element without a namespace, so only the wrapper is
        /// qualified. XmlArrayItem makes each product a child element named item, and with
        /// IsNullable false no item is written as an xsi:nil placeholder. Every array result in
        /// this file uses these same three attributes. An answer with no items gives an empty
        /// array, while a missing result element leaves the field at its default, null, so a caller
        /// that iterates it must allow for both.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] Product_GetAllResult;
    }

    /// <summary>
    /// Unlike Product_GetAllRequest, this request carries two members, both ints.
    /// </summary>
    [MessageContract(WrapperName="Product_GetAllWithLimit", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAllWithLimitRequest {
        /// <summary>
        /// Order 0 puts Start before Length (Order 1) in the body, whatever order the fields are
        /// declared in. Both are plain ints and are always serialized, so one left unset goes out
        /// as 0 rather than being omitted.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Start;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Length;
    }

    [MessageContract(WrapperName="Product_GetAllWithLimitResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAllWithLimitResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] Product_GetAllWithLimitResult;
    }

    /// <summary>
    /// This query takes its range as two strings rather than as dates.
    /// </summary>
    [MessageContract(WrapperName="Product_GetByUpdatedDate", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByUpdatedDateRequest {
        /// <summary>
        /// Whatever text the caller sets in Start and End is sent unchanged, so any date format is
        /// the caller's concern. A null one is left out of the body, since IsNullable on XmlElement
        /// defaults to false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Start;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string End;
    }

    [MessageContract(WrapperName="Product_GetByUpdatedDateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByUpdatedDateResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] Product_GetByUpdatedDateResult;
    }

    [MessageContract(WrapperName="Product_GetByCategory", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByCategoryRequest {
        /// <summary>
        /// Like every int id in this file except the one on Product_GetAdditionalTypesRequest,
        /// CategoryId cannot be null and is sent as 0 when left unset.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CategoryId;
    }

    [MessageContract(WrapperName="Product_GetByCategoryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByCategoryResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] Product_GetByCategoryResult;
    }

    /// <summary>
    /// This body is identical to Product_GetByCategoryRequest, a single CategoryId, so only the
    /// wrapper name tells the two operations apart on the wire.
    /// </summary>
    [MessageContract(WrapperName="Product_GetByCategoryAndSecondary", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByCategoryAndSecondaryRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int CategoryId;
    }

    [MessageContract(WrapperName="Product_GetByCategoryAndSecondaryResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByCategoryAndSecondaryResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] Product_GetByCategoryAndSecondaryResult;
    }

    [MessageContract(WrapperName="Product_GetById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByIdRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;
    }

    [MessageContract(WrapperName="Product_GetByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByIdResponse {
        /// <summary>
        /// This result is a single Product written as a plain element rather than an item list, so
        /// there is no array to check, only null when the element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public Product Product_GetByIdResult;
    }

    [MessageContract(WrapperName="Product_GetByItemNumber", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByItemNumberRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string ItemNumber;
    }

    [MessageContract(WrapperName="Product_GetByItemNumberResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByItemNumberResponse {
        /// <summary>
        /// The item-number lookup answers with an array, so one number can yield several products
        /// or none.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] Product_GetByItemNumberResult;
    }

    [MessageContract(WrapperName="Product_GetByBrand", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByBrandRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int BrandId;
    }

    [MessageContract(WrapperName="Product_GetByBrandResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetByBrandResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public Product[] Product_GetByBrandResult;
    }

    [MessageContract(WrapperName="Product_Create", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateRequest {
        /// <summary>
        /// Create, update and create-or-update all send their data under the same element name,
        /// ProductData, but each with a different type: ProductCreate, ProductUpdate or
        /// ProductCreateUpdate. The wrapper name is what tells the three requests apart.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductCreate ProductData;
    }

    [MessageContract(WrapperName="Product_CreateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateResponse {
        /// <summary>
        /// A single int result, whereas Product_UpdateResponse carries an int array, so code that
        /// handles several of these responses cannot treat their results alike.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateResult;
    }

    [MessageContract(WrapperName="Product_Update", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductUpdate ProductData;
    }

    [MessageContract(WrapperName="Product_UpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateResponse {
        /// <summary>
        /// Update answers with a list of ints, each in its own item element, so an answer with no
        /// items comes back as an empty array, not as 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public int[] Product_UpdateResult;
    }

    [MessageContract(WrapperName="Product_CreateOrUpdate", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateOrUpdateRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductCreateUpdate ProductData;
    }

    [MessageContract(WrapperName="Product_CreateOrUpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateOrUpdateResponse {
        /// <summary>
        /// Create-or-update, like create, returns one int rather than the list that update returns.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_CreateOrUpdateResult;
    }

    [MessageContract(WrapperName="Product_GetAdditionals", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAdditionalsRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int AdditionalTypeId;
    }

    [MessageContract(WrapperName="Product_GetAdditionalsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAdditionalsResponse {
        /// <summary>
        /// Results here are ProductAdditional items, a different element type from the
        /// ProductAdditionalType items that the two type queries below return.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductAdditional[] Product_GetAdditionalsResult;
    }

    /// <summary>
    /// Another request without members, so the wrapper element is the whole body.
    /// </summary>
    [MessageContract(WrapperName="Product_GetAdditionalTypesAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAdditionalTypesAllRequest {
    }

    [MessageContract(WrapperName="Product_GetAdditionalTypesAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAdditionalTypesAllResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductAdditionalType[] Product_GetAdditionalTypesAllResult;
    }

    [MessageContract(WrapperName="Product_GetAdditionalTypes", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAdditionalTypesRequest {
        /// <summary>
        /// ProductId is the only nullable body member in this file, so this request can be built
        /// with no product id. Every other int member always goes out with a value.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int? ProductId;
    }

    [MessageContract(WrapperName="Product_GetAdditionalTypesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetAdditionalTypesResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductAdditionalType[] Product_GetAdditionalTypesResult;
    }

    [MessageContract(WrapperName="Product_AddAdditionalType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_AddAdditionalTypeRequest {
        /// <summary>
        /// ProductId (Order 0) comes before AdditionalTypeId (Order 1). The remove request below
        /// has the same members in the same order, so the two bodies differ only in their wrapper
        /// name.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int AdditionalTypeId;
    }

    [MessageContract(WrapperName="Product_AddAdditionalTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_AddAdditionalTypeResponse {
        /// <summary>
        /// The bool result is read from the element text as an XML Schema boolean, which accepts
        /// true, false, 1 and 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Product_AddAdditionalTypeResult;
    }

    [MessageContract(WrapperName="Product_RemoveAdditionalType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_RemoveAdditionalTypeRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int AdditionalTypeId;
    }

    [MessageContract(WrapperName="Product_CreateCustomData", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateCustomDataRequest {
        /// <summary>
        /// The data to create travels as a ProductCustomDataCreate under the ProductCustomData
        /// element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductCustomDataCreate ProductCustomData;
    }

    /// <summary>
    /// No members, so the request is just the empty wrapper element.
    /// </summary>
    [MessageContract(WrapperName="Product_GetCustomDataAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetCustomDataAllRequest {
    }

    [MessageContract(WrapperName="Product_GetCustomData", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetCustomDataRequest {
        /// <summary>
        /// Custom data is requested for one product by its int id, which is sent as 0 if unset, and
        /// the answer is a ProductCustomData item list.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId;
    }

    [MessageContract(WrapperName="Product_GetCustomDataResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_GetCustomDataResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductCustomData[] Product_GetCustomDataResult;
    }

    [MessageContract(WrapperName="Product_CreateCustomDataType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_CreateCustomDataTypeRequest {
        /// <summary>
        /// The custom data type is sent as a ProductCustomDataTypeCreate under the
        /// ProductCustomDataType element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ProductCustomDataTypeCreate ProductCustomDataType;
    }

    [MessageContract(WrapperName="Product_UpdateCustomDataTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Product_UpdateCustomDataTypeResponse {
        /// <summary>
        /// A single int result, read from the element named after this field inside the
        /// Product_UpdateCustomDataTypeResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Product_UpdateCustomDataTypeResult;
    }
}
