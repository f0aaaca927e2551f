// Message contracts of WebServicePort's operations, for the operations of WebServicePortClient.cs
namespace DraviTo.SmartWeb {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// Goes out as one Solution_Connect wrapper element holding Username then Password; the Order
    /// values, not the order of the fields in the class, fix that element sequence.
    /// </summary>
    [MessageContract(WrapperName="Solution_Connect", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_ConnectRequest {
        /// <summary>
        /// Form=Unqualified writes the child as a bare Username element with no namespace, while
        /// the wrapper around it stays in WrapperNamespace; the field name is the element name, so
        /// renaming the field renames what is sent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Username;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Password;
    }

    /// <summary>
    /// The reply is read from inside a Solution_ConnectResponse wrapper; if the result element is
    /// absent, the bool keeps its default and reads as false.
    /// </summary>
    [MessageContract(WrapperName="Solution_ConnectResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_ConnectResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Solution_ConnectResult;
    }

    /// <summary>
    /// With no body members this request is an empty Solution_GetWebinfo wrapper, so the wrapper
    /// name alone tells the service which operation is meant.
    /// </summary>
    [MessageContract(WrapperName="Solution_GetWebinfo", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_GetWebinfoRequest {
    }

    [MessageContract(WrapperName="Solution_GetWebinfoResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_GetWebinfoResponse {
        /// <summary>
        /// ShopWebinfo declares no fields, so any content of this element is skipped while reading;
        /// the field ends up as an empty object when the element is present and null when it is
        /// missing.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ShopWebinfo Solution_GetWebinfoResult;
    }

    [MessageContract(WrapperName="Solution_SetEncoding", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_SetEncodingRequest {
        /// <summary>
        /// A plain string part. Null and "" are not the same value here: null leaves the part with
        /// no text, while "" carries an empty string.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Encoding;
    }

    [MessageContract(WrapperName="Solution_SetEncodingResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_SetEncodingResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Solution_SetEncodingResult;
    }

    /// <summary>
    /// Six parts, in Order 0 to 5: path, width, height and three flags. The service reads them in
    /// that sequence.
    /// </summary>
    [MessageContract(WrapperName="Solution_CreateThumb", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_CreateThumbRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string ImagePath;

        /// <summary>
        /// Value-type parts have no Specified flag here, so they are always written; an unset
        /// ThumbWidth goes out as 0, not as a missing element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ThumbWidth;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ThumbHeight;

        /// <summary>
        /// Crop, Greyscale and Watermark are written as "true" or "false"; left unset, each goes
        /// out as false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Crop;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=4)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Greyscale;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=5)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Watermark;
    }

    [MessageContract(WrapperName="Solution_CreateThumbResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_CreateThumbResponse {
        /// <summary>
        /// The result is read as a string: an empty element gives "", while a missing one leaves
        /// the field null.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Solution_CreateThumbResult;
    }

    [MessageContract(WrapperName="Solution_CreateThumbs", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_CreateThumbsRequest {
        /// <summary>
        /// Written as an ImagePaths element with one item child per path, so {"a.jpg","b.jpg"}
        /// becomes two item elements. IsNullable=false means a null entry gets no item, and a null
        /// array writes no ImagePaths element.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] ImagePaths;

        /// <summary>
        /// Same width, height and flag parts as the single-image request; this shared size and
        /// flags are applied to the whole ImagePaths list.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=1)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ThumbWidth;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=2)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ThumbHeight;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=3)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Crop;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=4)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Greyscale;

        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=5)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Watermark;
    }

    [MessageContract(WrapperName="Solution_CreateThumbsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_CreateThumbsResponse {
        /// <summary>
        /// Reading turns each item child into one string, in document order. An element with no
        /// items gives an empty array, and a missing element leaves the field null.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] Solution_CreateThumbsResult;
    }

    [MessageContract(WrapperName="Solution_GetLanguages", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_GetLanguagesRequest {
    }

    [MessageContract(WrapperName="Solution_GetLanguagesResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_GetLanguagesResponse {
        /// <summary>
        /// SolutionLanguage has no fields, so only the count survives reading: three item children
        /// give three empty SolutionLanguage objects.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public SolutionLanguage[] Solution_GetLanguagesResult;
    }

    [MessageContract(WrapperName="Solution_SetCaseSensitiveItemNumber", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_SetCaseSensitiveItemNumberRequest {
        /// <summary>
        /// A single bool part, written as "true" or "false".
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Enabled;
    }

    [MessageContract(WrapperName="Solution_SetCaseSensitiveItemNumberResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_SetCaseSensitiveItemNumberResponse {
        /// <summary>
        /// If the reply lacks the result element, the result reads as false, the same as an
        /// explicit false.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool Solution_SetCaseSensitiveItemNumberResult;
    }

    [MessageContract(WrapperName="Solution_HasModule", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class Solution_HasModuleRequest {
        /// <summary>
        /// The field name is the element name and is case-sensitive, so this part is sent as a
        /// lowercase module element; capitalising the field would change the element the service
        /// receives.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string module;
    }

    [MessageContract(WrapperName="User_SetFields", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_SetFieldsRequest {
        /// <summary>
        /// Fields is sent as one string as given; nothing here splits, checks or escapes it beyond
        /// normal XML escaping.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Fields;
    }

    [MessageContract(WrapperName="User_SetFieldsResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_SetFieldsResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool User_SetFieldsResult;
    }

    /// <summary>
    /// An empty wrapper: this request carries no filter at all.
    /// </summary>
    [MessageContract(WrapperName="User_GetAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_GetAllRequest {
    }

    [MessageContract(WrapperName="User_GetAllByDateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_GetAllByDateResponse {
        /// <summary>
        /// Each item child is read into one User. Children whose names match no User field are
        /// skipped, and fields with no matching child keep their defaults.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public User[] User_GetAllByDateResult;
    }

    [MessageContract(WrapperName="User_GetById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_GetByIdRequest {
        /// <summary>
        /// UserId is always written, so an unset value sends 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int UserId;
    }

    [MessageContract(WrapperName="User_GetByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_GetByIdResponse {
        /// <summary>
        /// A missing result element leaves the User null, so callers must check it before reading
        /// its fields.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public User User_GetByIdResult;
    }

    [MessageContract(WrapperName="User_GetByName", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_GetByNameRequest {
        /// <summary>
        /// UserName is sent as a string part; a null value is not replaced by "".
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string UserName;
    }

    [MessageContract(WrapperName="User_GetByGroup", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_GetByGroupRequest {
        /// <summary>
        /// The group is named by its numeric id; an unset value sends 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int UserGroupId;
    }

    [MessageContract(WrapperName="User_GetAllNewsletter", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_GetAllNewsletterRequest {
    }

    [MessageContract(WrapperName="User_UpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_UpdateResponse {
        /// <summary>
        /// An int result that reads as 0 when its element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int User_UpdateResult;
    }

    [MessageContract(WrapperName="User_CreateOrUpdate", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_CreateOrUpdateRequest {
        /// <summary>
        /// Written as a UserData element whose children are UserCreateUpdate's fields. Inside it,
        /// UserGroupId goes out only when UserGroupIdSpecified is true.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public UserCreateUpdate UserData;
    }

    [MessageContract(WrapperName="User_CreateOrUpdateResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_CreateOrUpdateResponse {
        /// <summary>
        /// The int this reply carries reads as 0 if the element is missing.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int User_CreateOrUpdateResult;
    }

    [MessageContract(WrapperName="User_Delete", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_DeleteRequest {
        /// <summary>
        /// As with the other id parts, the id is always written and an unset one sends 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int UserId;
    }

    [MessageContract(WrapperName="User_DeleteResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_DeleteResponse {
        /// <summary>
        /// A missing result reads as false, the same as a refused delete.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool User_DeleteResult;
    }

    /// <summary>
    /// An empty wrapper: this request carries no group filter.
    /// </summary>
    [MessageContract(WrapperName="User_GetGroupAll", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_GetGroupAllRequest {
    }

    [MessageContract(WrapperName="User_GetGroupById", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_GetGroupByIdRequest {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int UserGroupId;
    }

    [MessageContract(WrapperName="User_GetGroupByIdResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_GetGroupByIdResponse {
        /// <summary>
        /// UserGroup fills only Id and Title, and other children are skipped; a missing element
        /// leaves the result null.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public UserGroup User_GetGroupByIdResult;
    }

    [MessageContract(WrapperName="User_CreateGroup", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_CreateGroupRequest {
        /// <summary>
        /// UserGroupCreate declares no fields, so whatever object is set here is written without
        /// any child data.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public UserGroupCreate UserGroupData;
    }

    [MessageContract(WrapperName="User_CreateGroupResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_CreateGroupResponse {
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int User_CreateGroupResult;
    }

    [MessageContract(WrapperName="User_UpdateGroup", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_UpdateGroupRequest {
        /// <summary>
        /// UserGroupUpdate has no fields either, so it sends no group values of its own.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public UserGroupUpdate UserGroupData;
    }

    [MessageContract(WrapperName="User_UpdateGroupResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_UpdateGroupResponse {
        /// <summary>
        /// Reads as 0 when its element is absent.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int User_UpdateGroupResult;
    }

    [MessageContract(WrapperName="User_DeleteGroup", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_DeleteGroupRequest {
        /// <summary>
        /// The group to delete is named by id; an unset id sends 0.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int UserGroupId;
    }

    [MessageContract(WrapperName="User_DeleteGroupResponse", WrapperNamespace="https://api.smart-web.dk/service.php", IsWrapped=true)]
    public class User_DeleteGroupResponse {
        /// <summary>
        /// The bool result reads as false if the reply omits it.
        /// </summary>
        [MessageBodyMember(Namespace="https://api.smart-web.dk/service.php", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool User_DeleteGroupResult;
    }
}
