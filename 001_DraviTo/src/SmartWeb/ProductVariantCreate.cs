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
    public partial class ProductVariantCreate : object, INotifyPropertyChanged
    {
        private int productIdField;
        private int stockField;
        private double priceField;
        private double buyingPriceField;
        private string itemNumberField;
        private string itemNumberSupplierField;
        private double weightField;
        private int deliveryTimeIdField;
        private bool statusField;
        private bool disableOnEmptyField;
        private double discountField;
        private string discountTypeField;
        private string eanField;
        private int pictureIdField;
        private int sortingField;
        private int[] variantTypeValuesField;
        private int minAmountField;
        private int unitIdField;
        private bool unitIdFieldSpecified;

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
