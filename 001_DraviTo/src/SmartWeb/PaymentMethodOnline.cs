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
    public class PaymentMethodOnline : INotifyPropertyChanged
    {
        private int idField;

        private string titleField;

        private double fixedFeeField;

        private double percentageFeeField;

        private string iconsField;

        private int sortingField;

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
        public string Icons
        {
            get
            {
                return iconsField;
            }
            set
            {
                iconsField = value;
                RaisePropertyChanged("Icons");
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
