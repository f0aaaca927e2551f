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
    public class PageTextUpdate : INotifyPropertyChanged
    {
        private int idField;

        private int categoryIdField;

        private bool categoryIdFieldSpecified;

        private int sortingField;

        private bool sortingFieldSpecified;

        private int parentIdField;

        private bool parentIdFieldSpecified;

        private int visibleField;

        private bool visibleFieldSpecified;

        private bool showInMenuField;

        private bool showInMenuFieldSpecified;

        private string updatedDateField;

        private string languageISOField;

        private string titleField;

        private string headlineField;

        private string linkField;

        private string textField;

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
        public int ParentId
        {
            get
            {
                return parentIdField;
            }
            set
            {
                parentIdField = value;
                RaisePropertyChanged("ParentId");
            }
        }

        [XmlIgnore]
        public bool ParentIdSpecified
        {
            get
            {
                return parentIdFieldSpecified;
            }
            set
            {
                parentIdFieldSpecified = value;
                RaisePropertyChanged("ParentIdSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Visible
        {
            get
            {
                return visibleField;
            }
            set
            {
                visibleField = value;
                RaisePropertyChanged("Visible");
            }
        }

        [XmlIgnore]
        public bool VisibleSpecified
        {
            get
            {
                return visibleFieldSpecified;
            }
            set
            {
                visibleFieldSpecified = value;
                RaisePropertyChanged("VisibleSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ShowInMenu
        {
            get
            {
                return showInMenuField;
            }
            set
            {
                showInMenuField = value;
                RaisePropertyChanged("ShowInMenu");
            }
        }

        [XmlIgnore]
        public bool ShowInMenuSpecified
        {
            get
            {
                return showInMenuFieldSpecified;
            }
            set
            {
                showInMenuFieldSpecified = value;
                RaisePropertyChanged("ShowInMenuSpecified");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UpdatedDate
        {
            get
            {
                return updatedDateField;
            }
            set
            {
                updatedDateField = value;
                RaisePropertyChanged("UpdatedDate");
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
        public string Headline
        {
            get
            {
                return headlineField;
            }
            set
            {
                headlineField = value;
                RaisePropertyChanged("Headline");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Link
        {
            get
            {
                return linkField;
            }
            set
            {
                linkField = value;
                RaisePropertyChanged("Link");
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text
        {
            get
            {
                return textField;
            }
            set
            {
                textField = value;
                RaisePropertyChanged("Text");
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
