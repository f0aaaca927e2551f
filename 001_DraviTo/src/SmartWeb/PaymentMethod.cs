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
    public class PaymentMethod : INotifyPropertyChanged
    {
        private int idField;

        private string titleField;

        private string descriptionField;

        private string languageISOField;

        private int sortingField;

        private string gatewayUserIdField;

        private string gatewayUserNameField;

        private string gatewayPasswordField;

        private PaymentMethodOnline[] onlineMethodsField;

        private string typeField;

        private bool vatField;

        private double fixedFeeField;

        private double percentageFeeField;

        private int orderStatusField;

        private string paymentAcceptPathField;

        private string[] languageAccessField;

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

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GatewayUserId
        {
            get
            {
                return gatewayUserIdField;
            }
            set
            {
                gatewayUserIdField = value;
                RaisePropertyChanged("GatewayUserId");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GatewayUserName
        {
            get
            {
                return gatewayUserNameField;
            }
            set
            {
                gatewayUserNameField = value;
                RaisePropertyChanged("GatewayUserName");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GatewayPassword
        {
            get
            {
                return gatewayPasswordField;
            }
            set
            {
                gatewayPasswordField = value;
                RaisePropertyChanged("GatewayPassword");
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public PaymentMethodOnline[] OnlineMethods
        {
            get
            {
                return onlineMethodsField;
            }
            set
            {
                onlineMethodsField = value;
                RaisePropertyChanged("OnlineMethods");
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
        public bool Vat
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
        public double FixedFee
        {
            get
            {
                return fixedFeeField;
            }
            set
            {
                fixedFeeField = value;
                RaisePropertyChanged("FixedFee");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PercentageFee
        {
            get
            {
                return percentageFeeField;
            }
            set
            {
                percentageFeeField = value;
                RaisePropertyChanged("PercentageFee");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OrderStatus
        {
            get
            {
                return orderStatusField;
            }
            set
            {
                orderStatusField = value;
                RaisePropertyChanged("OrderStatus");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaymentAcceptPath
        {
            get
            {
                return paymentAcceptPathField;
            }
            set
            {
                paymentAcceptPathField = value;
                RaisePropertyChanged("PaymentAcceptPath");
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
