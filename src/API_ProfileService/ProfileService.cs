namespace BELSANO.API_ProfileService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProfileServiceSoap", Namespace="http://BelsaNo.com")]
    public class ProfileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ProfileService() {
            this.Url = global::BELSANO.Properties.Settings.Default.BELSANO_API_ProfileService_ProfileService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/GetCredit", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetCredit(string signature) {
            object[] results = this.Invoke("GetCredit", new object[] {
                        signature});
            return ((double)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/TransferCredit", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TransferCredit(string signature, string fromUsername, string ToUsername, double amount) {
            object[] results = this.Invoke("TransferCredit", new object[] {
                        signature,
                        fromUsername,
                        ToUsername,
                        amount});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/RegUser", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegUser(string signature, int productId, string username, string firstName, string lastName, string company, string email, string mobile, string phoneNumbers, string faxNumbers, string address, string descriptions, string nationalCode, int genderType, bool isAdvanced, ref string encryptUserId) {
            object[] results = this.Invoke("RegUser", new object[] {
                        signature,
                        productId,
                        username,
                        firstName,
                        lastName,
                        company,
                        email,
                        mobile,
                        phoneNumbers,
                        faxNumbers,
                        address,
                        descriptions,
                        nationalCode,
                        genderType,
                        isAdvanced,
                        encryptUserId});
            encryptUserId = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/RegUserQuickly", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegUserQuickly(string signature, string headerData, string username, string firstName, string lastName, string company, string email, string mobile, string phoneNumbers, string faxNumbers, string address, string descriptions, string nationalCode, bool isAdvanced, ref string encryptUserId, ref string userSignature) {
            object[] results = this.Invoke("RegUserQuickly", new object[] {
                        signature,
                        headerData,
                        username,
                        firstName,
                        lastName,
                        company,
                        email,
                        mobile,
                        phoneNumbers,
                        faxNumbers,
                        address,
                        descriptions,
                        nationalCode,
                        isAdvanced,
                        encryptUserId,
                        userSignature});
            encryptUserId = ((string)(results[1]));
            userSignature = ((string)(results[2]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/ProService", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ProService(string signature, int opId, string data) {
            object[] results = this.Invoke("ProService", new object[] {
                        signature,
                        opId,
                        data});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/AddPayReceipt", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddPayReceipt(string signature, int payAmount, string receiptNumber, string metaName, string des) {
            object[] results = this.Invoke("AddPayReceipt", new object[] {
                        signature,
                        payAmount,
                        receiptNumber,
                        metaName,
                        des});
            return ((bool)(results[0]));
        }
    }
}
