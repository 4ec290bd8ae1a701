/*
 * xUnit tests of sending, delivery, pricing, message boxes, credit, registration and the side
 * services, all made through SMS. Each test makes its own Account: the constructor registers a new
 * user under the start account with RegUserQuickly, gives it credit with TransferCredit from the
 * start account, and reads its first number. Receive fills an account's box 1 by sending from the
 * start account, then returns the ids in that box. Together these give every test its own boxes
 * and credit, even though the store is shared.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace BELSANO.Tests
{
    // An account of its own under the gateway replacement's start account (stubs/web.config), so
    // that a test's counts start clean.
    public class Account
    {
        /// <summary>
        /// This must equal the Signature setting that Store's static constructor gives the start
        /// account, or the registrations and transfers made under it fail.
        /// </summary>
        public const string Start = "start-account-signature";
        public string Signature, Username, Number;

        public Account(double credit)
        {
            string id = null;
            string[] numbers = null;
            // The username is made unique with a GUID because an existing username is refused, and
            // the store keeps every account made by earlier tests.
            Username = "user" + Guid.NewGuid().ToString("N");
            // The new account's signature comes back through the ref argument straight into the
            // Signature field.
            Assert.Equal(1, SMS.RegUserQuickly(Start, "", Username, "First", "Last", "", "", "", "", "", "", "", "", false, ref id, ref Signature));
            if (credit > 0)
                Assert.Equal(1, SMS.TransferCredit(Start, "start", Username, credit));
            // In Store each new account gets one number, "3000" plus its id padded to six digits
            // (id 42 gives 3000000042); the return value of GetNumbers goes unchecked.
            SMS.GetNumbers(Signature, 0, ref numbers);
            Number = numbers[0];
        }

        // Sends this account's number the texts from the start account; their ids in its box 1.
        public string[] Receive(params string[] texts)
        {
            foreach (string text in texts)
                Assert.Equal(1, SMS.SendGroupSmsSimple(Start, "30001000", new[] { Number }, text, false, ""));
            // This lists the whole of box 1, not only the texts just sent; called with no texts,
            // it only reads the box.
            return SMS.GetMessage(Signature, 1, null).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["id"]).ToArray();
        }
    }

    public class GatewayTests
    {
        public GatewayTests()
        {
            Program.Enter();
        }

        // A send to an account's number reaches it, one to a number outside waits.
        [Fact]
        public void SendsToSeveralNumbersAndTellsDelivery()
        {
            Account sender = new Account(10), receiver = new Account(0);
            int success = 0;
            string[] ids = null;
            // The receiver's number belongs to an account, so that copy is delivered; 09120000000
            // belongs to none, so that copy stays undelivered.
            Assert.Equal(1, SMS.SendGroupSMS(sender.Signature, sender.Number, new[] { receiver.Number, "09120000000" }, "Hello", false, "", ref success, ref ids));
            Assert.Equal(2, success);
            Assert.Equal(2, ids.Distinct().Count());
            Assert.Equal(1, SMS.SendGroupSmsSimple(sender.Signature, sender.Number, new[] { receiver.Number }, "Hi", false, ""));
            // Three one-part messages at 1.5 a part are 4.5, because Store.Send charges the price
            // times the number of recipients; 10 - 4.5 leaves 5.5.
            Assert.Equal(10 - 3 * 1.5, SMS.GetCredit(sender.Signature));
            Assert.Equal(2, SMS.GetMsgCount(receiver.Signature, 1, null));
            // GetDelivery answers 1 for a delivered message and 2 for one still waiting; the
            // receiver gets -1 because the sent message belongs to the sender's box 2.
            Assert.Equal(1, SMS.GetDelivery(sender.Signature, ids[0]));
            Assert.Equal(2, SMS.GetDelivery(sender.Signature, ids[1]));
            Assert.Equal(-1, SMS.GetDelivery(receiver.Signature, ids[0]));
        }

        [Fact]
        public void RefusesShortCreditAndAnswersMinusTwoOnAFailedCall()
        {
            var sender = new Account(2);
            int success = 0;
            string[] ids = null;
            // Two recipients at 1.5 each cost 3, which is more than the credit of 2, so the send
            // is refused before anything is charged; the credit check below confirms this.
            Assert.Equal(-1, SMS.SendGroupSmsSimple(sender.Signature, sender.Number, new[] { "1", "2" }, "Hi", false, ""));
            Assert.Equal(-1, SMS.SendGroupSMS("unknown", sender.Number, new[] { "1" }, "Hi", false, "", ref success, ref ids));
            Assert.Equal(2, SMS.GetCredit(sender.Signature));
            // With a null recipient list the call itself fails; the test expects -2 for that,
            // apart from the -1 refusals above, and expects ids to stay null.
            Assert.Equal(-2, SMS.SendGroupSMS(sender.Signature, sender.Number, null, "Hi", false, "", ref success, ref ids));
            Assert.Equal(-2, SMS.SendGroupSmsSimple(sender.Signature, sender.Number, null, "Hi", false, ""));
            Assert.Null(ids);
        }

        [Fact]
        public void ListsTheAccountsNumbers()
        {
            string[] numbers = null;
            // The start account's numbers come from its Numbers setting, split at commas.
            Assert.Equal(2, SMS.GetNumbers(Account.Start, 0, ref numbers));
            Assert.Equal(new[] { "30001000", "30002000" }, numbers);
        }

        // 160 plain or 70 Unicode characters in one part, else parts of 153 or 67.
        [Fact]
        public void PricesATextByItsParts()
        {
            int part = 0;
            bool isUnicode = true;
            // 160 plain characters fit in one part, so the price is 1 part times 1.5.
            Assert.Equal(1.5, SMS.MessageInfo(Account.Start, new string('a', 160), ref part, ref isUnicode));
            Assert.Equal(1, part);
            Assert.False(isUnicode);
            // 307 characters need parts of 153, and (307 + 152) / 153 = 3 parts, which makes 4.5.
            Assert.Equal(4.5, SMS.MessageInfo(Account.Start, new string('a', 307), ref part, ref isUnicode));
            Assert.Equal(3, part);
            // This letter is above 127, so the text counts as Unicode; 71 is more than 70, and (71
            // + 66) / 67 = 2 parts, which makes 3.0.
            Assert.Equal(3.0, SMS.MessageInfo(Account.Start, new string('س', 71), ref part, ref isUnicode));
            Assert.Equal(2, part);
            Assert.True(isUnicode);
            Assert.Equal(-1, SMS.MessageInfo("unknown", "Hi", ref part, ref isUnicode));
        }

        // Counts all, read or unread messages of a box.
        [Fact]
        public void CountsAndMarksReadOrUnread()
        {
            var account = new Account(0);
            string[] ids = account.Receive("one", "two", "three");
            Assert.True(SMS.MsgChangeIsRead(account.Signature, ids[0], true));
            Assert.True(SMS.MsgChangeIsRead(account.Signature, ids[1], true));
            // Marking ids[1] read and then unread leaves only ids[0] read, so true counts 1 and
            // false counts 2; box 2 is empty because this account sent nothing, and box 3 is
            // refused.
            Assert.True(SMS.MsgChangeIsRead(account.Signature, ids[1], false));
            Assert.False(SMS.MsgChangeIsRead(account.Signature, "unknown", true));
            Assert.Equal(3, SMS.GetMsgCount(account.Signature, 1, null));
            Assert.Equal(1, SMS.GetMsgCount(account.Signature, 1, true));
            Assert.Equal(2, SMS.GetMsgCount(account.Signature, 1, false));
            Assert.Equal(0, SMS.GetMsgCount(account.Signature, 2, null));
            Assert.Equal(-1, SMS.GetMsgCount(account.Signature, 3, null));
        }

        [Fact]
        public void ReadsABoxWholeOrByPage()
        {
            var account = new Account(0);
            account.Receive("one", "two", "three");
            DataTable all = SMS.GetMessage(account.Signature, 1, null).Tables[0];
            // The rows keep the order in which the messages were received.
            Assert.Equal(new[] { "one", "two", "three" }, all.Rows.Cast<DataRow>().Select(r => (string)r["body"]));
            Assert.Equal("30001000", all.Rows[0]["from"]);
            // The fourth argument is the page size and the fifth is the page number, starting at
            // 1: page 2 of size 2 holds only the third message, and page 0 gives null.
            Assert.Equal(2, SMS.GetMessagePageing(account.Signature, 1, null, 2, 1).Tables[0].Rows.Count);
            DataTable second = SMS.GetMessagePageing(account.Signature, 1, false, 2, 2).Tables[0];
            Assert.Equal("three", second.Rows.Cast<DataRow>().Single()["body"]);
            Assert.Null(SMS.GetMessagePageing(account.Signature, 1, null, 2, 0));
        }

        [Fact]
        public void DeletesOneOrAllMessages()
        {
            var account = new Account(0);
            string[] ids = account.Receive("one", "two", "three", "four");
            // DeleteMsg answers with a bool and MsgDelete with an int, and both refuse a second
            // delete of the same id.
            Assert.True(SMS.DeleteMsg(account.Signature, ids[0]));
            Assert.False(SMS.DeleteMsg(account.Signature, ids[0]));
            Assert.Equal(1, SMS.MsgDelete(account.Signature, ids[1]));
            Assert.Equal(-1, SMS.MsgDelete(account.Signature, ids[1]));
            Assert.True(SMS.MsgChangeIsRead(account.Signature, ids[2], true));
            // Delete-all with false removes the unread messages of box 1, so only ids[2], marked
            // read above, is left.
            Assert.Equal(1, SMS.MsgDeleteAll(account.Signature, 1, false));
            Assert.Equal(new[] { ids[2] }, account.Receive());
        }

        [Fact]
        public void ReadsAndTransfersCredit()
        {
            Account from = new Account(10), to = new Account(0);
            // After moving 4, the accounts hold 6 and 4; 7 is more than 6 and 0 is not positive,
            // so both are refused.
            Assert.Equal(1, SMS.TransferCredit(from.Signature, from.Username, to.Username, 4));
            Assert.Equal(6, SMS.GetCredit(from.Signature));
            Assert.Equal(4, SMS.GetCredit(to.Signature));
            Assert.Equal(-1, SMS.TransferCredit(from.Signature, from.Username, to.Username, 7));
            Assert.Equal(-1, SMS.TransferCredit(from.Signature, from.Username, to.Username, 0));
            // A caller may move credit only from itself or from an account registered under it, so
            // from's signature can't take to's credit, while the start account, which registered
            // to, can.
            Assert.Equal(-1, SMS.TransferCredit(from.Signature, to.Username, from.Username, 1));
            Assert.Equal(1, SMS.TransferCredit(Account.Start, to.Username, from.Username, 1));
            Assert.Equal(7, SMS.GetCredit(from.Signature));
            Assert.Equal(-1, SMS.GetCredit("unknown"));
        }

        [Fact]
        public void RegistersUsers()
        {
            string id = null, signature = null, username = "user" + Guid.NewGuid().ToString("N");
            Assert.Equal(1, SMS.RegUser(Account.Start, 1, username, "First", "Last", "", "", "", "", "", "", "", "", 1, false, ref id));
            Assert.False(string.IsNullOrEmpty(id));
            // The username is already taken, so the second registration fails; adding "q" makes it
            // new.
            Assert.Equal(-1, SMS.RegUserQuickly(Account.Start, "", username, "", "", "", "", "", "", "", "", "", "", false, ref id, ref signature));
            Assert.Equal(1, SMS.RegUserQuickly(Account.Start, "", username + "q", "", "", "", "", "", "", "", "", "", "", false, ref id, ref signature));
            // A newly registered account starts with no credit.
            Assert.Equal(0, SMS.GetCredit(signature));
            Assert.Equal(-1, SMS.RegUser("unknown", 1, username + "x", "", "", "", "", "", "", "", "", "", "", 1, false, ref id));
        }

        [Fact]
        public void AnswersSideServices()
        {
            // The test expects the reply to contain both the operation id and the data, which is
            // how Store.Echo writes "operation 7: data".
            Assert.Contains("7", SMS.ProService(Account.Start, 7, "data"));
            Assert.Contains("data", SMS.ProService(Account.Start, 7, "data"));
            Assert.Equal("", SMS.ProService("unknown", 7, "data"));
        }

        [Fact]
        public void RecordsAPayReceiptOnce()
        {
            var account = new Account(0);
            string receipt = Guid.NewGuid().ToString("N");
            Assert.True(SMS.AddPayReceipt(account.Signature, 5000, receipt, "bank", ""));
            // A receipt number that is already recorded is refused, and recording it adds no
            // credit.
            Assert.False(SMS.AddPayReceipt(account.Signature, 5000, receipt, "bank", ""));
            Assert.Equal(0, SMS.GetCredit(account.Signature));
        }
    }
}
