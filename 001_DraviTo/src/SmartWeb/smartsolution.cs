using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DraviTo.SmartWeb
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [MessageContract(WrapperName = "Solution_SetLanguage", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class Solution_SetLanguageRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public string LanguageISO;

        public Solution_SetLanguageRequest()
        {
        }

        public Solution_SetLanguageRequest(string LanguageISO)
        {
            this.LanguageISO = LanguageISO;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [MessageContract(WrapperName = "Solution_SetLanguageResponse", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class Solution_SetLanguageResponse
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public bool Solution_SetLanguageResult;

        public Solution_SetLanguageResponse()
        {
        }

        public Solution_SetLanguageResponse(bool Solution_SetLanguageResult)
        {
            this.Solution_SetLanguageResult = Solution_SetLanguageResult;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "Solution_HasModuleResponse", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    public class Solution_HasModuleResponse
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public bool Solution_HasModuleResult;

        public Solution_HasModuleResponse()
        {
        }

        public Solution_HasModuleResponse(bool Solution_HasModuleResult)
        {
            this.Solution_HasModuleResult = Solution_HasModuleResult;
        }
    }

    [MessageContract(WrapperName = "User_GetAllResponse", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class User_GetAllResponse
    {
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public User[] User_GetAllResult;

        public User_GetAllResponse()
        {
        }

        public User_GetAllResponse(User[] User_GetAllResult)
        {
            this.User_GetAllResult = User_GetAllResult;
        }
    }

    [MessageContract(WrapperName = "User_GetAllByDate", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class User_GetAllByDateRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public string Start;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 1)]
        public string End;

        public User_GetAllByDateRequest()
        {
        }

        public User_GetAllByDateRequest(string Start, string End)
        {
            this.Start = Start;
            this.End = End;
        }
    }

    [MessageContract(WrapperName = "User_GetAllNewsletterByDate", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class User_GetAllNewsletterByDateRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public string Start;

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 1)]
        public string End;

        public User_GetAllNewsletterByDateRequest()
        {
        }

        public User_GetAllNewsletterByDateRequest(string Start, string End)
        {
            this.Start = Start;
            this.End = End;
        }
    }

    [MessageContract(WrapperName = "User_GetAllNewsletterByDateResponse", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class User_GetAllNewsletterByDateResponse
    {
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public User[] User_GetAllNewsletterByDateResult;

        public User_GetAllNewsletterByDateResponse()
        {
        }

        public User_GetAllNewsletterByDateResponse(User[] User_GetAllNewsletterByDateResult)
        {
            this.User_GetAllNewsletterByDateResult = User_GetAllNewsletterByDateResult;
        }
    }

    [MessageContract(WrapperName = "User_GetByNameResponse", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class User_GetByNameResponse
    {
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public User[] User_GetByNameResult;

        public User_GetByNameResponse()
        {
        }

        public User_GetByNameResponse(User[] User_GetByNameResult)
        {
            this.User_GetByNameResult = User_GetByNameResult;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "User_GetByGroupResponse", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    public class User_GetByGroupResponse
    {
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public User[] User_GetByGroupResult;

        public User_GetByGroupResponse()
        {
        }

        public User_GetByGroupResponse(User[] User_GetByGroupResult)
        {
            this.User_GetByGroupResult = User_GetByGroupResult;
        }
    }

    [MessageContract(WrapperName = "User_GetAllNewsletterResponse", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class User_GetAllNewsletterResponse
    {
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public User[] User_GetAllNewsletterResult;

        public User_GetAllNewsletterResponse()
        {
        }

        public User_GetAllNewsletterResponse(User[] User_GetAllNewsletterResult)
        {
            this.User_GetAllNewsletterResult = User_GetAllNewsletterResult;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "User_Create", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    public class User_CreateRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public UserCreate UserData;

        public User_CreateRequest()
        {
        }

        public User_CreateRequest(UserCreate UserData)
        {
            this.UserData = UserData;
        }
    }

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [MessageContract(WrapperName = "User_CreateResponse", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class User_CreateResponse
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public int User_CreateResult;

        public User_CreateResponse()
        {
        }

        public User_CreateResponse(int User_CreateResult)
        {
            this.User_CreateResult = User_CreateResult;
        }
    }

    [MessageContract(WrapperName = "User_Update", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class User_UpdateRequest
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public UserUpdate UserData;

        public User_UpdateRequest()
        {
        }

        public User_UpdateRequest(UserUpdate UserData)
        {
            this.UserData = UserData;
        }
    }

    [MessageContract(WrapperName = "User_GetGroupAllResponse", WrapperNamespace = "https://api.smart-web.dk/service.php", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class User_GetGroupAllResponse
    {
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        [MessageBodyMember(Namespace = "https://api.smart-web.dk/service.php", Order = 0)]
        public UserGroup[] User_GetGroupAllResult;

        public User_GetGroupAllResponse()
        {
        }

        public User_GetGroupAllResponse(UserGroup[] User_GetGroupAllResult)
        {
            this.User_GetGroupAllResult = User_GetGroupAllResult;
        }
    }
}
