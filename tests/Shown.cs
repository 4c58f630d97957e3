using System;
using System.IO;
using Xunit;

// Application.Current and the console belong to the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Microsoft.ISVApps.Common.Tests
{
    static class Shown
    {
        /// <summary>
        /// What the phone's launchers print while the action runs.
        /// </summary>
        public static string By(Action action)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }
}
