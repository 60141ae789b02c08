// The example's start: runs one scene file (see README.md) and prints what it asks for.
using System;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- example/<scene file>");
                return 2;
            }
            new SceneRunner(Console.Out).RunFile(args[0]);
            return 0;
        }
    }
}
