namespace BELSANO.API_MsgService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MsgServiceSoap", Namespace="http://BelsaNo.com")]
    public class MsgService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public MsgService() {
            this.Url = global::BELSANO.Properties.Settings.Default.BELSANO_API_MsgService_MsgService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/GetMsgCount", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMsgCount(string signature, int location, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> isRead) {
            object[] results = this.Invoke("GetMsgCount", new object[] {
                        signature,
                        location,
                        isRead});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/DeleteMsg", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteMsg(string signature, string msgIdEncrypt) {
            object[] results = this.Invoke("DeleteMsg", new object[] {
                        signature,
                        msgIdEncrypt});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/MsgDelete", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MsgDelete(string signature, string msgIdEncrypt) {
            object[] results = this.Invoke("MsgDelete", new object[] {
                        signature,
                        msgIdEncrypt});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/MsgDeleteAll", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MsgDeleteAll(string signature, int location, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> isRead) {
            object[] results = this.Invoke("MsgDeleteAll", new object[] {
                        signature,
                        location,
                        isRead});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/GetMessage", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetMessage(string signature, int location, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> isRead) {
            object[] results = this.Invoke("GetMessage", new object[] {
                        signature,
                        location,
                        isRead});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/GetMessagePageing", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetMessagePageing(string signature, int location, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> isRead, int rowInPage, int startPage) {
            object[] results = this.Invoke("GetMessagePageing", new object[] {
                        signature,
                        location,
                        isRead,
                        rowInPage,
                        startPage});
            return ((System.Data.DataSet)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/MsgChangeIsRead", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool MsgChangeIsRead(string signature, string msgIdEncrypt, bool isRead) {
            object[] results = this.Invoke("MsgChangeIsRead", new object[] {
                        signature,
                        msgIdEncrypt,
                        isRead});
            return ((bool)(results[0]));
        }
    }
}
