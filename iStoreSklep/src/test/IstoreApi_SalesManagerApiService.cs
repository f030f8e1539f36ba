namespace iStoreSklep.test {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IstoreApi_SalesManagerApiBinding", Namespace="http://api.istore.pl/")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Point))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductImage))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DeliveryWeight))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DeliveryPriceList))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductComment))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(SortType))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(CriteriaVariant))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(StatusBool))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProvisionReturnPosition))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderPositionProperty))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ProductVariant))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(OrderPosition))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(ChangeParam))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Change))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(WarehouseState))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TranslationName))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Contact))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(BankAccount))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(PageSignature))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(DeliveryZone))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TranslationDescription))]
    public partial class IstoreApi_SalesManagerApiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback doLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShopDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCategoryTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback doConfirmChangeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMainCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaymentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaymentStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback doChangeOrderStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback doChangeOrderPaymentStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback doEditOrderClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProvisionReasonsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProvisionStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback doProvisionReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserPointsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserHistoryPointsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDeliveryCompanyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductDiscountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback doProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback doProductDiscountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrenciesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTaxesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProducersOperationCompleted;
        
        private System.Threading.SendOrPostCallback doProducerOperationCompleted;
        
        private System.Threading.SendOrPostCallback doImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback doMainImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback doOrderStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback doDeleteProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback doDeleteProductDiscountOperationCompleted;
        
        private System.Threading.SendOrPostCallback doDeleteImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback doDeleteProducerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getActiveLanguagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProvisionReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserHistoryOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback doOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShopRegulationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShopAboutUsOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchNewProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchPromotedProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchMostPopularProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDeliveriesCostOperationCompleted;
        
        private System.Threading.SendOrPostCallback getChangesForManyShopsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doConfirmManyChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback doShopProductPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback doDeleteShopProductPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getShopProductPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback doLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback doFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback doDeleteExternalResourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback doWarehouseStatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProductsDataByIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback doCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback doDeleteCategoryOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public IstoreApi_SalesManagerApiService() {
            this.Url = global::iStoreSklep.Properties.Settings.Default.IStore_test_IstoreApi_SalesManagerApiService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event doLoginCompletedEventHandler doLoginCompleted;
        
        public event getShopDataCompletedEventHandler getShopDataCompleted;
        
        public event getCategoryTreeCompletedEventHandler getCategoryTreeCompleted;
        
        public event getCategoryCompletedEventHandler getCategoryCompleted;
        
        public event getChangesCompletedEventHandler getChangesCompleted;
        
        public event doConfirmChangeCompletedEventHandler doConfirmChangeCompleted;
        
        public event getMainCategoriesCompletedEventHandler getMainCategoriesCompleted;
        
        public event getOrderCompletedEventHandler getOrderCompleted;
        
        public event getOrdersCompletedEventHandler getOrdersCompleted;
        
        public event getOrderStatusesCompletedEventHandler getOrderStatusesCompleted;
        
        public event getPaymentsCompletedEventHandler getPaymentsCompleted;
        
        public event getPaymentStatusesCompletedEventHandler getPaymentStatusesCompleted;
        
        public event doChangeOrderStatusCompletedEventHandler doChangeOrderStatusCompleted;
        
        public event doChangeOrderPaymentStatusCompletedEventHandler doChangeOrderPaymentStatusCompleted;
        
        public event doEditOrderClientCompletedEventHandler doEditOrderClientCompleted;
        
        public event getProvisionReasonsCompletedEventHandler getProvisionReasonsCompleted;
        
        public event getProvisionStatusesCompletedEventHandler getProvisionStatusesCompleted;
        
        public event doProvisionReturnCompletedEventHandler doProvisionReturnCompleted;
        
        public event getUsersCompletedEventHandler getUsersCompleted;
        
        public event getUserCompletedEventHandler getUserCompleted;
        
        public event getUserPointsCompletedEventHandler getUserPointsCompleted;
        
        public event getUserHistoryPointsCompletedEventHandler getUserHistoryPointsCompleted;
        
        public event getDeliveryCompanyCompletedEventHandler getDeliveryCompanyCompleted;
        
        public event getProductsCompletedEventHandler getProductsCompleted;
        
        public event getProductCompletedEventHandler getProductCompleted;
        
        public event getProductDiscountsCompletedEventHandler getProductDiscountsCompleted;
        
        public event getImageCompletedEventHandler getImageCompleted;
        
        public event doProductCompletedEventHandler doProductCompleted;
        
        public event doProductDiscountCompletedEventHandler doProductDiscountCompleted;
        
        public event getCurrenciesCompletedEventHandler getCurrenciesCompleted;
        
        public event getTaxesCompletedEventHandler getTaxesCompleted;
        
        public event getUnitsCompletedEventHandler getUnitsCompleted;
        
        public event getProducersCompletedEventHandler getProducersCompleted;
        
        public event doProducerCompletedEventHandler doProducerCompleted;
        
        public event doImageCompletedEventHandler doImageCompleted;
        
        public event doMainImageCompletedEventHandler doMainImageCompleted;
        
        public event doOrderStatusCompletedEventHandler doOrderStatusCompleted;
        
        public event doDeleteProductCompletedEventHandler doDeleteProductCompleted;
        
        public event doDeleteProductDiscountCompletedEventHandler doDeleteProductDiscountCompleted;
        
        public event doDeleteImageCompletedEventHandler doDeleteImageCompleted;
        
        public event doDeleteProducerCompletedEventHandler doDeleteProducerCompleted;
        
        public event getActiveLanguagesCompletedEventHandler getActiveLanguagesCompleted;
        
        public event getProvisionReturnCompletedEventHandler getProvisionReturnCompleted;
        
        public event getUserHistoryOrdersCompletedEventHandler getUserHistoryOrdersCompleted;
        
        public event doOrderCompletedEventHandler doOrderCompleted;
        
        public event getPagesCompletedEventHandler getPagesCompleted;
        
        public event getPageCompletedEventHandler getPageCompleted;
        
        public event getShopRegulationsCompletedEventHandler getShopRegulationsCompleted;
        
        public event getShopAboutUsCompletedEventHandler getShopAboutUsCompleted;
        
        public event searchProductsCompletedEventHandler searchProductsCompleted;
        
        public event searchNewProductsCompletedEventHandler searchNewProductsCompleted;
        
        public event searchPromotedProductsCompletedEventHandler searchPromotedProductsCompleted;
        
        public event searchMostPopularProductsCompletedEventHandler searchMostPopularProductsCompleted;
        
        public event getProductCommentCompletedEventHandler getProductCommentCompleted;
        
        public event getDeliveriesCostCompletedEventHandler getDeliveriesCostCompleted;
        
        public event getChangesForManyShopsCompletedEventHandler getChangesForManyShopsCompleted;
        
        public event doConfirmManyChangesCompletedEventHandler doConfirmManyChangesCompleted;
        
        public event doShopProductPropertyCompletedEventHandler doShopProductPropertyCompleted;
        
        public event doDeleteShopProductPropertyCompletedEventHandler doDeleteShopProductPropertyCompleted;
        
        public event getShopProductPropertiesCompletedEventHandler getShopProductPropertiesCompleted;
        
        public event doLinkCompletedEventHandler doLinkCompleted;
        
        public event doFileCompletedEventHandler doFileCompleted;
        
        public event doDeleteExternalResourceCompletedEventHandler doDeleteExternalResourceCompleted;
        
        public event doWarehouseStatesCompletedEventHandler doWarehouseStatesCompleted;
        
        public event getProductImagesCompletedEventHandler getProductImagesCompleted;
        
        public event getProductsDataByIdsCompletedEventHandler getProductsDataByIdsCompleted;
        
        public event doCategoryCompletedEventHandler doCategoryCompleted;
        
        public event doDeleteCategoryCompletedEventHandler doDeleteCategoryCompleted;
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doLogin", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string doLogin(string login, string password, string domain, string apiKey, int externalAccountId) {
            object[] results = this.Invoke("doLogin", new object[] {
                        login,
                        password,
                        domain,
                        apiKey,
                        externalAccountId});
            return ((string)(results[0]));
        }
        
        public void doLoginAsync(string login, string password, string domain, string apiKey, int externalAccountId) {
            this.doLoginAsync(login, password, domain, apiKey, externalAccountId, null);
        }
        
        public void doLoginAsync(string login, string password, string domain, string apiKey, int externalAccountId, object userState) {
            if ((this.doLoginOperationCompleted == null)) {
                this.doLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoLoginOperationCompleted);
            }
            this.InvokeAsync("doLogin", new object[] {
                        login,
                        password,
                        domain,
                        apiKey,
                        externalAccountId}, this.doLoginOperationCompleted, userState);
        }
        
        private void OndoLoginOperationCompleted(object arg) {
            if ((this.doLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doLoginCompleted(this, new doLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getShopData", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Shop getShopData(string sessionId) {
            object[] results = this.Invoke("getShopData", new object[] {
                        sessionId});
            return ((Shop)(results[0]));
        }
        
        public void getShopDataAsync(string sessionId) {
            this.getShopDataAsync(sessionId, null);
        }
        
        public void getShopDataAsync(string sessionId, object userState) {
            if ((this.getShopDataOperationCompleted == null)) {
                this.getShopDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShopDataOperationCompleted);
            }
            this.InvokeAsync("getShopData", new object[] {
                        sessionId}, this.getShopDataOperationCompleted, userState);
        }
        
        private void OngetShopDataOperationCompleted(object arg) {
            if ((this.getShopDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShopDataCompleted(this, new getShopDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getCategoryTree", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Category[] getCategoryTree(string sessionId) {
            object[] results = this.Invoke("getCategoryTree", new object[] {
                        sessionId});
            return ((Category[])(results[0]));
        }
        
        public void getCategoryTreeAsync(string sessionId) {
            this.getCategoryTreeAsync(sessionId, null);
        }
        
        public void getCategoryTreeAsync(string sessionId, object userState) {
            if ((this.getCategoryTreeOperationCompleted == null)) {
                this.getCategoryTreeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCategoryTreeOperationCompleted);
            }
            this.InvokeAsync("getCategoryTree", new object[] {
                        sessionId}, this.getCategoryTreeOperationCompleted, userState);
        }
        
        private void OngetCategoryTreeOperationCompleted(object arg) {
            if ((this.getCategoryTreeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCategoryTreeCompleted(this, new getCategoryTreeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getCategory", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Category getCategory(string sessionId, int categoryId) {
            object[] results = this.Invoke("getCategory", new object[] {
                        sessionId,
                        categoryId});
            return ((Category)(results[0]));
        }
        
        public void getCategoryAsync(string sessionId, int categoryId) {
            this.getCategoryAsync(sessionId, categoryId, null);
        }
        
        public void getCategoryAsync(string sessionId, int categoryId, object userState) {
            if ((this.getCategoryOperationCompleted == null)) {
                this.getCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCategoryOperationCompleted);
            }
            this.InvokeAsync("getCategory", new object[] {
                        sessionId,
                        categoryId}, this.getCategoryOperationCompleted, userState);
        }
        
        private void OngetCategoryOperationCompleted(object arg) {
            if ((this.getCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCategoryCompleted(this, new getCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getChanges", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Change[] getChanges(string sessionId) {
            object[] results = this.Invoke("getChanges", new object[] {
                        sessionId});
            return ((Change[])(results[0]));
        }
        
        public void getChangesAsync(string sessionId) {
            this.getChangesAsync(sessionId, null);
        }
        
        public void getChangesAsync(string sessionId, object userState) {
            if ((this.getChangesOperationCompleted == null)) {
                this.getChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChangesOperationCompleted);
            }
            this.InvokeAsync("getChanges", new object[] {
                        sessionId}, this.getChangesOperationCompleted, userState);
        }
        
        private void OngetChangesOperationCompleted(object arg) {
            if ((this.getChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getChangesCompleted(this, new getChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doConfirmChange", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doConfirmChange(string sessionId, int id) {
            object[] results = this.Invoke("doConfirmChange", new object[] {
                        sessionId,
                        id});
            return ((bool)(results[0]));
        }
        
        public void doConfirmChangeAsync(string sessionId, int id) {
            this.doConfirmChangeAsync(sessionId, id, null);
        }
        
        public void doConfirmChangeAsync(string sessionId, int id, object userState) {
            if ((this.doConfirmChangeOperationCompleted == null)) {
                this.doConfirmChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoConfirmChangeOperationCompleted);
            }
            this.InvokeAsync("doConfirmChange", new object[] {
                        sessionId,
                        id}, this.doConfirmChangeOperationCompleted, userState);
        }
        
        private void OndoConfirmChangeOperationCompleted(object arg) {
            if ((this.doConfirmChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doConfirmChangeCompleted(this, new doConfirmChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getMainCategories", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public MainCategory[] getMainCategories(string sessionId) {
            object[] results = this.Invoke("getMainCategories", new object[] {
                        sessionId});
            return ((MainCategory[])(results[0]));
        }
        
        public void getMainCategoriesAsync(string sessionId) {
            this.getMainCategoriesAsync(sessionId, null);
        }
        
        public void getMainCategoriesAsync(string sessionId, object userState) {
            if ((this.getMainCategoriesOperationCompleted == null)) {
                this.getMainCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMainCategoriesOperationCompleted);
            }
            this.InvokeAsync("getMainCategories", new object[] {
                        sessionId}, this.getMainCategoriesOperationCompleted, userState);
        }
        
        private void OngetMainCategoriesOperationCompleted(object arg) {
            if ((this.getMainCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMainCategoriesCompleted(this, new getMainCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getOrder", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Order getOrder(string sessionId, int orderId) {
            object[] results = this.Invoke("getOrder", new object[] {
                        sessionId,
                        orderId});
            return ((Order)(results[0]));
        }
        
        public void getOrderAsync(string sessionId, int orderId) {
            this.getOrderAsync(sessionId, orderId, null);
        }
        
        public void getOrderAsync(string sessionId, int orderId, object userState) {
            if ((this.getOrderOperationCompleted == null)) {
                this.getOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderOperationCompleted);
            }
            this.InvokeAsync("getOrder", new object[] {
                        sessionId,
                        orderId}, this.getOrderOperationCompleted, userState);
        }
        
        private void OngetOrderOperationCompleted(object arg) {
            if ((this.getOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrderCompleted(this, new getOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getOrders", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int[] getOrders(string sessionId, string dateFrom, string dateTo, int offset, int count) {
            object[] results = this.Invoke("getOrders", new object[] {
                        sessionId,
                        dateFrom,
                        dateTo,
                        offset,
                        count});
            return ((int[])(results[0]));
        }
        
        public void getOrdersAsync(string sessionId, string dateFrom, string dateTo, int offset, int count) {
            this.getOrdersAsync(sessionId, dateFrom, dateTo, offset, count, null);
        }
        
        public void getOrdersAsync(string sessionId, string dateFrom, string dateTo, int offset, int count, object userState) {
            if ((this.getOrdersOperationCompleted == null)) {
                this.getOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrdersOperationCompleted);
            }
            this.InvokeAsync("getOrders", new object[] {
                        sessionId,
                        dateFrom,
                        dateTo,
                        offset,
                        count}, this.getOrdersOperationCompleted, userState);
        }
        
        private void OngetOrdersOperationCompleted(object arg) {
            if ((this.getOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrdersCompleted(this, new getOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getOrderStatuses", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public OrderStatus[] getOrderStatuses(string sessionId) {
            object[] results = this.Invoke("getOrderStatuses", new object[] {
                        sessionId});
            return ((OrderStatus[])(results[0]));
        }
        
        public void getOrderStatusesAsync(string sessionId) {
            this.getOrderStatusesAsync(sessionId, null);
        }
        
        public void getOrderStatusesAsync(string sessionId, object userState) {
            if ((this.getOrderStatusesOperationCompleted == null)) {
                this.getOrderStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderStatusesOperationCompleted);
            }
            this.InvokeAsync("getOrderStatuses", new object[] {
                        sessionId}, this.getOrderStatusesOperationCompleted, userState);
        }
        
        private void OngetOrderStatusesOperationCompleted(object arg) {
            if ((this.getOrderStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrderStatusesCompleted(this, new getOrderStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getPayments", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public PaymentServiceType[] getPayments(string sessionId) {
            object[] results = this.Invoke("getPayments", new object[] {
                        sessionId});
            return ((PaymentServiceType[])(results[0]));
        }
        
        public void getPaymentsAsync(string sessionId) {
            this.getPaymentsAsync(sessionId, null);
        }
        
        public void getPaymentsAsync(string sessionId, object userState) {
            if ((this.getPaymentsOperationCompleted == null)) {
                this.getPaymentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPaymentsOperationCompleted);
            }
            this.InvokeAsync("getPayments", new object[] {
                        sessionId}, this.getPaymentsOperationCompleted, userState);
        }
        
        private void OngetPaymentsOperationCompleted(object arg) {
            if ((this.getPaymentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPaymentsCompleted(this, new getPaymentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getPaymentStatuses", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public PaymentStatus[] getPaymentStatuses(string sessionId) {
            object[] results = this.Invoke("getPaymentStatuses", new object[] {
                        sessionId});
            return ((PaymentStatus[])(results[0]));
        }
        
        public void getPaymentStatusesAsync(string sessionId) {
            this.getPaymentStatusesAsync(sessionId, null);
        }
        
        public void getPaymentStatusesAsync(string sessionId, object userState) {
            if ((this.getPaymentStatusesOperationCompleted == null)) {
                this.getPaymentStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPaymentStatusesOperationCompleted);
            }
            this.InvokeAsync("getPaymentStatuses", new object[] {
                        sessionId}, this.getPaymentStatusesOperationCompleted, userState);
        }
        
        private void OngetPaymentStatusesOperationCompleted(object arg) {
            if ((this.getPaymentStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPaymentStatusesCompleted(this, new getPaymentStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doChangeOrderStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doChangeOrderStatus(string sessionId, int orderId, int statusId, string sentDate, string packageNumber, int deliveryCompanyId, string comments) {
            object[] results = this.Invoke("doChangeOrderStatus", new object[] {
                        sessionId,
                        orderId,
                        statusId,
                        sentDate,
                        packageNumber,
                        deliveryCompanyId,
                        comments});
            return ((bool)(results[0]));
        }
        
        public void doChangeOrderStatusAsync(string sessionId, int orderId, int statusId, string sentDate, string packageNumber, int deliveryCompanyId, string comments) {
            this.doChangeOrderStatusAsync(sessionId, orderId, statusId, sentDate, packageNumber, deliveryCompanyId, comments, null);
        }
        
        public void doChangeOrderStatusAsync(string sessionId, int orderId, int statusId, string sentDate, string packageNumber, int deliveryCompanyId, string comments, object userState) {
            if ((this.doChangeOrderStatusOperationCompleted == null)) {
                this.doChangeOrderStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoChangeOrderStatusOperationCompleted);
            }
            this.InvokeAsync("doChangeOrderStatus", new object[] {
                        sessionId,
                        orderId,
                        statusId,
                        sentDate,
                        packageNumber,
                        deliveryCompanyId,
                        comments}, this.doChangeOrderStatusOperationCompleted, userState);
        }
        
        private void OndoChangeOrderStatusOperationCompleted(object arg) {
            if ((this.doChangeOrderStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doChangeOrderStatusCompleted(this, new doChangeOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doChangeOrderPaymentStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doChangeOrderPaymentStatus(string sessionId, int orderId, int paymentStatusId) {
            object[] results = this.Invoke("doChangeOrderPaymentStatus", new object[] {
                        sessionId,
                        orderId,
                        paymentStatusId});
            return ((bool)(results[0]));
        }
        
        public void doChangeOrderPaymentStatusAsync(string sessionId, int orderId, int paymentStatusId) {
            this.doChangeOrderPaymentStatusAsync(sessionId, orderId, paymentStatusId, null);
        }
        
        public void doChangeOrderPaymentStatusAsync(string sessionId, int orderId, int paymentStatusId, object userState) {
            if ((this.doChangeOrderPaymentStatusOperationCompleted == null)) {
                this.doChangeOrderPaymentStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoChangeOrderPaymentStatusOperationCompleted);
            }
            this.InvokeAsync("doChangeOrderPaymentStatus", new object[] {
                        sessionId,
                        orderId,
                        paymentStatusId}, this.doChangeOrderPaymentStatusOperationCompleted, userState);
        }
        
        private void OndoChangeOrderPaymentStatusOperationCompleted(object arg) {
            if ((this.doChangeOrderPaymentStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doChangeOrderPaymentStatusCompleted(this, new doChangeOrderPaymentStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doEditOrderClient", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Client doEditOrderClient(string sessionId, int orderId, Client client) {
            object[] results = this.Invoke("doEditOrderClient", new object[] {
                        sessionId,
                        orderId,
                        client});
            return ((Client)(results[0]));
        }
        
        public void doEditOrderClientAsync(string sessionId, int orderId, Client client) {
            this.doEditOrderClientAsync(sessionId, orderId, client, null);
        }
        
        public void doEditOrderClientAsync(string sessionId, int orderId, Client client, object userState) {
            if ((this.doEditOrderClientOperationCompleted == null)) {
                this.doEditOrderClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoEditOrderClientOperationCompleted);
            }
            this.InvokeAsync("doEditOrderClient", new object[] {
                        sessionId,
                        orderId,
                        client}, this.doEditOrderClientOperationCompleted, userState);
        }
        
        private void OndoEditOrderClientOperationCompleted(object arg) {
            if ((this.doEditOrderClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doEditOrderClientCompleted(this, new doEditOrderClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getProvisionReasons", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProvisionReason[] getProvisionReasons(string sessionId) {
            object[] results = this.Invoke("getProvisionReasons", new object[] {
                        sessionId});
            return ((ProvisionReason[])(results[0]));
        }
        
        public void getProvisionReasonsAsync(string sessionId) {
            this.getProvisionReasonsAsync(sessionId, null);
        }
        
        public void getProvisionReasonsAsync(string sessionId, object userState) {
            if ((this.getProvisionReasonsOperationCompleted == null)) {
                this.getProvisionReasonsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProvisionReasonsOperationCompleted);
            }
            this.InvokeAsync("getProvisionReasons", new object[] {
                        sessionId}, this.getProvisionReasonsOperationCompleted, userState);
        }
        
        private void OngetProvisionReasonsOperationCompleted(object arg) {
            if ((this.getProvisionReasonsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProvisionReasonsCompleted(this, new getProvisionReasonsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getProvisionStatuses", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProvisionStatus[] getProvisionStatuses(string sessionId) {
            object[] results = this.Invoke("getProvisionStatuses", new object[] {
                        sessionId});
            return ((ProvisionStatus[])(results[0]));
        }
        
        public void getProvisionStatusesAsync(string sessionId) {
            this.getProvisionStatusesAsync(sessionId, null);
        }
        
        public void getProvisionStatusesAsync(string sessionId, object userState) {
            if ((this.getProvisionStatusesOperationCompleted == null)) {
                this.getProvisionStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProvisionStatusesOperationCompleted);
            }
            this.InvokeAsync("getProvisionStatuses", new object[] {
                        sessionId}, this.getProvisionStatusesOperationCompleted, userState);
        }
        
        private void OngetProvisionStatusesOperationCompleted(object arg) {
            if ((this.getProvisionStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProvisionStatusesCompleted(this, new getProvisionStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doProvisionReturn", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProvisionReturn doProvisionReturn(string sessionId, ProvisionReturn provisionReturn) {
            object[] results = this.Invoke("doProvisionReturn", new object[] {
                        sessionId,
                        provisionReturn});
            return ((ProvisionReturn)(results[0]));
        }
        
        public void doProvisionReturnAsync(string sessionId, ProvisionReturn provisionReturn) {
            this.doProvisionReturnAsync(sessionId, provisionReturn, null);
        }
        
        public void doProvisionReturnAsync(string sessionId, ProvisionReturn provisionReturn, object userState) {
            if ((this.doProvisionReturnOperationCompleted == null)) {
                this.doProvisionReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoProvisionReturnOperationCompleted);
            }
            this.InvokeAsync("doProvisionReturn", new object[] {
                        sessionId,
                        provisionReturn}, this.doProvisionReturnOperationCompleted, userState);
        }
        
        private void OndoProvisionReturnOperationCompleted(object arg) {
            if ((this.doProvisionReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doProvisionReturnCompleted(this, new doProvisionReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getUsers", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int[] getUsers(string sessionId) {
            object[] results = this.Invoke("getUsers", new object[] {
                        sessionId});
            return ((int[])(results[0]));
        }
        
        public void getUsersAsync(string sessionId) {
            this.getUsersAsync(sessionId, null);
        }
        
        public void getUsersAsync(string sessionId, object userState) {
            if ((this.getUsersOperationCompleted == null)) {
                this.getUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUsersOperationCompleted);
            }
            this.InvokeAsync("getUsers", new object[] {
                        sessionId}, this.getUsersOperationCompleted, userState);
        }
        
        private void OngetUsersOperationCompleted(object arg) {
            if ((this.getUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUsersCompleted(this, new getUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getUser", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public User getUser(string sessionId, int userId) {
            object[] results = this.Invoke("getUser", new object[] {
                        sessionId,
                        userId});
            return ((User)(results[0]));
        }
        
        public void getUserAsync(string sessionId, int userId) {
            this.getUserAsync(sessionId, userId, null);
        }
        
        public void getUserAsync(string sessionId, int userId, object userState) {
            if ((this.getUserOperationCompleted == null)) {
                this.getUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserOperationCompleted);
            }
            this.InvokeAsync("getUser", new object[] {
                        sessionId,
                        userId}, this.getUserOperationCompleted, userState);
        }
        
        private void OngetUserOperationCompleted(object arg) {
            if ((this.getUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserCompleted(this, new getUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getUserPoints", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int getUserPoints(string sessionId, int userId) {
            object[] results = this.Invoke("getUserPoints", new object[] {
                        sessionId,
                        userId});
            return ((int)(results[0]));
        }
        
        public void getUserPointsAsync(string sessionId, int userId) {
            this.getUserPointsAsync(sessionId, userId, null);
        }
        
        public void getUserPointsAsync(string sessionId, int userId, object userState) {
            if ((this.getUserPointsOperationCompleted == null)) {
                this.getUserPointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserPointsOperationCompleted);
            }
            this.InvokeAsync("getUserPoints", new object[] {
                        sessionId,
                        userId}, this.getUserPointsOperationCompleted, userState);
        }
        
        private void OngetUserPointsOperationCompleted(object arg) {
            if ((this.getUserPointsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserPointsCompleted(this, new getUserPointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getUserHistoryPoints", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Point[] getUserHistoryPoints(string sessionId, int userId) {
            object[] results = this.Invoke("getUserHistoryPoints", new object[] {
                        sessionId,
                        userId});
            return ((Point[])(results[0]));
        }
        
        public void getUserHistoryPointsAsync(string sessionId, int userId) {
            this.getUserHistoryPointsAsync(sessionId, userId, null);
        }
        
        public void getUserHistoryPointsAsync(string sessionId, int userId, object userState) {
            if ((this.getUserHistoryPointsOperationCompleted == null)) {
                this.getUserHistoryPointsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserHistoryPointsOperationCompleted);
            }
            this.InvokeAsync("getUserHistoryPoints", new object[] {
                        sessionId,
                        userId}, this.getUserHistoryPointsOperationCompleted, userState);
        }
        
        private void OngetUserHistoryPointsOperationCompleted(object arg) {
            if ((this.getUserHistoryPointsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserHistoryPointsCompleted(this, new getUserHistoryPointsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getDeliveryCompany", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public DeliveryCompany[] getDeliveryCompany(string sessionId) {
            object[] results = this.Invoke("getDeliveryCompany", new object[] {
                        sessionId});
            return ((DeliveryCompany[])(results[0]));
        }
        
        public void getDeliveryCompanyAsync(string sessionId) {
            this.getDeliveryCompanyAsync(sessionId, null);
        }
        
        public void getDeliveryCompanyAsync(string sessionId, object userState) {
            if ((this.getDeliveryCompanyOperationCompleted == null)) {
                this.getDeliveryCompanyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDeliveryCompanyOperationCompleted);
            }
            this.InvokeAsync("getDeliveryCompany", new object[] {
                        sessionId}, this.getDeliveryCompanyOperationCompleted, userState);
        }
        
        private void OngetDeliveryCompanyOperationCompleted(object arg) {
            if ((this.getDeliveryCompanyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDeliveryCompanyCompleted(this, new getDeliveryCompanyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getProducts", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int[] getProducts(string sessionId, int offset, int count) {
            object[] results = this.Invoke("getProducts", new object[] {
                        sessionId,
                        offset,
                        count});
            return ((int[])(results[0]));
        }
        
        public void getProductsAsync(string sessionId, int offset, int count) {
            this.getProductsAsync(sessionId, offset, count, null);
        }
        
        public void getProductsAsync(string sessionId, int offset, int count, object userState) {
            if ((this.getProductsOperationCompleted == null)) {
                this.getProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsOperationCompleted);
            }
            this.InvokeAsync("getProducts", new object[] {
                        sessionId,
                        offset,
                        count}, this.getProductsOperationCompleted, userState);
        }
        
        private void OngetProductsOperationCompleted(object arg) {
            if ((this.getProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsCompleted(this, new getProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getProduct", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Product getProduct(string sessionId, int productId) {
            object[] results = this.Invoke("getProduct", new object[] {
                        sessionId,
                        productId});
            return ((Product)(results[0]));
        }
        
        public void getProductAsync(string sessionId, int productId) {
            this.getProductAsync(sessionId, productId, null);
        }
        
        public void getProductAsync(string sessionId, int productId, object userState) {
            if ((this.getProductOperationCompleted == null)) {
                this.getProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductOperationCompleted);
            }
            this.InvokeAsync("getProduct", new object[] {
                        sessionId,
                        productId}, this.getProductOperationCompleted, userState);
        }
        
        private void OngetProductOperationCompleted(object arg) {
            if ((this.getProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductCompleted(this, new getProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getProductDiscounts", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductDiscount[] getProductDiscounts(string sessionId, int productId) {
            object[] results = this.Invoke("getProductDiscounts", new object[] {
                        sessionId,
                        productId});
            return ((ProductDiscount[])(results[0]));
        }
        
        public void getProductDiscountsAsync(string sessionId, int productId) {
            this.getProductDiscountsAsync(sessionId, productId, null);
        }
        
        public void getProductDiscountsAsync(string sessionId, int productId, object userState) {
            if ((this.getProductDiscountsOperationCompleted == null)) {
                this.getProductDiscountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductDiscountsOperationCompleted);
            }
            this.InvokeAsync("getProductDiscounts", new object[] {
                        sessionId,
                        productId}, this.getProductDiscountsOperationCompleted, userState);
        }
        
        private void OngetProductDiscountsOperationCompleted(object arg) {
            if ((this.getProductDiscountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductDiscountsCompleted(this, new getProductDiscountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getImage", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Image getImage(string sessionId, int imageId) {
            object[] results = this.Invoke("getImage", new object[] {
                        sessionId,
                        imageId});
            return ((Image)(results[0]));
        }
        
        public void getImageAsync(string sessionId, int imageId) {
            this.getImageAsync(sessionId, imageId, null);
        }
        
        public void getImageAsync(string sessionId, int imageId, object userState) {
            if ((this.getImageOperationCompleted == null)) {
                this.getImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetImageOperationCompleted);
            }
            this.InvokeAsync("getImage", new object[] {
                        sessionId,
                        imageId}, this.getImageOperationCompleted, userState);
        }
        
        private void OngetImageOperationCompleted(object arg) {
            if ((this.getImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getImageCompleted(this, new getImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doProduct", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Product doProduct(string sessionId, Product product) {
            object[] results = this.Invoke("doProduct", new object[] {
                        sessionId,
                        product});
            return ((Product)(results[0]));
        }
        
        public void doProductAsync(string sessionId, Product product) {
            this.doProductAsync(sessionId, product, null);
        }
        
        public void doProductAsync(string sessionId, Product product, object userState) {
            if ((this.doProductOperationCompleted == null)) {
                this.doProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoProductOperationCompleted);
            }
            this.InvokeAsync("doProduct", new object[] {
                        sessionId,
                        product}, this.doProductOperationCompleted, userState);
        }
        
        private void OndoProductOperationCompleted(object arg) {
            if ((this.doProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doProductCompleted(this, new doProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doProductDiscount", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductDiscount doProductDiscount(string sessionId, int productId, ProductDiscount productDiscount) {
            object[] results = this.Invoke("doProductDiscount", new object[] {
                        sessionId,
                        productId,
                        productDiscount});
            return ((ProductDiscount)(results[0]));
        }
        
        public void doProductDiscountAsync(string sessionId, int productId, ProductDiscount productDiscount) {
            this.doProductDiscountAsync(sessionId, productId, productDiscount, null);
        }
        
        public void doProductDiscountAsync(string sessionId, int productId, ProductDiscount productDiscount, object userState) {
            if ((this.doProductDiscountOperationCompleted == null)) {
                this.doProductDiscountOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoProductDiscountOperationCompleted);
            }
            this.InvokeAsync("doProductDiscount", new object[] {
                        sessionId,
                        productId,
                        productDiscount}, this.doProductDiscountOperationCompleted, userState);
        }
        
        private void OndoProductDiscountOperationCompleted(object arg) {
            if ((this.doProductDiscountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doProductDiscountCompleted(this, new doProductDiscountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getCurrencies", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Currency[] getCurrencies(string sessionId) {
            object[] results = this.Invoke("getCurrencies", new object[] {
                        sessionId});
            return ((Currency[])(results[0]));
        }
        
        public void getCurrenciesAsync(string sessionId) {
            this.getCurrenciesAsync(sessionId, null);
        }
        
        public void getCurrenciesAsync(string sessionId, object userState) {
            if ((this.getCurrenciesOperationCompleted == null)) {
                this.getCurrenciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrenciesOperationCompleted);
            }
            this.InvokeAsync("getCurrencies", new object[] {
                        sessionId}, this.getCurrenciesOperationCompleted, userState);
        }
        
        private void OngetCurrenciesOperationCompleted(object arg) {
            if ((this.getCurrenciesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCurrenciesCompleted(this, new getCurrenciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getTaxes", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Tax[] getTaxes(string sessionId) {
            object[] results = this.Invoke("getTaxes", new object[] {
                        sessionId});
            return ((Tax[])(results[0]));
        }
        
        public void getTaxesAsync(string sessionId) {
            this.getTaxesAsync(sessionId, null);
        }
        
        public void getTaxesAsync(string sessionId, object userState) {
            if ((this.getTaxesOperationCompleted == null)) {
                this.getTaxesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTaxesOperationCompleted);
            }
            this.InvokeAsync("getTaxes", new object[] {
                        sessionId}, this.getTaxesOperationCompleted, userState);
        }
        
        private void OngetTaxesOperationCompleted(object arg) {
            if ((this.getTaxesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTaxesCompleted(this, new getTaxesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getUnits", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Unit[] getUnits(string sessionId) {
            object[] results = this.Invoke("getUnits", new object[] {
                        sessionId});
            return ((Unit[])(results[0]));
        }
        
        public void getUnitsAsync(string sessionId) {
            this.getUnitsAsync(sessionId, null);
        }
        
        public void getUnitsAsync(string sessionId, object userState) {
            if ((this.getUnitsOperationCompleted == null)) {
                this.getUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUnitsOperationCompleted);
            }
            this.InvokeAsync("getUnits", new object[] {
                        sessionId}, this.getUnitsOperationCompleted, userState);
        }
        
        private void OngetUnitsOperationCompleted(object arg) {
            if ((this.getUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUnitsCompleted(this, new getUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getProducers", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Producer[] getProducers(string sessionId) {
            object[] results = this.Invoke("getProducers", new object[] {
                        sessionId});
            return ((Producer[])(results[0]));
        }
        
        public void getProducersAsync(string sessionId) {
            this.getProducersAsync(sessionId, null);
        }
        
        public void getProducersAsync(string sessionId, object userState) {
            if ((this.getProducersOperationCompleted == null)) {
                this.getProducersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProducersOperationCompleted);
            }
            this.InvokeAsync("getProducers", new object[] {
                        sessionId}, this.getProducersOperationCompleted, userState);
        }
        
        private void OngetProducersOperationCompleted(object arg) {
            if ((this.getProducersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProducersCompleted(this, new getProducersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doProducer", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Producer doProducer(string sessionId, Producer producer) {
            object[] results = this.Invoke("doProducer", new object[] {
                        sessionId,
                        producer});
            return ((Producer)(results[0]));
        }
        
        public void doProducerAsync(string sessionId, Producer producer) {
            this.doProducerAsync(sessionId, producer, null);
        }
        
        public void doProducerAsync(string sessionId, Producer producer, object userState) {
            if ((this.doProducerOperationCompleted == null)) {
                this.doProducerOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoProducerOperationCompleted);
            }
            this.InvokeAsync("doProducer", new object[] {
                        sessionId,
                        producer}, this.doProducerOperationCompleted, userState);
        }
        
        private void OndoProducerOperationCompleted(object arg) {
            if ((this.doProducerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doProducerCompleted(this, new doProducerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doImage", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int doImage(string sessionId, Image image, int productId) {
            object[] results = this.Invoke("doImage", new object[] {
                        sessionId,
                        image,
                        productId});
            return ((int)(results[0]));
        }
        
        public void doImageAsync(string sessionId, Image image, int productId) {
            this.doImageAsync(sessionId, image, productId, null);
        }
        
        public void doImageAsync(string sessionId, Image image, int productId, object userState) {
            if ((this.doImageOperationCompleted == null)) {
                this.doImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoImageOperationCompleted);
            }
            this.InvokeAsync("doImage", new object[] {
                        sessionId,
                        image,
                        productId}, this.doImageOperationCompleted, userState);
        }
        
        private void OndoImageOperationCompleted(object arg) {
            if ((this.doImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doImageCompleted(this, new doImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doMainImage", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doMainImage(string sessionId, int imageId, int productId) {
            object[] results = this.Invoke("doMainImage", new object[] {
                        sessionId,
                        imageId,
                        productId});
            return ((bool)(results[0]));
        }
        
        public void doMainImageAsync(string sessionId, int imageId, int productId) {
            this.doMainImageAsync(sessionId, imageId, productId, null);
        }
        
        public void doMainImageAsync(string sessionId, int imageId, int productId, object userState) {
            if ((this.doMainImageOperationCompleted == null)) {
                this.doMainImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoMainImageOperationCompleted);
            }
            this.InvokeAsync("doMainImage", new object[] {
                        sessionId,
                        imageId,
                        productId}, this.doMainImageOperationCompleted, userState);
        }
        
        private void OndoMainImageOperationCompleted(object arg) {
            if ((this.doMainImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doMainImageCompleted(this, new doMainImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doOrderStatus", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public OrderStatus doOrderStatus(string sessionId, OrderStatus orderStatus) {
            object[] results = this.Invoke("doOrderStatus", new object[] {
                        sessionId,
                        orderStatus});
            return ((OrderStatus)(results[0]));
        }
        
        public void doOrderStatusAsync(string sessionId, OrderStatus orderStatus) {
            this.doOrderStatusAsync(sessionId, orderStatus, null);
        }
        
        public void doOrderStatusAsync(string sessionId, OrderStatus orderStatus, object userState) {
            if ((this.doOrderStatusOperationCompleted == null)) {
                this.doOrderStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoOrderStatusOperationCompleted);
            }
            this.InvokeAsync("doOrderStatus", new object[] {
                        sessionId,
                        orderStatus}, this.doOrderStatusOperationCompleted, userState);
        }
        
        private void OndoOrderStatusOperationCompleted(object arg) {
            if ((this.doOrderStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doOrderStatusCompleted(this, new doOrderStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doDeleteProduct", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doDeleteProduct(string sessionId, int productId) {
            object[] results = this.Invoke("doDeleteProduct", new object[] {
                        sessionId,
                        productId});
            return ((bool)(results[0]));
        }
        
        public void doDeleteProductAsync(string sessionId, int productId) {
            this.doDeleteProductAsync(sessionId, productId, null);
        }
        
        public void doDeleteProductAsync(string sessionId, int productId, object userState) {
            if ((this.doDeleteProductOperationCompleted == null)) {
                this.doDeleteProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoDeleteProductOperationCompleted);
            }
            this.InvokeAsync("doDeleteProduct", new object[] {
                        sessionId,
                        productId}, this.doDeleteProductOperationCompleted, userState);
        }
        
        private void OndoDeleteProductOperationCompleted(object arg) {
            if ((this.doDeleteProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doDeleteProductCompleted(this, new doDeleteProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doDeleteProductDiscount", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doDeleteProductDiscount(string sessionId, int productDiscountId) {
            object[] results = this.Invoke("doDeleteProductDiscount", new object[] {
                        sessionId,
                        productDiscountId});
            return ((bool)(results[0]));
        }
        
        public void doDeleteProductDiscountAsync(string sessionId, int productDiscountId) {
            this.doDeleteProductDiscountAsync(sessionId, productDiscountId, null);
        }
        
        public void doDeleteProductDiscountAsync(string sessionId, int productDiscountId, object userState) {
            if ((this.doDeleteProductDiscountOperationCompleted == null)) {
                this.doDeleteProductDiscountOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoDeleteProductDiscountOperationCompleted);
            }
            this.InvokeAsync("doDeleteProductDiscount", new object[] {
                        sessionId,
                        productDiscountId}, this.doDeleteProductDiscountOperationCompleted, userState);
        }
        
        private void OndoDeleteProductDiscountOperationCompleted(object arg) {
            if ((this.doDeleteProductDiscountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doDeleteProductDiscountCompleted(this, new doDeleteProductDiscountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doDeleteImage", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doDeleteImage(string sessionId, int imageId) {
            object[] results = this.Invoke("doDeleteImage", new object[] {
                        sessionId,
                        imageId});
            return ((bool)(results[0]));
        }
        
        public void doDeleteImageAsync(string sessionId, int imageId) {
            this.doDeleteImageAsync(sessionId, imageId, null);
        }
        
        public void doDeleteImageAsync(string sessionId, int imageId, object userState) {
            if ((this.doDeleteImageOperationCompleted == null)) {
                this.doDeleteImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoDeleteImageOperationCompleted);
            }
            this.InvokeAsync("doDeleteImage", new object[] {
                        sessionId,
                        imageId}, this.doDeleteImageOperationCompleted, userState);
        }
        
        private void OndoDeleteImageOperationCompleted(object arg) {
            if ((this.doDeleteImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doDeleteImageCompleted(this, new doDeleteImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doDeleteProducer", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doDeleteProducer(string sessionId, int producerId) {
            object[] results = this.Invoke("doDeleteProducer", new object[] {
                        sessionId,
                        producerId});
            return ((bool)(results[0]));
        }
        
        public void doDeleteProducerAsync(string sessionId, int producerId) {
            this.doDeleteProducerAsync(sessionId, producerId, null);
        }
        
        public void doDeleteProducerAsync(string sessionId, int producerId, object userState) {
            if ((this.doDeleteProducerOperationCompleted == null)) {
                this.doDeleteProducerOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoDeleteProducerOperationCompleted);
            }
            this.InvokeAsync("doDeleteProducer", new object[] {
                        sessionId,
                        producerId}, this.doDeleteProducerOperationCompleted, userState);
        }
        
        private void OndoDeleteProducerOperationCompleted(object arg) {
            if ((this.doDeleteProducerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doDeleteProducerCompleted(this, new doDeleteProducerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getActiveLanguages", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Language[] getActiveLanguages(string sessionId) {
            object[] results = this.Invoke("getActiveLanguages", new object[] {
                        sessionId});
            return ((Language[])(results[0]));
        }
        
        public void getActiveLanguagesAsync(string sessionId) {
            this.getActiveLanguagesAsync(sessionId, null);
        }
        
        public void getActiveLanguagesAsync(string sessionId, object userState) {
            if ((this.getActiveLanguagesOperationCompleted == null)) {
                this.getActiveLanguagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetActiveLanguagesOperationCompleted);
            }
            this.InvokeAsync("getActiveLanguages", new object[] {
                        sessionId}, this.getActiveLanguagesOperationCompleted, userState);
        }
        
        private void OngetActiveLanguagesOperationCompleted(object arg) {
            if ((this.getActiveLanguagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getActiveLanguagesCompleted(this, new getActiveLanguagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getProvisionReturn", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProvisionReturn getProvisionReturn(string sessionId, int orderId) {
            object[] results = this.Invoke("getProvisionReturn", new object[] {
                        sessionId,
                        orderId});
            return ((ProvisionReturn)(results[0]));
        }
        
        public void getProvisionReturnAsync(string sessionId, int orderId) {
            this.getProvisionReturnAsync(sessionId, orderId, null);
        }
        
        public void getProvisionReturnAsync(string sessionId, int orderId, object userState) {
            if ((this.getProvisionReturnOperationCompleted == null)) {
                this.getProvisionReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProvisionReturnOperationCompleted);
            }
            this.InvokeAsync("getProvisionReturn", new object[] {
                        sessionId,
                        orderId}, this.getProvisionReturnOperationCompleted, userState);
        }
        
        private void OngetProvisionReturnOperationCompleted(object arg) {
            if ((this.getProvisionReturnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProvisionReturnCompleted(this, new getProvisionReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getUserHistoryOrders", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int[] getUserHistoryOrders(string sessionId, int userId) {
            object[] results = this.Invoke("getUserHistoryOrders", new object[] {
                        sessionId,
                        userId});
            return ((int[])(results[0]));
        }
        
        public void getUserHistoryOrdersAsync(string sessionId, int userId) {
            this.getUserHistoryOrdersAsync(sessionId, userId, null);
        }
        
        public void getUserHistoryOrdersAsync(string sessionId, int userId, object userState) {
            if ((this.getUserHistoryOrdersOperationCompleted == null)) {
                this.getUserHistoryOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserHistoryOrdersOperationCompleted);
            }
            this.InvokeAsync("getUserHistoryOrders", new object[] {
                        sessionId,
                        userId}, this.getUserHistoryOrdersOperationCompleted, userState);
        }
        
        private void OngetUserHistoryOrdersOperationCompleted(object arg) {
            if ((this.getUserHistoryOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getUserHistoryOrdersCompleted(this, new getUserHistoryOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doOrder", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Order doOrder(string sessionId, Order order) {
            object[] results = this.Invoke("doOrder", new object[] {
                        sessionId,
                        order});
            return ((Order)(results[0]));
        }
        
        public void doOrderAsync(string sessionId, Order order) {
            this.doOrderAsync(sessionId, order, null);
        }
        
        public void doOrderAsync(string sessionId, Order order, object userState) {
            if ((this.doOrderOperationCompleted == null)) {
                this.doOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoOrderOperationCompleted);
            }
            this.InvokeAsync("doOrder", new object[] {
                        sessionId,
                        order}, this.doOrderOperationCompleted, userState);
        }
        
        private void OndoOrderOperationCompleted(object arg) {
            if ((this.doOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doOrderCompleted(this, new doOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getPages", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public PageSignature[] getPages(string sessionId) {
            object[] results = this.Invoke("getPages", new object[] {
                        sessionId});
            return ((PageSignature[])(results[0]));
        }
        
        public void getPagesAsync(string sessionId) {
            this.getPagesAsync(sessionId, null);
        }
        
        public void getPagesAsync(string sessionId, object userState) {
            if ((this.getPagesOperationCompleted == null)) {
                this.getPagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPagesOperationCompleted);
            }
            this.InvokeAsync("getPages", new object[] {
                        sessionId}, this.getPagesOperationCompleted, userState);
        }
        
        private void OngetPagesOperationCompleted(object arg) {
            if ((this.getPagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPagesCompleted(this, new getPagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getPage", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Page getPage(string sessionId, int pageId) {
            object[] results = this.Invoke("getPage", new object[] {
                        sessionId,
                        pageId});
            return ((Page)(results[0]));
        }
        
        public void getPageAsync(string sessionId, int pageId) {
            this.getPageAsync(sessionId, pageId, null);
        }
        
        public void getPageAsync(string sessionId, int pageId, object userState) {
            if ((this.getPageOperationCompleted == null)) {
                this.getPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPageOperationCompleted);
            }
            this.InvokeAsync("getPage", new object[] {
                        sessionId,
                        pageId}, this.getPageOperationCompleted, userState);
        }
        
        private void OngetPageOperationCompleted(object arg) {
            if ((this.getPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPageCompleted(this, new getPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getShopRegulations", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getShopRegulations(string sessionId, string languageSymbol) {
            object[] results = this.Invoke("getShopRegulations", new object[] {
                        sessionId,
                        languageSymbol});
            return ((string)(results[0]));
        }
        
        public void getShopRegulationsAsync(string sessionId, string languageSymbol) {
            this.getShopRegulationsAsync(sessionId, languageSymbol, null);
        }
        
        public void getShopRegulationsAsync(string sessionId, string languageSymbol, object userState) {
            if ((this.getShopRegulationsOperationCompleted == null)) {
                this.getShopRegulationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShopRegulationsOperationCompleted);
            }
            this.InvokeAsync("getShopRegulations", new object[] {
                        sessionId,
                        languageSymbol}, this.getShopRegulationsOperationCompleted, userState);
        }
        
        private void OngetShopRegulationsOperationCompleted(object arg) {
            if ((this.getShopRegulationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShopRegulationsCompleted(this, new getShopRegulationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getShopAboutUs", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string getShopAboutUs(string sessionId, string languageSymbol) {
            object[] results = this.Invoke("getShopAboutUs", new object[] {
                        sessionId,
                        languageSymbol});
            return ((string)(results[0]));
        }
        
        public void getShopAboutUsAsync(string sessionId, string languageSymbol) {
            this.getShopAboutUsAsync(sessionId, languageSymbol, null);
        }
        
        public void getShopAboutUsAsync(string sessionId, string languageSymbol, object userState) {
            if ((this.getShopAboutUsOperationCompleted == null)) {
                this.getShopAboutUsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShopAboutUsOperationCompleted);
            }
            this.InvokeAsync("getShopAboutUs", new object[] {
                        sessionId,
                        languageSymbol}, this.getShopAboutUsOperationCompleted, userState);
        }
        
        private void OngetShopAboutUsOperationCompleted(object arg) {
            if ((this.getShopAboutUsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShopAboutUsCompleted(this, new getShopAboutUsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#searchProducts", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int[] searchProducts(string sessionId, Criteria criteria, SortType[] sortTypes, int limit, int offset) {
            object[] results = this.Invoke("searchProducts", new object[] {
                        sessionId,
                        criteria,
                        sortTypes,
                        limit,
                        offset});
            return ((int[])(results[0]));
        }
        
        public void searchProductsAsync(string sessionId, Criteria criteria, SortType[] sortTypes, int limit, int offset) {
            this.searchProductsAsync(sessionId, criteria, sortTypes, limit, offset, null);
        }
        
        public void searchProductsAsync(string sessionId, Criteria criteria, SortType[] sortTypes, int limit, int offset, object userState) {
            if ((this.searchProductsOperationCompleted == null)) {
                this.searchProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchProductsOperationCompleted);
            }
            this.InvokeAsync("searchProducts", new object[] {
                        sessionId,
                        criteria,
                        sortTypes,
                        limit,
                        offset}, this.searchProductsOperationCompleted, userState);
        }
        
        private void OnsearchProductsOperationCompleted(object arg) {
            if ((this.searchProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchProductsCompleted(this, new searchProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#searchNewProducts", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int[] searchNewProducts(string sessionId, int limit, int currencyId, string languageSymbol) {
            object[] results = this.Invoke("searchNewProducts", new object[] {
                        sessionId,
                        limit,
                        currencyId,
                        languageSymbol});
            return ((int[])(results[0]));
        }
        
        public void searchNewProductsAsync(string sessionId, int limit, int currencyId, string languageSymbol) {
            this.searchNewProductsAsync(sessionId, limit, currencyId, languageSymbol, null);
        }
        
        public void searchNewProductsAsync(string sessionId, int limit, int currencyId, string languageSymbol, object userState) {
            if ((this.searchNewProductsOperationCompleted == null)) {
                this.searchNewProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchNewProductsOperationCompleted);
            }
            this.InvokeAsync("searchNewProducts", new object[] {
                        sessionId,
                        limit,
                        currencyId,
                        languageSymbol}, this.searchNewProductsOperationCompleted, userState);
        }
        
        private void OnsearchNewProductsOperationCompleted(object arg) {
            if ((this.searchNewProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchNewProductsCompleted(this, new searchNewProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#searchPromotedProducts", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int[] searchPromotedProducts(string sessionId, int limit, int currencyId, string languageSymbol) {
            object[] results = this.Invoke("searchPromotedProducts", new object[] {
                        sessionId,
                        limit,
                        currencyId,
                        languageSymbol});
            return ((int[])(results[0]));
        }
        
        public void searchPromotedProductsAsync(string sessionId, int limit, int currencyId, string languageSymbol) {
            this.searchPromotedProductsAsync(sessionId, limit, currencyId, languageSymbol, null);
        }
        
        public void searchPromotedProductsAsync(string sessionId, int limit, int currencyId, string languageSymbol, object userState) {
            if ((this.searchPromotedProductsOperationCompleted == null)) {
                this.searchPromotedProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchPromotedProductsOperationCompleted);
            }
            this.InvokeAsync("searchPromotedProducts", new object[] {
                        sessionId,
                        limit,
                        currencyId,
                        languageSymbol}, this.searchPromotedProductsOperationCompleted, userState);
        }
        
        private void OnsearchPromotedProductsOperationCompleted(object arg) {
            if ((this.searchPromotedProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchPromotedProductsCompleted(this, new searchPromotedProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#searchMostPopularProducts", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int[] searchMostPopularProducts(string sessionId, int limit) {
            object[] results = this.Invoke("searchMostPopularProducts", new object[] {
                        sessionId,
                        limit});
            return ((int[])(results[0]));
        }
        
        public void searchMostPopularProductsAsync(string sessionId, int limit) {
            this.searchMostPopularProductsAsync(sessionId, limit, null);
        }
        
        public void searchMostPopularProductsAsync(string sessionId, int limit, object userState) {
            if ((this.searchMostPopularProductsOperationCompleted == null)) {
                this.searchMostPopularProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsearchMostPopularProductsOperationCompleted);
            }
            this.InvokeAsync("searchMostPopularProducts", new object[] {
                        sessionId,
                        limit}, this.searchMostPopularProductsOperationCompleted, userState);
        }
        
        private void OnsearchMostPopularProductsOperationCompleted(object arg) {
            if ((this.searchMostPopularProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.searchMostPopularProductsCompleted(this, new searchMostPopularProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getProductComment", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductComment[] getProductComment(string sessionId, int productId) {
            object[] results = this.Invoke("getProductComment", new object[] {
                        sessionId,
                        productId});
            return ((ProductComment[])(results[0]));
        }
        
        public void getProductCommentAsync(string sessionId, int productId) {
            this.getProductCommentAsync(sessionId, productId, null);
        }
        
        public void getProductCommentAsync(string sessionId, int productId, object userState) {
            if ((this.getProductCommentOperationCompleted == null)) {
                this.getProductCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductCommentOperationCompleted);
            }
            this.InvokeAsync("getProductComment", new object[] {
                        sessionId,
                        productId}, this.getProductCommentOperationCompleted, userState);
        }
        
        private void OngetProductCommentOperationCompleted(object arg) {
            if ((this.getProductCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductCommentCompleted(this, new getProductCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getDeliveriesCost", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public DeliveryPriceList[] getDeliveriesCost(string sessionId, int deliveryCompanyId) {
            object[] results = this.Invoke("getDeliveriesCost", new object[] {
                        sessionId,
                        deliveryCompanyId});
            return ((DeliveryPriceList[])(results[0]));
        }
        
        public void getDeliveriesCostAsync(string sessionId, int deliveryCompanyId) {
            this.getDeliveriesCostAsync(sessionId, deliveryCompanyId, null);
        }
        
        public void getDeliveriesCostAsync(string sessionId, int deliveryCompanyId, object userState) {
            if ((this.getDeliveriesCostOperationCompleted == null)) {
                this.getDeliveriesCostOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDeliveriesCostOperationCompleted);
            }
            this.InvokeAsync("getDeliveriesCost", new object[] {
                        sessionId,
                        deliveryCompanyId}, this.getDeliveriesCostOperationCompleted, userState);
        }
        
        private void OngetDeliveriesCostOperationCompleted(object arg) {
            if ((this.getDeliveriesCostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDeliveriesCostCompleted(this, new getDeliveriesCostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getChangesForManyShops", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Change[] getChangesForManyShops(string sessionId) {
            object[] results = this.Invoke("getChangesForManyShops", new object[] {
                        sessionId});
            return ((Change[])(results[0]));
        }
        
        public void getChangesForManyShopsAsync(string sessionId) {
            this.getChangesForManyShopsAsync(sessionId, null);
        }
        
        public void getChangesForManyShopsAsync(string sessionId, object userState) {
            if ((this.getChangesForManyShopsOperationCompleted == null)) {
                this.getChangesForManyShopsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChangesForManyShopsOperationCompleted);
            }
            this.InvokeAsync("getChangesForManyShops", new object[] {
                        sessionId}, this.getChangesForManyShopsOperationCompleted, userState);
        }
        
        private void OngetChangesForManyShopsOperationCompleted(object arg) {
            if ((this.getChangesForManyShopsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getChangesForManyShopsCompleted(this, new getChangesForManyShopsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doConfirmManyChanges", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public StatusBool[] doConfirmManyChanges(string sessionId, int[] idsArray) {
            object[] results = this.Invoke("doConfirmManyChanges", new object[] {
                        sessionId,
                        idsArray});
            return ((StatusBool[])(results[0]));
        }
        
        public void doConfirmManyChangesAsync(string sessionId, int[] idsArray) {
            this.doConfirmManyChangesAsync(sessionId, idsArray, null);
        }
        
        public void doConfirmManyChangesAsync(string sessionId, int[] idsArray, object userState) {
            if ((this.doConfirmManyChangesOperationCompleted == null)) {
                this.doConfirmManyChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoConfirmManyChangesOperationCompleted);
            }
            this.InvokeAsync("doConfirmManyChanges", new object[] {
                        sessionId,
                        idsArray}, this.doConfirmManyChangesOperationCompleted, userState);
        }
        
        private void OndoConfirmManyChangesOperationCompleted(object arg) {
            if ((this.doConfirmManyChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doConfirmManyChangesCompleted(this, new doConfirmManyChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doShopProductProperty", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ShopProductProperty doShopProductProperty(string sessionId, ShopProductProperty shopProductProperty) {
            object[] results = this.Invoke("doShopProductProperty", new object[] {
                        sessionId,
                        shopProductProperty});
            return ((ShopProductProperty)(results[0]));
        }
        
        public void doShopProductPropertyAsync(string sessionId, ShopProductProperty shopProductProperty) {
            this.doShopProductPropertyAsync(sessionId, shopProductProperty, null);
        }
        
        public void doShopProductPropertyAsync(string sessionId, ShopProductProperty shopProductProperty, object userState) {
            if ((this.doShopProductPropertyOperationCompleted == null)) {
                this.doShopProductPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoShopProductPropertyOperationCompleted);
            }
            this.InvokeAsync("doShopProductProperty", new object[] {
                        sessionId,
                        shopProductProperty}, this.doShopProductPropertyOperationCompleted, userState);
        }
        
        private void OndoShopProductPropertyOperationCompleted(object arg) {
            if ((this.doShopProductPropertyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doShopProductPropertyCompleted(this, new doShopProductPropertyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doDeleteShopProductProperty", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doDeleteShopProductProperty(string sessionId, int shopProductPropertyId) {
            object[] results = this.Invoke("doDeleteShopProductProperty", new object[] {
                        sessionId,
                        shopProductPropertyId});
            return ((bool)(results[0]));
        }
        
        public void doDeleteShopProductPropertyAsync(string sessionId, int shopProductPropertyId) {
            this.doDeleteShopProductPropertyAsync(sessionId, shopProductPropertyId, null);
        }
        
        public void doDeleteShopProductPropertyAsync(string sessionId, int shopProductPropertyId, object userState) {
            if ((this.doDeleteShopProductPropertyOperationCompleted == null)) {
                this.doDeleteShopProductPropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoDeleteShopProductPropertyOperationCompleted);
            }
            this.InvokeAsync("doDeleteShopProductProperty", new object[] {
                        sessionId,
                        shopProductPropertyId}, this.doDeleteShopProductPropertyOperationCompleted, userState);
        }
        
        private void OndoDeleteShopProductPropertyOperationCompleted(object arg) {
            if ((this.doDeleteShopProductPropertyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doDeleteShopProductPropertyCompleted(this, new doDeleteShopProductPropertyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getShopProductProperties", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ShopProductProperty[] getShopProductProperties(string sessionId) {
            object[] results = this.Invoke("getShopProductProperties", new object[] {
                        sessionId});
            return ((ShopProductProperty[])(results[0]));
        }
        
        public void getShopProductPropertiesAsync(string sessionId) {
            this.getShopProductPropertiesAsync(sessionId, null);
        }
        
        public void getShopProductPropertiesAsync(string sessionId, object userState) {
            if ((this.getShopProductPropertiesOperationCompleted == null)) {
                this.getShopProductPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShopProductPropertiesOperationCompleted);
            }
            this.InvokeAsync("getShopProductProperties", new object[] {
                        sessionId}, this.getShopProductPropertiesOperationCompleted, userState);
        }
        
        private void OngetShopProductPropertiesOperationCompleted(object arg) {
            if ((this.getShopProductPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShopProductPropertiesCompleted(this, new getShopProductPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doLink", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int doLink(string sessionId, Link link) {
            object[] results = this.Invoke("doLink", new object[] {
                        sessionId,
                        link});
            return ((int)(results[0]));
        }
        
        public void doLinkAsync(string sessionId, Link link) {
            this.doLinkAsync(sessionId, link, null);
        }
        
        public void doLinkAsync(string sessionId, Link link, object userState) {
            if ((this.doLinkOperationCompleted == null)) {
                this.doLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoLinkOperationCompleted);
            }
            this.InvokeAsync("doLink", new object[] {
                        sessionId,
                        link}, this.doLinkOperationCompleted, userState);
        }
        
        private void OndoLinkOperationCompleted(object arg) {
            if ((this.doLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doLinkCompleted(this, new doLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doFile", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public int doFile(string sessionId, File file) {
            object[] results = this.Invoke("doFile", new object[] {
                        sessionId,
                        file});
            return ((int)(results[0]));
        }
        
        public void doFileAsync(string sessionId, File file) {
            this.doFileAsync(sessionId, file, null);
        }
        
        public void doFileAsync(string sessionId, File file, object userState) {
            if ((this.doFileOperationCompleted == null)) {
                this.doFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoFileOperationCompleted);
            }
            this.InvokeAsync("doFile", new object[] {
                        sessionId,
                        file}, this.doFileOperationCompleted, userState);
        }
        
        private void OndoFileOperationCompleted(object arg) {
            if ((this.doFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doFileCompleted(this, new doFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doDeleteExternalResource", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doDeleteExternalResource(string sessionId, int linkId) {
            object[] results = this.Invoke("doDeleteExternalResource", new object[] {
                        sessionId,
                        linkId});
            return ((bool)(results[0]));
        }
        
        public void doDeleteExternalResourceAsync(string sessionId, int linkId) {
            this.doDeleteExternalResourceAsync(sessionId, linkId, null);
        }
        
        public void doDeleteExternalResourceAsync(string sessionId, int linkId, object userState) {
            if ((this.doDeleteExternalResourceOperationCompleted == null)) {
                this.doDeleteExternalResourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoDeleteExternalResourceOperationCompleted);
            }
            this.InvokeAsync("doDeleteExternalResource", new object[] {
                        sessionId,
                        linkId}, this.doDeleteExternalResourceOperationCompleted, userState);
        }
        
        private void OndoDeleteExternalResourceOperationCompleted(object arg) {
            if ((this.doDeleteExternalResourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doDeleteExternalResourceCompleted(this, new doDeleteExternalResourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doWarehouseStates", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doWarehouseStates(string sessionId, WarehouseState[] warehouseStates) {
            object[] results = this.Invoke("doWarehouseStates", new object[] {
                        sessionId,
                        warehouseStates});
            return ((bool)(results[0]));
        }
        
        public void doWarehouseStatesAsync(string sessionId, WarehouseState[] warehouseStates) {
            this.doWarehouseStatesAsync(sessionId, warehouseStates, null);
        }
        
        public void doWarehouseStatesAsync(string sessionId, WarehouseState[] warehouseStates, object userState) {
            if ((this.doWarehouseStatesOperationCompleted == null)) {
                this.doWarehouseStatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoWarehouseStatesOperationCompleted);
            }
            this.InvokeAsync("doWarehouseStates", new object[] {
                        sessionId,
                        warehouseStates}, this.doWarehouseStatesOperationCompleted, userState);
        }
        
        private void OndoWarehouseStatesOperationCompleted(object arg) {
            if ((this.doWarehouseStatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doWarehouseStatesCompleted(this, new doWarehouseStatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getProductImages", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ProductImage[] getProductImages(string sessionId, string productId) {
            object[] results = this.Invoke("getProductImages", new object[] {
                        sessionId,
                        productId});
            return ((ProductImage[])(results[0]));
        }
        
        public void getProductImagesAsync(string sessionId, string productId) {
            this.getProductImagesAsync(sessionId, productId, null);
        }
        
        public void getProductImagesAsync(string sessionId, string productId, object userState) {
            if ((this.getProductImagesOperationCompleted == null)) {
                this.getProductImagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductImagesOperationCompleted);
            }
            this.InvokeAsync("getProductImages", new object[] {
                        sessionId,
                        productId}, this.getProductImagesOperationCompleted, userState);
        }
        
        private void OngetProductImagesOperationCompleted(object arg) {
            if ((this.getProductImagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductImagesCompleted(this, new getProductImagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#getProductsDataByIds", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public object[] getProductsDataByIds(string sessionId, object[] productIds) {
            object[] results = this.Invoke("getProductsDataByIds", new object[] {
                        sessionId,
                        productIds});
            return ((object[])(results[0]));
        }
        
        public void getProductsDataByIdsAsync(string sessionId, object[] productIds) {
            this.getProductsDataByIdsAsync(sessionId, productIds, null);
        }
        
        public void getProductsDataByIdsAsync(string sessionId, object[] productIds, object userState) {
            if ((this.getProductsDataByIdsOperationCompleted == null)) {
                this.getProductsDataByIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsDataByIdsOperationCompleted);
            }
            this.InvokeAsync("getProductsDataByIds", new object[] {
                        sessionId,
                        productIds}, this.getProductsDataByIdsOperationCompleted, userState);
        }
        
        private void OngetProductsDataByIdsOperationCompleted(object arg) {
            if ((this.getProductsDataByIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsDataByIdsCompleted(this, new getProductsDataByIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doCategory", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Category doCategory(string sessionId, int catId, TranslationName[] names, TranslationDescription[] descriptions, TranslationName[] metadescriptions, TranslationName[] metakeywords, int parentId) {
            object[] results = this.Invoke("doCategory", new object[] {
                        sessionId,
                        catId,
                        names,
                        descriptions,
                        metadescriptions,
                        metakeywords,
                        parentId});
            return ((Category)(results[0]));
        }
        
        public void doCategoryAsync(string sessionId, int catId, TranslationName[] names, TranslationDescription[] descriptions, TranslationName[] metadescriptions, TranslationName[] metakeywords, int parentId) {
            this.doCategoryAsync(sessionId, catId, names, descriptions, metadescriptions, metakeywords, parentId, null);
        }
        
        public void doCategoryAsync(string sessionId, int catId, TranslationName[] names, TranslationDescription[] descriptions, TranslationName[] metadescriptions, TranslationName[] metakeywords, int parentId, object userState) {
            if ((this.doCategoryOperationCompleted == null)) {
                this.doCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoCategoryOperationCompleted);
            }
            this.InvokeAsync("doCategory", new object[] {
                        sessionId,
                        catId,
                        names,
                        descriptions,
                        metadescriptions,
                        metakeywords,
                        parentId}, this.doCategoryOperationCompleted, userState);
        }
        
        private void OndoCategoryOperationCompleted(object arg) {
            if ((this.doCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doCategoryCompleted(this, new doCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://api.istore.pl/#doDeleteCategory", RequestNamespace="", ResponseNamespace="")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public bool doDeleteCategory(string sessionId, int categoryId, int moveCategoryId) {
            object[] results = this.Invoke("doDeleteCategory", new object[] {
                        sessionId,
                        categoryId,
                        moveCategoryId});
            return ((bool)(results[0]));
        }
        
        public void doDeleteCategoryAsync(string sessionId, int categoryId, int moveCategoryId) {
            this.doDeleteCategoryAsync(sessionId, categoryId, moveCategoryId, null);
        }
        
        public void doDeleteCategoryAsync(string sessionId, int categoryId, int moveCategoryId, object userState) {
            if ((this.doDeleteCategoryOperationCompleted == null)) {
                this.doDeleteCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoDeleteCategoryOperationCompleted);
            }
            this.InvokeAsync("doDeleteCategory", new object[] {
                        sessionId,
                        categoryId,
                        moveCategoryId}, this.doDeleteCategoryOperationCompleted, userState);
        }
        
        private void OndoDeleteCategoryOperationCompleted(object arg) {
            if ((this.doDeleteCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doDeleteCategoryCompleted(this, new doDeleteCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
