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
    public partial class ProductDeliveryTimeCreate : object, INotifyPropertyChanged
    {
        private string languageISOField;
        private int sortingField;
        private string titleInStockField;
        private string titleNoStockField;

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string LanguageISO
        {
            get
            {
                return this.languageISOField;
            }
            set
            {
                this.languageISOField = value;
                this.RaisePropertyChanged("LanguageISO");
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

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string TitleInStock
        {
            get
            {
                return this.titleInStockField;
            }
            set
            {
                this.titleInStockField = value;
                this.RaisePropertyChanged("TitleInStock");
            }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string TitleNoStock
        {
            get
            {
                return this.titleNoStockField;
            }
            set
            {
                this.titleNoStockField = value;
                this.RaisePropertyChanged("TitleNoStock");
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
