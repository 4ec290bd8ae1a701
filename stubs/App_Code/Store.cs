// Gateway replacement (stubs/): the one in-memory store that the five stand-in services share.
// It stands in for the SMS gateway's own server, which can't be had here.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;

public class Account
{
    public string Id, Signature, Username, ParentId;
    public double Credit;
    public object[] Profile;
    public List<string> Numbers = new List<string>();
    public Dictionary<string, object[]> Receipts = new Dictionary<string, object[]>();
}

// What an account owns: a message, a group, a contact or a schedule.
public class Owned
{
    public string Id, AccountId;
}

public class Message : Owned
{
    public string From, To, Body;
    public int Location;
    public bool IsRead, Delivered;
    public DateTime Date = DateTime.Now;
}

public class Group : Owned
{
    public string Name, Description;
    public byte Status;
}

public class Contact : Owned
{
    public string MobileNumbers;
    public object[] Fields;
    public List<string> Groups;
}

public class Schedule : Owned
{
    public string Kind, When, Body, From;
    public string[] To;
}

public static class Store
{
    // Every web method takes this lock, so calls that come at once see one state.
    public static readonly object Lock = new object();
    public static readonly List<Account> Accounts = new List<Account>();
    public static readonly List<Message> Messages = new List<Message>();
    public static readonly List<Group> Groups = new List<Group>();
    public static readonly List<Contact> Contacts = new List<Contact>();
    public static readonly List<Schedule> Schedules = new List<Schedule>();
    static readonly double PartPrice = double.Parse(ConfigurationManager.AppSettings["PartPrice"]);
    static int lastId;

    static Store()
    {
        var start = new Account { Id = NewId(), Signature = ConfigurationManager.AppSettings["Signature"],
            Username = ConfigurationManager.AppSettings["Username"], Credit = double.Parse(ConfigurationManager.AppSettings["Credit"]) };
        start.Numbers.AddRange(ConfigurationManager.AppSettings["Numbers"].Split(','));
        Accounts.Add(start);
    }

    public static string NewId()
    {
        return (++lastId).ToString();
    }

    public static Account Find(string signature)
    {
        return Accounts.FirstOrDefault(a => a.Signature == signature);
    }

    // The item of the account with that id, or null when the account or the id is unknown.
    public static T FindOwned<T>(IEnumerable<T> items, Account account, string id) where T : Owned
    {
        return items.FirstOrDefault(x => account != null && x.AccountId == account.Id && x.Id == id);
    }

    public static Account ByUsername(string username)
    {
        return Accounts.FirstOrDefault(a => a.Username == username);
    }

    // The price of a text: one part holds 160 plain or 70 Unicode characters; a longer text goes
    // in parts of 153 or 67.
    public static double Price(string text, out int part, out bool isUnicode)
    {
        isUnicode = text.Any(c => c > 127);
        int single = isUnicode ? 70 : 160, multi = isUnicode ? 67 : 153;
        part = text.Length <= single ? 1 : (text.Length + multi - 1) / multi;
        return part * PartPrice;
    }

    // Sends text to each number: a sent message in the account's box 2, and a received one in box
    // 1 of the account that owns the number, if any. Null when nothing can be sent.
    public static List<string> Send(Account account, string from, IEnumerable<string> to, string text)
    {
        var numbers = to.ToList();
        int part;
        bool isUnicode;
        if (text == null || numbers.Count == 0)
            return null;
        double cost = Price(text, out part, out isUnicode) * numbers.Count;
        if (cost > account.Credit)
            return null;
        account.Credit -= cost;
        var ids = new List<string>();
        foreach (string number in numbers)
        {
            var sent = new Message { Id = NewId(), AccountId = account.Id, From = from, To = number, Body = text, Location = 2 };
            var owner = Accounts.FirstOrDefault(a => a.Numbers.Contains(number));
            if (owner != null)
            {
                Messages.Add(new Message { Id = NewId(), AccountId = owner.Id, From = from, To = number, Body = text, Location = 1 });
                sent.Delivered = true;
            }
            Messages.Add(sent);
            ids.Add(sent.Id);
        }
        return ids;
    }

    public static string[] SplitNumbers(string numbers)
    {
        return (numbers ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(n => n.Trim()).ToArray();
    }

    // What the stand-in answers for an operation id that the library names no list of.
    public static string Echo(int operationId, string data)
    {
        return "operation " + operationId + ": " + data;
    }

    public static DataSet Table(string name, string[] columns, IEnumerable<object[]> rows)
    {
        var table = new DataTable(name);
        foreach (string column in columns)
            table.Columns.Add(column);
        foreach (object[] row in rows)
            table.Rows.Add(row);
        var set = new DataSet();
        set.Tables.Add(table);
        return set;
    }
}
