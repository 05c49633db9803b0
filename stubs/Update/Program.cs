// Stand-in for Update.exe, the outside updater that Form_Login.Update() and FormDownload start
// when the server's setup.xml has another version (outside code that cannot be had here). It
// does nothing: it prints one line and exits with code 0.
using System;

namespace Update
{
    static class Program
    {
        static int Main()
        {
            Console.WriteLine("Update stand-in: nothing to update");
            return 0;
        }
    }
}
