// Gateway replacement (stubs/): the stand-in of the gateway's MsgService. Location 1 is the box of
// received messages, 2 that of sent ones; a null isRead means either.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;

/// <summary>
/// Serves an account's messages from Store.Messages under Store.Lock. Box selects the messages of
/// one location and read state, and gives null for an unknown account or a location other than 1 or
/// 2, which callers report as -1, null or false. Paging skips rowInPage*(startPage-1) rows, so with
/// 10 rows a page, page 2 starts at the eleventh row.
/// </summary>
[WebService(Namespace = "http://BelsaNo.com")]
public class MsgService : WebService
{
    // The messages of the box that match, or null when the account or the box is unknown.
    static List<Message> Box(string signature, int location, bool? isRead)
    {
        var account = Store.Find(signature);
        if (account == null || (location != 1 && location != 2))
            return null;
        return Store.Messages.Where(m => m.AccountId == account.Id && m.Location == location && (isRead == null || m.IsRead == isRead)).ToList();
    }

    static Message One(string signature, string msgIdEncrypt)
    {
        return Store.FindOwned(Store.Messages, Store.Find(signature), msgIdEncrypt);
    }

    static DataSet Table(IEnumerable<Message> messages)
    {
        return Store.Table("Messages", new[] { "id", "from", "to", "body", "date", "isRead" },
            messages.Select(m => new object[] { m.Id, m.From, m.To, m.Body, m.Date.ToString("s"), m.IsRead }));
    }

    static bool Delete(string signature, string msgIdEncrypt)
    {
        return Store.Messages.Remove(One(signature, msgIdEncrypt));
    }

    [WebMethod]
    public int GetMsgCount(string signature, int location, bool? isRead)
    {
        lock (Store.Lock)
        {
            var box = Box(signature, location, isRead);
            return box == null ? -1 : box.Count;
        }
    }

    [WebMethod]
    public DataSet GetMessage(string signature, int location, bool? isRead)
    {
        lock (Store.Lock)
        {
            var box = Box(signature, location, isRead);
            return box == null ? null : Table(box);
        }
    }

    [WebMethod]
    public DataSet GetMessagePageing(string signature, int location, bool? isRead, int rowInPage, int startPage)
    {
        lock (Store.Lock)
        {
            var box = Box(signature, location, isRead);
            if (box == null || rowInPage < 1 || startPage < 1)
                return null;
            return Table(box.Skip(rowInPage * (startPage - 1)).Take(rowInPage));
        }
    }

    [WebMethod]
    public bool MsgChangeIsRead(string signature, string msgIdEncrypt, bool isRead)
    {
        lock (Store.Lock)
        {
            var message = One(signature, msgIdEncrypt);
            if (message == null)
                return false;
            message.IsRead = isRead;
            return true;
        }
    }

    [WebMethod]
    public bool DeleteMsg(string signature, string msgIdEncrypt)
    {
        lock (Store.Lock)
            return Delete(signature, msgIdEncrypt);
    }

    [WebMethod]
    public int MsgDelete(string signature, string msgIdEncrypt)
    {
        lock (Store.Lock)
            return Delete(signature, msgIdEncrypt) ? 1 : -1;
    }

    [WebMethod]
    public int MsgDeleteAll(string signature, int location, bool? isRead)
    {
        lock (Store.Lock)
        {
            var box = Box(signature, location, isRead);
            return box == null ? -1 : Store.Messages.RemoveAll(box.Contains);
        }
    }
}
