// The shop's data types that WebServicePort's messages carry, with the members this client reads or
// writes.
namespace DraviTo.SmartWeb {
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType puts the type in the service namespace for schema and type naming. Member elements
    /// marked Unqualified carry no namespace themselves.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class AuthenticationHeader {
    }

    /// <summary>
    /// Id reads as 0 when its element is absent, so 0 cannot tell a missing id from a real zero.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class Category {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Id;
    }

    /// <summary>
    /// This type has no fields: it serializes as an empty element, and reading it skips all of its
    /// content.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class CategoryCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class CategoryCreateUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class CategoryPicture {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class CategoryPictureCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class CategoryPictureUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class CategoryUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class CustomDataCreate {
    }

    /// <summary>
    /// Another type with no fields; an instance stands only for the element's presence.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class CustomDataType {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class CustomDataTypeCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class CustomDataTypeUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class CustomDataUpdate {
    }

    /// <summary>
    /// With no fields, reading a Delivery keeps nothing of the element's content.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class Delivery {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class DiscountCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class DiscountGroup {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class DiscountGroupCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class DiscountGroupProduct {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class DiscountGroupProductCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class DiscountGroupProductUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class DiscountGroupUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class DiscountUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class NewsletterCustomField {
    }

    /// <summary>
    /// An Order fills just three fields from the reply. Its other child elements are skipped, so
    /// nothing else about the order is kept after reading.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class Order {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Id;

        /// <summary>
        /// Customer stays null when the order carries no Customer element, so it must be checked
        /// before reading its names.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public OrderCustomer Customer;

        /// <summary>
        /// OrderLines is read from an OrderLines element with one item child per line; for example,
        /// two items give an array of length two. No element gives null, not an empty array.
        /// </summary>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public OrderLine[] OrderLines;
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class OrderCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class OrderCurrency {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class OrderCustomer {
        /// <summary>
        /// A string that is null when its element is absent and "" when the element is present but
        /// empty.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Firstname;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Lastname;
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class OrderDelivery {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class OrderDiscountCode {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class OrderFileDownload {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class OrderLine {
        /// <summary>
        /// ItemNumber is the one line value kept; quantities and prices on the line are skipped
        /// when reading.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string ItemNumber;
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class OrderLineAddress {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class OrderPacking {
    }

    /// <summary>
    /// This type has no fields; it survives reading only as an empty object.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class OrderPayment {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class OrderTransaction {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class PacketProductLine {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class PagePicture {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class PageText {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductAdditional {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductAdditionalType {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductCustomData {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductCustomDataCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductCustomDataType {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductCustomDataTypeCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductCustomDataTypeUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductCustomDataUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductDeliveryCountry {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductDeliveryCountryCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductDeliveryCountryUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductDeliveryTime {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductDeliveryTimeUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductDiscount {
    }

    /// <summary>
    /// Four fields kept; ints and doubles that are absent read as 0, which cannot be told apart
    /// from a real 0.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductDiscountAccumulative {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Type1;

        /// <summary>
        /// Type1Id is parsed as an int, so a non-integer value in that element makes reading fail.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Type1Id;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Type2;

        /// <summary>
        /// XmlSerializer reads and writes doubles in invariant form: "0.25" is 0.25 on any machine
        /// culture, and a comma decimal such as "0,25" does not parse.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Discount;
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductDiscountAccumulativeCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductDiscountAccumulativeUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductDiscountCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductDiscountUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductExtraBuyCategory {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductExtraBuyCategoryCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductExtraBuyCategoryUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductExtraBuyRelation {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductExtraBuyRelationCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductExtraBuyRelationUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductFile {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductFileCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductFileUpdate {
    }

    /// <summary>
    /// Has no fields; picture data in such an element is dropped on read.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductPicture {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductPictureCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductPictureUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductTag {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductVariant {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductVariantType {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductVariantTypeCreateUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductVariantTypeUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductVariantTypeValue {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductVariantTypeValueCreateUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ProductVariantTypeValueUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class SEORedirect {
    }

    /// <summary>
    /// Has no fields, so a Solution_GetWebinfo reply yields an empty object here.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class ShopWebinfo {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class Site {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class SolutionLanguage {
    }

    /// <summary>
    /// A User holds the fields that map onto the reply's child elements by exact name; any other
    /// child is skipped.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class User {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Id;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Address;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string City;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Company;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Country;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string CountryCode;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Currency;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Url;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Description;

        /// <summary>
        /// Email, like the other strings here, is null when its element is missing.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Email;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Firstname;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Lastname;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Mobile;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Phone;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Username;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Zip;

        /// <summary>
        /// XmlSerializer accepts "true", "false", "1" and "0" for a bool. "yes" or "ja" make
        /// reading fail, unlike the request values that Functions.IsTrue takes.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Newsletter;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Referer;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Type;

        /// <summary>
        /// UserGroupId and DiscountGroupId read as 0 when their elements are absent.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int UserGroupId;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DiscountGroupId;
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class UserCreate {
    }

    /// <summary>
    /// Only four fields go out; string fields left null are not written, so the service gets no
    /// element for them.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class UserCreateUpdate {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Firstname;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Username;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Country;

        /// <summary>
        /// Written only when UserGroupIdSpecified is true. For example, with the flag false and the
        /// value 5, no UserGroupId element is sent; with the flag true and the value 0, a
        /// UserGroupId of 0 is sent.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int UserGroupId;

        /// <summary>
        /// XmlSerializer reads a bool named after a field plus Specified as that field's send flag,
        /// and sets it on reading when the element appears. XmlIgnore keeps the flag itself out of
        /// the XML.
        /// </summary>
        [XmlIgnore]
        public bool UserGroupIdSpecified;
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class UserGroup {
        /// <summary>
        /// Id and Title are the only group values kept; Id reads as 0 when missing.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Id;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Title;
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class UserGroupCreate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class UserGroupUpdate {
    }

    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class UserUpdate {
    }

    /// <summary>
    /// VatGroup keeps an id and a name; Name is null when the element is absent.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class VatGroup {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Id;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Name;
    }

    /// <summary>
    /// This type has no fields, so an instance serializes as an empty element.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class VatGroupCreate {
    }

    /// <summary>
    /// Likewise has no fields and carries no values.
    /// </summary>
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    public class VatGroupUpdate {
    }
}
