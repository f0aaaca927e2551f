using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DraviTo.SmartWeb
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="https://api.smart-web.dk/service.php")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    [DebuggerStepThrough()]
    public partial class ProductVariantUpdate : object, INotifyPropertyChanged
    {
        private int idField;
        private bool idFieldSpecified;
        private int productIdField;
        private bool productIdFieldSpecified;
        private int stockField;
        private bool stockFieldSpecified;
        private double priceField;
        private bool priceFieldSpecified;
        private double buyingPriceField;
        private bool buyingPriceFieldSpecified;
        private string itemNumberField;
        private string itemNumberSupplierField;
        private double weightField;
        private bool weightFieldSpecified;
        private int deliveryTimeIdField;
        private bool deliveryTimeIdFieldSpecified;
        private bool statusField;
        private bool statusFieldSpecified;
        private bool disableOnEmptyField;
        private bool disableOnEmptyFieldSpecified;
        private double discountField;
        private bool discountFieldSpecified;
        private string discountTypeField;
        private string eanField;
        private int pictureIdField;
        private bool pictureIdFieldSpecified;
        private int sortingField;
        private bool sortingFieldSpecified;
        private int[] variantTypeValuesField;
        private int minAmountField;
        private bool minAmountFieldSpecified;
        private int unitIdField;
        private bool unitIdFieldSpecified;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                this.RaisePropertyChanged("Id");
            }
        }

        [XmlIgnore()]
        public bool IdSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("IdSpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ProductId
        {
            get
            {
                return this.productIdField;
            }
            set
            {
                this.productIdField = value;
                this.RaisePropertyChanged("ProductId");
            }
        }

        [XmlIgnore()]
        public bool ProductIdSpecified
        {
            get
            {
                return this.productIdFieldSpecified;
            }
            set
            {
                this.productIdFieldSpecified = value;
                this.RaisePropertyChanged("ProductIdSpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Stock
        {
            get
            {
                return this.stockField;
            }
            set
            {
                this.stockField = value;
                this.RaisePropertyChanged("Stock");
            }
        }

        [XmlIgnore()]
        public bool StockSpecified
        {
            get
            {
                return this.stockFieldSpecified;
            }
            set
            {
                this.stockFieldSpecified = value;
                this.RaisePropertyChanged("StockSpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
                this.RaisePropertyChanged("Price");
            }
        }

        [XmlIgnore()]
        public bool PriceSpecified
        {
            get
            {
                return this.priceFieldSpecified;
            }
            set
            {
                this.priceFieldSpecified = value;
                this.RaisePropertyChanged("PriceSpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double BuyingPrice
        {
            get
            {
                return this.buyingPriceField;
            }
            set
            {
                this.buyingPriceField = value;
                this.RaisePropertyChanged("BuyingPrice");
            }
        }

        [XmlIgnore()]
        public bool BuyingPriceSpecified
        {
            get
            {
                return this.buyingPriceFieldSpecified;
            }
            set
            {
                this.buyingPriceFieldSpecified = value;
                this.RaisePropertyChanged("BuyingPriceSpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string ItemNumber
        {
            get
            {
                return this.itemNumberField;
            }
            set
            {
                this.itemNumberField = value;
                this.RaisePropertyChanged("ItemNumber");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string ItemNumberSupplier
        {
            get
            {
                return this.itemNumberSupplierField;
            }
            set
            {
                this.itemNumberSupplierField = value;
                this.RaisePropertyChanged("ItemNumberSupplier");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Weight
        {
            get
            {
                return this.weightField;
            }
            set
            {
                this.weightField = value;
                this.RaisePropertyChanged("Weight");
            }
        }

        [XmlIgnore()]
        public bool WeightSpecified
        {
            get
            {
                return this.weightFieldSpecified;
            }
            set
            {
                this.weightFieldSpecified = value;
                this.RaisePropertyChanged("WeightSpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int DeliveryTimeId
        {
            get
            {
                return this.deliveryTimeIdField;
            }
            set
            {
                this.deliveryTimeIdField = value;
                this.RaisePropertyChanged("DeliveryTimeId");
            }
        }

        [XmlIgnore()]
        public bool DeliveryTimeIdSpecified
        {
            get
            {
                return this.deliveryTimeIdFieldSpecified;
            }
            set
            {
                this.deliveryTimeIdFieldSpecified = value;
                this.RaisePropertyChanged("DeliveryTimeIdSpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        [XmlIgnore()]
        public bool StatusSpecified
        {
            get
            {
                return this.statusFieldSpecified;
            }
            set
            {
                this.statusFieldSpecified = value;
                this.RaisePropertyChanged("StatusSpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool DisableOnEmpty
        {
            get
            {
                return this.disableOnEmptyField;
            }
            set
            {
                this.disableOnEmptyField = value;
                this.RaisePropertyChanged("DisableOnEmpty");
            }
        }

        [XmlIgnore()]
        public bool DisableOnEmptySpecified
        {
            get
            {
                return this.disableOnEmptyFieldSpecified;
            }
            set
            {
                this.disableOnEmptyFieldSpecified = value;
                this.RaisePropertyChanged("DisableOnEmptySpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Discount
        {
            get
            {
                return this.discountField;
            }
            set
            {
                this.discountField = value;
                this.RaisePropertyChanged("Discount");
            }
        }

        [XmlIgnore()]
        public bool DiscountSpecified
        {
            get
            {
                return this.discountFieldSpecified;
            }
            set
            {
                this.discountFieldSpecified = value;
                this.RaisePropertyChanged("DiscountSpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string DiscountType
        {
            get
            {
                return this.discountTypeField;
            }
            set
            {
                this.discountTypeField = value;
                this.RaisePropertyChanged("DiscountType");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Ean
        {
            get
            {
                return this.eanField;
            }
            set
            {
                this.eanField = value;
                this.RaisePropertyChanged("Ean");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int PictureId
        {
            get
            {
                return this.pictureIdField;
            }
            set
            {
                this.pictureIdField = value;
                this.RaisePropertyChanged("PictureId");
            }
        }

        [XmlIgnore()]
        public bool PictureIdSpecified
        {
            get
            {
                return this.pictureIdFieldSpecified;
            }
            set
            {
                this.pictureIdFieldSpecified = value;
                this.RaisePropertyChanged("PictureIdSpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Sorting
        {
            get
            {
                return this.sortingField;
            }
            set
            {
                this.sortingField = value;
                this.RaisePropertyChanged("Sorting");
            }
        }

        [XmlIgnore()]
        public bool SortingSpecified
        {
            get
            {
                return this.sortingFieldSpecified;
            }
            set
            {
                this.sortingFieldSpecified = value;
                this.RaisePropertyChanged("SortingSpecified");
            }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public int[] VariantTypeValues
        {
            get
            {
                return this.variantTypeValuesField;
            }
            set
            {
                this.variantTypeValuesField = value;
                this.RaisePropertyChanged("VariantTypeValues");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int MinAmount
        {
            get
            {
                return this.minAmountField;
            }
            set
            {
                this.minAmountField = value;
                this.RaisePropertyChanged("MinAmount");
            }
        }

        [XmlIgnore()]
        public bool MinAmountSpecified
        {
            get
            {
                return this.minAmountFieldSpecified;
            }
            set
            {
                this.minAmountFieldSpecified = value;
                this.RaisePropertyChanged("MinAmountSpecified");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int UnitId
        {
            get
            {
                return this.unitIdField;
            }
            set
            {
                this.unitIdField = value;
                this.RaisePropertyChanged("UnitId");
            }
        }

        [XmlIgnore()]
        public bool UnitIdSpecified
        {
            get
            {
                return this.unitIdFieldSpecified;
            }
            set
            {
                this.unitIdFieldSpecified = value;
                this.RaisePropertyChanged("UnitIdSpecified");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
