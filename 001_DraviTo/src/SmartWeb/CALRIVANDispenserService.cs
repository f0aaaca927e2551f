namespace DraviTo.SmartWeb {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://smartweb.dk/contracts/smartweb_datacontracts/smartweb.products.wcf.contr" +
        "act")]
    public partial class ProductUnit : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string isoField;
        
        private string iso3Field;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string iso {
            get {
                return this.isoField;
            }
            set {
                this.isoField = value;
                this.RaisePropertyChanged("iso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string iso3 {
            get {
                return this.iso3Field;
            }
            set {
                this.iso3Field = value;
                this.RaisePropertyChanged("iso3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://smartweb.dk/contracts/smartweb_datacontracts/smartweb.products.wcf.contr" +
        "act")]
    public partial class ProductUnitCreate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string isoField;
        
        private string iso3Field;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string iso {
            get {
                return this.isoField;
            }
            set {
                this.isoField = value;
                this.RaisePropertyChanged("iso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string iso3 {
            get {
                return this.iso3Field;
            }
            set {
                this.iso3Field = value;
                this.RaisePropertyChanged("iso3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://smartweb.dk/contracts/smartweb_datacontracts/smartweb.products.wcf.contr" +
        "act")]
    public partial class ProductUnitUpdate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string isoField;
        
        private string iso3Field;
        
        private string nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string iso {
            get {
                return this.isoField;
            }
            set {
                this.isoField = value;
                this.RaisePropertyChanged("iso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string iso3 {
            get {
                return this.iso3Field;
            }
            set {
                this.iso3Field = value;
                this.RaisePropertyChanged("iso3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://smartweb.dk/contracts/smartweb_datacontracts/smartweb.products.wcf.contr" +
        "act")]
    public partial class Currency : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string isoField;
        
        private bool primaryField;
        
        private decimal exchangeRateField;
        
        private string descriptionField;
        
        private decimal feeField;
        
        private string symbolField;
        
        private string dateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string iso {
            get {
                return this.isoField;
            }
            set {
                this.isoField = value;
                this.RaisePropertyChanged("iso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal exchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.exchangeRateField = value;
                this.RaisePropertyChanged("exchangeRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
                this.RaisePropertyChanged("fee");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
                this.RaisePropertyChanged("symbol");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
                this.RaisePropertyChanged("date");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://smartweb.dk/contracts/smartweb_datacontracts/smartweb.products.wcf.contr" +
        "act")]
    public partial class CurrencyCreate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string isoField;
        
        private bool primaryField;
        
        private decimal exchangeRateField;
        
        private string descriptionField;
        
        private decimal feeField;
        
        private string symbolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string iso {
            get {
                return this.isoField;
            }
            set {
                this.isoField = value;
                this.RaisePropertyChanged("iso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal exchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.exchangeRateField = value;
                this.RaisePropertyChanged("exchangeRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
                this.RaisePropertyChanged("fee");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
                this.RaisePropertyChanged("symbol");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://smartweb.dk/contracts/smartweb_datacontracts/smartweb.products.wcf.contr" +
        "act")]
    public partial class CurrencyUpdate : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idField;
        
        private string isoField;
        
        private bool primaryField;
        
        private decimal exchangeRateField;
        
        private string descriptionField;
        
        private decimal feeField;
        
        private string symbolField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string iso {
            get {
                return this.isoField;
            }
            set {
                this.isoField = value;
                this.RaisePropertyChanged("iso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool primary {
            get {
                return this.primaryField;
            }
            set {
                this.primaryField = value;
                this.RaisePropertyChanged("primary");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal exchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.exchangeRateField = value;
                this.RaisePropertyChanged("exchangeRate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
                this.RaisePropertyChanged("fee");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
                this.RaisePropertyChanged("symbol");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/")]
    public partial class DispenserOrder : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string customer_EmailField;
        
        private string customer_Number_On_AccountField;
        
        private string transaction_CodeField;
        
        private decimal transaction_AmountField;
        
        private decimal transaction_Amount_NetField;
        
        private System.Nullable<decimal> transaction_RefundField;
        
        private System.Nullable<System.DateTime> transaction_DateField;
        
        private string transaction_DescriptionField;
        
        private string transaction_Payment_CardField;
        
        private System.Nullable<System.DateTime> transaction_Payment_UsedField;
        
        private string transaction_Payment_StatusField;
        
        private object[] transaction_ItemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Customer_Email {
            get {
                return this.customer_EmailField;
            }
            set {
                this.customer_EmailField = value;
                this.RaisePropertyChanged("Customer_Email");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Customer_Number_On_Account {
            get {
                return this.customer_Number_On_AccountField;
            }
            set {
                this.customer_Number_On_AccountField = value;
                this.RaisePropertyChanged("Customer_Number_On_Account");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Transaction_Code {
            get {
                return this.transaction_CodeField;
            }
            set {
                this.transaction_CodeField = value;
                this.RaisePropertyChanged("Transaction_Code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal Transaction_Amount {
            get {
                return this.transaction_AmountField;
            }
            set {
                this.transaction_AmountField = value;
                this.RaisePropertyChanged("Transaction_Amount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal Transaction_Amount_Net {
            get {
                return this.transaction_Amount_NetField;
            }
            set {
                this.transaction_Amount_NetField = value;
                this.RaisePropertyChanged("Transaction_Amount_Net");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.Nullable<decimal> Transaction_Refund {
            get {
                return this.transaction_RefundField;
            }
            set {
                this.transaction_RefundField = value;
                this.RaisePropertyChanged("Transaction_Refund");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=6)]
        public System.Nullable<System.DateTime> Transaction_Date {
            get {
                return this.transaction_DateField;
            }
            set {
                this.transaction_DateField = value;
                this.RaisePropertyChanged("Transaction_Date");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Transaction_Description {
            get {
                return this.transaction_DescriptionField;
            }
            set {
                this.transaction_DescriptionField = value;
                this.RaisePropertyChanged("Transaction_Description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Transaction_Payment_Card {
            get {
                return this.transaction_Payment_CardField;
            }
            set {
                this.transaction_Payment_CardField = value;
                this.RaisePropertyChanged("Transaction_Payment_Card");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=9)]
        public System.Nullable<System.DateTime> Transaction_Payment_Used {
            get {
                return this.transaction_Payment_UsedField;
            }
            set {
                this.transaction_Payment_UsedField = value;
                this.RaisePropertyChanged("Transaction_Payment_Used");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Transaction_Payment_Status {
            get {
                return this.transaction_Payment_StatusField;
            }
            set {
                this.transaction_Payment_StatusField = value;
                this.RaisePropertyChanged("Transaction_Payment_Status");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Product_Name", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Product_Price", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Product_Quantity", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Product_Unit", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Product_Vat_Code", IsNullable=false)]
        public object[] Transaction_Items {
            get {
                return this.transaction_ItemsField;
            }
            set {
                this.transaction_ItemsField = value;
                this.RaisePropertyChanged("Transaction_Items");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
