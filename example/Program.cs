// Example: a program that uses the library. It prices a text, sends it to the numbers given on its
// command line and prints the credit before and after. App.config holds the service addresses.
using System;

namespace BELSANO.Example
{
    static class Program
    {
        // The start account of the gateway replacement (stubs/web.config).
        const string Signature = "start-account-signature";

        static void Main(string[] args)
        {
            const string text = "Hello from BELSANO";
            int part = 0, success = 0;
            bool isUnicode = false;
            string[] ids = null;
            Console.WriteLine("credit: " + SMS.GetCredit(Signature));
            double price = SMS.MessageInfo(Signature, text, ref part, ref isUnicode);
            Console.WriteLine("price: " + price + " (" + part + " part, Unicode: " + isUnicode + ")");
            int status = SMS.SendGroupSMS(Signature, "30001000", args, text, false, "", ref success, ref ids);
            Console.WriteLine("status: " + status + ", sent: " + success);
            foreach (string id in ids ?? new string[0])
                Console.WriteLine("id: " + id);
            Console.WriteLine("credit: " + SMS.GetCredit(Signature));
        }
    }
}
