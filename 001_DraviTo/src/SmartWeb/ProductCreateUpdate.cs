using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace DraviTo.SmartWeb
{
    [GeneratedCode("System.Xml", "4.8.4161.0"), Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "https://api.smart-web.dk/service.php")]
    public class ProductCreateUpdate : INotifyPropertyChanged
    {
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

        private string relationCodeField;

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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CategoryId
        {
            get
            {
                return categoryIdField;
            }
            set
            {
                categoryIdField = value;
                RaisePropertyChanged("CategoryId");
            }
        }

        [XmlIgnore]
        public bool CategoryIdSpecified
        {
            get
            {
                return categoryIdFieldSpecified;
            }
            set
            {
                categoryIdFieldSpecified = value;
                RaisePropertyChanged("CategoryIdSpecified");
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public int[] SecondaryCategoryIds
        {
            get
            {
                return secondaryCategoryIdsField;
            }
            set
            {
                secondaryCategoryIdsField = value;
                RaisePropertyChanged("SecondaryCategoryIds");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ProducerId
        {
            get
            {
                return producerIdField;
            }
            set
            {
                producerIdField = value;
                RaisePropertyChanged("ProducerId");
            }
        }

        [XmlIgnore]
        public bool ProducerIdSpecified
        {
            get
            {
                return producerIdFieldSpecified;
            }
            set
            {
                producerIdFieldSpecified = value;
                RaisePropertyChanged("ProducerIdSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Online
        {
            get
            {
                return onlineField;
            }
            set
            {
                onlineField = value;
                RaisePropertyChanged("Online");
            }
        }

        [XmlIgnore]
        public bool OnlineSpecified
        {
            get
            {
                return onlineFieldSpecified;
            }
            set
            {
                onlineFieldSpecified = value;
                RaisePropertyChanged("OnlineSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Status
        {
            get
            {
                return statusField;
            }
            set
            {
                statusField = value;
                RaisePropertyChanged("Status");
            }
        }

        [XmlIgnore]
        public bool StatusSpecified
        {
            get
            {
                return statusFieldSpecified;
            }
            set
            {
                statusFieldSpecified = value;
                RaisePropertyChanged("StatusSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool DisableOnEmpty
        {
            get
            {
                return disableOnEmptyField;
            }
            set
            {
                disableOnEmptyField = value;
                RaisePropertyChanged("DisableOnEmpty");
            }
        }

        [XmlIgnore]
        public bool DisableOnEmptySpecified
        {
            get
            {
                return disableOnEmptyFieldSpecified;
            }
            set
            {
                disableOnEmptyFieldSpecified = value;
                RaisePropertyChanged("DisableOnEmptySpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Ean
        {
            get
            {
                return eanField;
            }
            set
            {
                eanField = value;
                RaisePropertyChanged("Ean");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool CallForPrice
        {
            get
            {
                return callForPriceField;
            }
            set
            {
                callForPriceField = value;
                RaisePropertyChanged("CallForPrice");
            }
        }

        [XmlIgnore]
        public bool CallForPriceSpecified
        {
            get
            {
                return callForPriceFieldSpecified;
            }
            set
            {
                callForPriceFieldSpecified = value;
                RaisePropertyChanged("CallForPriceSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Stock
        {
            get
            {
                return stockField;
            }
            set
            {
                stockField = value;
                RaisePropertyChanged("Stock");
            }
        }

        [XmlIgnore]
        public bool StockSpecified
        {
            get
            {
                return stockFieldSpecified;
            }
            set
            {
                stockFieldSpecified = value;
                RaisePropertyChanged("StockSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemNumber
        {
            get
            {
                return itemNumberField;
            }
            set
            {
                itemNumberField = value;
                RaisePropertyChanged("ItemNumber");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemNumberSupplier
        {
            get
            {
                return itemNumberSupplierField;
            }
            set
            {
                itemNumberSupplierField = value;
                RaisePropertyChanged("ItemNumberSupplier");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Url
        {
            get
            {
                return urlField;
            }
            set
            {
                urlField = value;
                RaisePropertyChanged("Url");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RelationCode
        {
            get
            {
                return relationCodeField;
            }
            set
            {
                relationCodeField = value;
                RaisePropertyChanged("RelationCode");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Weight
        {
            get
            {
                return weightField;
            }
            set
            {
                weightField = value;
                RaisePropertyChanged("Weight");
            }
        }

        [XmlIgnore]
        public bool WeightSpecified
        {
            get
            {
                return weightFieldSpecified;
            }
            set
            {
                weightFieldSpecified = value;
                RaisePropertyChanged("WeightSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double BuyingPrice
        {
            get
            {
                return buyingPriceField;
            }
            set
            {
                buyingPriceField = value;
                RaisePropertyChanged("BuyingPrice");
            }
        }

        [XmlIgnore]
        public bool BuyingPriceSpecified
        {
            get
            {
                return buyingPriceFieldSpecified;
            }
            set
            {
                buyingPriceFieldSpecified = value;
                RaisePropertyChanged("BuyingPriceSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Price
        {
            get
            {
                return priceField;
            }
            set
            {
                priceField = value;
                RaisePropertyChanged("Price");
            }
        }

        [XmlIgnore]
        public bool PriceSpecified
        {
            get
            {
                return priceFieldSpecified;
            }
            set
            {
                priceFieldSpecified = value;
                RaisePropertyChanged("PriceSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Discount
        {
            get
            {
                return discountField;
            }
            set
            {
                discountField = value;
                RaisePropertyChanged("Discount");
            }
        }

        [XmlIgnore]
        public bool DiscountSpecified
        {
            get
            {
                return discountFieldSpecified;
            }
            set
            {
                discountFieldSpecified = value;
                RaisePropertyChanged("DiscountSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DiscountType
        {
            get
            {
                return discountTypeField;
            }
            set
            {
                discountTypeField = value;
                RaisePropertyChanged("DiscountType");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DeliveryId
        {
            get
            {
                return deliveryIdField;
            }
            set
            {
                deliveryIdField = value;
                RaisePropertyChanged("DeliveryId");
            }
        }

        [XmlIgnore]
        public bool DeliveryIdSpecified
        {
            get
            {
                return deliveryIdFieldSpecified;
            }
            set
            {
                deliveryIdFieldSpecified = value;
                RaisePropertyChanged("DeliveryIdSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DeliveryTimeId
        {
            get
            {
                return deliveryTimeIdField;
            }
            set
            {
                deliveryTimeIdField = value;
                RaisePropertyChanged("DeliveryTimeId");
            }
        }

        [XmlIgnore]
        public bool DeliveryTimeIdSpecified
        {
            get
            {
                return deliveryTimeIdFieldSpecified;
            }
            set
            {
                deliveryTimeIdFieldSpecified = value;
                RaisePropertyChanged("DeliveryTimeIdSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DiscountGroupId
        {
            get
            {
                return discountGroupIdField;
            }
            set
            {
                discountGroupIdField = value;
                RaisePropertyChanged("DiscountGroupId");
            }
        }

        [XmlIgnore]
        public bool DiscountGroupIdSpecified
        {
            get
            {
                return discountGroupIdFieldSpecified;
            }
            set
            {
                discountGroupIdFieldSpecified = value;
                RaisePropertyChanged("DiscountGroupIdSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool FocusFrontpage
        {
            get
            {
                return focusFrontpageField;
            }
            set
            {
                focusFrontpageField = value;
                RaisePropertyChanged("FocusFrontpage");
            }
        }

        [XmlIgnore]
        public bool FocusFrontpageSpecified
        {
            get
            {
                return focusFrontpageFieldSpecified;
            }
            set
            {
                focusFrontpageFieldSpecified = value;
                RaisePropertyChanged("FocusFrontpageSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool FocusCart
        {
            get
            {
                return focusCartField;
            }
            set
            {
                focusCartField = value;
                RaisePropertyChanged("FocusCart");
            }
        }

        [XmlIgnore]
        public bool FocusCartSpecified
        {
            get
            {
                return focusCartFieldSpecified;
            }
            set
            {
                focusCartFieldSpecified = value;
                RaisePropertyChanged("FocusCartSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DateCreated
        {
            get
            {
                return dateCreatedField;
            }
            set
            {
                dateCreatedField = value;
                RaisePropertyChanged("DateCreated");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DateUpdated
        {
            get
            {
                return dateUpdatedField;
            }
            set
            {
                dateUpdatedField = value;
                RaisePropertyChanged("DateUpdated");
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public int[] RelatedProducts
        {
            get
            {
                return relatedProductsField;
            }
            set
            {
                relatedProductsField = value;
                RaisePropertyChanged("RelatedProducts");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LanguageISO
        {
            get
            {
                return languageISOField;
            }
            set
            {
                languageISOField = value;
                RaisePropertyChanged("LanguageISO");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Title
        {
            get
            {
                return titleField;
            }
            set
            {
                titleField = value;
                RaisePropertyChanged("Title");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SeoTitle
        {
            get
            {
                return seoTitleField;
            }
            set
            {
                seoTitleField = value;
                RaisePropertyChanged("SeoTitle");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SeoDescription
        {
            get
            {
                return seoDescriptionField;
            }
            set
            {
                seoDescriptionField = value;
                RaisePropertyChanged("SeoDescription");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SeoKeywords
        {
            get
            {
                return seoKeywordsField;
            }
            set
            {
                seoKeywordsField = value;
                RaisePropertyChanged("SeoKeywords");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SeoLink
        {
            get
            {
                return seoLinkField;
            }
            set
            {
                seoLinkField = value;
                RaisePropertyChanged("SeoLink");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SeoCanonical
        {
            get
            {
                return seoCanonicalField;
            }
            set
            {
                seoCanonicalField = value;
                RaisePropertyChanged("SeoCanonical");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description
        {
            get
            {
                return descriptionField;
            }
            set
            {
                descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DescriptionShort
        {
            get
            {
                return descriptionShortField;
            }
            set
            {
                descriptionShortField = value;
                RaisePropertyChanged("DescriptionShort");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DescriptionLong
        {
            get
            {
                return descriptionLongField;
            }
            set
            {
                descriptionLongField = value;
                RaisePropertyChanged("DescriptionLong");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UnitId
        {
            get
            {
                return unitIdField;
            }
            set
            {
                unitIdField = value;
                RaisePropertyChanged("UnitId");
            }
        }

        [XmlIgnore]
        public bool UnitIdSpecified
        {
            get
            {
                return unitIdFieldSpecified;
            }
            set
            {
                unitIdFieldSpecified = value;
                RaisePropertyChanged("UnitIdSpecified");
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public int[] UserAccessIds
        {
            get
            {
                return userAccessIdsField;
            }
            set
            {
                userAccessIdsField = value;
                RaisePropertyChanged("UserAccessIds");
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public int[] UserGroupAccessIds
        {
            get
            {
                return userGroupAccessIdsField;
            }
            set
            {
                userGroupAccessIdsField = value;
                RaisePropertyChanged("UserGroupAccessIds");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MinAmount
        {
            get
            {
                return minAmountField;
            }
            set
            {
                minAmountField = value;
                RaisePropertyChanged("MinAmount");
            }
        }

        [XmlIgnore]
        public bool MinAmountSpecified
        {
            get
            {
                return minAmountFieldSpecified;
            }
            set
            {
                minAmountFieldSpecified = value;
                RaisePropertyChanged("MinAmountSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Sorting
        {
            get
            {
                return sortingField;
            }
            set
            {
                sortingField = value;
                RaisePropertyChanged("Sorting");
            }
        }

        [XmlIgnore]
        public bool SortingSpecified
        {
            get
            {
                return sortingFieldSpecified;
            }
            set
            {
                sortingFieldSpecified = value;
                RaisePropertyChanged("SortingSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double GuidelinePrice
        {
            get
            {
                return guidelinePriceField;
            }
            set
            {
                guidelinePriceField = value;
                RaisePropertyChanged("GuidelinePrice");
            }
        }

        [XmlIgnore]
        public bool GuidelinePriceSpecified
        {
            get
            {
                return guidelinePriceFieldSpecified;
            }
            set
            {
                guidelinePriceFieldSpecified = value;
                RaisePropertyChanged("GuidelinePriceSpecified");
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] LanguageAccess
        {
            get
            {
                return languageAccessField;
            }
            set
            {
                languageAccessField = value;
                RaisePropertyChanged("LanguageAccess");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VatGroupId
        {
            get
            {
                return vatGroupIdField;
            }
            set
            {
                vatGroupIdField = value;
                RaisePropertyChanged("VatGroupId");
            }
        }

        [XmlIgnore]
        public bool VatGroupIdSpecified
        {
            get
            {
                return vatGroupIdFieldSpecified;
            }
            set
            {
                vatGroupIdFieldSpecified = value;
                RaisePropertyChanged("VatGroupIdSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AutoStock
        {
            get
            {
                return autoStockField;
            }
            set
            {
                autoStockField = value;
                RaisePropertyChanged("AutoStock");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
