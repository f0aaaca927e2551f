namespace DraviTo.SmartWeb {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://api.smart-web.dk/service.php", ConfigurationName="SmartWeb.WebServicePort")]
    public interface WebServicePort {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_Connect", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_ConnectResponse Solution_Connect(Solution_ConnectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_Connect", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_ConnectResponse> Solution_ConnectAsync(Solution_ConnectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_GetWebinfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_GetWebinfoResponse Solution_GetWebinfo(Solution_GetWebinfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_GetWebinfo", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_GetWebinfoResponse> Solution_GetWebinfoAsync(Solution_GetWebinfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_SetEncoding", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_SetEncodingResponse Solution_SetEncoding(Solution_SetEncodingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_SetEncoding", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_SetEncodingResponse> Solution_SetEncodingAsync(Solution_SetEncodingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_CreateThumb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_CreateThumbResponse Solution_CreateThumb(Solution_CreateThumbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_CreateThumb", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_CreateThumbResponse> Solution_CreateThumbAsync(Solution_CreateThumbRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_CreateThumbs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_CreateThumbsResponse Solution_CreateThumbs(Solution_CreateThumbsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_CreateThumbs", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_CreateThumbsResponse> Solution_CreateThumbsAsync(Solution_CreateThumbsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_GetLanguages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_GetLanguagesResponse Solution_GetLanguages(Solution_GetLanguagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_GetLanguages", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_GetLanguagesResponse> Solution_GetLanguagesAsync(Solution_GetLanguagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_SetLanguage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_SetLanguageResponse Solution_SetLanguage(Solution_SetLanguageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_SetLanguage", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_SetLanguageResponse> Solution_SetLanguageAsync(Solution_SetLanguageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_SetCaseSensitiveItemNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_SetCaseSensitiveItemNumberResponse Solution_SetCaseSensitiveItemNumber(Solution_SetCaseSensitiveItemNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_SetCaseSensitiveItemNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_SetCaseSensitiveItemNumberResponse> Solution_SetCaseSensitiveItemNumberAsync(Solution_SetCaseSensitiveItemNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_HasModule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_HasModuleResponse Solution_HasModule(Solution_HasModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_HasModule", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_HasModuleResponse> Solution_HasModuleAsync(Solution_HasModuleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_SetFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_SetFieldsResponse User_SetFields(User_SetFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_SetFields", ReplyAction="*")]
        System.Threading.Tasks.Task<User_SetFieldsResponse> User_SetFieldsAsync(User_SetFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_GetAllResponse User_GetAll(User_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetAll", ReplyAction="*")]
        System.Threading.Tasks.Task<User_GetAllResponse> User_GetAllAsync(User_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetAllByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_GetAllByDateResponse User_GetAllByDate(User_GetAllByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetAllByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<User_GetAllByDateResponse> User_GetAllByDateAsync(User_GetAllByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetAllNewsletterByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_GetAllNewsletterByDateResponse User_GetAllNewsletterByDate(User_GetAllNewsletterByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetAllNewsletterByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<User_GetAllNewsletterByDateResponse> User_GetAllNewsletterByDateAsync(User_GetAllNewsletterByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_GetByIdResponse User_GetById(User_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetById", ReplyAction="*")]
        System.Threading.Tasks.Task<User_GetByIdResponse> User_GetByIdAsync(User_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetByName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_GetByNameResponse User_GetByName(User_GetByNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetByName", ReplyAction="*")]
        System.Threading.Tasks.Task<User_GetByNameResponse> User_GetByNameAsync(User_GetByNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetByGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_GetByGroupResponse User_GetByGroup(User_GetByGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetByGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<User_GetByGroupResponse> User_GetByGroupAsync(User_GetByGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetAllNewsletter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_GetAllNewsletterResponse User_GetAllNewsletter(User_GetAllNewsletterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetAllNewsletter", ReplyAction="*")]
        System.Threading.Tasks.Task<User_GetAllNewsletterResponse> User_GetAllNewsletterAsync(User_GetAllNewsletterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_CreateResponse User_Create(User_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<User_CreateResponse> User_CreateAsync(User_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_UpdateResponse User_Update(User_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<User_UpdateResponse> User_UpdateAsync(User_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_CreateOrUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_CreateOrUpdateResponse User_CreateOrUpdate(User_CreateOrUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_CreateOrUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<User_CreateOrUpdateResponse> User_CreateOrUpdateAsync(User_CreateOrUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_DeleteResponse User_Delete(User_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<User_DeleteResponse> User_DeleteAsync(User_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetGroupAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_GetGroupAllResponse User_GetGroupAll(User_GetGroupAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetGroupAll", ReplyAction="*")]
        System.Threading.Tasks.Task<User_GetGroupAllResponse> User_GetGroupAllAsync(User_GetGroupAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetGroupById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_GetGroupByIdResponse User_GetGroupById(User_GetGroupByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_GetGroupById", ReplyAction="*")]
        System.Threading.Tasks.Task<User_GetGroupByIdResponse> User_GetGroupByIdAsync(User_GetGroupByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_CreateGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_CreateGroupResponse User_CreateGroup(User_CreateGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_CreateGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<User_CreateGroupResponse> User_CreateGroupAsync(User_CreateGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_UpdateGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_UpdateGroupResponse User_UpdateGroup(User_UpdateGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_UpdateGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<User_UpdateGroupResponse> User_UpdateGroupAsync(User_UpdateGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_DeleteGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_DeleteGroupResponse User_DeleteGroup(User_DeleteGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_DeleteGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<User_DeleteGroupResponse> User_DeleteGroupAsync(User_DeleteGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Newsletter_GetCustomFieldById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Newsletter_GetCustomFieldByIdResponse Newsletter_GetCustomFieldById(Newsletter_GetCustomFieldByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Newsletter_GetCustomFieldById", ReplyAction="*")]
        System.Threading.Tasks.Task<Newsletter_GetCustomFieldByIdResponse> Newsletter_GetCustomFieldByIdAsync(Newsletter_GetCustomFieldByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Newsletter_GetCustomFieldByGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Newsletter_GetCustomFieldByGroupResponse Newsletter_GetCustomFieldByGroup(Newsletter_GetCustomFieldByGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Newsletter_GetCustomFieldByGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<Newsletter_GetCustomFieldByGroupResponse> Newsletter_GetCustomFieldByGroupAsync(Newsletter_GetCustomFieldByGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Newsletter_DeleteCustomField", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Newsletter_DeleteCustomFieldResponse Newsletter_DeleteCustomField(Newsletter_DeleteCustomFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Newsletter_DeleteCustomField", ReplyAction="*")]
        System.Threading.Tasks.Task<Newsletter_DeleteCustomFieldResponse> Newsletter_DeleteCustomFieldAsync(Newsletter_DeleteCustomFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_GetById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Category_GetByIdResponse Category_GetById(Category_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_GetById", ReplyAction="*")]
        System.Threading.Tasks.Task<Category_GetByIdResponse> Category_GetByIdAsync(Category_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_GetAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Category_GetAllResponse Category_GetAll(Category_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_GetAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Category_GetAllResponse> Category_GetAllAsync(Category_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_UpdateTitle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Category_UpdateTitleResponse Category_UpdateTitle(Category_UpdateTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_UpdateTitle", ReplyAction="*")]
        System.Threading.Tasks.Task<Category_UpdateTitleResponse> Category_UpdateTitleAsync(Category_UpdateTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Category_CreateResponse Category_Create(Category_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<Category_CreateResponse> Category_CreateAsync(Category_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Category_UpdateResponse Category_Update(Category_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<Category_UpdateResponse> Category_UpdateAsync(Category_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_CreateOrUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Category_CreateOrUpdateResponse Category_CreateOrUpdate(Category_CreateOrUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_CreateOrUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<Category_CreateOrUpdateResponse> Category_CreateOrUpdateAsync(Category_CreateOrUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Category_DeleteResponse Category_Delete(Category_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<Category_DeleteResponse> Category_DeleteAsync(Category_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_GetPictures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Category_GetPicturesResponse Category_GetPictures(Category_GetPicturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_GetPictures", ReplyAction="*")]
        System.Threading.Tasks.Task<Category_GetPicturesResponse> Category_GetPicturesAsync(Category_GetPicturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_CreatePicture", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Category_CreatePictureResponse Category_CreatePicture(Category_CreatePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_CreatePicture", ReplyAction="*")]
        System.Threading.Tasks.Task<Category_CreatePictureResponse> Category_CreatePictureAsync(Category_CreatePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_UpdatePicture", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Category_UpdatePictureResponse Category_UpdatePicture(Category_UpdatePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_UpdatePicture", ReplyAction="*")]
        System.Threading.Tasks.Task<Category_UpdatePictureResponse> Category_UpdatePictureAsync(Category_UpdatePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_DeletePicture", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Category_DeletePictureResponse Category_DeletePicture(Category_DeletePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Category_DeletePicture", ReplyAction="*")]
        System.Threading.Tasks.Task<Category_DeletePictureResponse> Category_DeletePictureAsync(Category_DeletePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscounts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDiscountsResponse Product_GetDiscounts(Product_GetDiscountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscounts", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDiscountsResponse> Product_GetDiscountsAsync(Product_GetDiscountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDiscountResponse Product_GetDiscount(Product_GetDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscount", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDiscountResponse> Product_GetDiscountAsync(Product_GetDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateDiscount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateDiscountResponse Product_CreateDiscount(Product_CreateDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateDiscount", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateDiscountResponse> Product_CreateDiscountAsync(Product_CreateDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateDiscount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateDiscountResponse Product_UpdateDiscount(Product_UpdateDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateDiscount", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateDiscountResponse> Product_UpdateDiscountAsync(Product_UpdateDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteDiscount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteDiscountResponse Product_DeleteDiscount(Product_DeleteDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteDiscount", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteDiscountResponse> Product_DeleteDiscountAsync(Product_DeleteDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteAllDiscounts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteAllDiscountsResponse Product_DeleteAllDiscounts(Product_DeleteAllDiscountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteAllDiscounts", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteAllDiscountsResponse> Product_DeleteAllDiscountsAsync(Product_DeleteAllDiscountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountAccumulative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDiscountAccumulativeResponse Product_GetDiscountAccumulative(Product_GetDiscountAccumulativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountAccumulative", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDiscountAccumulativeResponse> Product_GetDiscountAccumulativeAsync(Product_GetDiscountAccumulativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountsAccumulative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDiscountsAccumulativeResponse Product_GetDiscountsAccumulative(Product_GetDiscountsAccumulativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountsAccumulative", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeResponse> Product_GetDiscountsAccumulativeAsync(Product_GetDiscountsAccumulativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountsAccumulativeAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDiscountsAccumulativeAllResponse Product_GetDiscountsAccumulativeAll(Product_GetDiscountsAccumulativeAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountsAccumulativeAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeAllResponse> Product_GetDiscountsAccumulativeAllAsync(Product_GetDiscountsAccumulativeAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountsAccumulativeByUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDiscountsAccumulativeByUserResponse Product_GetDiscountsAccumulativeByUser(Product_GetDiscountsAccumulativeByUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountsAccumulativeByUser", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeByUserResponse> Product_GetDiscountsAccumulativeByUserAsync(Product_GetDiscountsAccumulativeByUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountsAccumulativeByUserGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDiscountsAccumulativeByUserGroupResponse Product_GetDiscountsAccumulativeByUserGroup(Product_GetDiscountsAccumulativeByUserGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountsAccumulativeByUserGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeByUserGroupResponse> Product_GetDiscountsAccumulativeByUserGroupAsync(Product_GetDiscountsAccumulativeByUserGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountsAccumulativeByProductGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDiscountsAccumulativeByProductGroupResponse Product_GetDiscountsAccumulativeByProductGroup(Product_GetDiscountsAccumulativeByProductGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountsAccumulativeByProductGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDiscountsAccumulativeByProductGroupResponse> Product_GetDiscountsAccumulativeByProductGroupAsync(Product_GetDiscountsAccumulativeByProductGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateDiscountAccumulative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateDiscountAccumulativeResponse Product_UpdateDiscountAccumulative(Product_UpdateDiscountAccumulativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateDiscountAccumulative", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateDiscountAccumulativeResponse> Product_UpdateDiscountAccumulativeAsync(Product_UpdateDiscountAccumulativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateDiscountAccumulative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateDiscountAccumulativeResponse Product_CreateDiscountAccumulative(Product_CreateDiscountAccumulativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateDiscountAccumulative", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateDiscountAccumulativeResponse> Product_CreateDiscountAccumulativeAsync(Product_CreateDiscountAccumulativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteDiscountAccumulative", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteDiscountAccumulativeResponse Product_DeleteDiscountAccumulative(Product_DeleteDiscountAccumulativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteDiscountAccumulative", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteDiscountAccumulativeResponse> Product_DeleteDiscountAccumulativeAsync(Product_DeleteDiscountAccumulativeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteAllDiscountAccumulatives", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteAllDiscountAccumulativesResponse Product_DeleteAllDiscountAccumulatives(Product_DeleteAllDiscountAccumulativesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteAllDiscountAccumulatives", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteAllDiscountAccumulativesResponse> Product_DeleteAllDiscountAccumulativesAsync(Product_DeleteAllDiscountAccumulativesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteAllDiscountAccumulativeByProductGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteAllDiscountAccumulativeByProductGroupResponse Product_DeleteAllDiscountAccumulativeByProductGroup(Product_DeleteAllDiscountAccumulativeByProductGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteAllDiscountAccumulativeByProductGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteAllDiscountAccumulativeByProductGroupResponse> Product_DeleteAllDiscountAccumulativeByProductGroupAsync(Product_DeleteAllDiscountAccumulativeByProductGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetUnitById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetUnitByIdResponse Product_GetUnitById(Product_GetUnitByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetUnitById", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetUnitByIdResponse> Product_GetUnitByIdAsync(Product_GetUnitByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetUnitAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetUnitAllResponse Product_GetUnitAll(Product_GetUnitAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetUnitAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetUnitAllResponse> Product_GetUnitAllAsync(Product_GetUnitAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateUnit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateUnitResponse Product_CreateUnit(Product_CreateUnitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateUnit", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateUnitResponse> Product_CreateUnitAsync(Product_CreateUnitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateUnit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateUnitResponse Product_UpdateUnit(Product_UpdateUnitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateUnit", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateUnitResponse> Product_UpdateUnitAsync(Product_UpdateUnitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteUnit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteUnitResponse Product_DeleteUnit(Product_DeleteUnitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteUnit", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteUnitResponse> Product_DeleteUnitAsync(Product_DeleteUnitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Currency_GetAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Currency_GetAllResponse Currency_GetAll(Currency_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Currency_GetAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Currency_GetAllResponse> Currency_GetAllAsync(Currency_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Currency_GetByIso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Currency_GetByIsoResponse Currency_GetByIso(Currency_GetByIsoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Currency_GetByIso", ReplyAction="*")]
        System.Threading.Tasks.Task<Currency_GetByIsoResponse> Currency_GetByIsoAsync(Currency_GetByIsoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Currency_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Currency_CreateResponse Currency_Create(Currency_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Currency_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<Currency_CreateResponse> Currency_CreateAsync(Currency_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Currency_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Currency_UpdateResponse Currency_Update(Currency_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Currency_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<Currency_UpdateResponse> Currency_UpdateAsync(Currency_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Currency_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Currency_DeleteResponse Currency_Delete(Currency_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Currency_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<Currency_DeleteResponse> Currency_DeleteAsync(Currency_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_SetFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_SetFieldsResponse Order_SetFields(Order_SetFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_SetFields", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_SetFieldsResponse> Order_SetFieldsAsync(Order_SetFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetAllResponse Order_GetAll(Order_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetAllResponse> Order_GetAllAsync(Order_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_CompleteTransaction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_CompleteTransactionResponse Order_CompleteTransaction(Order_CompleteTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_CompleteTransaction", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_CompleteTransactionResponse> Order_CompleteTransactionAsync(Order_CompleteTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_CancelTransaction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_CancelTransactionResponse Order_CancelTransaction(Order_CancelTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_CancelTransaction", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_CancelTransactionResponse> Order_CancelTransactionAsync(Order_CancelTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_LowerTransaction", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_LowerTransactionResponse Order_LowerTransaction(Order_LowerTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_LowerTransaction", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_LowerTransactionResponse> Order_LowerTransactionAsync(Order_LowerTransactionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetByDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetByDateResponse Order_GetByDate(Order_GetByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetByDate", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetByDateResponse> Order_GetByDateAsync(Order_GetByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetByDateUpdated", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetByDateUpdatedResponse Order_GetByDateUpdated(Order_GetByDateUpdatedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetByDateUpdated", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetByDateUpdatedResponse> Order_GetByDateUpdatedAsync(Order_GetByDateUpdatedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetByDateAndUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetByDateAndUserResponse Order_GetByDateAndUser(Order_GetByDateAndUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetByDateAndUser", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetByDateAndUserResponse> Order_GetByDateAndUserAsync(Order_GetByDateAndUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetByNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetByNumberResponse Order_GetByNumber(Order_GetByNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetByNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetByNumberResponse> Order_GetByNumberAsync(Order_GetByNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetByStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetByStatusResponse Order_GetByStatus(Order_GetByStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetByStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetByStatusResponse> Order_GetByStatusAsync(Order_GetByStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetByIdResponse Order_GetById(Order_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetById", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetByIdResponse> Order_GetByIdAsync(Order_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetBySite", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetBySiteResponse Order_GetBySite(Order_GetBySiteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetBySite", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetBySiteResponse> Order_GetBySiteAsync(Order_GetBySiteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_CreateResponse Order_Create(Order_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_CreateResponse> Order_CreateAsync(Order_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetCurrency", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetCurrencyResponse Order_GetCurrency(Order_GetCurrencyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetCurrency", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetCurrencyResponse> Order_GetCurrencyAsync(Order_GetCurrencyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetCustomer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetCustomerResponse Order_GetCustomer(Order_GetCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetCustomer", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetCustomerResponse> Order_GetCustomerAsync(Order_GetCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetDelivery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetDeliveryResponse Order_GetDelivery(Order_GetDeliveryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetDelivery", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetDeliveryResponse> Order_GetDeliveryAsync(Order_GetDeliveryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetDiscountCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetDiscountCodesResponse Order_GetDiscountCodes(Order_GetDiscountCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetDiscountCodes", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetDiscountCodesResponse> Order_GetDiscountCodesAsync(Order_GetDiscountCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_SetOrderLineFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_SetOrderLineFieldsResponse Order_SetOrderLineFields(Order_SetOrderLineFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_SetOrderLineFields", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_SetOrderLineFieldsResponse> Order_SetOrderLineFieldsAsync(Order_SetOrderLineFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetLines", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetLinesResponse Order_GetLines(Order_GetLinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetLines", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetLinesResponse> Order_GetLinesAsync(Order_GetLinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetLineAddresses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetLineAddressesResponse Order_GetLineAddresses(Order_GetLineAddressesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetLineAddresses", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetLineAddressesResponse> Order_GetLineAddressesAsync(Order_GetLineAddressesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetPacking", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetPackingResponse Order_GetPacking(Order_GetPackingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetPacking", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetPackingResponse> Order_GetPackingAsync(Order_GetPackingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetPayment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetPaymentResponse Order_GetPayment(Order_GetPaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetPayment", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetPaymentResponse> Order_GetPaymentAsync(Order_GetPaymentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetTransactions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetTransactionsResponse Order_GetTransactions(Order_GetTransactionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetTransactions", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetTransactionsResponse> Order_GetTransactionsAsync(Order_GetTransactionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_UpdateStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_UpdateStatusResponse Order_UpdateStatus(Order_UpdateStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_UpdateStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_UpdateStatusResponse> Order_UpdateStatusAsync(Order_UpdateStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_UpdateSite", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_UpdateSiteResponse Order_UpdateSite(Order_UpdateSiteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_UpdateSite", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_UpdateSiteResponse> Order_UpdateSiteAsync(Order_UpdateSiteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_UpdateTrackingCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_UpdateTrackingCodeResponse Order_UpdateTrackingCode(Order_UpdateTrackingCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_UpdateTrackingCode", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_UpdateTrackingCodeResponse> Order_UpdateTrackingCodeAsync(Order_UpdateTrackingCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_UpdateLineTrackingCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_UpdateLineTrackingCodeResponse Order_UpdateLineTrackingCode(Order_UpdateLineTrackingCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_UpdateLineTrackingCode", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_UpdateLineTrackingCodeResponse> Order_UpdateLineTrackingCodeAsync(Order_UpdateLineTrackingCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_UpdateComment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_UpdateCommentResponse Order_UpdateComment(Order_UpdateCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_UpdateComment", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_UpdateCommentResponse> Order_UpdateCommentAsync(Order_UpdateCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetFileDownload", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_GetFileDownloadResponse Order_GetFileDownload(Order_GetFileDownloadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_GetFileDownload", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_GetFileDownloadResponse> Order_GetFileDownloadAsync(Order_GetFileDownloadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_CreateInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_CreateInvoiceResponse Order_CreateInvoice(Order_CreateInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_CreateInvoice", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_CreateInvoiceResponse> Order_CreateInvoiceAsync(Order_CreateInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_SetFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_SetFieldsResponse Product_SetFields(Product_SetFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_SetFields", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_SetFieldsResponse> Product_SetFieldsAsync(Product_SetFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetAllResponse Product_GetAll(Product_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetAllResponse> Product_GetAllAsync(Product_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAllWithLimit", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetAllWithLimitResponse Product_GetAllWithLimit(Product_GetAllWithLimitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAllWithLimit", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetAllWithLimitResponse> Product_GetAllWithLimitAsync(Product_GetAllWithLimitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetByUpdatedDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetByUpdatedDateResponse Product_GetByUpdatedDate(Product_GetByUpdatedDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetByUpdatedDate", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetByUpdatedDateResponse> Product_GetByUpdatedDateAsync(Product_GetByUpdatedDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetByCategory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetByCategoryResponse Product_GetByCategory(Product_GetByCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetByCategory", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetByCategoryResponse> Product_GetByCategoryAsync(Product_GetByCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetByCategoryAndSecondary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetByCategoryAndSecondaryResponse Product_GetByCategoryAndSecondary(Product_GetByCategoryAndSecondaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetByCategoryAndSecondary", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetByCategoryAndSecondaryResponse> Product_GetByCategoryAndSecondaryAsync(Product_GetByCategoryAndSecondaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetByIdResponse Product_GetById(Product_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetById", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetByIdResponse> Product_GetByIdAsync(Product_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetByItemNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetByItemNumberResponse Product_GetByItemNumber(Product_GetByItemNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetByItemNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetByItemNumberResponse> Product_GetByItemNumberAsync(Product_GetByItemNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetByBrand", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetByBrandResponse Product_GetByBrand(Product_GetByBrandRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetByBrand", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetByBrandResponse> Product_GetByBrandAsync(Product_GetByBrandRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateResponse Product_Create(Product_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateResponse> Product_CreateAsync(Product_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateResponse Product_Update(Product_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateResponse> Product_UpdateAsync(Product_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateOrUpdate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateOrUpdateResponse Product_CreateOrUpdate(Product_CreateOrUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateOrUpdate", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateOrUpdateResponse> Product_CreateOrUpdateAsync(Product_CreateOrUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAdditionals", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetAdditionalsResponse Product_GetAdditionals(Product_GetAdditionalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAdditionals", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetAdditionalsResponse> Product_GetAdditionalsAsync(Product_GetAdditionalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAdditionalTypesAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetAdditionalTypesAllResponse Product_GetAdditionalTypesAll(Product_GetAdditionalTypesAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAdditionalTypesAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetAdditionalTypesAllResponse> Product_GetAdditionalTypesAllAsync(Product_GetAdditionalTypesAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAdditionalTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetAdditionalTypesResponse Product_GetAdditionalTypes(Product_GetAdditionalTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAdditionalTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetAdditionalTypesResponse> Product_GetAdditionalTypesAsync(Product_GetAdditionalTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_AddAdditionalType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_AddAdditionalTypeResponse Product_AddAdditionalType(Product_AddAdditionalTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_AddAdditionalType", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_AddAdditionalTypeResponse> Product_AddAdditionalTypeAsync(Product_AddAdditionalTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_RemoveAdditionalType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_RemoveAdditionalTypeResponse Product_RemoveAdditionalType(Product_RemoveAdditionalTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_RemoveAdditionalType", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_RemoveAdditionalTypeResponse> Product_RemoveAdditionalTypeAsync(Product_RemoveAdditionalTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateCustomData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateCustomDataResponse Product_CreateCustomData(Product_CreateCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateCustomData", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateCustomDataResponse> Product_CreateCustomDataAsync(Product_CreateCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateCustomData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateCustomDataResponse Product_UpdateCustomData(Product_UpdateCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateCustomData", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateCustomDataResponse> Product_UpdateCustomDataAsync(Product_UpdateCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomDataAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetCustomDataAllResponse Product_GetCustomDataAll(Product_GetCustomDataAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomDataAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetCustomDataAllResponse> Product_GetCustomDataAllAsync(Product_GetCustomDataAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetCustomDataResponse Product_GetCustomData(Product_GetCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomData", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetCustomDataResponse> Product_GetCustomDataAsync(Product_GetCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomDataById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetCustomDataByIdResponse Product_GetCustomDataById(Product_GetCustomDataByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomDataById", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetCustomDataByIdResponse> Product_GetCustomDataByIdAsync(Product_GetCustomDataByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomDataByType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetCustomDataByTypeResponse Product_GetCustomDataByType(Product_GetCustomDataByTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomDataByType", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetCustomDataByTypeResponse> Product_GetCustomDataByTypeAsync(Product_GetCustomDataByTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateCustomDataType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateCustomDataTypeResponse Product_CreateCustomDataType(Product_CreateCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateCustomDataType", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateCustomDataTypeResponse> Product_CreateCustomDataTypeAsync(Product_CreateCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateCustomDataType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateCustomDataTypeResponse Product_UpdateCustomDataType(Product_UpdateCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateCustomDataType", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateCustomDataTypeResponse> Product_UpdateCustomDataTypeAsync(Product_UpdateCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_AddCustomData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_AddCustomDataResponse Product_AddCustomData(Product_AddCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_AddCustomData", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_AddCustomDataResponse> Product_AddCustomDataAsync(Product_AddCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_RemoveCustomData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_RemoveCustomDataResponse Product_RemoveCustomData(Product_RemoveCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_RemoveCustomData", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_RemoveCustomDataResponse> Product_RemoveCustomDataAsync(Product_RemoveCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateCustomTextData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateCustomTextDataResponse Product_UpdateCustomTextData(Product_UpdateCustomTextDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateCustomTextData", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateCustomTextDataResponse> Product_UpdateCustomTextDataAsync(Product_UpdateCustomTextDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteCustomData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteCustomDataResponse Product_DeleteCustomData(Product_DeleteCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteCustomData", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteCustomDataResponse> Product_DeleteCustomDataAsync(Product_DeleteCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomDataType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetCustomDataTypeResponse Product_GetCustomDataType(Product_GetCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomDataType", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetCustomDataTypeResponse> Product_GetCustomDataTypeAsync(Product_GetCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomDataTypeAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetCustomDataTypeAllResponse Product_GetCustomDataTypeAll(Product_GetCustomDataTypeAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetCustomDataTypeAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetCustomDataTypeAllResponse> Product_GetCustomDataTypeAllAsync(Product_GetCustomDataTypeAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteCustomDataType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteCustomDataTypeResponse Product_DeleteCustomDataType(Product_DeleteCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteCustomDataType", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteCustomDataTypeResponse> Product_DeleteCustomDataTypeAsync(Product_DeleteCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountGroup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDiscountGroupResponse Product_GetDiscountGroup(Product_GetDiscountGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDiscountGroup", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDiscountGroupResponse> Product_GetDiscountGroupAsync(Product_GetDiscountGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_GetById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroup_GetByIdResponse DiscountGroup_GetById(DiscountGroup_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_GetById", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroup_GetByIdResponse> DiscountGroup_GetByIdAsync(DiscountGroup_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_GetByTitle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroup_GetByTitleResponse DiscountGroup_GetByTitle(DiscountGroup_GetByTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_GetByTitle", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroup_GetByTitleResponse> DiscountGroup_GetByTitleAsync(DiscountGroup_GetByTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_GetAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroup_GetAllResponse DiscountGroup_GetAll(DiscountGroup_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_GetAll", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroup_GetAllResponse> DiscountGroup_GetAllAsync(DiscountGroup_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroup_CreateResponse DiscountGroup_Create(DiscountGroup_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroup_CreateResponse> DiscountGroup_CreateAsync(DiscountGroup_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroup_UpdateResponse DiscountGroup_Update(DiscountGroup_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroup_UpdateResponse> DiscountGroup_UpdateAsync(DiscountGroup_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroup_DeleteResponse DiscountGroup_Delete(DiscountGroup_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroup_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroup_DeleteResponse> DiscountGroup_DeleteAsync(DiscountGroup_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_GetById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroupProduct_GetByIdResponse DiscountGroupProduct_GetById(DiscountGroupProduct_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_GetById", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroupProduct_GetByIdResponse> DiscountGroupProduct_GetByIdAsync(DiscountGroupProduct_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_GetByTitle", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroupProduct_GetByTitleResponse DiscountGroupProduct_GetByTitle(DiscountGroupProduct_GetByTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_GetByTitle", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroupProduct_GetByTitleResponse> DiscountGroupProduct_GetByTitleAsync(DiscountGroupProduct_GetByTitleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_GetAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroupProduct_GetAllResponse DiscountGroupProduct_GetAll(DiscountGroupProduct_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_GetAll", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroupProduct_GetAllResponse> DiscountGroupProduct_GetAllAsync(DiscountGroupProduct_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroupProduct_CreateResponse DiscountGroupProduct_Create(DiscountGroupProduct_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroupProduct_CreateResponse> DiscountGroupProduct_CreateAsync(DiscountGroupProduct_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroupProduct_UpdateResponse DiscountGroupProduct_Update(DiscountGroupProduct_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroupProduct_UpdateResponse> DiscountGroupProduct_UpdateAsync(DiscountGroupProduct_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DiscountGroupProduct_DeleteResponse DiscountGroupProduct_Delete(DiscountGroupProduct_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#DiscountGroupProduct_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<DiscountGroupProduct_DeleteResponse> DiscountGroupProduct_DeleteAsync(DiscountGroupProduct_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetExtraBuyRelations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetExtraBuyRelationsResponse Product_GetExtraBuyRelations(Product_GetExtraBuyRelationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetExtraBuyRelations", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetExtraBuyRelationsResponse> Product_GetExtraBuyRelationsAsync(Product_GetExtraBuyRelationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateExtraBuyRelation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateExtraBuyRelationResponse Product_CreateExtraBuyRelation(Product_CreateExtraBuyRelationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateExtraBuyRelation", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateExtraBuyRelationResponse> Product_CreateExtraBuyRelationAsync(Product_CreateExtraBuyRelationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateExtraBuyRelation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateExtraBuyRelationResponse Product_UpdateExtraBuyRelation(Product_UpdateExtraBuyRelationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateExtraBuyRelation", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateExtraBuyRelationResponse> Product_UpdateExtraBuyRelationAsync(Product_UpdateExtraBuyRelationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteExtraBuyRelation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteExtraBuyRelationResponse Product_DeleteExtraBuyRelation(Product_DeleteExtraBuyRelationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteExtraBuyRelation", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteExtraBuyRelationResponse> Product_DeleteExtraBuyRelationAsync(Product_DeleteExtraBuyRelationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAllExtraBuyCategory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetAllExtraBuyCategoryResponse Product_GetAllExtraBuyCategory(Product_GetAllExtraBuyCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetAllExtraBuyCategory", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetAllExtraBuyCategoryResponse> Product_GetAllExtraBuyCategoryAsync(Product_GetAllExtraBuyCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetExtraBuyCategory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetExtraBuyCategoryResponse Product_GetExtraBuyCategory(Product_GetExtraBuyCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetExtraBuyCategory", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetExtraBuyCategoryResponse> Product_GetExtraBuyCategoryAsync(Product_GetExtraBuyCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateExtraBuyCategory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateExtraBuyCategoryResponse Product_CreateExtraBuyCategory(Product_CreateExtraBuyCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateExtraBuyCategory", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateExtraBuyCategoryResponse> Product_CreateExtraBuyCategoryAsync(Product_CreateExtraBuyCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateExtraBuyCategory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateExtraBuyCategoryResponse Product_UpdateExtraBuyCategory(Product_UpdateExtraBuyCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateExtraBuyCategory", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateExtraBuyCategoryResponse> Product_UpdateExtraBuyCategoryAsync(Product_UpdateExtraBuyCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteExtraBuyCategory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteExtraBuyCategoryResponse Product_DeleteExtraBuyCategory(Product_DeleteExtraBuyCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteExtraBuyCategory", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteExtraBuyCategoryResponse> Product_DeleteExtraBuyCategoryAsync(Product_DeleteExtraBuyCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_SetVariantFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_SetVariantFieldsResponse Product_SetVariantFields(Product_SetVariantFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_SetVariantFields", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_SetVariantFieldsResponse> Product_SetVariantFieldsAsync(Product_SetVariantFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariants", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetVariantsResponse Product_GetVariants(Product_GetVariantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariants", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetVariantsResponse> Product_GetVariantsAsync(Product_GetVariantsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantsByItemNumber", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetVariantsByItemNumberResponse Product_GetVariantsByItemNumber(Product_GetVariantsByItemNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantsByItemNumber", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetVariantsByItemNumberResponse> Product_GetVariantsByItemNumberAsync(Product_GetVariantsByItemNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetVariantByIdResponse Product_GetVariantById(Product_GetVariantByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantById", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetVariantByIdResponse> Product_GetVariantByIdAsync(Product_GetVariantByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateOrUpdateVariantType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateOrUpdateVariantTypeResponse Product_CreateOrUpdateVariantType(Product_CreateOrUpdateVariantTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateOrUpdateVariantType", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateOrUpdateVariantTypeResponse> Product_CreateOrUpdateVariantTypeAsync(Product_CreateOrUpdateVariantTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateVariantType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateVariantTypeResponse Product_UpdateVariantType(Product_UpdateVariantTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateVariantType", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateVariantTypeResponse> Product_UpdateVariantTypeAsync(Product_UpdateVariantTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetVariantTypeResponse Product_GetVariantType(Product_GetVariantTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantType", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetVariantTypeResponse> Product_GetVariantTypeAsync(Product_GetVariantTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateOrUpdateVariantTypeValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateOrUpdateVariantTypeValueResponse Product_CreateOrUpdateVariantTypeValue(Product_CreateOrUpdateVariantTypeValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateOrUpdateVariantTypeValue", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateOrUpdateVariantTypeValueResponse> Product_CreateOrUpdateVariantTypeValueAsync(Product_CreateOrUpdateVariantTypeValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateVariantTypeValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateVariantTypeValueResponse Product_UpdateVariantTypeValue(Product_UpdateVariantTypeValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateVariantTypeValue", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateVariantTypeValueResponse> Product_UpdateVariantTypeValueAsync(Product_UpdateVariantTypeValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantTypeValues", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetVariantTypeValuesResponse Product_GetVariantTypeValues(Product_GetVariantTypeValuesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantTypeValues", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetVariantTypeValuesResponse> Product_GetVariantTypeValuesAsync(Product_GetVariantTypeValuesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantTypeValuesByType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetVariantTypeValuesByTypeResponse Product_GetVariantTypeValuesByType(Product_GetVariantTypeValuesByTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantTypeValuesByType", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetVariantTypeValuesByTypeResponse> Product_GetVariantTypeValuesByTypeAsync(Product_GetVariantTypeValuesByTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantTypeValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetVariantTypeValueResponse Product_GetVariantTypeValue(Product_GetVariantTypeValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetVariantTypeValue", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetVariantTypeValueResponse> Product_GetVariantTypeValueAsync(Product_GetVariantTypeValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateVariant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateVariantResponse Product_CreateVariant(Product_CreateVariantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateVariant", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateVariantResponse> Product_CreateVariantAsync(Product_CreateVariantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateVariant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateVariantResponse Product_UpdateVariant(Product_UpdateVariantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateVariant", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateVariantResponse> Product_UpdateVariantAsync(Product_UpdateVariantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateOrUpdateVariant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateOrUpdateVariantResponse Product_CreateOrUpdateVariant(Product_CreateOrUpdateVariantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateOrUpdateVariant", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateOrUpdateVariantResponse> Product_CreateOrUpdateVariantAsync(Product_CreateOrUpdateVariantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteResponse Product_Delete(Product_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteResponse> Product_DeleteAsync(Product_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteVariant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteVariantResponse Product_DeleteVariant(Product_DeleteVariantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteVariant", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteVariantResponse> Product_DeleteVariantAsync(Product_DeleteVariantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDeliveryTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDeliveryTimeResponse Product_GetDeliveryTime(Product_GetDeliveryTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDeliveryTime", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDeliveryTimeResponse> Product_GetDeliveryTimeAsync(Product_GetDeliveryTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDeliveryTimeAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDeliveryTimeAllResponse Product_GetDeliveryTimeAll(Product_GetDeliveryTimeAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDeliveryTimeAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDeliveryTimeAllResponse> Product_GetDeliveryTimeAllAsync(Product_GetDeliveryTimeAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateDeliveryTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateDeliveryTimeResponse Product_CreateDeliveryTime(Product_CreateDeliveryTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateDeliveryTime", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateDeliveryTimeResponse> Product_CreateDeliveryTimeAsync(Product_CreateDeliveryTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateDeliveryTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateDeliveryTimeResponse Product_UpdateDeliveryTime(Product_UpdateDeliveryTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateDeliveryTime", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateDeliveryTimeResponse> Product_UpdateDeliveryTimeAsync(Product_UpdateDeliveryTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteDeliveryTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteDeliveryTimeResponse Product_DeleteDeliveryTime(Product_DeleteDeliveryTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteDeliveryTime", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteDeliveryTimeResponse> Product_DeleteDeliveryTimeAsync(Product_DeleteDeliveryTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDeliveryCountry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDeliveryCountryResponse Product_GetDeliveryCountry(Product_GetDeliveryCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDeliveryCountry", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDeliveryCountryResponse> Product_GetDeliveryCountryAsync(Product_GetDeliveryCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDeliveryCountryAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetDeliveryCountryAllResponse Product_GetDeliveryCountryAll(Product_GetDeliveryCountryAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetDeliveryCountryAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetDeliveryCountryAllResponse> Product_GetDeliveryCountryAllAsync(Product_GetDeliveryCountryAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateDeliveryCountry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateDeliveryCountryResponse Product_CreateDeliveryCountry(Product_CreateDeliveryCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateDeliveryCountry", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateDeliveryCountryResponse> Product_CreateDeliveryCountryAsync(Product_CreateDeliveryCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateDeliveryCountry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateDeliveryCountryResponse Product_UpdateDeliveryCountry(Product_UpdateDeliveryCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateDeliveryCountry", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateDeliveryCountryResponse> Product_UpdateDeliveryCountryAsync(Product_UpdateDeliveryCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteDeliveryCountry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteDeliveryCountryResponse Product_DeleteDeliveryCountry(Product_DeleteDeliveryCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteDeliveryCountry", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteDeliveryCountryResponse> Product_DeleteDeliveryCountryAsync(Product_DeleteDeliveryCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetTags", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetTagsResponse Product_GetTags(Product_GetTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetTags", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetTagsResponse> Product_GetTagsAsync(Product_GetTagsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetPictures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetPicturesResponse Product_GetPictures(Product_GetPicturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetPictures", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetPicturesResponse> Product_GetPicturesAsync(Product_GetPicturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreatePicture", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreatePictureResponse Product_CreatePicture(Product_CreatePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreatePicture", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreatePictureResponse> Product_CreatePictureAsync(Product_CreatePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdatePicture", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdatePictureResponse Product_UpdatePicture(Product_UpdatePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdatePicture", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdatePictureResponse> Product_UpdatePictureAsync(Product_UpdatePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeletePicture", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeletePictureResponse Product_DeletePicture(Product_DeletePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeletePicture", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeletePictureResponse> Product_DeletePictureAsync(Product_DeletePictureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetFiles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetFilesResponse Product_GetFiles(Product_GetFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetFiles", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetFilesResponse> Product_GetFilesAsync(Product_GetFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_CreateFileResponse Product_CreateFile(Product_CreateFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_CreateFile", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_CreateFileResponse> Product_CreateFileAsync(Product_CreateFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_UpdateFileResponse Product_UpdateFile(Product_UpdateFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_UpdateFile", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_UpdateFileResponse> Product_UpdateFileAsync(Product_UpdateFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_DeleteFileResponse Product_DeleteFile(Product_DeleteFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_DeleteFile", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_DeleteFileResponse> Product_DeleteFileAsync(Product_DeleteFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetSecondaryCategories", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_GetSecondaryCategoriesResponse Product_GetSecondaryCategories(Product_GetSecondaryCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_GetSecondaryCategories", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_GetSecondaryCategoriesResponse> Product_GetSecondaryCategoriesAsync(Product_GetSecondaryCategoriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Page_GetPictures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Page_GetPicturesResponse Page_GetPictures(Page_GetPicturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Page_GetPictures", ReplyAction="*")]
        System.Threading.Tasks.Task<Page_GetPicturesResponse> Page_GetPicturesAsync(Page_GetPicturesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Page_GetPictureThumbnails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Page_GetPictureThumbnailsResponse Page_GetPictureThumbnails(Page_GetPictureThumbnailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Page_GetPictureThumbnails", ReplyAction="*")]
        System.Threading.Tasks.Task<Page_GetPictureThumbnailsResponse> Page_GetPictureThumbnailsAsync(Page_GetPictureThumbnailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_SetFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PageText_SetFieldsResponse PageText_SetFields(PageText_SetFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_SetFields", ReplyAction="*")]
        System.Threading.Tasks.Task<PageText_SetFieldsResponse> PageText_SetFieldsAsync(PageText_SetFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_GetById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PageText_GetByIdResponse PageText_GetById(PageText_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_GetById", ReplyAction="*")]
        System.Threading.Tasks.Task<PageText_GetByIdResponse> PageText_GetByIdAsync(PageText_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_GetByIds", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PageText_GetByIdsResponse PageText_GetByIds(PageText_GetByIdsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_GetByIds", ReplyAction="*")]
        System.Threading.Tasks.Task<PageText_GetByIdsResponse> PageText_GetByIdsAsync(PageText_GetByIdsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_GetByLink", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PageText_GetByLinkResponse PageText_GetByLink(PageText_GetByLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_GetByLink", ReplyAction="*")]
        System.Threading.Tasks.Task<PageText_GetByLinkResponse> PageText_GetByLinkAsync(PageText_GetByLinkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PageText_CreateResponse PageText_Create(PageText_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<PageText_CreateResponse> PageText_CreateAsync(PageText_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PageText_UpdateResponse PageText_Update(PageText_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<PageText_UpdateResponse> PageText_UpdateAsync(PageText_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_SetThumbOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PageText_SetThumbOptionsResponse PageText_SetThumbOptions(PageText_SetThumbOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#PageText_SetThumbOptions", ReplyAction="*")]
        System.Threading.Tasks.Task<PageText_SetThumbOptionsResponse> PageText_SetThumbOptionsAsync(PageText_SetThumbOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Delivery_GetByLocation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Delivery_GetByLocationResponse Delivery_GetByLocation(Delivery_GetByLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Delivery_GetByLocation", ReplyAction="*")]
        System.Threading.Tasks.Task<Delivery_GetByLocationResponse> Delivery_GetByLocationAsync(Delivery_GetByLocationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Payment_GetByCountry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Payment_GetByCountryResponse Payment_GetByCountry(Payment_GetByCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Payment_GetByCountry", ReplyAction="*")]
        System.Threading.Tasks.Task<Payment_GetByCountryResponse> Payment_GetByCountryAsync(Payment_GetByCountryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_Search", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Product_SearchResponse Product_Search(Product_SearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Product_Search", ReplyAction="*")]
        System.Threading.Tasks.Task<Product_SearchResponse> Product_SearchAsync(Product_SearchRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Discount_GetById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Discount_GetByIdResponse Discount_GetById(Discount_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Discount_GetById", ReplyAction="*")]
        System.Threading.Tasks.Task<Discount_GetByIdResponse> Discount_GetByIdAsync(Discount_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Discount_GetAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Discount_GetAllResponse Discount_GetAll(Discount_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Discount_GetAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Discount_GetAllResponse> Discount_GetAllAsync(Discount_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Discount_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Discount_CreateResponse Discount_Create(Discount_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Discount_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<Discount_CreateResponse> Discount_CreateAsync(Discount_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Discount_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Discount_UpdateResponse Discount_Update(Discount_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Discount_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<Discount_UpdateResponse> Discount_UpdateAsync(Discount_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Discount_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Discount_DeleteResponse Discount_Delete(Discount_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Discount_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<Discount_DeleteResponse> Discount_DeleteAsync(Discount_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#SEORedirect_GetById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SEORedirect_GetByIdResponse SEORedirect_GetById(SEORedirect_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#SEORedirect_GetById", ReplyAction="*")]
        System.Threading.Tasks.Task<SEORedirect_GetByIdResponse> SEORedirect_GetByIdAsync(SEORedirect_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#SEORedirect_GetAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SEORedirect_GetAllResponse SEORedirect_GetAll(SEORedirect_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#SEORedirect_GetAll", ReplyAction="*")]
        System.Threading.Tasks.Task<SEORedirect_GetAllResponse> SEORedirect_GetAllAsync(SEORedirect_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#SEORedirect_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SEORedirect_DeleteResponse SEORedirect_Delete(SEORedirect_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#SEORedirect_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<SEORedirect_DeleteResponse> SEORedirect_DeleteAsync(SEORedirect_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_CreateCustomDataType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_CreateCustomDataTypeResponse Solution_CreateCustomDataType(Solution_CreateCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_CreateCustomDataType", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_CreateCustomDataTypeResponse> Solution_CreateCustomDataTypeAsync(Solution_CreateCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_UpdateCustomDataType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_UpdateCustomDataTypeResponse Solution_UpdateCustomDataType(Solution_UpdateCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_UpdateCustomDataType", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_UpdateCustomDataTypeResponse> Solution_UpdateCustomDataTypeAsync(Solution_UpdateCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_CreateCustomData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_CreateCustomDataResponse Solution_CreateCustomData(Solution_CreateCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_CreateCustomData", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_CreateCustomDataResponse> Solution_CreateCustomDataAsync(Solution_CreateCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_UpdateCustomData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_UpdateCustomDataResponse Solution_UpdateCustomData(Solution_UpdateCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_UpdateCustomData", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_UpdateCustomDataResponse> Solution_UpdateCustomDataAsync(Solution_UpdateCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_DeleteCustomData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_DeleteCustomDataResponse Solution_DeleteCustomData(Solution_DeleteCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_DeleteCustomData", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_DeleteCustomDataResponse> Solution_DeleteCustomDataAsync(Solution_DeleteCustomDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_GetCustomDataTypeAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_GetCustomDataTypeAllResponse Solution_GetCustomDataTypeAll(Solution_GetCustomDataTypeAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_GetCustomDataTypeAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_GetCustomDataTypeAllResponse> Solution_GetCustomDataTypeAllAsync(Solution_GetCustomDataTypeAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_DeleteCustomDataType", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Solution_DeleteCustomDataTypeResponse Solution_DeleteCustomDataType(Solution_DeleteCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Solution_DeleteCustomDataType", ReplyAction="*")]
        System.Threading.Tasks.Task<Solution_DeleteCustomDataTypeResponse> Solution_DeleteCustomDataTypeAsync(Solution_DeleteCustomDataTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_AddCustomDataBind", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_AddCustomDataBindResponse User_AddCustomDataBind(User_AddCustomDataBindRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_AddCustomDataBind", ReplyAction="*")]
        System.Threading.Tasks.Task<User_AddCustomDataBindResponse> User_AddCustomDataBindAsync(User_AddCustomDataBindRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_RemoveCustomDataBind", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_RemoveCustomDataBindResponse User_RemoveCustomDataBind(User_RemoveCustomDataBindRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_RemoveCustomDataBind", ReplyAction="*")]
        System.Threading.Tasks.Task<User_RemoveCustomDataBindResponse> User_RemoveCustomDataBindAsync(User_RemoveCustomDataBindRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_UpdateCustomDataTextBind", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        User_UpdateCustomDataTextBindResponse User_UpdateCustomDataTextBind(User_UpdateCustomDataTextBindRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#User_UpdateCustomDataTextBind", ReplyAction="*")]
        System.Threading.Tasks.Task<User_UpdateCustomDataTextBindResponse> User_UpdateCustomDataTextBindAsync(User_UpdateCustomDataTextBindRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Sites_GetAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Sites_GetAllResponse Sites_GetAll(Sites_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Sites_GetAll", ReplyAction="*")]
        System.Threading.Tasks.Task<Sites_GetAllResponse> Sites_GetAllAsync(Sites_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#VatGroup_GetAll", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VatGroup_GetAllResponse VatGroup_GetAll(VatGroup_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#VatGroup_GetAll", ReplyAction="*")]
        System.Threading.Tasks.Task<VatGroup_GetAllResponse> VatGroup_GetAllAsync(VatGroup_GetAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#VatGroup_GetById", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VatGroup_GetByIdResponse VatGroup_GetById(VatGroup_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#VatGroup_GetById", ReplyAction="*")]
        System.Threading.Tasks.Task<VatGroup_GetByIdResponse> VatGroup_GetByIdAsync(VatGroup_GetByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#VatGroup_Create", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VatGroup_CreateResponse VatGroup_Create(VatGroup_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#VatGroup_Create", ReplyAction="*")]
        System.Threading.Tasks.Task<VatGroup_CreateResponse> VatGroup_CreateAsync(VatGroup_CreateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#VatGroup_Update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VatGroup_UpdateResponse VatGroup_Update(VatGroup_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#VatGroup_Update", ReplyAction="*")]
        System.Threading.Tasks.Task<VatGroup_UpdateResponse> VatGroup_UpdateAsync(VatGroup_UpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#VatGroup_Delete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VatGroup_DeleteResponse VatGroup_Delete(VatGroup_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#VatGroup_Delete", ReplyAction="*")]
        System.Threading.Tasks.Task<VatGroup_DeleteResponse> VatGroup_DeleteAsync(VatGroup_DeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_SendMail", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Order_SendMailResponse Order_SendMail(Order_SendMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://api.smart-web.dk/service.php#Order_SendMail", ReplyAction="*")]
        System.Threading.Tasks.Task<Order_SendMailResponse> Order_SendMailAsync(Order_SendMailRequest request);
    }
}
