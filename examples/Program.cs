/*
 * Picks an example class from the single argument and calls its static Run.
 */
using System;

namespace Examples
{
    /// <summary>
    /// Runs one library example by name: mono Examples.exe SimpleLib runs SimpleLibExample.Run().
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // "SimpleLib" becomes Examples.SimpleLibExample. Any other argument count, or a name
            // with no such type, leaves null and prints the usage line.
            Type example = args.Length == 1 ? Type.GetType("Examples." + args[0] + "Example") : null;
            if (example == null)
            {
                Console.WriteLine("usage: mono Examples.exe <SimpleLib|DataTransferObjects|SyncAPIGlobalV2|ServerInvoke|SyncAPIClientV2|DBDictionary|SmartCard|DataObjects>");
                return 1;
            }
            // Run is static and takes no parameters, so there is no target and no argument array.
            example.GetMethod("Run").Invoke(null, null);
            return 0;
        }
    }
}
