// Stands in for the phone: boots the app from its manifest and lets a user drive it from a terminal, one command a line.
using System;
using System.IO;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var dataDir = "phone-data";
            for (var i = 0; i < args.Length - 1; i++)
            {
                if (args[i] == "--data")
                {
                    dataDir = args[i + 1];
                }
            }

            var phone = new PhoneHost(dataDir);
            Console.WriteLine(phone.Render());
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }

                Console.WriteLine("> " + line);
                Console.WriteLine(phone.Execute(line));
            }

            return 0;
        }
    }
}
