// Gateway replacement (stubs/): the stand-in of the gateway's ProfileService. AddPayReceipt is
// billing: it keeps the receipt and checks no payment, so it adds no credit.
using System;
using System.Linq;
using System.Web.Services;

[WebService(Namespace = "http://BelsaNo.com")]
public class ProfileService : WebService
{
    // A new account under the signature's account, with a number of its own and no credit.
    static Account Register(string signature, string username, object[] profile)
    {
        var parent = Store.Find(signature);
        if (parent == null || string.IsNullOrEmpty(username) || Store.ByUsername(username) != null)
            return null;
        var account = new Account { Id = Store.NewId(), Signature = Guid.NewGuid().ToString("N"), Username = username, ParentId = parent.Id, Profile = profile };
        account.Numbers.Add("3000" + account.Id.PadLeft(6, '0'));
        Store.Accounts.Add(account);
        return account;
    }

    [WebMethod]
    public double GetCredit(string signature)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            return account == null ? -1 : account.Credit;
        }
    }

    [WebMethod]
    public int TransferCredit(string signature, string fromUsername, string ToUsername, double amount)
    {
        lock (Store.Lock)
        {
            var caller = Store.Find(signature);
            Account from = Store.ByUsername(fromUsername), to = Store.ByUsername(ToUsername);
            if (caller == null || from == null || to == null || (from != caller && from.ParentId != caller.Id) || amount <= 0 || amount > from.Credit)
                return -1;
            from.Credit -= amount;
            to.Credit += amount;
            return 1;
        }
    }

    [WebMethod]
    public int RegUser(string signature, int productId, string username, string firstName, string lastName, string company, string email,
        string mobile, string phoneNumbers, string faxNumbers, string address, string descriptions, string nationalCode, int genderType,
        bool isAdvanced, ref string encryptUserId)
    {
        lock (Store.Lock)
        {
            var account = Register(signature, username, new object[] { productId, firstName, lastName, company, email, mobile,
                phoneNumbers, faxNumbers, address, descriptions, nationalCode, genderType, isAdvanced });
            if (account == null)
                return -1;
            encryptUserId = account.Id;
            return 1;
        }
    }

    [WebMethod]
    public int RegUserQuickly(string signature, string headerData, string username, string firstName, string lastName, string company, string email,
        string mobile, string phoneNumbers, string faxNumbers, string address, string descriptions, string nationalCode, bool isAdvanced,
        ref string encryptUserId, ref string userSignature)
    {
        lock (Store.Lock)
        {
            var account = Register(signature, username, new object[] { headerData, firstName, lastName, company, email, mobile,
                phoneNumbers, faxNumbers, address, descriptions, nationalCode, isAdvanced });
            if (account == null)
                return -1;
            encryptUserId = account.Id;
            userSignature = account.Signature;
            return 1;
        }
    }

    [WebMethod]
    public string ProService(string signature, int opId, string data)
    {
        lock (Store.Lock)
            return Store.Find(signature) == null ? "" : Store.Echo(opId, data);
    }

    [WebMethod]
    public bool AddPayReceipt(string signature, int payAmount, string receiptNumber, string metaName, string des)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            if (account == null || string.IsNullOrEmpty(receiptNumber) || Store.Accounts.Any(a => a.Receipts.ContainsKey(receiptNumber)))
                return false;
            account.Receipts.Add(receiptNumber, new object[] { payAmount, metaName, des });
            return true;
        }
    }
}
