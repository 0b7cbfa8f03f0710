// Stand-in for the device that runs the app (see Host): the console program. Runs the app in the host: prints the first screen, then reads one command a line from standard
// input and prints the screen after each (see Host). The data folder is MIBENIX_DATA, else a
// folder under the temp folder.
using System;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            using (var host = new Host(Host.DefaultDataDir()))
            {
                Console.Write(host.Start());
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    Console.WriteLine("> " + line);
                    Console.Write(host.Run(line));
                }
            }
            return 0;
        }
    }
}
