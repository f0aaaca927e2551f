namespace DraviTo.SmartWeb {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.smart-web.dk/service.php")]
    public partial class Product : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private int categoryIdField;
        
        private bool categoryIdFieldSpecified;
        
        private Category categoryField;
        
        private int[] secondaryCategoryIdsField;
        
        private Category[] secondaryCategoriesField;
        
        private int producerIdField;
        
        private bool producerIdFieldSpecified;
        
        private User producerField;
        
        private bool onlineField;
        
        private bool onlineFieldSpecified;
        
        private bool statusField;
        
        private bool statusFieldSpecified;
        
        private bool disableOnEmptyField;
        
        private bool disableOnEmptyFieldSpecified;
        
        private bool callForPriceField;
        
        private bool callForPriceFieldSpecified;
        
        private int stockField;
        
        private bool stockFieldSpecified;
        
        private string itemNumberField;
        
        private string itemNumberSupplierField;
        
        private string relationCodeField;
        
        private string urlField;
        
        private double weightField;
        
        private bool weightFieldSpecified;
        
        private double buyingPriceField;
        
        private bool buyingPriceFieldSpecified;
        
        private double priceField;
        
        private bool priceFieldSpecified;
        
        private double discountField;
        
        private bool discountFieldSpecified;
        
        private string discountTypeField;
        
        private Delivery deliveryField;
        
        private int deliveryIdField;
        
        private bool deliveryIdFieldSpecified;
        
        private ProductDeliveryTime deliveryTimeField;
        
        private int deliveryTimeIdField;
        
        private bool deliveryTimeIdFieldSpecified;
        
        private int discountGroupIdField;
        
        private bool discountGroupIdFieldSpecified;
        
        private DiscountGroup discountGroupField;
        
        private string eanField;
        
        private bool focusFrontpageField;
        
        private bool focusFrontpageFieldSpecified;
        
        private bool focusCartField;
        
        private bool focusCartFieldSpecified;
        
        private string dateCreatedField;
        
        private string dateUpdatedField;
        
        private int[] relatedProductIdsField;
        
        private string languageISOField;
        
        private string titleField;
        
        private string seoTitleField;
        
        private string seoDescriptionField;
        
        private string seoKeywordsField;
        
        private string seoLinkField;
        
        private string seoCanonicalField;
        
        private string descriptionField;
        
        private string descriptionShortField;
        
        private string descriptionLongField;
        
        private ProductVariant[] variantsField;
        
        private ProductTag[] tagsField;
        
        private ProductPicture[] picturesField;
        
        private ProductCustomData[] customDataField;
        
        private ProductAdditionalType[] additionalsField;
        
        private ProductExtraBuyRelation[] extraBuyRelationsField;
        
        private int unitIdField;
        
        private bool unitIdFieldSpecified;
        
        private ProductUnit unitField;
        
        private User[] userAccessField;
        
        private int[] userAccessIdsField;
        
        private UserGroup[] userGroupAccessField;
        
        private int[] userGroupAccessIdsField;
        
        private ProductDiscount[] discountsField;
        
        private int minAmountField;
        
        private bool minAmountFieldSpecified;
        
        private string variantTypesField;
        
        private int sortingField;
        
        private bool sortingFieldSpecified;
        
        private double guidelinePriceField;
        
        private bool guidelinePriceFieldSpecified;
        
        private string productUrlField;
        
        private object typeField;
        
        private PacketProductLine[] packetProductsField;
        
        private string[] languageAccessField;
        
        private int vatGroupIdField;
        
        private bool vatGroupIdFieldSpecified;
        
        private VatGroup vatGroupField;
        
        private string autoStockField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("IdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CategoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
                this.RaisePropertyChanged("CategoryId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CategoryIdSpecified {
            get {
                return this.categoryIdFieldSpecified;
            }
            set {
                this.categoryIdFieldSpecified = value;
                this.RaisePropertyChanged("CategoryIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Category Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("Category");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] SecondaryCategoryIds {
            get {
                return this.secondaryCategoryIdsField;
            }
            set {
                this.secondaryCategoryIdsField = value;
                this.RaisePropertyChanged("SecondaryCategoryIds");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Category[] SecondaryCategories {
            get {
                return this.secondaryCategoriesField;
            }
            set {
                this.secondaryCategoriesField = value;
                this.RaisePropertyChanged("SecondaryCategories");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ProducerId {
            get {
                return this.producerIdField;
            }
            set {
                this.producerIdField = value;
                this.RaisePropertyChanged("ProducerId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProducerIdSpecified {
            get {
                return this.producerIdFieldSpecified;
            }
            set {
                this.producerIdFieldSpecified = value;
                this.RaisePropertyChanged("ProducerIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public User Producer {
            get {
                return this.producerField;
            }
            set {
                this.producerField = value;
                this.RaisePropertyChanged("Producer");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Online {
            get {
                return this.onlineField;
            }
            set {
                this.onlineField = value;
                this.RaisePropertyChanged("Online");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OnlineSpecified {
            get {
                return this.onlineFieldSpecified;
            }
            set {
                this.onlineFieldSpecified = value;
                this.RaisePropertyChanged("OnlineSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("StatusSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool DisableOnEmpty {
            get {
                return this.disableOnEmptyField;
            }
            set {
                this.disableOnEmptyField = value;
                this.RaisePropertyChanged("DisableOnEmpty");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisableOnEmptySpecified {
            get {
                return this.disableOnEmptyFieldSpecified;
            }
            set {
                this.disableOnEmptyFieldSpecified = value;
                this.RaisePropertyChanged("DisableOnEmptySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool CallForPrice {
            get {
                return this.callForPriceField;
            }
            set {
                this.callForPriceField = value;
                this.RaisePropertyChanged("CallForPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CallForPriceSpecified {
            get {
                return this.callForPriceFieldSpecified;
            }
            set {
                this.callForPriceFieldSpecified = value;
                this.RaisePropertyChanged("CallForPriceSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Stock {
            get {
                return this.stockField;
            }
            set {
                this.stockField = value;
                this.RaisePropertyChanged("Stock");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StockSpecified {
            get {
                return this.stockFieldSpecified;
            }
            set {
                this.stockFieldSpecified = value;
                this.RaisePropertyChanged("StockSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemNumber {
            get {
                return this.itemNumberField;
            }
            set {
                this.itemNumberField = value;
                this.RaisePropertyChanged("ItemNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemNumberSupplier {
            get {
                return this.itemNumberSupplierField;
            }
            set {
                this.itemNumberSupplierField = value;
                this.RaisePropertyChanged("ItemNumberSupplier");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RelationCode {
            get {
                return this.relationCodeField;
            }
            set {
                this.relationCodeField = value;
                this.RaisePropertyChanged("RelationCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("Url");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("Weight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WeightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
                this.RaisePropertyChanged("WeightSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double BuyingPrice {
            get {
                return this.buyingPriceField;
            }
            set {
                this.buyingPriceField = value;
                this.RaisePropertyChanged("BuyingPrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuyingPriceSpecified {
            get {
                return this.buyingPriceFieldSpecified;
            }
            set {
                this.buyingPriceFieldSpecified = value;
                this.RaisePropertyChanged("BuyingPriceSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
                this.RaisePropertyChanged("Price");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
                this.RaisePropertyChanged("PriceSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
                this.RaisePropertyChanged("Discount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountSpecified {
            get {
                return this.discountFieldSpecified;
            }
            set {
                this.discountFieldSpecified = value;
                this.RaisePropertyChanged("DiscountSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DiscountType {
            get {
                return this.discountTypeField;
            }
            set {
                this.discountTypeField = value;
                this.RaisePropertyChanged("DiscountType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Delivery Delivery {
            get {
                return this.deliveryField;
            }
            set {
                this.deliveryField = value;
                this.RaisePropertyChanged("Delivery");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DeliveryId {
            get {
                return this.deliveryIdField;
            }
            set {
                this.deliveryIdField = value;
                this.RaisePropertyChanged("DeliveryId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryIdSpecified {
            get {
                return this.deliveryIdFieldSpecified;
            }
            set {
                this.deliveryIdFieldSpecified = value;
                this.RaisePropertyChanged("DeliveryIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProductDeliveryTime DeliveryTime {
            get {
                return this.deliveryTimeField;
            }
            set {
                this.deliveryTimeField = value;
                this.RaisePropertyChanged("DeliveryTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DeliveryTimeId {
            get {
                return this.deliveryTimeIdField;
            }
            set {
                this.deliveryTimeIdField = value;
                this.RaisePropertyChanged("DeliveryTimeId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryTimeIdSpecified {
            get {
                return this.deliveryTimeIdFieldSpecified;
            }
            set {
                this.deliveryTimeIdFieldSpecified = value;
                this.RaisePropertyChanged("DeliveryTimeIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DiscountGroupId {
            get {
                return this.discountGroupIdField;
            }
            set {
                this.discountGroupIdField = value;
                this.RaisePropertyChanged("DiscountGroupId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountGroupIdSpecified {
            get {
                return this.discountGroupIdFieldSpecified;
            }
            set {
                this.discountGroupIdFieldSpecified = value;
                this.RaisePropertyChanged("DiscountGroupIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DiscountGroup DiscountGroup {
            get {
                return this.discountGroupField;
            }
            set {
                this.discountGroupField = value;
                this.RaisePropertyChanged("DiscountGroup");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ean {
            get {
                return this.eanField;
            }
            set {
                this.eanField = value;
                this.RaisePropertyChanged("Ean");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool FocusFrontpage {
            get {
                return this.focusFrontpageField;
            }
            set {
                this.focusFrontpageField = value;
                this.RaisePropertyChanged("FocusFrontpage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FocusFrontpageSpecified {
            get {
                return this.focusFrontpageFieldSpecified;
            }
            set {
                this.focusFrontpageFieldSpecified = value;
                this.RaisePropertyChanged("FocusFrontpageSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool FocusCart {
            get {
                return this.focusCartField;
            }
            set {
                this.focusCartField = value;
                this.RaisePropertyChanged("FocusCart");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FocusCartSpecified {
            get {
                return this.focusCartFieldSpecified;
            }
            set {
                this.focusCartFieldSpecified = value;
                this.RaisePropertyChanged("FocusCartSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
                this.RaisePropertyChanged("DateCreated");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DateUpdated {
            get {
                return this.dateUpdatedField;
            }
            set {
                this.dateUpdatedField = value;
                this.RaisePropertyChanged("DateUpdated");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public int[] RelatedProductIds {
            get {
                return this.relatedProductIdsField;
            }
            set {
                this.relatedProductIdsField = value;
                this.RaisePropertyChanged("RelatedProductIds");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LanguageISO {
            get {
                return this.languageISOField;
            }
            set {
                this.languageISOField = value;
                this.RaisePropertyChanged("LanguageISO");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("Title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SeoTitle {
            get {
                return this.seoTitleField;
            }
            set {
                this.seoTitleField = value;
                this.RaisePropertyChanged("SeoTitle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SeoDescription {
            get {
                return this.seoDescriptionField;
            }
            set {
                this.seoDescriptionField = value;
                this.RaisePropertyChanged("SeoDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SeoKeywords {
            get {
                return this.seoKeywordsField;
            }
            set {
                this.seoKeywordsField = value;
                this.RaisePropertyChanged("SeoKeywords");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SeoLink {
            get {
                return this.seoLinkField;
            }
            set {
                this.seoLinkField = value;
                this.RaisePropertyChanged("SeoLink");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SeoCanonical {
            get {
                return this.seoCanonicalField;
            }
            set {
                this.seoCanonicalField = value;
                this.RaisePropertyChanged("SeoCanonical");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DescriptionShort {
            get {
                return this.descriptionShortField;
            }
            set {
                this.descriptionShortField = value;
                this.RaisePropertyChanged("DescriptionShort");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DescriptionLong {
            get {
                return this.descriptionLongField;
            }
            set {
                this.descriptionLongField = value;
                this.RaisePropertyChanged("DescriptionLong");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProductVariant[] Variants {
            get {
                return this.variantsField;
            }
            set {
                this.variantsField = value;
                this.RaisePropertyChanged("Variants");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProductTag[] Tags {
            get {
                return this.tagsField;
            }
            set {
                this.tagsField = value;
                this.RaisePropertyChanged("Tags");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductPicture[] Pictures {
            get {
                return this.picturesField;
            }
            set {
                this.picturesField = value;
                this.RaisePropertyChanged("Pictures");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductCustomData[] CustomData {
            get {
                return this.customDataField;
            }
            set {
                this.customDataField = value;
                this.RaisePropertyChanged("CustomData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProductAdditionalType[] Additionals {
            get {
                return this.additionalsField;
            }
            set {
                this.additionalsField = value;
                this.RaisePropertyChanged("Additionals");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductExtraBuyRelation[] ExtraBuyRelations {
            get {
                return this.extraBuyRelationsField;
            }
            set {
                this.extraBuyRelationsField = value;
                this.RaisePropertyChanged("ExtraBuyRelations");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UnitId {
            get {
                return this.unitIdField;
            }
            set {
                this.unitIdField = value;
                this.RaisePropertyChanged("UnitId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitIdSpecified {
            get {
                return this.unitIdFieldSpecified;
            }
            set {
                this.unitIdFieldSpecified = value;
                this.RaisePropertyChanged("UnitIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProductUnit Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
                this.RaisePropertyChanged("Unit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public User[] UserAccess {
            get {
                return this.userAccessField;
            }
            set {
                this.userAccessField = value;
                this.RaisePropertyChanged("UserAccess");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] UserAccessIds {
            get {
                return this.userAccessIdsField;
            }
            set {
                this.userAccessIdsField = value;
                this.RaisePropertyChanged("UserAccessIds");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UserGroup[] UserGroupAccess {
            get {
                return this.userGroupAccessField;
            }
            set {
                this.userGroupAccessField = value;
                this.RaisePropertyChanged("UserGroupAccess");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] UserGroupAccessIds {
            get {
                return this.userGroupAccessIdsField;
            }
            set {
                this.userGroupAccessIdsField = value;
                this.RaisePropertyChanged("UserGroupAccessIds");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ProductDiscount[] Discounts {
            get {
                return this.discountsField;
            }
            set {
                this.discountsField = value;
                this.RaisePropertyChanged("Discounts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinAmount {
            get {
                return this.minAmountField;
            }
            set {
                this.minAmountField = value;
                this.RaisePropertyChanged("MinAmount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinAmountSpecified {
            get {
                return this.minAmountFieldSpecified;
            }
            set {
                this.minAmountFieldSpecified = value;
                this.RaisePropertyChanged("MinAmountSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VariantTypes {
            get {
                return this.variantTypesField;
            }
            set {
                this.variantTypesField = value;
                this.RaisePropertyChanged("VariantTypes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Sorting {
            get {
                return this.sortingField;
            }
            set {
                this.sortingField = value;
                this.RaisePropertyChanged("Sorting");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SortingSpecified {
            get {
                return this.sortingFieldSpecified;
            }
            set {
                this.sortingFieldSpecified = value;
                this.RaisePropertyChanged("SortingSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double GuidelinePrice {
            get {
                return this.guidelinePriceField;
            }
            set {
                this.guidelinePriceField = value;
                this.RaisePropertyChanged("GuidelinePrice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuidelinePriceSpecified {
            get {
                return this.guidelinePriceFieldSpecified;
            }
            set {
                this.guidelinePriceFieldSpecified = value;
                this.RaisePropertyChanged("GuidelinePriceSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ProductUrl {
            get {
                return this.productUrlField;
            }
            set {
                this.productUrlField = value;
                this.RaisePropertyChanged("ProductUrl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public PacketProductLine[] PacketProducts {
            get {
                return this.packetProductsField;
            }
            set {
                this.packetProductsField = value;
                this.RaisePropertyChanged("PacketProducts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] LanguageAccess {
            get {
                return this.languageAccessField;
            }
            set {
                this.languageAccessField = value;
                this.RaisePropertyChanged("LanguageAccess");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VatGroupId {
            get {
                return this.vatGroupIdField;
            }
            set {
                this.vatGroupIdField = value;
                this.RaisePropertyChanged("VatGroupId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VatGroupIdSpecified {
            get {
                return this.vatGroupIdFieldSpecified;
            }
            set {
                this.vatGroupIdFieldSpecified = value;
                this.RaisePropertyChanged("VatGroupIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VatGroup VatGroup {
            get {
                return this.vatGroupField;
            }
            set {
                this.vatGroupField = value;
                this.RaisePropertyChanged("VatGroup");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AutoStock {
            get {
                return this.autoStockField;
            }
            set {
                this.autoStockField = value;
                this.RaisePropertyChanged("AutoStock");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
