namespace DraviTo.SmartWeb {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.ComponentModel;
    

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://api.smart-web.dk/service.php")]
public class ProductUpdate : object, System.ComponentModel.INotifyPropertyChanged {
        
    private int idField;

    private bool idFieldSpecified;

    private int categoryIdField;

    private bool categoryIdFieldSpecified;

    private int[] secondaryCategoryIdsField;

    private int producerIdField;

    private bool producerIdFieldSpecified;

    private bool onlineField;

    private bool onlineFieldSpecified;

    private bool statusField;

    private bool statusFieldSpecified;

    private bool disableOnEmptyField;

    private bool disableOnEmptyFieldSpecified;

    private string eanField;

    private bool callForPriceField;

    private bool callForPriceFieldSpecified;

    private int stockField;

    private bool stockFieldSpecified;

    private string itemNumberField;

    private string itemNumberSupplierField;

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

    private int deliveryIdField;

    private bool deliveryIdFieldSpecified;

    private int deliveryTimeIdField;

    private bool deliveryTimeIdFieldSpecified;

    private int discountGroupIdField;

    private bool discountGroupIdFieldSpecified;

    private bool focusFrontpageField;

    private bool focusFrontpageFieldSpecified;

    private bool focusCartField;

    private bool focusCartFieldSpecified;

    private string dateCreatedField;

    private string dateUpdatedField;

    private int[] relatedProductsField;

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

    private int unitIdField;

    private bool unitIdFieldSpecified;

    private int[] userAccessIdsField;

    private int[] userGroupAccessIdsField;

    private int minAmountField;

    private bool minAmountFieldSpecified;

    private int sortingField;

    private bool sortingFieldSpecified;

    private double guidelinePriceField;

    private bool guidelinePriceFieldSpecified;

    private string[] languageAccessField;

    private int vatGroupIdField;

    private bool vatGroupIdFieldSpecified;

    private string autoStockField;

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
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public int[] SecondaryCategoryIds {
        get {
            return this.secondaryCategoryIdsField;
        }
        set {
            this.secondaryCategoryIdsField = value;
            this.RaisePropertyChanged("SecondaryCategoryIds");
        }
    }
    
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
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public int[] RelatedProducts {
        get {
            return this.relatedProductsField;
        }
        set {
            this.relatedProductsField = value;
            this.RaisePropertyChanged("RelatedProducts");
        }
    }
    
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
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public int[] UserAccessIds {
        get {
            return this.userAccessIdsField;
        }
        set {
            this.userAccessIdsField = value;
            this.RaisePropertyChanged("UserAccessIds");
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public int[] UserGroupAccessIds {
        get {
            return this.userGroupAccessIdsField;
        }
        set {
            this.userGroupAccessIdsField = value;
            this.RaisePropertyChanged("UserGroupAccessIds");
        }
    }
    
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

#pragma warning restore 1591
