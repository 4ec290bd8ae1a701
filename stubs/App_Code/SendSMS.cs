// Gateway replacement (stubs/): the stand-in of the gateway's SendSMS service.
using System.Linq;
using System.Web.Services;

[WebService(Namespace = "http://BelsaNo.com")]
public class SendSMS : WebService
{
    [WebMethod]
    public int SendGroupSMS(string signature, string from, string[] to, string text, bool isFlash, string udh, ref int success, ref string[] retStr)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            var ids = account == null ? null : Store.Send(account, from, to, text);
            if (ids == null)
                return -1;
            success = ids.Count;
            retStr = ids.ToArray();
            return 1;
        }
    }

    [WebMethod]
    public int SendGroupSmsSimple(string signature, string from, string[] to, string text, bool isFlash, string udh)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            var ids = account == null ? null : Store.Send(account, from, to, text);
            return ids == null ? -1 : ids.Count;
        }
    }

    [WebMethod]
    public int SendToGroup(string signature, string from, string groupIdEncrypt, string text, bool isFlash, string udh, ref int success, ref string[] retStr)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            if (account == null || Store.FindOwned(Store.Groups, account, groupIdEncrypt) == null)
                return -1;
            var to = Store.Contacts.Where(c => c.Groups.Contains(groupIdEncrypt)).SelectMany(c => Store.SplitNumbers(c.MobileNumbers));
            return SendGroupSMS(signature, from, to.ToArray(), text, isFlash, udh, ref success, ref retStr);
        }
    }

    [WebMethod]
    public int GetDelivery(string signature, string recId)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            var sent = Store.FindOwned(Store.Messages.Where(m => m.Location == 2), account, recId);
            return sent == null ? -1 : sent.Delivered ? 1 : 2;
        }
    }

    [WebMethod]
    public int GetSMSNumbers(string signature, int NumberType, ref string[] numbers)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            if (account == null)
                return -1;
            numbers = account.Numbers.ToArray();
            return numbers.Length;
        }
    }

    [WebMethod]
    public double MessageInfo(string signature, string MsgBody, ref int part, ref bool isUnicode)
    {
        lock (Store.Lock)
        {
            if (Store.Find(signature) == null || MsgBody == null)
                return -1;
            return Store.Price(MsgBody, out part, out isUnicode);
        }
    }
}
