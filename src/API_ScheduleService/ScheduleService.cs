namespace BELSANO.API_ScheduleService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ScheduleServiceSoap", Namespace="http://BelsaNo.com")]
    public class ScheduleService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ScheduleService() {
            this.Url = global::BELSANO.Properties.Settings.Default.BELSANO_API_ScheduleService_ScheduleService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/RegSchdeule", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegSchdeule(string signature, System.DateTime dateTime, string body, string[] to, string from, ref string ScheduleIdEncrypt) {
            object[] results = this.Invoke("RegSchdeule", new object[] {
                        signature,
                        dateTime,
                        body,
                        to,
                        from,
                        ScheduleIdEncrypt});
            ScheduleIdEncrypt = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/RegSchdeule_Extend", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegSchdeule_Extend(string signature, int yearfa, int monthOfYearFa, int dayOfMonthFa, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt) {
            object[] results = this.Invoke("RegSchdeule_Extend", new object[] {
                        signature,
                        yearfa,
                        monthOfYearFa,
                        dayOfMonthFa,
                        hour,
                        minute,
                        body,
                        to,
                        from,
                        ScheduleIdEncrypt});
            ScheduleIdEncrypt = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/RegSchdeuleDaily", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegSchdeuleDaily(string signature, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt) {
            object[] results = this.Invoke("RegSchdeuleDaily", new object[] {
                        signature,
                        hour,
                        minute,
                        body,
                        to,
                        from,
                        ScheduleIdEncrypt});
            ScheduleIdEncrypt = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/RegSchdeuleMonthly", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegSchdeuleMonthly(string signature, int dayOfMonthFa, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt) {
            object[] results = this.Invoke("RegSchdeuleMonthly", new object[] {
                        signature,
                        dayOfMonthFa,
                        hour,
                        minute,
                        body,
                        to,
                        from,
                        ScheduleIdEncrypt});
            ScheduleIdEncrypt = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/RegSchdeuleYearly", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegSchdeuleYearly(string signature, int monthOfYearFa, int dayOfMonthFa, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt) {
            object[] results = this.Invoke("RegSchdeuleYearly", new object[] {
                        signature,
                        monthOfYearFa,
                        dayOfMonthFa,
                        hour,
                        minute,
                        body,
                        to,
                        from,
                        ScheduleIdEncrypt});
            ScheduleIdEncrypt = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://BelsaNo.com/DeleteSchedule", RequestNamespace="http://BelsaNo.com", ResponseNamespace="http://BelsaNo.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteSchedule(string signature, string ScheduleIdEncrypt) {
            object[] results = this.Invoke("DeleteSchedule", new object[] {
                        signature,
                        ScheduleIdEncrypt});
            return ((int)(results[0]));
        }
    }
}
