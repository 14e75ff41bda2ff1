// Does Outlook's part and no more: creates the add-in's module as Outlook's loader would,
// signals that start-up is complete, and prints what the add-in then holds.
using System;
using POC3;

namespace Example
{
    class Program
    {
        static void Main()
        {
            AddinModule module = new AddinModule();
            module.OnStartupComplete();
            Console.WriteLine("userid: {0}", AddinModule.CurrentInstance.userid);
            Console.WriteLine("showLogin: {0}", AddinModule.CurrentInstance.showLogin);
        }
    }
}
