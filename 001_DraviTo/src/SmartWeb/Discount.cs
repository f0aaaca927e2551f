#pragma warning disable 1591

#region

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

#endregion

namespace DraviTo.SmartWeb
{
    [Serializable]
    [XmlType(Namespace = "https://api.smart-web.dk/service.php")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.8.4161.0")]
    public class Discount : INotifyPropertyChanged
    {
        private int idField;

        private string titleField;

        private string typeField;

        private double valueField;

        private string codeField;

        private int useCountField;

        private int[] productIdsField;

        private string limitField;

        private string dateExpireField;

        private string dateCreatedField;

        private int amountSpentField;

        private int vatField;

        private bool allowDiscountedProductsField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Id
        {
            get
            {
                return idField;
            }
            set
            {
                idField = value;
                RaisePropertyChanged("Id");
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
        public string Type
        {
            get
            {
                return typeField;
            }
            set
            {
                typeField = value;
                RaisePropertyChanged("Type");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
                RaisePropertyChanged("Code");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UseCount
        {
            get
            {
                return useCountField;
            }
            set
            {
                useCountField = value;
                RaisePropertyChanged("UseCount");
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public int[] ProductIds
        {
            get
            {
                return productIdsField;
            }
            set
            {
                productIdsField = value;
                RaisePropertyChanged("ProductIds");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Limit
        {
            get
            {
                return limitField;
            }
            set
            {
                limitField = value;
                RaisePropertyChanged("Limit");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DateExpire
        {
            get
            {
                return dateExpireField;
            }
            set
            {
                dateExpireField = value;
                RaisePropertyChanged("DateExpire");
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
        public int AmountSpent
        {
            get
            {
                return amountSpentField;
            }
            set
            {
                amountSpentField = value;
                RaisePropertyChanged("AmountSpent");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Vat
        {
            get
            {
                return vatField;
            }
            set
            {
                vatField = value;
                RaisePropertyChanged("Vat");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool AllowDiscountedProducts
        {
            get
            {
                return allowDiscountedProductsField;
            }
            set
            {
                allowDiscountedProductsField = value;
                RaisePropertyChanged("AllowDiscountedProducts");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
