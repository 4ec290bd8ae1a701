#pragma warning disable 1591

namespace BELSANO.API_ContactService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ContactServiceSoap", Namespace="http://BelsaNo.com")]
    public class ContactService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback ContactServiceXmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddGroupContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditGroupContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveGroupContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback ContactCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegContactSimpleOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateContactOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ContactService() {
            this.Url = global::BELSANO.Properties.Settings.Default.BELSANO_API_ContactService_ContactService;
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
        
        public event ContactServiceXmlCompletedEventHandler ContactServiceXmlCompleted;
        
        public event AddGroupContactCompletedEventHandler AddGroupContactCompleted;
        
        public event EditGroupContactCompletedEventHandler EditGroupContactCompleted;
        
        public event RemoveGroupContactCompletedEventHandler RemoveGroupContactCompleted;
        
        public event ContactCountCompletedEventHandler ContactCountCompleted;
        
        public event GetGroupsCompletedEventHandler GetGroupsCompleted;
        
        public event DeleteContactCompletedEventHandler DeleteContactCompleted;
        
        public event RegContactSimpleCompletedEventHandler RegContactSimpleCompleted;
        
        public event RegContactCompletedEventHandler RegContactCompleted;
        
        public event UpdateContactCompletedEventHandler UpdateContactCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/ContactServiceXml", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ContactServiceXml(string signature, int operationId, string data) {
            object[] results = this.Invoke("ContactServiceXml", new object[] {
                        signature,
                        operationId,
                        data});
            return ((string)(results[0]));
        }
        
        public void ContactServiceXmlAsync(string signature, int operationId, string data) {
            this.ContactServiceXmlAsync(signature, operationId, data, null);
        }
        
        public void ContactServiceXmlAsync(string signature, int operationId, string data, object userState) {
            if ((this.ContactServiceXmlOperationCompleted == null)) {
                this.ContactServiceXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnContactServiceXmlOperationCompleted);
            }
            this.InvokeAsync("ContactServiceXml", new object[] {
                        signature,
                        operationId,
                        data}, this.ContactServiceXmlOperationCompleted, userState);
        }
        
        private void OnContactServiceXmlOperationCompleted(object arg) {
            if ((this.ContactServiceXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContactServiceXmlCompleted(this, new ContactServiceXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/AddGroupContact", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddGroupContact(string signature, string groupName, string groupDec, ref string groupIDEncrypt) {
            object[] results = this.Invoke("AddGroupContact", new object[] {
                        signature,
                        groupName,
                        groupDec,
                        groupIDEncrypt});
            groupIDEncrypt = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void AddGroupContactAsync(string signature, string groupName, string groupDec, string groupIDEncrypt) {
            this.AddGroupContactAsync(signature, groupName, groupDec, groupIDEncrypt, null);
        }
        
        public void AddGroupContactAsync(string signature, string groupName, string groupDec, string groupIDEncrypt, object userState) {
            if ((this.AddGroupContactOperationCompleted == null)) {
                this.AddGroupContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddGroupContactOperationCompleted);
            }
            this.InvokeAsync("AddGroupContact", new object[] {
                        signature,
                        groupName,
                        groupDec,
                        groupIDEncrypt}, this.AddGroupContactOperationCompleted, userState);
        }
        
        private void OnAddGroupContactOperationCompleted(object arg) {
            if ((this.AddGroupContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddGroupContactCompleted(this, new AddGroupContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/EditGroupContact", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditGroupContact(string signature, string groupIDEncrypt, string groupName, string groupDec, byte groupStatus) {
            object[] results = this.Invoke("EditGroupContact", new object[] {
                        signature,
                        groupIDEncrypt,
                        groupName,
                        groupDec,
                        groupStatus});
            return ((int)(results[0]));
        }
        
        public void EditGroupContactAsync(string signature, string groupIDEncrypt, string groupName, string groupDec, byte groupStatus) {
            this.EditGroupContactAsync(signature, groupIDEncrypt, groupName, groupDec, groupStatus, null);
        }
        
        public void EditGroupContactAsync(string signature, string groupIDEncrypt, string groupName, string groupDec, byte groupStatus, object userState) {
            if ((this.EditGroupContactOperationCompleted == null)) {
                this.EditGroupContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditGroupContactOperationCompleted);
            }
            this.InvokeAsync("EditGroupContact", new object[] {
                        signature,
                        groupIDEncrypt,
                        groupName,
                        groupDec,
                        groupStatus}, this.EditGroupContactOperationCompleted, userState);
        }
        
        private void OnEditGroupContactOperationCompleted(object arg) {
            if ((this.EditGroupContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditGroupContactCompleted(this, new EditGroupContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/RemoveGroupContact", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RemoveGroupContact(string signature, string groupIDEncrypt, bool RemoveMemberContacts) {
            object[] results = this.Invoke("RemoveGroupContact", new object[] {
                        signature,
                        groupIDEncrypt,
                        RemoveMemberContacts});
            return ((int)(results[0]));
        }
        
        public void RemoveGroupContactAsync(string signature, string groupIDEncrypt, bool RemoveMemberContacts) {
            this.RemoveGroupContactAsync(signature, groupIDEncrypt, RemoveMemberContacts, null);
        }
        
        public void RemoveGroupContactAsync(string signature, string groupIDEncrypt, bool RemoveMemberContacts, object userState) {
            if ((this.RemoveGroupContactOperationCompleted == null)) {
                this.RemoveGroupContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveGroupContactOperationCompleted);
            }
            this.InvokeAsync("RemoveGroupContact", new object[] {
                        signature,
                        groupIDEncrypt,
                        RemoveMemberContacts}, this.RemoveGroupContactOperationCompleted, userState);
        }
        
        private void OnRemoveGroupContactOperationCompleted(object arg) {
            if ((this.RemoveGroupContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveGroupContactCompleted(this, new RemoveGroupContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/ContactCount", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ContactCount(string signature, string GroupIDEncrypt, bool child, ref int count) {
            object[] results = this.Invoke("ContactCount", new object[] {
                        signature,
                        GroupIDEncrypt,
                        child,
                        count});
            count = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void ContactCountAsync(string signature, string GroupIDEncrypt, bool child, int count) {
            this.ContactCountAsync(signature, GroupIDEncrypt, child, count, null);
        }
        
        public void ContactCountAsync(string signature, string GroupIDEncrypt, bool child, int count, object userState) {
            if ((this.ContactCountOperationCompleted == null)) {
                this.ContactCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnContactCountOperationCompleted);
            }
            this.InvokeAsync("ContactCount", new object[] {
                        signature,
                        GroupIDEncrypt,
                        child,
                        count}, this.ContactCountOperationCompleted, userState);
        }
        
        private void OnContactCountOperationCompleted(object arg) {
            if ((this.ContactCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ContactCountCompleted(this, new ContactCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/GetGroups", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetGroups(string signature, ref System.Data.DataSet groups) {
            object[] results = this.Invoke("GetGroups", new object[] {
                        signature,
                        groups});
            groups = ((System.Data.DataSet)(results[1]));
            return ((int)(results[0]));
        }
        
        public void GetGroupsAsync(string signature, System.Data.DataSet groups) {
            this.GetGroupsAsync(signature, groups, null);
        }
        
        public void GetGroupsAsync(string signature, System.Data.DataSet groups, object userState) {
            if ((this.GetGroupsOperationCompleted == null)) {
                this.GetGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupsOperationCompleted);
            }
            this.InvokeAsync("GetGroups", new object[] {
                        signature,
                        groups}, this.GetGroupsOperationCompleted, userState);
        }
        
        private void OnGetGroupsOperationCompleted(object arg) {
            if ((this.GetGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupsCompleted(this, new GetGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/DeleteContact", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteContact(string signature, string contactIdEncrypt) {
            object[] results = this.Invoke("DeleteContact", new object[] {
                        signature,
                        contactIdEncrypt});
            return ((int)(results[0]));
        }
        
        public void DeleteContactAsync(string signature, string contactIdEncrypt) {
            this.DeleteContactAsync(signature, contactIdEncrypt, null);
        }
        
        public void DeleteContactAsync(string signature, string contactIdEncrypt, object userState) {
            if ((this.DeleteContactOperationCompleted == null)) {
                this.DeleteContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContactOperationCompleted);
            }
            this.InvokeAsync("DeleteContact", new object[] {
                        signature,
                        contactIdEncrypt}, this.DeleteContactOperationCompleted, userState);
        }
        
        private void OnDeleteContactOperationCompleted(object arg) {
            if ((this.DeleteContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteContactCompleted(this, new DeleteContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/RegContactSimple", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegContactSimple(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers, string FaxNumbers, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText, string[] GroupIDEncrypt, ref string ContactIdEncrypt) {
            object[] results = this.Invoke("RegContactSimple", new object[] {
                        signature,
                        FirstName,
                        LastName,
                        Corporation,
                        MobileNumbers,
                        PhoneNumbers,
                        FaxNumbers,
                        Email,
                        Gender,
                        Address,
                        PostalCode,
                        Descriptions,
                        welcomText,
                        GroupIDEncrypt,
                        ContactIdEncrypt});
            ContactIdEncrypt = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void RegContactSimpleAsync(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers, string FaxNumbers, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText, string[] GroupIDEncrypt, string ContactIdEncrypt) {
            this.RegContactSimpleAsync(signature, FirstName, LastName, Corporation, MobileNumbers, PhoneNumbers, FaxNumbers, Email, Gender, Address, PostalCode, Descriptions, welcomText, GroupIDEncrypt, ContactIdEncrypt, null);
        }
        
        public void RegContactSimpleAsync(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers, string FaxNumbers, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText, string[] GroupIDEncrypt, string ContactIdEncrypt, object userState) {
            if ((this.RegContactSimpleOperationCompleted == null)) {
                this.RegContactSimpleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegContactSimpleOperationCompleted);
            }
            this.InvokeAsync("RegContactSimple", new object[] {
                        signature,
                        FirstName,
                        LastName,
                        Corporation,
                        MobileNumbers,
                        PhoneNumbers,
                        FaxNumbers,
                        Email,
                        Gender,
                        Address,
                        PostalCode,
                        Descriptions,
                        welcomText,
                        GroupIDEncrypt,
                        ContactIdEncrypt}, this.RegContactSimpleOperationCompleted, userState);
        }
        
        private void OnRegContactSimpleOperationCompleted(object arg) {
            if ((this.RegContactSimpleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegContactSimpleCompleted(this, new RegContactSimpleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/RegContact", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegContact(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers, string FaxNumbers, System.DateTime BirthDate, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText, string[] GroupIDEncrypt, ref string ContactIdEncrypt) {
            object[] results = this.Invoke("RegContact", new object[] {
                        signature,
                        FirstName,
                        LastName,
                        Corporation,
                        MobileNumbers,
                        PhoneNumbers,
                        FaxNumbers,
                        BirthDate,
                        Email,
                        Gender,
                        Address,
                        PostalCode,
                        Descriptions,
                        welcomText,
                        GroupIDEncrypt,
                        ContactIdEncrypt});
            ContactIdEncrypt = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void RegContactAsync(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers, string FaxNumbers, System.DateTime BirthDate, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText, string[] GroupIDEncrypt, string ContactIdEncrypt) {
            this.RegContactAsync(signature, FirstName, LastName, Corporation, MobileNumbers, PhoneNumbers, FaxNumbers, BirthDate, Email, Gender, Address, PostalCode, Descriptions, welcomText, GroupIDEncrypt, ContactIdEncrypt, null);
        }
        
        public void RegContactAsync(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers, string FaxNumbers, System.DateTime BirthDate, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText, string[] GroupIDEncrypt, string ContactIdEncrypt, object userState) {
            if ((this.RegContactOperationCompleted == null)) {
                this.RegContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegContactOperationCompleted);
            }
            this.InvokeAsync("RegContact", new object[] {
                        signature,
                        FirstName,
                        LastName,
                        Corporation,
                        MobileNumbers,
                        PhoneNumbers,
                        FaxNumbers,
                        BirthDate,
                        Email,
                        Gender,
                        Address,
                        PostalCode,
                        Descriptions,
                        welcomText,
                        GroupIDEncrypt,
                        ContactIdEncrypt}, this.RegContactOperationCompleted, userState);
        }
        
        private void OnRegContactOperationCompleted(object arg) {
            if ((this.RegContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegContactCompleted(this, new RegContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/UpdateContact", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateContact(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers, string FaxNumbers, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> BirthDate, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText, string[] GroupIDEncrypt, ref string ContactIdEncrypt) {
            object[] results = this.Invoke("UpdateContact", new object[] {
                        signature,
                        FirstName,
                        LastName,
                        Corporation,
                        MobileNumbers,
                        PhoneNumbers,
                        FaxNumbers,
                        BirthDate,
                        Email,
                        Gender,
                        Address,
                        PostalCode,
                        Descriptions,
                        welcomText,
                        GroupIDEncrypt,
                        ContactIdEncrypt});
            ContactIdEncrypt = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        public void UpdateContactAsync(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers, string FaxNumbers, System.Nullable<System.DateTime> BirthDate, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText, string[] GroupIDEncrypt, string ContactIdEncrypt) {
            this.UpdateContactAsync(signature, FirstName, LastName, Corporation, MobileNumbers, PhoneNumbers, FaxNumbers, BirthDate, Email, Gender, Address, PostalCode, Descriptions, welcomText, GroupIDEncrypt, ContactIdEncrypt, null);
        }
        
        public void UpdateContactAsync(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers, string FaxNumbers, System.Nullable<System.DateTime> BirthDate, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText, string[] GroupIDEncrypt, string ContactIdEncrypt, object userState) {
            if ((this.UpdateContactOperationCompleted == null)) {
                this.UpdateContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateContactOperationCompleted);
            }
            this.InvokeAsync("UpdateContact", new object[] {
                        signature,
                        FirstName,
                        LastName,
                        Corporation,
                        MobileNumbers,
                        PhoneNumbers,
                        FaxNumbers,
                        BirthDate,
                        Email,
                        Gender,
                        Address,
                        PostalCode,
                        Descriptions,
                        welcomText,
                        GroupIDEncrypt,
                        ContactIdEncrypt}, this.UpdateContactOperationCompleted, userState);
        }
        
        private void OnUpdateContactOperationCompleted(object arg) {
            if ((this.UpdateContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateContactCompleted(this, new UpdateContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
    
    public delegate void ContactServiceXmlCompletedEventHandler(object sender, ContactServiceXmlCompletedEventArgs e);
    
    public partial class ContactServiceXmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ContactServiceXmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public delegate void AddGroupContactCompletedEventHandler(object sender, AddGroupContactCompletedEventArgs e);
    
    public partial class AddGroupContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal AddGroupContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        public string groupIDEncrypt {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    public delegate void EditGroupContactCompletedEventHandler(object sender, EditGroupContactCompletedEventArgs e);
    
    public partial class EditGroupContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EditGroupContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public delegate void RemoveGroupContactCompletedEventHandler(object sender, RemoveGroupContactCompletedEventArgs e);
    
    public partial class RemoveGroupContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal RemoveGroupContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public delegate void ContactCountCompletedEventHandler(object sender, ContactCountCompletedEventArgs e);
    
    public partial class ContactCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ContactCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        public int count {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[1]));
            }
        }
    }
    
    public delegate void GetGroupsCompletedEventHandler(object sender, GetGroupsCompletedEventArgs e);
    
    public partial class GetGroupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GetGroupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        public System.Data.DataSet groups {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[1]));
            }
        }
    }
    
    public delegate void DeleteContactCompletedEventHandler(object sender, DeleteContactCompletedEventArgs e);
    
    public partial class DeleteContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal DeleteContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public delegate void RegContactSimpleCompletedEventHandler(object sender, RegContactSimpleCompletedEventArgs e);
    
    public partial class RegContactSimpleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal RegContactSimpleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        public string ContactIdEncrypt {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    public delegate void RegContactCompletedEventHandler(object sender, RegContactCompletedEventArgs e);
    
    public partial class RegContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal RegContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        public string ContactIdEncrypt {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    public delegate void UpdateContactCompletedEventHandler(object sender, UpdateContactCompletedEventArgs e);
    
    public partial class UpdateContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal UpdateContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        public string ContactIdEncrypt {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
}

#pragma warning restore 1591
