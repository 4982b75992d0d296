// The host's part: loads the plug-in, sets up a two-player match and plays the commands read,
// one a line, from the file named on the command line or from standard input.
using System;
using System.IO;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var match = Match.Start();
            match.Report();
            var input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
            for (string line; (line = input.ReadLine()) != null;)
                match.Run(line);
        }
    }
}
