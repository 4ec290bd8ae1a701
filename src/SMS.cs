/*
 * Wraps SOAP web service client proxies for sending SMS, reading and deleting messages, managing
 * user profiles and credit, scheduling messages and keeping a phone-book of contacts and groups.
 * Each service method in the static SMS class builds a fresh proxy of the matching service,
 * forwards its arguments unchanged and hands back the service's result, with ref parameters
 * carrying returned values back to the caller. A proxy's endpoint URL comes from the shared
 * Settings.Default instance, whose application-scoped values fall back to built-in defaults. The
 * BulkService proxy records whether UseDefaultCredentials was set by a caller or switched on
 * automatically for a local high-port endpoint, and uses that record when its Url changes. The
 * same class also offers helpers that detect non-ASCII text and convert between strings and UTF-8
 * bytes.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using BELSANO.API_SendSMS;
using BELSANO.API_ProfileService;
using BELSANO.API_MsgService;
using BELSANO.API_ContactService;
using BELSANO.API_BulkService;
using BELSANO.API_ScheduleService;
using System.Data;
using System.Text;

namespace BELSANO
{
    //------------------------------------SMS------------------------------------//
    public static class SMS
    {
        #region :: Send SMS ::
        /// <summary>
        /// ارسال یک پیامک به چند مخاطب
        /// </summary>
        public static int SendGroupSMS(string signature, string from, string[] to, string text, bool isFlash, string udh, ref int success, ref string[] retStr)
        {
            // -2 is what the caller receives when building the proxy or calling it throws, because
            // the empty catch below discards the exception; on that path this method does not
            // assign success or retStr itself.
            int output = -2;
            try
            {
                // A new proxy is created on every call, and its constructor reads the endpoint URL
                // from the settings, so nothing is shared between calls.
                API_SendSMS.SendSMS ws = new API_SendSMS.SendSMS();
                // success and retStr are passed by ref so the values produced by the service call
                // land in the caller's own variables.
                output = ws.SendGroupSMS(signature, from, to, text, isFlash, udh, ref success, ref retStr);
            }
            catch (Exception)
            {
            }
            return output;
        }
        /// <summary>
        /// ارسال یک پیامک به چند مخاطب
        /// </summary>
        public static int SendGroupSmsSimple(string signature, string from, string[] to, string text, bool isFlash, string udh)
        {
            // Same fallback as SendGroupSMS: -2 stands for any exception thrown while creating or
            // calling the proxy, since the catch below swallows it.
            int output = -2;
            try
            {
                API_SendSMS.SendSMS ws = new API_SendSMS.SendSMS();
                // This variant takes no ref outputs, so the int result is the only thing the
                // caller gets back.
                output = ws.SendGroupSmsSimple(signature, from, to, text, isFlash, udh);
            }
            catch (Exception)
            {
            }
            return output;
        }
        /// <summary>
        /// دریافت وضعیت یک پیام ارسالی
        /// </summary>
        public static int GetDelivery(string signature, string recId)
        {
            // Unlike the two send methods above there is no try/catch here, so network or SOAP
            // faults propagate to the caller; the same holds for every method below.
            API_SendSMS.SendSMS ws = new API_SendSMS.SendSMS();
            return ws.GetDelivery(signature, recId);
        }
        /// <summary>
        /// دریافت فهرست شماره های پیام رسی به نام کاربر
        /// </summary>
        public static int GetNumbers(string signature, int NumberType, ref string[] numbers)
        {
            API_SendSMS.SendSMS ws = new API_SendSMS.SendSMS();
            // Forwards to the proxy's GetSMSNumbers operation; the list arrives through the ref
            // numbers array, while the int result is returned separately.
            return ws.GetSMSNumbers(signature, NumberType, ref numbers);
        }
        /// <summary>
        /// استعلام اطلاعات متن پیام
        /// </summary>
        public static double MessageInfo(string signature, string MsgBody, ref int part, ref bool isUnicode)
        {
            API_SendSMS.SendSMS ws = new API_SendSMS.SendSMS();
            // The double comes straight from the service, while part and isUnicode are filled in
            // through the ref parameters.
            return ws.MessageInfo(signature, MsgBody, ref part, ref isUnicode);
        }
        /// <summary>
        /// ارسال به مخاطبان مربوط به یک گروه
        /// </summary>
        public static int SendToGroup(string signature, string from, string groupIdEncrypt, string text, bool isFlash, string udh, ref int success, ref string[] retStr)
        {
            API_SendSMS.SendSMS ws = new API_SendSMS.SendSMS();
            // groupIdEncrypt is passed on as-is, with no check here; success and retStr come back
            // by ref, as in SendGroupSMS.
            return ws.SendToGroup(signature, from, groupIdEncrypt, text, isFlash, udh, ref success, ref retStr);
        }
        #endregion

        #region :: MsgService ::

        /// <summary>
        /// دریافت تعداد پیام های یک محل خاص
        /// </summary>
        public static int GetMsgCount(string signature, int location, bool? isRead)
        {
            API_MsgService.MsgService ws = new API_MsgService.MsgService();
            // location and isRead are not checked here; the service decides what a given location
            // value or a null filter means.
            return ws.GetMsgCount(signature, location, isRead);//isRead nullable --> null
        }
        /// <summary>
        /// حذف یک پیام خاص
        /// </summary>
        public static bool DeleteMsg(string signature, string msgIdEncrypt)
        {
            API_MsgService.MsgService ws = new API_MsgService.MsgService();
            // Returns the bool of the proxy's DeleteMsg operation; MsgDelete below takes the same
            // arguments but calls a different operation that returns an int.
            return ws.DeleteMsg(signature, msgIdEncrypt);
        }
        /// <summary>
        /// حذف یک پیام خاص
        /// </summary>
        public static int MsgDelete(string signature, string msgIdEncrypt)
        {
            API_MsgService.MsgService ws = new API_MsgService.MsgService();
            // Same inputs as DeleteMsg, but the result is the int returned by the proxy's
            // MsgDelete operation.
            return ws.MsgDelete(signature, msgIdEncrypt);
        }
        /// <summary>
        /// حذف یک یا چند پیام 
        /// </summary>
        public static int MsgDeleteAll(string signature, int location, bool? isRead)
        {
            API_MsgService.MsgService ws = new API_MsgService.MsgService();
            // Deletes by location and read-state filter rather than by a single id; the int result
            // is forwarded unchanged.
            return ws.MsgDeleteAll(signature, location, isRead);//isRead nullable --> null
        }
        /// <summary>
        /// دریافت اطلاعات یک یا چند پیامک
        /// </summary>
        public static DataSet GetMessage(string signature, int location, bool? isRead)
        {

            API_MsgService.MsgService ws = new API_MsgService.MsgService();
            // The DataSet is whatever the proxy builds from the service response; it is returned
            // without inspection.
            return ws.GetMessage(signature, location, isRead);//isRead nullable --> null
        }
        /// <summary>
        /// دریافت اطلاعات یک یا چند پیامک
        /// </summary>
        public static DataSet GetMessagePageing(string signature, int location, bool? isRead, int rowInPage, int startPage)
        {
            //isRead nullable --> null
            API_MsgService.MsgService ws = new API_MsgService.MsgService();
            // rowInPage and startPage go to the service without range checks, so zero or negative
            // values are left for the service to handle.
            return ws.GetMessagePageing(signature, location, isRead, rowInPage, startPage);
        }
        /// <summary>
        /// تغییر وضعیت مشاهده شدن یک پیامک
        /// </summary>
        public static bool MsgChangeIsRead(string signature, string msgIdEncrypt, bool isRead)
        {
            API_MsgService.MsgService ws = new API_MsgService.MsgService();
            // Sets the read flag of one message identified by msgIdEncrypt; the service's bool
            // result is returned directly.
            return ws.MsgChangeIsRead(signature, msgIdEncrypt, isRead);
        }

        #endregion
        #region :: ProfileService ::

        /// <summary>
        /// دریافت میزان موجودی حساب کاربر
        /// </summary>
        public static double GetCredit(string signature)
        {
            API_ProfileService.ProfileService ws = new API_ProfileService.ProfileService();
            // The credit comes back as a double exactly as the service reports it.
            return ws.GetCredit(signature);
        }
        /// <summary>
        /// انتقال بین کاربران اعتبار
        /// </summary>
        public static int TransferCredit(string signature, string fromUsername, string ToUsername, double amount)
        {
            API_ProfileService.ProfileService ws = new API_ProfileService.ProfileService();
            // amount is forwarded without any sign or range check here.
            return ws.TransferCredit(signature, fromUsername, ToUsername, amount);
        }
        /// <summary>
        /// ثبت نام کاربر جدید در سیستم
        /// </summary>
        public static int RegUser(string signature, int productId, string username, string firstName, string lastName, string company, string email,
     string mobile, string phoneNumbers, string faxNumbers, string address, string descriptions, string nationalCode, int genderType,
     bool isAdvanced, ref string encryptUserId)
        {
            API_ProfileService.ProfileService ws = new API_ProfileService.ProfileService();
            // The new user's id is returned through the ref encryptUserId, separately from the int
            // result code.
            return ws.RegUser(signature, productId, username, firstName, lastName, company, email, mobile, phoneNumbers, faxNumbers, address, descriptions, nationalCode, genderType,
                isAdvanced, ref encryptUserId);
        }
        /// <summary>
        /// ثبت سریع نام کاربر جدید در سیستم
        /// </summary>
        public static int RegUserQuickly(string signature, string headerData, string username, string firstName, string lastName, string company, string email,
    string mobile, string phoneNumbers, string faxNumbers, string address, string descriptions, string nationalCode, bool isAdvanced, ref string encryptUserId, ref string userSignature)
        {
            API_ProfileService.ProfileService ws = new API_ProfileService.ProfileService();
            // Two values come back by ref, encryptUserId and userSignature, besides the int
            // result.
            return ws.RegUserQuickly(signature, headerData, username, firstName, lastName, company, email, mobile, phoneNumbers, faxNumbers, address, descriptions, nationalCode,
                isAdvanced, ref encryptUserId, ref userSignature);
        }
        /// <summary>
        /// .خدمت های جنبی
        /// </summary>
        public static string ProService(string signature, int opId, string data)
        {
            API_ProfileService.ProfileService ws = new API_ProfileService.ProfileService();
            // opId and data are passed through opaquely and the service's string reply is returned
            // unchanged.
            return ws.ProService(signature, opId, data);
        }
        /// <summary>
        /// .ثبت رسید برای کاربر
        /// </summary>
        public static bool AddPayReceipt(string signature, int payAmount, string receiptNumber, string metaName, string des)
        {
            API_ProfileService.ProfileService ws = new API_ProfileService.ProfileService();
            // payAmount is an int here even though the credit methods above use double.
            return ws.AddPayReceipt(signature, payAmount, receiptNumber, metaName, des);
        }

        #endregion
        #region :: ScheduleService ::

        /// <summary>
        /// Takes the send time as one System.DateTime, whereas RegSchdeule_Extend below takes it as
        /// separate year, month, day, hour and minute integers.
        /// </summary>
        public static int RegSchdeule(string signature, System.DateTime dateTime, string body, string[] to, string from, ref string ScheduleIdEncrypt)
        {
            API_ScheduleService.ScheduleService ws = new API_ScheduleService.ScheduleService();
            // The id of the created schedule is returned through the ref ScheduleIdEncrypt.
            return ws.RegSchdeule(signature, dateTime, body, to, from, ref ScheduleIdEncrypt);
        }
        /// <summary>
        /// The date parts are separate integers forwarded to the service as given, with no
        /// validation in this method.
        /// </summary>
        public static int RegSchdeule_Extend(string signature, int yearfa, int monthOfYearFa, int dayOfMonthFa, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt)
        {
            API_ScheduleService.ScheduleService ws = new API_ScheduleService.ScheduleService();
            return ws.RegSchdeule_Extend(signature, yearfa, monthOfYearFa, dayOfMonthFa, hour, minute, body, to, from, ref ScheduleIdEncrypt);
        }
        /// <summary>
        /// A daily schedule needs only hour and minute; the rest matches RegSchdeule.
        /// </summary>
        public static int RegSchdeuleDaily(string signature, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt)
        {
            API_ScheduleService.ScheduleService ws = new API_ScheduleService.ScheduleService();
            return ws.RegSchdeuleDaily(signature, hour, minute, body, to, from, ref ScheduleIdEncrypt);
        }
        public static int RegSchdeuleMonthly(string signature, int monthOfYearFa, int dayOfMonthFa, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt)
        {
            API_ScheduleService.ScheduleService ws = new API_ScheduleService.ScheduleService();
            return ws.RegSchdeuleMonthly(signature, dayOfMonthFa, hour, minute, body, to, from, ref ScheduleIdEncrypt);
        }
        /// <summary>
        /// Forwards month, day, hour and minute so the yearly schedule can be placed within the
        /// year.
        /// </summary>
        public static int RegSchdeuleYearly(string signature, int monthOfYearFa, int dayOfMonthFa, int hour, int minute, string body, string[] to, string from, ref string ScheduleIdEncrypt)
        {
            API_ScheduleService.ScheduleService ws = new API_ScheduleService.ScheduleService();
            return ws.RegSchdeuleYearly(signature, monthOfYearFa, dayOfMonthFa, hour, minute, body, to, from, ref ScheduleIdEncrypt);
        }
        /// <summary>
        /// Takes a ScheduleIdEncrypt string of the kind the RegSchdeule methods return by ref.
        /// </summary>
        public static int DeleteSchedule(string signature, string ScheduleIdEncrypt)
        {
            API_ScheduleService.ScheduleService ws = new API_ScheduleService.ScheduleService();
            return ws.DeleteSchedule(signature, ScheduleIdEncrypt);
        }
        #endregion
        #region :: ContactService ::

        /// <summary>
        /// افزودن گروه جدید در فهرست آدرس دفتر تلفن
        /// </summary>
        public static int AddGroupContact(string signature, string groupName, string groupDec, ref string groupIDEncrypt)
        {
            API_ContactService.ContactService ws = new API_ContactService.ContactService();
            // The new group's id comes back through the ref groupIDEncrypt.
            return ws.AddGroupContact(signature, groupName, groupDec, ref groupIDEncrypt);
        }
        /// <summary>
        /// اصلاح یک گروه در فهرست آدرس دفتر تلفن
        /// </summary>
        public static int EditGroupContact(string signature, string groupIDEncrypt, string groupName, string groupDec, byte groupStatus)
        {
            API_ContactService.ContactService ws = new API_ContactService.ContactService();
            // groupStatus is a byte and is forwarded unchanged along with the new name and
            // description.
            return ws.EditGroupContact(signature, groupIDEncrypt, groupName, groupDec, groupStatus);
        }
        /// <summary>
        /// حذف یک گروه از فهرست آدرس دفتر تلفن
        /// </summary>
        public static int RemoveGroupContact(string signature, string groupIDEncrypt, bool RemoveMemberContacts)
        {
            API_ContactService.ContactService ws = new API_ContactService.ContactService();
            // RemoveMemberContacts is handed to the service, which decides whether the group's
            // contacts are deleted too.
            return ws.RemoveGroupContact(signature, groupIDEncrypt, RemoveMemberContacts);
        }
        /// <summary>
        /// شمارش(تعداد) تعدادی مخاطب ساخته شده
        /// </summary>
        public static int ContactCount(string signature, string GroupIDEncrypt, bool child, ref int count)
        {
            API_ContactService.ContactService ws = new API_ContactService.ContactService();
            // The number of contacts arrives through the ref count, while the int return is a
            // separate result code; child is forwarded unchanged.
            return ws.ContactCount(signature, GroupIDEncrypt, child, ref count);
        }
        /// <summary>
        /// دریافت لیست گروه -- گروه اصلی
        /// </summary>
        public static int GetGroups(string signature, ref DataSet groups)
        {
            API_ContactService.ContactService ws = new API_ContactService.ContactService();
            // The groups DataSet is replaced through the ref parameter by the one the proxy
            // produces.
            return ws.GetGroups(signature, ref groups);
        }
        /// <summary>
        /// حذف یک مخاطب جدید از فهرست آدرس دفتر تلفن
        /// </summary>
        public static int DeleteContact(string signature, string contactIdEncrypt)
        {
            API_ContactService.ContactService ws = new API_ContactService.ContactService();
            return ws.DeleteContact(signature, contactIdEncrypt);
        }
        /// <summary>
        /// ثبت ساده یک مخاطب جدید در فهرست آدرس دفتر تلفن
        /// </summary>
        public static int RegContactSimple(string signature, string FirstName, string LastName, string Corporation,
            string MobileNumbers, string PhoneNumbers, string FaxNumbers, string Email, int Gender, string Address, string PostalCode,
            string Descriptions, string wellcomText, string[] GroupIDEncrypt, ref string ContactIdEncrypt)
        {
            API_ContactService.ContactService ws = new API_ContactService.ContactService();
            // GroupIDEncrypt is an array, so one call can place the contact in several groups; the
            // new id comes back by ref.
            return ws.RegContactSimple(signature, FirstName, LastName, Corporation, MobileNumbers, PhoneNumbers, FaxNumbers, Email,
                Gender, Address, PostalCode, Descriptions, wellcomText, GroupIDEncrypt, ref ContactIdEncrypt);
        }
        /// <summary>
        /// ثبت یک مخاطب جدید در فهرست آدرس دفتر تلفن
        /// </summary>

        public static int RegContact(string signature, string FirstName, string LastName, string Corporation,
            string MobileNumbers, string PhoneNumbers, string FaxNumbers, DateTime BirthDate, string Email, int Gender, string Address, string PostalCode,
            string Descriptions, string wellcomText, string[] GroupIDEncrypt, ref string ContactIdEncrypt)
        {
            API_ContactService.ContactService ws = new API_ContactService.ContactService();
            // Differs from RegContactSimple by also sending a non-nullable BirthDate.
            return ws.RegContact(signature, FirstName, LastName, Corporation, MobileNumbers, PhoneNumbers, FaxNumbers, BirthDate, Email, Gender,
                Address, PostalCode, Descriptions, wellcomText, GroupIDEncrypt, ref ContactIdEncrypt);
        }
        /// <summary>
        /// بروزرسانی یک مخاطب در فهرست آدرس دفتر تلفن
        /// </summary>

        public static int UpdateContact(string signature, string FirstName, string LastName, string Corporation,
            string MobileNumbers, string PhoneNumbers, string FaxNumbers, DateTime? BirthDate, string Email, int Gender, string Address, string PostalCode,
            string Descriptions, string wellcomText, string[] GroupIDEncrypt, ref string ContactIdEncrypt)
        {
            API_ContactService.ContactService ws = new API_ContactService.ContactService();
            // BirthDate is nullable here, so an update can be sent without a birth date;
            // ContactIdEncrypt is passed by ref.
            return ws.UpdateContact(signature, FirstName, LastName, Corporation, MobileNumbers, PhoneNumbers, FaxNumbers, BirthDate, Email, Gender,
                Address, PostalCode, Descriptions, wellcomText, GroupIDEncrypt, ref ContactIdEncrypt);


        }

        #endregion
        /// <summary>
        /// یونی کد بودن یا عادی بودن متن - بررسی بر اساس طول پیغام
        /// </summary>
        /// <returns>اگر مقدار برگشتی صحیح باشد پیغام یونی کد و در صورت مقدار دهی غلط پیام معمولی میباشد</returns>
        public static bool IsUniCode(string text)
        {
            // The ASCII encoder writes one replacement byte per non-ASCII character, while UTF-8
            // needs two or more bytes for it, so the two counts match only when all characters are
            // ASCII. Example: "abc" gives 3 and 3, so false; "aé" gives 2 and 3, so true.
            int asciiByteCount = Encoding.ASCII.GetByteCount(text);
            int utf8ByteCount = Encoding.UTF8.GetByteCount(text);
            if (asciiByteCount == utf8ByteCount)
            {
                // Equal counts, including the empty string where both are 0, mean plain ASCII
                // text; a null text throws ArgumentNullException from GetByteCount before reaching
                // here.
                return false;
            }
            else return true;
        }

        /// <summary>
        /// تبدیل متن به بازر اسم بایت
        /// </summary>
        public static byte[] StrTo_ByteUtf8(string str)
        {
            // Encoding.UTF8.GetBytes writes no byte order mark, and a null string throws
            // ArgumentNullException.
            return Encoding.UTF8.GetBytes(str);
        }


        /// <summary>
        /// تبدیل آرایه بایت به متن
        /// </summary>
        public static string ByteUtf8_ToStr(byte[] utf8)
        {
            // Invalid UTF-8 sequences decode to the U+FFFD replacement character rather than
            // throwing; a null array throws ArgumentNullException.
            return Encoding.UTF8.GetString(utf8);
        }


    }


}
namespace BELSANO.Properties
{

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {

        /// <summary>
        /// One shared instance is created when the type is initialized, and the Synchronized
        /// wrapper makes access to it thread-safe for every proxy that reads it.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Every proxy constructor reads its endpoint through this property, so they all see the
        /// same settings object.
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Application-scoped settings have no setter, so this URL is read-only at runtime and
        /// comes from the config file or else the default value on the attribute.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://login.sms-gateway.example/api/ProfileService.asmx")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string BELSANO_API_ProfileService_ProfileService
        {
            get
            {
                // Looks up the value by its setting name through the base indexer and casts it to
                // string.
                return ((string)(this["BELSANO_API_ProfileService_ProfileService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://login.sms-gateway.example/api/SendSMS.asmx")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string BELSANO_API_SendSMS_SendSMS
        {
            get
            {
                // Read by the SendSMS proxy constructor as its endpoint URL.
                return ((string)(this["BELSANO_API_SendSMS_SendSMS"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://login.sms-gateway.example/api/MsgService.asmx")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string BELSANO_API_MsgService_MsgService
        {
            get
            {
                // Read by the MsgService proxy constructor as its endpoint URL.
                return ((string)(this["BELSANO_API_MsgService_MsgService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://login.sms-gateway.example/api/ContactService.asmx")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string BELSANO_API_ContactService_ContactService
        {
            get
            {
                // Read by the ContactService proxy constructor as its endpoint URL.
                return ((string)(this["BELSANO_API_ContactService_ContactService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://login.sms-gateway.example/api/BulkService.asmx")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string BELSANO_API_BulkService_BulkService
        {
            get
            {
                // Read by the BulkService constructor below as the starting Url.
                return ((string)(this["BELSANO_API_BulkService_BulkService"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://login.sms-gateway.example/api/scheduleService.asmx")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string BELSANO_API_ScheduleService_ScheduleService
        {
            get
            {
                // Read by the ScheduleService proxy constructor as its endpoint URL.
                return ((string)(this["BELSANO_API_ScheduleService_ScheduleService"]));
            }
        }
    }
}
namespace BELSANO.API_BulkService
{


    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name = "BulkServiceSoap", Namespace = "http://BelsaNo.com/")]
    public partial class BulkService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// True once a caller has set UseDefaultCredentials, or when the starting URL is not local;
        /// false only while default credentials were switched on automatically for a local
        /// endpoint.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public BulkService()
        {
            // Assigns through the hiding Url property below; base.Url is still empty at this
            // point, so that setter cannot change credentials here.
            this.Url = global::BELSANO.Properties.Settings.Default.BELSANO_API_BulkService_BulkService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                // This goes through the hiding UseDefaultCredentials setter, which marks the flag
                // true, so the next line must run after it to record the choice as automatic.
                this.UseDefaultCredentials = true;
                // Leaving the flag false lets a later move to a non-local Url turn default
                // credentials back off.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                // For a non-local starting URL the credential choice counts as explicit, so later
                // Url changes never touch it.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                // Clears default credentials only when moving from a local URL to a non-local one
                // while they were set automatically. Example: base.Url on localhost port 8080
                // changed to a remote host clears them; after a caller sets UseDefaultCredentials,
                // nothing changes.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (this.IsLocalFileSystemWebService(value) == false)))
                {
                    // Uses base.UseDefaultCredentials directly so the explicit flag stays false.
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                // Any caller assignment is recorded as explicit, so the Url setter will no longer
                // override it.
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            // A null or empty URL counts as not local, and returning early keeps the Uri
            // constructor from throwing on it.
            if (((url == null)
                        || (url == string.Empty)))
            {
                return false;
            }
            // A relative or malformed URL makes the Uri constructor throw UriFormatException,
            // which leaves the constructor or the Url setter.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024)
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0)))
            {
                return true;
            }
            return false;
        }
    }
}
