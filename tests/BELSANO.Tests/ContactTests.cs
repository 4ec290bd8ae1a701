/*
 * xUnit tests of groups, contacts, schedules and sends to a group, made through SMS and through a
 * ContactService object against the gateway replacement. Each test builds fresh Account objects,
 * so its groups, contacts and boxes start empty even though the store lives on between tests. The
 * helpers AddGroup, AddContact and Count assert that their call answered 1 and hand back the id or
 * count that the call wrote through its ref argument. The last two tests call ContactService
 * directly: once for its XML operation and once through its Async methods and Completed events.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using BELSANO.API_ContactService;
using Xunit;

namespace BELSANO.Tests
{
    public class ContactTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so Program.Enter runs before each one.
        /// </summary>
        public ContactTests()
        {
            Program.Enter();
        }

        static string AddGroup(Account account, string name)
        {
            string id = null;
            // The id starts as null and is filled in only by a successful call, so a failure stops
            // the test here rather than later.
            Assert.Equal(1, SMS.AddGroupContact(account.Signature, name, "", ref id));
            return id;
        }

        static string AddContact(Account account, string mobileNumbers, string welcome, params string[] groups)
        {
            string id = null;
            // The params array lists the group ids the contact joins, and welcome is the text sent
            // to each of the contact's numbers when it is added.
            Assert.Equal(1, SMS.RegContactSimple(account.Signature, "First", "Last", "", mobileNumbers, "", "", "", 1, "", "", "", welcome, groups, ref id));
            return id;
        }

        static int Count(Account account, string group)
        {
            // The -1 start shows a call that never wrote the count; the group "" counts every
            // contact of the account, grouped or not.
            int count = -1;
            Assert.Equal(1, SMS.ContactCount(account.Signature, group, false, ref count));
            return count;
        }

        [Fact]
        public void SendsToEveryContactOfAGroup()
        {
            // The sender needs credit to pay for the send, while the receiver only receives, so it
            // gets none.
            Account sender = new Account(10), receiver = new Account(0);
            string group = AddGroup(sender, "friends");
            // This contact holds two numbers joined by a comma, so the group send goes to both of
            // them; the contact on the next line is in no group and gets nothing, which is why
            // success is 2.
            AddContact(sender, receiver.Number + ",09120000001", "", group);
            AddContact(sender, "09120000002", "");
            int success = 0;
            string[] ids = null;
            Assert.Equal(1, SMS.SendToGroup(sender.Signature, sender.Number, group, "Hi", false, "", ref success, ref ids));
            Assert.Equal(2, success);
            Assert.Equal(2, ids.Length);
            // Only receiver.Number belongs to an account, so exactly one message lands in a box 1;
            // the 0912 number reaches no account.
            Assert.Equal(1, SMS.GetMsgCount(receiver.Signature, 1, null));
            // The group belongs to the sender, so the receiver's signature finds no group of its
            // own under that id and is refused.
            Assert.Equal(-1, SMS.SendToGroup(receiver.Signature, receiver.Number, group, "Hi", false, "", ref success, ref ids));
        }

        [Fact]
        public void KeepsAndDeletesSchedules()
        {
            var account = new Account(0);
            string[] to = { "09120000001" };
            string once = null, persian = null, daily = null, monthly = null, yearly = null;
            // One schedule of each kind: a Gregorian date, a Persian date, daily, monthly and
            // yearly.
            Assert.Equal(1, SMS.RegSchdeule(account.Signature, new DateTime(2027, 1, 2, 8, 30, 0), "Hi", to, account.Number, ref once));
            // Month 12 of the Persian year has a 30th day only in a leap year; this test expects
            // 1408 to accept it, while RefusesAScheduleOutOfRange expects 1404 to refuse it.
            Assert.Equal(1, SMS.RegSchdeule_Extend(account.Signature, 1408, 12, 30, 8, 30, "Hi", to, account.Number, ref persian));
            // 23:59 is the latest time the hour and minute checks let through.
            Assert.Equal(1, SMS.RegSchdeuleDaily(account.Signature, 23, 59, "Hi", to, account.Number, ref daily));
            Assert.Equal(1, SMS.RegSchdeuleMonthly(account.Signature, 0, 31, 0, 0, "Hi", to, account.Number, ref monthly));
            Assert.Equal(1, SMS.RegSchdeuleYearly(account.Signature, 12, 1, 8, 30, "Hi", to, account.Number, ref yearly));
            // Five distinct ids show that each schedule got an id of its own.
            Assert.Equal(5, new[] { once, persian, daily, monthly, yearly }.Distinct().Count());
            Assert.Equal(1, SMS.DeleteSchedule(account.Signature, daily));
            // The first delete removed the schedule, so the same id is no longer found and the
            // second delete answers -1.
            Assert.Equal(-1, SMS.DeleteSchedule(account.Signature, daily));
        }

        [Fact]
        public void RefusesAScheduleOutOfRange()
        {
            var account = new Account(0);
            string[] to = { "09120000001" };
            // The "none" preset lets the last assert prove that no refused call wrote an id.
            string id = "none";
            // Under PersianCalendar, 1404/12/30 is out of range because 1404 is not a leap year,
            // and 7/31 is out of range because month 7 has only 30 days.
            Assert.Equal(-1, SMS.RegSchdeule_Extend(account.Signature, 1404, 12, 30, 8, 30, "Hi", to, account.Number, ref id));
            Assert.Equal(-1, SMS.RegSchdeule_Extend(account.Signature, 1404, 7, 31, 8, 30, "Hi", to, account.Number, ref id));
            Assert.Equal(-1, SMS.RegSchdeuleDaily(account.Signature, 24, 0, "Hi", to, account.Number, ref id));
            Assert.Equal(-1, SMS.RegSchdeuleMonthly(account.Signature, 1, 32, 8, 0, "Hi", to, account.Number, ref id));
            Assert.Equal(-1, SMS.RegSchdeuleYearly(account.Signature, 13, 1, 8, 0, "Hi", to, account.Number, ref id));
            // An empty recipient list is refused, just like an out-of-range time.
            Assert.Equal(-1, SMS.RegSchdeuleDaily(account.Signature, 8, 0, "Hi", new string[0], account.Number, ref id));
            Assert.Equal("none", id);
        }

        [Fact]
        public void KeepsGroups()
        {
            var account = new Account(0);
            string group = AddGroup(account, "friends");
            string id = null;
            // A group with an empty name is refused.
            Assert.Equal(-1, SMS.AddGroupContact(account.Signature, "", "", ref id));
            // The status goes in as the number 2 and comes back as "2", because
            // DataColumnCollection.Add with only a name makes a string column.
            Assert.Equal(1, SMS.EditGroupContact(account.Signature, group, "family", "near", 2));
            DataSet groups = null;
            Assert.Equal(1, SMS.GetGroups(account.Signature, ref groups));
            DataRow row = groups.Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { group, "family", "near", "2" }, row.ItemArray);
            // After the removal, editing the same group fails and the list of groups is empty.
            Assert.Equal(1, SMS.RemoveGroupContact(account.Signature, group, false));
            Assert.Equal(-1, SMS.EditGroupContact(account.Signature, group, "family", "near", 2));
            Assert.Equal(1, SMS.GetGroups(account.Signature, ref groups));
            Assert.Equal(0, groups.Tables[0].Rows.Count);
        }

        [Fact]
        public void RemovesAGroupWithOrWithoutItsContacts()
        {
            var account = new Account(0);
            string kept = AddGroup(account, "kept"), dropped = AddGroup(account, "dropped");
            AddContact(account, "09120000001", "", kept);
            AddContact(account, "09120000002", "", dropped);
            // Removing a group with false keeps its contacts, so both contacts are still counted;
            // removing one with true also drops its contact, which leaves 1.
            Assert.Equal(1, SMS.RemoveGroupContact(account.Signature, kept, false));
            Assert.Equal(2, Count(account, ""));
            Assert.Equal(1, SMS.RemoveGroupContact(account.Signature, dropped, true));
            Assert.Equal(1, Count(account, ""));
            // The group is already gone, so a second removal answers -1.
            Assert.Equal(-1, SMS.RemoveGroupContact(account.Signature, dropped, true));
        }

        // A new contact gets the welcome text at each of its numbers.
        [Fact]
        public void KeepsContacts()
        {
            // The account needs credit because adding a contact sends it the welcome text.
            Account account = new Account(10), receiver = new Account(0);
            string first = AddGroup(account, "first"), second = AddGroup(account, "second");
            string simple = AddContact(account, receiver.Number, "Welcome", first);
            // The welcome text went to receiver.Number, which belongs to the receiver, so it shows
            // up in the receiver's box 1.
            Assert.Equal(1, SMS.GetMsgCount(receiver.Signature, 1, null));
            string full = null;
            // The full registration puts a second contact in the group first, so that group's
            // count becomes 2.
            Assert.Equal(1, SMS.RegContact(account.Signature, "First", "Last", "", "09120000001", "", "", new DateTime(1990, 5, 1), "", 1, "", "", "", "", new[] { first }, ref full));
            Assert.Equal(2, Count(account, first));
            // The update is passed the id that RegContact wrote into full, and it moves that
            // contact from first to second, which leaves one contact in each group.
            Assert.Equal(1, SMS.UpdateContact(account.Signature, "First", "Last", "", "09120000001", "", "", null, "", 1, "", "", "", "", new[] { second }, ref full));
            Assert.Equal(1, Count(account, first));
            Assert.Equal(1, Count(account, second));
            Assert.Equal(1, SMS.DeleteContact(account.Signature, simple));
            // A deleted contact can't be deleted again, and only the updated contact is left.
            Assert.Equal(-1, SMS.DeleteContact(account.Signature, simple));
            Assert.Equal(1, Count(account, ""));
        }

        [Fact]
        public void RefusesAnUnknownGroup()
        {
            var account = new Account(0);
            string id = "none";
            int count = -5;
            // A contact naming a group the account does not have is refused as a whole: the id
            // stays "none" and no contact is kept.
            Assert.Equal(-1, SMS.RegContactSimple(account.Signature, "First", "Last", "", "09120000001", "", "", "", 1, "", "", "", "", new[] { "unknown" }, ref id));
            // Counting an unknown group fails instead of answering 0, and the -5 preset is what
            // shows whether the count was written.
            Assert.Equal(-1, SMS.ContactCount(account.Signature, "unknown", false, ref count));
            Assert.Equal("none", id);
            Assert.Equal(0, Count(account, ""));
        }

        [Fact]
        public void AnswersContactOperationsInXml()
        {
            var service = new ContactService();
            // The test expects the reply to contain the XML it sent when the signature is the
            // start account's, and an empty string when the signature is unknown.
            Assert.Contains("<contact/>", service.ContactServiceXml(Account.Start, 3, "<contact/>"));
            Assert.Equal("", service.ContactServiceXml("unknown", 3, "<contact/>"));
        }

        [Fact]
        public async Task RaisesCompletedEvents()
        {
            var account = new Account(0);
            var service = new ContactService();
            var added = new TaskCompletionSource<AddGroupContactCompletedEventArgs>();
            var listed = new TaskCompletionSource<GetGroupsCompletedEventArgs>();
            service.AddGroupContactCompleted += (sender, e) => added.SetResult(e);
            service.GetGroupsCompleted += (sender, e) => listed.SetResult(e);
            service.AddGroupContactAsync(account.Signature, "friends", "", null);
            AddGroupContactCompletedEventArgs add = await added.Task;
            Assert.Equal(1, add.Result);
            // The listing starts only after the add has completed, so the new group is already
            // there; the account is fresh, so that group is row 0 and its id matches the one the
            // add returned.
            service.GetGroupsAsync(account.Signature, null);
            GetGroupsCompletedEventArgs get = await listed.Task;
            Assert.Equal(1, get.Result);
            Assert.Equal(add.groupIDEncrypt, get.groups.Tables[0].Rows[0]["id"]);
        }
    }
}
