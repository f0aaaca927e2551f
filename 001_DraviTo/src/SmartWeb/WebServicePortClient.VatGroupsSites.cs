namespace DraviTo.SmartWeb {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Solution_DeleteCustomDataType", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class Solution_DeleteCustomDataTypeRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int customDataTypeIdField;
        
        private bool customDataTypeIdFieldSpecified;
        
        private AuthenticationHeader authenticationHeaderField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CustomDataTypeId {
            get {
                return this.customDataTypeIdField;
            }
            set {
                this.customDataTypeIdField = value;
                this.RaisePropertyChanged("CustomDataTypeId");
            }
        }

        public bool CustomDataTypeIdSpecified {
            get {
                return this.customDataTypeIdFieldSpecified;
            }
            set {
                this.customDataTypeIdFieldSpecified = value;
                this.RaisePropertyChanged("CustomDataTypeIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public AuthenticationHeader AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
                this.RaisePropertyChanged("AuthenticationHeader");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Solution_DeleteCustomDataTypeResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class Solution_DeleteCustomDataTypeResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool solution_DeleteCustomDataTypeResultField;
        
        private bool solution_DeleteCustomDataTypeResultFieldSpecified;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Solution_DeleteCustomDataTypeResult {
            get {
                return this.solution_DeleteCustomDataTypeResultField;
            }
            set {
                this.solution_DeleteCustomDataTypeResultField = value;
                this.RaisePropertyChanged("Solution_DeleteCustomDataTypeResult");
            }
        }

        public bool Solution_DeleteCustomDataTypeResultSpecified {
            get {
                return this.solution_DeleteCustomDataTypeResultFieldSpecified;
            }
            set {
                this.solution_DeleteCustomDataTypeResultFieldSpecified = value;
                this.RaisePropertyChanged("Solution_DeleteCustomDataTypeResultSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="User_AddCustomDataBind", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class User_AddCustomDataBindRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int userIdField;
        
        private bool userIdFieldSpecified;
        
        private int customDataIdField;
        
        private bool customDataIdFieldSpecified;
        
        private AuthenticationHeader authenticationHeaderField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
                this.RaisePropertyChanged("UserId");
            }
        }

        public bool UserIdSpecified {
            get {
                return this.userIdFieldSpecified;
            }
            set {
                this.userIdFieldSpecified = value;
                this.RaisePropertyChanged("UserIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CustomDataId {
            get {
                return this.customDataIdField;
            }
            set {
                this.customDataIdField = value;
                this.RaisePropertyChanged("CustomDataId");
            }
        }

        public bool CustomDataIdSpecified {
            get {
                return this.customDataIdFieldSpecified;
            }
            set {
                this.customDataIdFieldSpecified = value;
                this.RaisePropertyChanged("CustomDataIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public AuthenticationHeader AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
                this.RaisePropertyChanged("AuthenticationHeader");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="User_AddCustomDataBindResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class User_AddCustomDataBindResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool user_AddCustomDataBindResultField;
        
        private bool user_AddCustomDataBindResultFieldSpecified;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool User_AddCustomDataBindResult {
            get {
                return this.user_AddCustomDataBindResultField;
            }
            set {
                this.user_AddCustomDataBindResultField = value;
                this.RaisePropertyChanged("User_AddCustomDataBindResult");
            }
        }

        public bool User_AddCustomDataBindResultSpecified {
            get {
                return this.user_AddCustomDataBindResultFieldSpecified;
            }
            set {
                this.user_AddCustomDataBindResultFieldSpecified = value;
                this.RaisePropertyChanged("User_AddCustomDataBindResultSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="User_RemoveCustomDataBind", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class User_RemoveCustomDataBindRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int userIdField;
        
        private bool userIdFieldSpecified;
        
        private int customDataIdField;
        
        private bool customDataIdFieldSpecified;
        
        private AuthenticationHeader authenticationHeaderField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
                this.RaisePropertyChanged("UserId");
            }
        }

        public bool UserIdSpecified {
            get {
                return this.userIdFieldSpecified;
            }
            set {
                this.userIdFieldSpecified = value;
                this.RaisePropertyChanged("UserIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CustomDataId {
            get {
                return this.customDataIdField;
            }
            set {
                this.customDataIdField = value;
                this.RaisePropertyChanged("CustomDataId");
            }
        }

        public bool CustomDataIdSpecified {
            get {
                return this.customDataIdFieldSpecified;
            }
            set {
                this.customDataIdFieldSpecified = value;
                this.RaisePropertyChanged("CustomDataIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public AuthenticationHeader AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
                this.RaisePropertyChanged("AuthenticationHeader");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="User_RemoveCustomDataBindResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class User_RemoveCustomDataBindResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool user_RemoveCustomDataBindResultField;
        
        private bool user_RemoveCustomDataBindResultFieldSpecified;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool User_RemoveCustomDataBindResult {
            get {
                return this.user_RemoveCustomDataBindResultField;
            }
            set {
                this.user_RemoveCustomDataBindResultField = value;
                this.RaisePropertyChanged("User_RemoveCustomDataBindResult");
            }
        }

        public bool User_RemoveCustomDataBindResultSpecified {
            get {
                return this.user_RemoveCustomDataBindResultFieldSpecified;
            }
            set {
                this.user_RemoveCustomDataBindResultFieldSpecified = value;
                this.RaisePropertyChanged("User_RemoveCustomDataBindResultSpecified");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="User_UpdateCustomDataTextBind", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class User_UpdateCustomDataTextBindRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int userIdField;
        
        private bool userIdFieldSpecified;
        
        private int customDataTypeIdField;
        
        private bool customDataTypeIdFieldSpecified;
        
        private string textField;
        
        private AuthenticationHeader authenticationHeaderField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UserId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
                this.RaisePropertyChanged("UserId");
            }
        }

        public bool UserIdSpecified {
            get {
                return this.userIdFieldSpecified;
            }
            set {
                this.userIdFieldSpecified = value;
                this.RaisePropertyChanged("UserIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CustomDataTypeId {
            get {
                return this.customDataTypeIdField;
            }
            set {
                this.customDataTypeIdField = value;
                this.RaisePropertyChanged("CustomDataTypeId");
            }
        }

        public bool CustomDataTypeIdSpecified {
            get {
                return this.customDataTypeIdFieldSpecified;
            }
            set {
                this.customDataTypeIdFieldSpecified = value;
                this.RaisePropertyChanged("CustomDataTypeIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
                this.RaisePropertyChanged("Text");
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public AuthenticationHeader AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
                this.RaisePropertyChanged("AuthenticationHeader");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="User_UpdateCustomDataTextBindResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class User_UpdateCustomDataTextBindResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool user_UpdateCustomDataTextBindResultField;
        
        private bool user_UpdateCustomDataTextBindResultFieldSpecified;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool User_UpdateCustomDataTextBindResult {
            get {
                return this.user_UpdateCustomDataTextBindResultField;
            }
            set {
                this.user_UpdateCustomDataTextBindResultField = value;
                this.RaisePropertyChanged("User_UpdateCustomDataTextBindResult");
            }
        }

        public bool User_UpdateCustomDataTextBindResultSpecified {
            get {
                return this.user_UpdateCustomDataTextBindResultFieldSpecified;
            }
            set {
                this.user_UpdateCustomDataTextBindResultFieldSpecified = value;
                this.RaisePropertyChanged("User_UpdateCustomDataTextBindResultSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Sites_GetAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class Sites_GetAllRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AuthenticationHeader authenticationHeaderField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=0)]
        public AuthenticationHeader AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
                this.RaisePropertyChanged("AuthenticationHeader");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Sites_GetAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class Sites_GetAllResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Site[] sites_GetAllResultField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public Site[] Sites_GetAllResult {
            get {
                return this.sites_GetAllResultField;
            }
            set {
                this.sites_GetAllResultField = value;
                this.RaisePropertyChanged("Sites_GetAllResult");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VatGroup_GetAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class VatGroup_GetAllRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private AuthenticationHeader authenticationHeaderField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=0)]
        public AuthenticationHeader AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
                this.RaisePropertyChanged("AuthenticationHeader");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VatGroup_GetAllResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class VatGroup_GetAllResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private VatGroup[] vatGroup_GetAllResultField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public VatGroup[] VatGroup_GetAllResult {
            get {
                return this.vatGroup_GetAllResultField;
            }
            set {
                this.vatGroup_GetAllResultField = value;
                this.RaisePropertyChanged("VatGroup_GetAllResult");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VatGroup_GetById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class VatGroup_GetByIdRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int vatGroupIdField;
        
        private bool vatGroupIdFieldSpecified;
        
        private AuthenticationHeader authenticationHeaderField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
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

        public bool VatGroupIdSpecified {
            get {
                return this.vatGroupIdFieldSpecified;
            }
            set {
                this.vatGroupIdFieldSpecified = value;
                this.RaisePropertyChanged("VatGroupIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public AuthenticationHeader AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
                this.RaisePropertyChanged("AuthenticationHeader");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VatGroup_GetByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class VatGroup_GetByIdResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private VatGroup vatGroup_GetByIdResultField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VatGroup VatGroup_GetByIdResult {
            get {
                return this.vatGroup_GetByIdResultField;
            }
            set {
                this.vatGroup_GetByIdResultField = value;
                this.RaisePropertyChanged("VatGroup_GetByIdResult");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VatGroup_Create", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class VatGroup_CreateRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private VatGroupCreate vatGroupDataField;
        
        private AuthenticationHeader authenticationHeaderField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VatGroupCreate VatGroupData {
            get {
                return this.vatGroupDataField;
            }
            set {
                this.vatGroupDataField = value;
                this.RaisePropertyChanged("VatGroupData");
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public AuthenticationHeader AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
                this.RaisePropertyChanged("AuthenticationHeader");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VatGroup_CreateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class VatGroup_CreateResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int vatGroup_CreateResultField;
        
        private bool vatGroup_CreateResultFieldSpecified;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VatGroup_CreateResult {
            get {
                return this.vatGroup_CreateResultField;
            }
            set {
                this.vatGroup_CreateResultField = value;
                this.RaisePropertyChanged("VatGroup_CreateResult");
            }
        }

        public bool VatGroup_CreateResultSpecified {
            get {
                return this.vatGroup_CreateResultFieldSpecified;
            }
            set {
                this.vatGroup_CreateResultFieldSpecified = value;
                this.RaisePropertyChanged("VatGroup_CreateResultSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VatGroup_Update", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class VatGroup_UpdateRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private VatGroupUpdate vatGroupDataField;
        
        private AuthenticationHeader authenticationHeaderField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VatGroupUpdate VatGroupData {
            get {
                return this.vatGroupDataField;
            }
            set {
                this.vatGroupDataField = value;
                this.RaisePropertyChanged("VatGroupData");
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public AuthenticationHeader AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
                this.RaisePropertyChanged("AuthenticationHeader");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VatGroup_UpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class VatGroup_UpdateResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int vatGroup_UpdateResultField;
        
        private bool vatGroup_UpdateResultFieldSpecified;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VatGroup_UpdateResult {
            get {
                return this.vatGroup_UpdateResultField;
            }
            set {
                this.vatGroup_UpdateResultField = value;
                this.RaisePropertyChanged("VatGroup_UpdateResult");
            }
        }

        public bool VatGroup_UpdateResultSpecified {
            get {
                return this.vatGroup_UpdateResultFieldSpecified;
            }
            set {
                this.vatGroup_UpdateResultFieldSpecified = value;
                this.RaisePropertyChanged("VatGroup_UpdateResultSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VatGroup_Delete", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class VatGroup_DeleteRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int vatGroupIdField;
        
        private bool vatGroupIdFieldSpecified;
        
        private AuthenticationHeader authenticationHeaderField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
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

        public bool VatGroupIdSpecified {
            get {
                return this.vatGroupIdFieldSpecified;
            }
            set {
                this.vatGroupIdFieldSpecified = value;
                this.RaisePropertyChanged("VatGroupIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public AuthenticationHeader AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
                this.RaisePropertyChanged("AuthenticationHeader");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="VatGroup_DeleteResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class VatGroup_DeleteResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool vatGroup_DeleteResultField;
        
        private bool vatGroup_DeleteResultFieldSpecified;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VatGroup_DeleteResult {
            get {
                return this.vatGroup_DeleteResultField;
            }
            set {
                this.vatGroup_DeleteResultField = value;
                this.RaisePropertyChanged("VatGroup_DeleteResult");
            }
        }

        public bool VatGroup_DeleteResultSpecified {
            get {
                return this.vatGroup_DeleteResultFieldSpecified;
            }
            set {
                this.vatGroup_DeleteResultFieldSpecified = value;
                this.RaisePropertyChanged("VatGroup_DeleteResultSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Order_SendMail", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class Order_SendMailRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int orderIdField;
        
        private bool orderIdFieldSpecified;
        
        private int typeIdField;
        
        private bool typeIdFieldSpecified;
        
        private AuthenticationHeader authenticationHeaderField;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
                this.RaisePropertyChanged("OrderId");
            }
        }

        public bool OrderIdSpecified {
            get {
                return this.orderIdFieldSpecified;
            }
            set {
                this.orderIdFieldSpecified = value;
                this.RaisePropertyChanged("OrderIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TypeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
                this.RaisePropertyChanged("TypeId");
            }
        }

        public bool TypeIdSpecified {
            get {
                return this.typeIdFieldSpecified;
            }
            set {
                this.typeIdFieldSpecified = value;
                this.RaisePropertyChanged("TypeIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public AuthenticationHeader AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
                this.RaisePropertyChanged("AuthenticationHeader");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Order_SendMailResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public partial class Order_SendMailResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool order_SendMailResultField;
        
        private bool order_SendMailResultFieldSpecified;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Order_SendMailResult {
            get {
                return this.order_SendMailResultField;
            }
            set {
                this.order_SendMailResultField = value;
                this.RaisePropertyChanged("Order_SendMailResult");
            }
        }

        public bool Order_SendMailResultSpecified {
            get {
                return this.order_SendMailResultFieldSpecified;
            }
            set {
                this.order_SendMailResultFieldSpecified = value;
                this.RaisePropertyChanged("Order_SendMailResultSpecified");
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

    public partial class WebServicePortClient : System.ServiceModel.ClientBase<WebServicePort>, WebServicePort {
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Solution_GetCustomDataTypeAllResponse> Solution_GetCustomDataTypeAllAsync(object Entity) {
            Solution_GetCustomDataTypeAllRequest inValue = new Solution_GetCustomDataTypeAllRequest();
            inValue.Entity = Entity;
            return ((WebServicePort)(this)).Solution_GetCustomDataTypeAllAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Solution_DeleteCustomDataTypeResponse DraviTo.SmartWeb.WebServicePort.Solution_DeleteCustomDataType(DraviTo.SmartWeb.Solution_DeleteCustomDataTypeRequest request) {
            return base.Channel.Solution_DeleteCustomDataType(request);
        }
        
        /// <remarks/>
        public bool Solution_DeleteCustomDataType(int CustomDataTypeId) {
            Solution_DeleteCustomDataTypeRequest inValue = new Solution_DeleteCustomDataTypeRequest();
            inValue.CustomDataTypeId = CustomDataTypeId;
            return ((WebServicePort)(this)).Solution_DeleteCustomDataType(inValue).Solution_DeleteCustomDataTypeResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraviTo.SmartWeb.Solution_DeleteCustomDataTypeResponse> DraviTo.SmartWeb.WebServicePort.Solution_DeleteCustomDataTypeAsync(DraviTo.SmartWeb.Solution_DeleteCustomDataTypeRequest request) {
            return base.Channel.Solution_DeleteCustomDataTypeAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Solution_DeleteCustomDataTypeResponse> Solution_DeleteCustomDataTypeAsync(int CustomDataTypeId) {
            Solution_DeleteCustomDataTypeRequest inValue = new Solution_DeleteCustomDataTypeRequest();
            inValue.CustomDataTypeId = CustomDataTypeId;
            return ((WebServicePort)(this)).Solution_DeleteCustomDataTypeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.User_AddCustomDataBindResponse DraviTo.SmartWeb.WebServicePort.User_AddCustomDataBind(DraviTo.SmartWeb.User_AddCustomDataBindRequest request) {
            return base.Channel.User_AddCustomDataBind(request);
        }
        
        /// <remarks/>
        public bool User_AddCustomDataBind(int UserId, int CustomDataId) {
            User_AddCustomDataBindRequest inValue = new User_AddCustomDataBindRequest();
            inValue.UserId = UserId;
            inValue.CustomDataId = CustomDataId;
            return ((WebServicePort)(this)).User_AddCustomDataBind(inValue).User_AddCustomDataBindResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraviTo.SmartWeb.User_AddCustomDataBindResponse> DraviTo.SmartWeb.WebServicePort.User_AddCustomDataBindAsync(DraviTo.SmartWeb.User_AddCustomDataBindRequest request) {
            return base.Channel.User_AddCustomDataBindAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<User_AddCustomDataBindResponse> User_AddCustomDataBindAsync(int UserId, int CustomDataId) {
            User_AddCustomDataBindRequest inValue = new User_AddCustomDataBindRequest();
            inValue.UserId = UserId;
            inValue.CustomDataId = CustomDataId;
            return ((WebServicePort)(this)).User_AddCustomDataBindAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.User_RemoveCustomDataBindResponse DraviTo.SmartWeb.WebServicePort.User_RemoveCustomDataBind(DraviTo.SmartWeb.User_RemoveCustomDataBindRequest request) {
            return base.Channel.User_RemoveCustomDataBind(request);
        }
        
        /// <remarks/>
        public bool User_RemoveCustomDataBind(int UserId, int CustomDataId) {
            User_RemoveCustomDataBindRequest inValue = new User_RemoveCustomDataBindRequest();
            inValue.UserId = UserId;
            inValue.CustomDataId = CustomDataId;
            return ((WebServicePort)(this)).User_RemoveCustomDataBind(inValue).User_RemoveCustomDataBindResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraviTo.SmartWeb.User_RemoveCustomDataBindResponse> DraviTo.SmartWeb.WebServicePort.User_RemoveCustomDataBindAsync(DraviTo.SmartWeb.User_RemoveCustomDataBindRequest request) {
            return base.Channel.User_RemoveCustomDataBindAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<User_RemoveCustomDataBindResponse> User_RemoveCustomDataBindAsync(int UserId, int CustomDataId) {
            User_RemoveCustomDataBindRequest inValue = new User_RemoveCustomDataBindRequest();
            inValue.UserId = UserId;
            inValue.CustomDataId = CustomDataId;
            return ((WebServicePort)(this)).User_RemoveCustomDataBindAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.User_UpdateCustomDataTextBindResponse DraviTo.SmartWeb.WebServicePort.User_UpdateCustomDataTextBind(DraviTo.SmartWeb.User_UpdateCustomDataTextBindRequest request) {
            return base.Channel.User_UpdateCustomDataTextBind(request);
        }
        
        /// <remarks/>
        public bool User_UpdateCustomDataTextBind(int UserId, int CustomDataTypeId, string Text) {
            User_UpdateCustomDataTextBindRequest inValue = new User_UpdateCustomDataTextBindRequest();
            inValue.UserId = UserId;
            inValue.CustomDataTypeId = CustomDataTypeId;
            inValue.Text = Text;
            return ((WebServicePort)(this)).User_UpdateCustomDataTextBind(inValue).User_UpdateCustomDataTextBindResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraviTo.SmartWeb.User_UpdateCustomDataTextBindResponse> DraviTo.SmartWeb.WebServicePort.User_UpdateCustomDataTextBindAsync(DraviTo.SmartWeb.User_UpdateCustomDataTextBindRequest request) {
            return base.Channel.User_UpdateCustomDataTextBindAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<User_UpdateCustomDataTextBindResponse> User_UpdateCustomDataTextBindAsync(int UserId, int CustomDataTypeId, string Text) {
            User_UpdateCustomDataTextBindRequest inValue = new User_UpdateCustomDataTextBindRequest();
            inValue.UserId = UserId;
            inValue.CustomDataTypeId = CustomDataTypeId;
            inValue.Text = Text;
            return ((WebServicePort)(this)).User_UpdateCustomDataTextBindAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Sites_GetAllResponse DraviTo.SmartWeb.WebServicePort.Sites_GetAll(DraviTo.SmartWeb.Sites_GetAllRequest request) {
            return base.Channel.Sites_GetAll(request);
        }
        
        /// <remarks/>
        public Site[] Sites_GetAll() {
            Sites_GetAllRequest inValue = new Sites_GetAllRequest();
            return ((WebServicePort)(this)).Sites_GetAll(inValue).Sites_GetAllResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraviTo.SmartWeb.Sites_GetAllResponse> DraviTo.SmartWeb.WebServicePort.Sites_GetAllAsync(DraviTo.SmartWeb.Sites_GetAllRequest request) {
            return base.Channel.Sites_GetAllAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Sites_GetAllResponse> Sites_GetAllAsync() {
            Sites_GetAllRequest inValue = new Sites_GetAllRequest();
            return ((WebServicePort)(this)).Sites_GetAllAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.VatGroup_GetAllResponse DraviTo.SmartWeb.WebServicePort.VatGroup_GetAll(DraviTo.SmartWeb.VatGroup_GetAllRequest request) {
            return base.Channel.VatGroup_GetAll(request);
        }
        
        /// <remarks/>
        public VatGroup[] VatGroup_GetAll() {
            VatGroup_GetAllRequest inValue = new VatGroup_GetAllRequest();
            return ((WebServicePort)(this)).VatGroup_GetAll(inValue).VatGroup_GetAllResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraviTo.SmartWeb.VatGroup_GetAllResponse> DraviTo.SmartWeb.WebServicePort.VatGroup_GetAllAsync(DraviTo.SmartWeb.VatGroup_GetAllRequest request) {
            return base.Channel.VatGroup_GetAllAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<VatGroup_GetAllResponse> VatGroup_GetAllAsync() {
            VatGroup_GetAllRequest inValue = new VatGroup_GetAllRequest();
            return ((WebServicePort)(this)).VatGroup_GetAllAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.VatGroup_GetByIdResponse DraviTo.SmartWeb.WebServicePort.VatGroup_GetById(DraviTo.SmartWeb.VatGroup_GetByIdRequest request) {
            return base.Channel.VatGroup_GetById(request);
        }
        
        /// <remarks/>
        public VatGroup VatGroup_GetById(int VatGroupId) {
            VatGroup_GetByIdRequest inValue = new VatGroup_GetByIdRequest();
            inValue.VatGroupId = VatGroupId;
            return ((WebServicePort)(this)).VatGroup_GetById(inValue).VatGroup_GetByIdResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraviTo.SmartWeb.VatGroup_GetByIdResponse> DraviTo.SmartWeb.WebServicePort.VatGroup_GetByIdAsync(DraviTo.SmartWeb.VatGroup_GetByIdRequest request) {
            return base.Channel.VatGroup_GetByIdAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<VatGroup_GetByIdResponse> VatGroup_GetByIdAsync(int VatGroupId) {
            VatGroup_GetByIdRequest inValue = new VatGroup_GetByIdRequest();
            inValue.VatGroupId = VatGroupId;
            return ((WebServicePort)(this)).VatGroup_GetByIdAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.VatGroup_CreateResponse DraviTo.SmartWeb.WebServicePort.VatGroup_Create(DraviTo.SmartWeb.VatGroup_CreateRequest request) {
            return base.Channel.VatGroup_Create(request);
        }
        
        /// <remarks/>
        public int VatGroup_Create(VatGroupCreate VatGroupData) {
            VatGroup_CreateRequest inValue = new VatGroup_CreateRequest();
            inValue.VatGroupData = VatGroupData;
            return ((WebServicePort)(this)).VatGroup_Create(inValue).VatGroup_CreateResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraviTo.SmartWeb.VatGroup_CreateResponse> DraviTo.SmartWeb.WebServicePort.VatGroup_CreateAsync(DraviTo.SmartWeb.VatGroup_CreateRequest request) {
            return base.Channel.VatGroup_CreateAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<VatGroup_CreateResponse> VatGroup_CreateAsync(VatGroupCreate VatGroupData) {
            VatGroup_CreateRequest inValue = new VatGroup_CreateRequest();
            inValue.VatGroupData = VatGroupData;
            return ((WebServicePort)(this)).VatGroup_CreateAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.VatGroup_UpdateResponse DraviTo.SmartWeb.WebServicePort.VatGroup_Update(DraviTo.SmartWeb.VatGroup_UpdateRequest request) {
            return base.Channel.VatGroup_Update(request);
        }
        
        /// <remarks/>
        public int VatGroup_Update(VatGroupUpdate VatGroupData) {
            VatGroup_UpdateRequest inValue = new VatGroup_UpdateRequest();
            inValue.VatGroupData = VatGroupData;
            return ((WebServicePort)(this)).VatGroup_Update(inValue).VatGroup_UpdateResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraviTo.SmartWeb.VatGroup_UpdateResponse> DraviTo.SmartWeb.WebServicePort.VatGroup_UpdateAsync(DraviTo.SmartWeb.VatGroup_UpdateRequest request) {
            return base.Channel.VatGroup_UpdateAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<VatGroup_UpdateResponse> VatGroup_UpdateAsync(VatGroupUpdate VatGroupData) {
            VatGroup_UpdateRequest inValue = new VatGroup_UpdateRequest();
            inValue.VatGroupData = VatGroupData;
            return ((WebServicePort)(this)).VatGroup_UpdateAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.VatGroup_DeleteResponse DraviTo.SmartWeb.WebServicePort.VatGroup_Delete(DraviTo.SmartWeb.VatGroup_DeleteRequest request) {
            return base.Channel.VatGroup_Delete(request);
        }
        
        /// <remarks/>
        public bool VatGroup_Delete(int VatGroupId) {
            VatGroup_DeleteRequest inValue = new VatGroup_DeleteRequest();
            inValue.VatGroupId = VatGroupId;
            return ((WebServicePort)(this)).VatGroup_Delete(inValue).VatGroup_DeleteResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraviTo.SmartWeb.VatGroup_DeleteResponse> DraviTo.SmartWeb.WebServicePort.VatGroup_DeleteAsync(DraviTo.SmartWeb.VatGroup_DeleteRequest request) {
            return base.Channel.VatGroup_DeleteAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<VatGroup_DeleteResponse> VatGroup_DeleteAsync(int VatGroupId) {
            VatGroup_DeleteRequest inValue = new VatGroup_DeleteRequest();
            inValue.VatGroupId = VatGroupId;
            return ((WebServicePort)(this)).VatGroup_DeleteAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DraviTo.SmartWeb.Order_SendMailResponse DraviTo.SmartWeb.WebServicePort.Order_SendMail(DraviTo.SmartWeb.Order_SendMailRequest request) {
            return base.Channel.Order_SendMail(request);
        }
        
        /// <remarks/>
        public bool Order_SendMail(int OrderId, int TypeId) {
            Order_SendMailRequest inValue = new Order_SendMailRequest();
            inValue.OrderId = OrderId;
            inValue.TypeId = TypeId;
            return ((WebServicePort)(this)).Order_SendMail(inValue).Order_SendMailResult;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DraviTo.SmartWeb.Order_SendMailResponse> DraviTo.SmartWeb.WebServicePort.Order_SendMailAsync(DraviTo.SmartWeb.Order_SendMailRequest request) {
            return base.Channel.Order_SendMailAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Order_SendMailResponse> Order_SendMailAsync(int OrderId, int TypeId) {
            Order_SendMailRequest inValue = new Order_SendMailRequest();
            inValue.OrderId = OrderId;
            inValue.TypeId = TypeId;
            return ((WebServicePort)(this)).Order_SendMailAsync(inValue);
        }
    }
}
