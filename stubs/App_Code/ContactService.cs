// Gateway replacement (stubs/): the stand-in of the gateway's ContactService, with the account's
// contact groups and contacts.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;

/// <summary>
/// Keeps an account's contact groups and contacts in the shared Store, and each web method holds
/// Store.Lock for its whole body, so Save, which takes no lock itself, runs only under its caller's
/// lock. When a lookup fails, a method returns -1, or an empty string for ContactServiceXml, and it
/// returns 1 on success. RegContactSimple, RegContact and UpdateContact pack their fields into an
/// object array and pass it to Save. Save rejects any group id that is not the account's, creates a
/// contact and sends the welcome text from the account's first number only when no contact is
/// given, and then overwrites the numbers, fields and groups. RemoveGroupContact drops the group
/// from every contact's list, after first deleting its member contacts when RemoveMemberContacts is
/// set.
/// </summary>
[WebService(Namespace = "http://BelsaNo.com")]
public class ContactService : WebService
{
    // Keeps the fields and groups of a new contact (contact null) or of the one ContactIdEncrypt
    // names, and sends a new contact the welcome text.
    static int Save(string signature, Contact contact, string MobileNumbers, string welcomText, string[] GroupIDEncrypt, object[] fields, ref string ContactIdEncrypt)
    {
        var account = Store.Find(signature);
        var groups = (GroupIDEncrypt ?? new string[0]).ToList();
        if (account == null || groups.Any(id => Store.FindOwned(Store.Groups, account, id) == null))
            return -1;
        if (contact == null)
        {
            contact = new Contact { Id = Store.NewId(), AccountId = account.Id };
            Store.Contacts.Add(contact);
            if (!string.IsNullOrEmpty(welcomText))
                Store.Send(account, account.Numbers.FirstOrDefault(), Store.SplitNumbers(MobileNumbers), welcomText);
        }
        contact.MobileNumbers = MobileNumbers;
        contact.Fields = fields;
        contact.Groups = groups;
        ContactIdEncrypt = contact.Id;
        return 1;
    }

    [WebMethod]
    public string ContactServiceXml(string signature, int operationId, string data)
    {
        lock (Store.Lock)
            return Store.Find(signature) == null ? "" : Store.Echo(operationId, data);
    }

    [WebMethod]
    public int AddGroupContact(string signature, string groupName, string groupDec, ref string groupIDEncrypt)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            if (account == null || string.IsNullOrEmpty(groupName))
                return -1;
            var group = new Group { Id = Store.NewId(), AccountId = account.Id, Name = groupName, Description = groupDec };
            Store.Groups.Add(group);
            groupIDEncrypt = group.Id;
            return 1;
        }
    }

    [WebMethod]
    public int EditGroupContact(string signature, string groupIDEncrypt, string groupName, string groupDec, byte groupStatus)
    {
        lock (Store.Lock)
        {
            var group = Store.FindOwned(Store.Groups, Store.Find(signature), groupIDEncrypt);
            if (group == null || string.IsNullOrEmpty(groupName))
                return -1;
            group.Name = groupName;
            group.Description = groupDec;
            group.Status = groupStatus;
            return 1;
        }
    }

    [WebMethod]
    public int RemoveGroupContact(string signature, string groupIDEncrypt, bool RemoveMemberContacts)
    {
        lock (Store.Lock)
        {
            var group = Store.FindOwned(Store.Groups, Store.Find(signature), groupIDEncrypt);
            if (group == null)
                return -1;
            Store.Groups.Remove(group);
            if (RemoveMemberContacts)
                Store.Contacts.RemoveAll(c => c.Groups.Contains(group.Id));
            Store.Contacts.ForEach(c => c.Groups.Remove(group.Id));
            return 1;
        }
    }

    [WebMethod]
    public int ContactCount(string signature, string GroupIDEncrypt, bool child, ref int count)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            bool all = string.IsNullOrEmpty(GroupIDEncrypt);
            if (account == null || (!all && Store.FindOwned(Store.Groups, account, GroupIDEncrypt) == null))
                return -1;
            count = Store.Contacts.Count(c => c.AccountId == account.Id && (all || c.Groups.Contains(GroupIDEncrypt)));
            return 1;
        }
    }

    [WebMethod]
    public int GetGroups(string signature, ref DataSet groups)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            if (account == null)
                return -1;
            groups = Store.Table("Groups", new[] { "id", "name", "description", "status" },
                Store.Groups.Where(g => g.AccountId == account.Id).Select(g => new object[] { g.Id, g.Name, g.Description, g.Status }));
            return 1;
        }
    }

    [WebMethod]
    public int DeleteContact(string signature, string contactIdEncrypt)
    {
        lock (Store.Lock)
        {
            var account = Store.Find(signature);
            return Store.Contacts.Remove(Store.FindOwned(Store.Contacts, account, contactIdEncrypt)) ? 1 : -1;
        }
    }

    [WebMethod]
    public int RegContactSimple(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers,
        string FaxNumbers, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText, string[] GroupIDEncrypt,
        ref string ContactIdEncrypt)
    {
        lock (Store.Lock)
            return Save(signature, null, MobileNumbers, welcomText, GroupIDEncrypt, new object[] { FirstName, LastName, Corporation, PhoneNumbers,
                FaxNumbers, Email, Gender, Address, PostalCode, Descriptions }, ref ContactIdEncrypt);
    }

    [WebMethod]
    public int RegContact(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers,
        string FaxNumbers, DateTime BirthDate, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText,
        string[] GroupIDEncrypt, ref string ContactIdEncrypt)
    {
        lock (Store.Lock)
            return Save(signature, null, MobileNumbers, welcomText, GroupIDEncrypt, new object[] { FirstName, LastName, Corporation, PhoneNumbers,
                FaxNumbers, BirthDate, Email, Gender, Address, PostalCode, Descriptions }, ref ContactIdEncrypt);
    }

    [WebMethod]
    public int UpdateContact(string signature, string FirstName, string LastName, string Corporation, string MobileNumbers, string PhoneNumbers,
        string FaxNumbers, DateTime? BirthDate, string Email, int Gender, string Address, string PostalCode, string Descriptions, string welcomText,
        string[] GroupIDEncrypt, ref string ContactIdEncrypt)
    {
        lock (Store.Lock)
        {
            var contact = Store.FindOwned(Store.Contacts, Store.Find(signature), ContactIdEncrypt);
            if (contact == null)
                return -1;
            return Save(signature, contact, MobileNumbers, welcomText, GroupIDEncrypt, new object[] { FirstName, LastName, Corporation, PhoneNumbers,
                FaxNumbers, BirthDate, Email, Gender, Address, PostalCode, Descriptions }, ref ContactIdEncrypt);
        }
    }
}
