using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using DraviTo.SmartWeb;

namespace DraviTo.SmartWeb
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public partial class WebServicePortClient : ClientBase<WebServicePort>, WebServicePort
    {
        public WebServicePortClient()
        {
        }

        public WebServicePortClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public WebServicePortClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public WebServicePortClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public WebServicePortClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Solution_ConnectResponse WebServicePort.Solution_Connect(Solution_ConnectRequest request)
        {
            return base.Channel.Solution_Connect(request);
        }

        public bool Solution_Connect(string Username, string Password)
        {
            Solution_ConnectRequest inValue = new Solution_ConnectRequest();
            inValue.Username = Username;
            inValue.Password = Password;
            Solution_ConnectResponse response = ((WebServicePort)(this)).Solution_Connect(inValue);
            return response.Solution_ConnectResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<Solution_ConnectResponse> WebServicePort.Solution_ConnectAsync(Solution_ConnectRequest request)
        {
            return base.Channel.Solution_ConnectAsync(request);
        }

        public Task<Solution_ConnectResponse> Solution_ConnectAsync(string Username, string Password)
        {
            Solution_ConnectRequest inValue = new Solution_ConnectRequest();
            inValue.Username = Username;
            inValue.Password = Password;
            return ((WebServicePort)(this)).Solution_ConnectAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Solution_GetWebinfoResponse WebServicePort.Solution_GetWebinfo(Solution_GetWebinfoRequest request)
        {
            return base.Channel.Solution_GetWebinfo(request);
        }

        public ShopWebinfo Solution_GetWebinfo()
        {
            Solution_GetWebinfoRequest inValue = new Solution_GetWebinfoRequest();
            Solution_GetWebinfoResponse response = ((WebServicePort)(this)).Solution_GetWebinfo(inValue);
            return response.Solution_GetWebinfoResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<Solution_GetWebinfoResponse> WebServicePort.Solution_GetWebinfoAsync(Solution_GetWebinfoRequest request)
        {
            return base.Channel.Solution_GetWebinfoAsync(request);
        }

        public Task<Solution_GetWebinfoResponse> Solution_GetWebinfoAsync()
        {
            Solution_GetWebinfoRequest inValue = new Solution_GetWebinfoRequest();
            return ((WebServicePort)(this)).Solution_GetWebinfoAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Solution_SetEncodingResponse WebServicePort.Solution_SetEncoding(Solution_SetEncodingRequest request)
        {
            return base.Channel.Solution_SetEncoding(request);
        }

        public bool Solution_SetEncoding(string Encoding)
        {
            Solution_SetEncodingRequest inValue = new Solution_SetEncodingRequest();
            inValue.Encoding = Encoding;
            Solution_SetEncodingResponse response = ((WebServicePort)(this)).Solution_SetEncoding(inValue);
            return response.Solution_SetEncodingResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<Solution_SetEncodingResponse> WebServicePort.Solution_SetEncodingAsync(Solution_SetEncodingRequest request)
        {
            return base.Channel.Solution_SetEncodingAsync(request);
        }

        public Task<Solution_SetEncodingResponse> Solution_SetEncodingAsync(string Encoding)
        {
            Solution_SetEncodingRequest inValue = new Solution_SetEncodingRequest();
            inValue.Encoding = Encoding;
            return ((WebServicePort)(this)).Solution_SetEncodingAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Solution_CreateThumbResponse WebServicePort.Solution_CreateThumb(Solution_CreateThumbRequest request)
        {
            return base.Channel.Solution_CreateThumb(request);
        }

        public string Solution_CreateThumb(string ImagePath, int ThumbWidth, int ThumbHeight, bool Crop, bool Greyscale, bool Watermark)
        {
            Solution_CreateThumbRequest inValue = new Solution_CreateThumbRequest();
            inValue.ImagePath = ImagePath;
            inValue.ThumbWidth = ThumbWidth;
            inValue.ThumbHeight = ThumbHeight;
            inValue.Crop = Crop;
            inValue.Greyscale = Greyscale;
            inValue.Watermark = Watermark;
            Solution_CreateThumbResponse response = ((WebServicePort)(this)).Solution_CreateThumb(inValue);
            return response.Solution_CreateThumbResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<Solution_CreateThumbResponse> WebServicePort.Solution_CreateThumbAsync(Solution_CreateThumbRequest request)
        {
            return base.Channel.Solution_CreateThumbAsync(request);
        }

        public Task<Solution_CreateThumbResponse> Solution_CreateThumbAsync(string ImagePath, int ThumbWidth, int ThumbHeight, bool Crop, bool Greyscale, bool Watermark)
        {
            Solution_CreateThumbRequest inValue = new Solution_CreateThumbRequest();
            inValue.ImagePath = ImagePath;
            inValue.ThumbWidth = ThumbWidth;
            inValue.ThumbHeight = ThumbHeight;
            inValue.Crop = Crop;
            inValue.Greyscale = Greyscale;
            inValue.Watermark = Watermark;
            return ((WebServicePort)(this)).Solution_CreateThumbAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Solution_CreateThumbsResponse WebServicePort.Solution_CreateThumbs(Solution_CreateThumbsRequest request)
        {
            return base.Channel.Solution_CreateThumbs(request);
        }

        public string[] Solution_CreateThumbs(string[] ImagePaths, int ThumbWidth, int ThumbHeight, bool Crop, bool Greyscale, bool Watermark)
        {
            Solution_CreateThumbsRequest inValue = new Solution_CreateThumbsRequest();
            inValue.ImagePaths = ImagePaths;
            inValue.ThumbWidth = ThumbWidth;
            inValue.ThumbHeight = ThumbHeight;
            inValue.Crop = Crop;
            inValue.Greyscale = Greyscale;
            inValue.Watermark = Watermark;
            Solution_CreateThumbsResponse response = ((WebServicePort)(this)).Solution_CreateThumbs(inValue);
            return response.Solution_CreateThumbsResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<Solution_CreateThumbsResponse> WebServicePort.Solution_CreateThumbsAsync(Solution_CreateThumbsRequest request)
        {
            return base.Channel.Solution_CreateThumbsAsync(request);
        }

        public Task<Solution_CreateThumbsResponse> Solution_CreateThumbsAsync(string[] ImagePaths, int ThumbWidth, int ThumbHeight, bool Crop, bool Greyscale, bool Watermark)
        {
            Solution_CreateThumbsRequest inValue = new Solution_CreateThumbsRequest();
            inValue.ImagePaths = ImagePaths;
            inValue.ThumbWidth = ThumbWidth;
            inValue.ThumbHeight = ThumbHeight;
            inValue.Crop = Crop;
            inValue.Greyscale = Greyscale;
            inValue.Watermark = Watermark;
            return ((WebServicePort)(this)).Solution_CreateThumbsAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Solution_GetLanguagesResponse WebServicePort.Solution_GetLanguages(Solution_GetLanguagesRequest request)
        {
            return base.Channel.Solution_GetLanguages(request);
        }

        public SolutionLanguage[] Solution_GetLanguages()
        {
            Solution_GetLanguagesRequest inValue = new Solution_GetLanguagesRequest();
            Solution_GetLanguagesResponse response = ((WebServicePort)(this)).Solution_GetLanguages(inValue);
            return response.Solution_GetLanguagesResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<Solution_GetLanguagesResponse> WebServicePort.Solution_GetLanguagesAsync(Solution_GetLanguagesRequest request)
        {
            return base.Channel.Solution_GetLanguagesAsync(request);
        }

        public Task<Solution_GetLanguagesResponse> Solution_GetLanguagesAsync()
        {
            Solution_GetLanguagesRequest inValue = new Solution_GetLanguagesRequest();
            return ((WebServicePort)(this)).Solution_GetLanguagesAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Solution_SetLanguageResponse WebServicePort.Solution_SetLanguage(Solution_SetLanguageRequest request)
        {
            return base.Channel.Solution_SetLanguage(request);
        }

        public bool Solution_SetLanguage(string LanguageISO)
        {
            Solution_SetLanguageRequest inValue = new Solution_SetLanguageRequest();
            inValue.LanguageISO = LanguageISO;
            Solution_SetLanguageResponse response = ((WebServicePort)(this)).Solution_SetLanguage(inValue);
            return response.Solution_SetLanguageResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<Solution_SetLanguageResponse> WebServicePort.Solution_SetLanguageAsync(Solution_SetLanguageRequest request)
        {
            return base.Channel.Solution_SetLanguageAsync(request);
        }

        public Task<Solution_SetLanguageResponse> Solution_SetLanguageAsync(string LanguageISO)
        {
            Solution_SetLanguageRequest inValue = new Solution_SetLanguageRequest();
            inValue.LanguageISO = LanguageISO;
            return ((WebServicePort)(this)).Solution_SetLanguageAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Solution_SetCaseSensitiveItemNumberResponse WebServicePort.Solution_SetCaseSensitiveItemNumber(Solution_SetCaseSensitiveItemNumberRequest request)
        {
            return base.Channel.Solution_SetCaseSensitiveItemNumber(request);
        }

        public bool Solution_SetCaseSensitiveItemNumber(bool Enabled)
        {
            Solution_SetCaseSensitiveItemNumberRequest inValue = new Solution_SetCaseSensitiveItemNumberRequest();
            inValue.Enabled = Enabled;
            Solution_SetCaseSensitiveItemNumberResponse response = ((WebServicePort)(this)).Solution_SetCaseSensitiveItemNumber(inValue);
            return response.Solution_SetCaseSensitiveItemNumberResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<Solution_SetCaseSensitiveItemNumberResponse> WebServicePort.Solution_SetCaseSensitiveItemNumberAsync(Solution_SetCaseSensitiveItemNumberRequest request)
        {
            return base.Channel.Solution_SetCaseSensitiveItemNumberAsync(request);
        }

        public Task<Solution_SetCaseSensitiveItemNumberResponse> Solution_SetCaseSensitiveItemNumberAsync(bool Enabled)
        {
            Solution_SetCaseSensitiveItemNumberRequest inValue = new Solution_SetCaseSensitiveItemNumberRequest();
            inValue.Enabled = Enabled;
            return ((WebServicePort)(this)).Solution_SetCaseSensitiveItemNumberAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Solution_HasModuleResponse WebServicePort.Solution_HasModule(Solution_HasModuleRequest request)
        {
            return base.Channel.Solution_HasModule(request);
        }

        public bool Solution_HasModule(string module)
        {
            Solution_HasModuleRequest inValue = new Solution_HasModuleRequest();
            inValue.module = module;
            Solution_HasModuleResponse response = ((WebServicePort)(this)).Solution_HasModule(inValue);
            return response.Solution_HasModuleResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<Solution_HasModuleResponse> WebServicePort.Solution_HasModuleAsync(Solution_HasModuleRequest request)
        {
            return base.Channel.Solution_HasModuleAsync(request);
        }

        public Task<Solution_HasModuleResponse> Solution_HasModuleAsync(string module)
        {
            Solution_HasModuleRequest inValue = new Solution_HasModuleRequest();
            inValue.module = module;
            return ((WebServicePort)(this)).Solution_HasModuleAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_SetFieldsResponse WebServicePort.User_SetFields(User_SetFieldsRequest request)
        {
            return base.Channel.User_SetFields(request);
        }

        public bool User_SetFields(string Fields)
        {
            User_SetFieldsRequest inValue = new User_SetFieldsRequest();
            inValue.Fields = Fields;
            User_SetFieldsResponse response = ((WebServicePort)(this)).User_SetFields(inValue);
            return response.User_SetFieldsResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_SetFieldsResponse> WebServicePort.User_SetFieldsAsync(User_SetFieldsRequest request)
        {
            return base.Channel.User_SetFieldsAsync(request);
        }

        public Task<User_SetFieldsResponse> User_SetFieldsAsync(string Fields)
        {
            User_SetFieldsRequest inValue = new User_SetFieldsRequest();
            inValue.Fields = Fields;
            return ((WebServicePort)(this)).User_SetFieldsAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_GetAllResponse WebServicePort.User_GetAll(User_GetAllRequest request)
        {
            return base.Channel.User_GetAll(request);
        }

        public User[] User_GetAll()
        {
            User_GetAllRequest inValue = new User_GetAllRequest();
            User_GetAllResponse response = ((WebServicePort)(this)).User_GetAll(inValue);
            return response.User_GetAllResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_GetAllResponse> WebServicePort.User_GetAllAsync(User_GetAllRequest request)
        {
            return base.Channel.User_GetAllAsync(request);
        }

        public Task<User_GetAllResponse> User_GetAllAsync()
        {
            User_GetAllRequest inValue = new User_GetAllRequest();
            return ((WebServicePort)(this)).User_GetAllAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_GetAllByDateResponse WebServicePort.User_GetAllByDate(User_GetAllByDateRequest request)
        {
            return base.Channel.User_GetAllByDate(request);
        }

        public User[] User_GetAllByDate(string Start, string End)
        {
            User_GetAllByDateRequest inValue = new User_GetAllByDateRequest();
            inValue.Start = Start;
            inValue.End = End;
            User_GetAllByDateResponse response = ((WebServicePort)(this)).User_GetAllByDate(inValue);
            return response.User_GetAllByDateResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_GetAllByDateResponse> WebServicePort.User_GetAllByDateAsync(User_GetAllByDateRequest request)
        {
            return base.Channel.User_GetAllByDateAsync(request);
        }

        public Task<User_GetAllByDateResponse> User_GetAllByDateAsync(string Start, string End)
        {
            User_GetAllByDateRequest inValue = new User_GetAllByDateRequest();
            inValue.Start = Start;
            inValue.End = End;
            return ((WebServicePort)(this)).User_GetAllByDateAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_GetAllNewsletterByDateResponse WebServicePort.User_GetAllNewsletterByDate(User_GetAllNewsletterByDateRequest request)
        {
            return base.Channel.User_GetAllNewsletterByDate(request);
        }

        public User[] User_GetAllNewsletterByDate(string Start, string End)
        {
            User_GetAllNewsletterByDateRequest inValue = new User_GetAllNewsletterByDateRequest();
            inValue.Start = Start;
            inValue.End = End;
            User_GetAllNewsletterByDateResponse response = ((WebServicePort)(this)).User_GetAllNewsletterByDate(inValue);
            return response.User_GetAllNewsletterByDateResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_GetAllNewsletterByDateResponse> WebServicePort.User_GetAllNewsletterByDateAsync(User_GetAllNewsletterByDateRequest request)
        {
            return base.Channel.User_GetAllNewsletterByDateAsync(request);
        }

        public Task<User_GetAllNewsletterByDateResponse> User_GetAllNewsletterByDateAsync(string Start, string End)
        {
            User_GetAllNewsletterByDateRequest inValue = new User_GetAllNewsletterByDateRequest();
            inValue.Start = Start;
            inValue.End = End;
            return ((WebServicePort)(this)).User_GetAllNewsletterByDateAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_GetByIdResponse WebServicePort.User_GetById(User_GetByIdRequest request)
        {
            return base.Channel.User_GetById(request);
        }

        public User User_GetById(int UserId)
        {
            User_GetByIdRequest inValue = new User_GetByIdRequest();
            inValue.UserId = UserId;
            User_GetByIdResponse response = ((WebServicePort)(this)).User_GetById(inValue);
            return response.User_GetByIdResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_GetByIdResponse> WebServicePort.User_GetByIdAsync(User_GetByIdRequest request)
        {
            return base.Channel.User_GetByIdAsync(request);
        }

        public Task<User_GetByIdResponse> User_GetByIdAsync(int UserId)
        {
            User_GetByIdRequest inValue = new User_GetByIdRequest();
            inValue.UserId = UserId;
            return ((WebServicePort)(this)).User_GetByIdAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_GetByNameResponse WebServicePort.User_GetByName(User_GetByNameRequest request)
        {
            return base.Channel.User_GetByName(request);
        }

        public User[] User_GetByName(string UserName)
        {
            User_GetByNameRequest inValue = new User_GetByNameRequest();
            inValue.UserName = UserName;
            User_GetByNameResponse response = ((WebServicePort)(this)).User_GetByName(inValue);
            return response.User_GetByNameResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_GetByNameResponse> WebServicePort.User_GetByNameAsync(User_GetByNameRequest request)
        {
            return base.Channel.User_GetByNameAsync(request);
        }

        public Task<User_GetByNameResponse> User_GetByNameAsync(string UserName)
        {
            User_GetByNameRequest inValue = new User_GetByNameRequest();
            inValue.UserName = UserName;
            return ((WebServicePort)(this)).User_GetByNameAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_GetByGroupResponse WebServicePort.User_GetByGroup(User_GetByGroupRequest request)
        {
            return base.Channel.User_GetByGroup(request);
        }

        public User[] User_GetByGroup(int UserGroupId)
        {
            User_GetByGroupRequest inValue = new User_GetByGroupRequest();
            inValue.UserGroupId = UserGroupId;
            User_GetByGroupResponse response = ((WebServicePort)(this)).User_GetByGroup(inValue);
            return response.User_GetByGroupResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_GetByGroupResponse> WebServicePort.User_GetByGroupAsync(User_GetByGroupRequest request)
        {
            return base.Channel.User_GetByGroupAsync(request);
        }

        public Task<User_GetByGroupResponse> User_GetByGroupAsync(int UserGroupId)
        {
            User_GetByGroupRequest inValue = new User_GetByGroupRequest();
            inValue.UserGroupId = UserGroupId;
            return ((WebServicePort)(this)).User_GetByGroupAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_GetAllNewsletterResponse WebServicePort.User_GetAllNewsletter(User_GetAllNewsletterRequest request)
        {
            return base.Channel.User_GetAllNewsletter(request);
        }

        public User[] User_GetAllNewsletter()
        {
            User_GetAllNewsletterRequest inValue = new User_GetAllNewsletterRequest();
            User_GetAllNewsletterResponse response = ((WebServicePort)(this)).User_GetAllNewsletter(inValue);
            return response.User_GetAllNewsletterResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_GetAllNewsletterResponse> WebServicePort.User_GetAllNewsletterAsync(User_GetAllNewsletterRequest request)
        {
            return base.Channel.User_GetAllNewsletterAsync(request);
        }

        public Task<User_GetAllNewsletterResponse> User_GetAllNewsletterAsync()
        {
            User_GetAllNewsletterRequest inValue = new User_GetAllNewsletterRequest();
            return ((WebServicePort)(this)).User_GetAllNewsletterAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_CreateResponse WebServicePort.User_Create(User_CreateRequest request)
        {
            return base.Channel.User_Create(request);
        }

        public int User_Create(UserCreate UserData)
        {
            User_CreateRequest inValue = new User_CreateRequest();
            inValue.UserData = UserData;
            User_CreateResponse response = ((WebServicePort)(this)).User_Create(inValue);
            return response.User_CreateResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_CreateResponse> WebServicePort.User_CreateAsync(User_CreateRequest request)
        {
            return base.Channel.User_CreateAsync(request);
        }

        public Task<User_CreateResponse> User_CreateAsync(UserCreate UserData)
        {
            User_CreateRequest inValue = new User_CreateRequest();
            inValue.UserData = UserData;
            return ((WebServicePort)(this)).User_CreateAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_UpdateResponse WebServicePort.User_Update(User_UpdateRequest request)
        {
            return base.Channel.User_Update(request);
        }

        public int User_Update(UserUpdate UserData)
        {
            User_UpdateRequest inValue = new User_UpdateRequest();
            inValue.UserData = UserData;
            User_UpdateResponse response = ((WebServicePort)(this)).User_Update(inValue);
            return response.User_UpdateResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_UpdateResponse> WebServicePort.User_UpdateAsync(User_UpdateRequest request)
        {
            return base.Channel.User_UpdateAsync(request);
        }

        public Task<User_UpdateResponse> User_UpdateAsync(UserUpdate UserData)
        {
            User_UpdateRequest inValue = new User_UpdateRequest();
            inValue.UserData = UserData;
            return ((WebServicePort)(this)).User_UpdateAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_CreateOrUpdateResponse WebServicePort.User_CreateOrUpdate(User_CreateOrUpdateRequest request)
        {
            return base.Channel.User_CreateOrUpdate(request);
        }

        public int User_CreateOrUpdate(UserCreateUpdate UserData)
        {
            User_CreateOrUpdateRequest inValue = new User_CreateOrUpdateRequest();
            inValue.UserData = UserData;
            User_CreateOrUpdateResponse response = ((WebServicePort)(this)).User_CreateOrUpdate(inValue);
            return response.User_CreateOrUpdateResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_CreateOrUpdateResponse> WebServicePort.User_CreateOrUpdateAsync(User_CreateOrUpdateRequest request)
        {
            return base.Channel.User_CreateOrUpdateAsync(request);
        }

        public Task<User_CreateOrUpdateResponse> User_CreateOrUpdateAsync(UserCreateUpdate UserData)
        {
            User_CreateOrUpdateRequest inValue = new User_CreateOrUpdateRequest();
            inValue.UserData = UserData;
            return ((WebServicePort)(this)).User_CreateOrUpdateAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_DeleteResponse WebServicePort.User_Delete(User_DeleteRequest request)
        {
            return base.Channel.User_Delete(request);
        }

        public bool User_Delete(int UserId)
        {
            User_DeleteRequest inValue = new User_DeleteRequest();
            inValue.UserId = UserId;
            User_DeleteResponse response = ((WebServicePort)(this)).User_Delete(inValue);
            return response.User_DeleteResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_DeleteResponse> WebServicePort.User_DeleteAsync(User_DeleteRequest request)
        {
            return base.Channel.User_DeleteAsync(request);
        }

        public Task<User_DeleteResponse> User_DeleteAsync(int UserId)
        {
            User_DeleteRequest inValue = new User_DeleteRequest();
            inValue.UserId = UserId;
            return ((WebServicePort)(this)).User_DeleteAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_GetGroupAllResponse WebServicePort.User_GetGroupAll(User_GetGroupAllRequest request)
        {
            return base.Channel.User_GetGroupAll(request);
        }

        public UserGroup[] User_GetGroupAll()
        {
            User_GetGroupAllRequest inValue = new User_GetGroupAllRequest();
            User_GetGroupAllResponse response = ((WebServicePort)(this)).User_GetGroupAll(inValue);
            return response.User_GetGroupAllResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_GetGroupAllResponse> WebServicePort.User_GetGroupAllAsync(User_GetGroupAllRequest request)
        {
            return base.Channel.User_GetGroupAllAsync(request);
        }

        public Task<User_GetGroupAllResponse> User_GetGroupAllAsync()
        {
            User_GetGroupAllRequest inValue = new User_GetGroupAllRequest();
            return ((WebServicePort)(this)).User_GetGroupAllAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_GetGroupByIdResponse WebServicePort.User_GetGroupById(User_GetGroupByIdRequest request)
        {
            return base.Channel.User_GetGroupById(request);
        }

        public UserGroup User_GetGroupById(int UserGroupId)
        {
            User_GetGroupByIdRequest inValue = new User_GetGroupByIdRequest();
            inValue.UserGroupId = UserGroupId;
            User_GetGroupByIdResponse response = ((WebServicePort)(this)).User_GetGroupById(inValue);
            return response.User_GetGroupByIdResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_GetGroupByIdResponse> WebServicePort.User_GetGroupByIdAsync(User_GetGroupByIdRequest request)
        {
            return base.Channel.User_GetGroupByIdAsync(request);
        }

        public Task<User_GetGroupByIdResponse> User_GetGroupByIdAsync(int UserGroupId)
        {
            User_GetGroupByIdRequest inValue = new User_GetGroupByIdRequest();
            inValue.UserGroupId = UserGroupId;
            return ((WebServicePort)(this)).User_GetGroupByIdAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_CreateGroupResponse WebServicePort.User_CreateGroup(User_CreateGroupRequest request)
        {
            return base.Channel.User_CreateGroup(request);
        }

        public int User_CreateGroup(UserGroupCreate UserGroupData)
        {
            User_CreateGroupRequest inValue = new User_CreateGroupRequest();
            inValue.UserGroupData = UserGroupData;
            User_CreateGroupResponse response = ((WebServicePort)(this)).User_CreateGroup(inValue);
            return response.User_CreateGroupResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_CreateGroupResponse> WebServicePort.User_CreateGroupAsync(User_CreateGroupRequest request)
        {
            return base.Channel.User_CreateGroupAsync(request);
        }

        public Task<User_CreateGroupResponse> User_CreateGroupAsync(UserGroupCreate UserGroupData)
        {
            User_CreateGroupRequest inValue = new User_CreateGroupRequest();
            inValue.UserGroupData = UserGroupData;
            return ((WebServicePort)(this)).User_CreateGroupAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_UpdateGroupResponse WebServicePort.User_UpdateGroup(User_UpdateGroupRequest request)
        {
            return base.Channel.User_UpdateGroup(request);
        }

        public int User_UpdateGroup(UserGroupUpdate UserGroupData)
        {
            User_UpdateGroupRequest inValue = new User_UpdateGroupRequest();
            inValue.UserGroupData = UserGroupData;
            User_UpdateGroupResponse response = ((WebServicePort)(this)).User_UpdateGroup(inValue);
            return response.User_UpdateGroupResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        Task<User_UpdateGroupResponse> WebServicePort.User_UpdateGroupAsync(User_UpdateGroupRequest request)
        {
            return base.Channel.User_UpdateGroupAsync(request);
        }

        public Task<User_UpdateGroupResponse> User_UpdateGroupAsync(UserGroupUpdate UserGroupData)
        {
            User_UpdateGroupRequest inValue = new User_UpdateGroupRequest();
            inValue.UserGroupData = UserGroupData;
            return ((WebServicePort)(this)).User_UpdateGroupAsync(inValue);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        User_DeleteGroupResponse WebServicePort.User_DeleteGroup(User_DeleteGroupRequest request)
        {
            return base.Channel.User_DeleteGroup(request);
        }

        public bool User_DeleteGroup(int UserGroupId)
        {
            User_DeleteGroupRequest inValue = new User_DeleteGroupRequest();
            inValue.UserGroupId = UserGroupId;
            User_DeleteGroupResponse response = ((WebServicePort)(this)).User_DeleteGroup(inValue);
            return response.User_DeleteGroupResult;
        }
    }
}
