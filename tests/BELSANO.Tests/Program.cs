using System;

namespace BELSANO.Tests
{
    // The test assembly stands as the program that uses the library, with its App.config. Under
    // Mono the library's settings come from the .config of the AppDomain's entry program, and the
    // test runner's AppDomain has none until this assembly is executed in it.
    static class Program
    {
        static bool entered;

        static void Main()
        {
        }

        public static void Enter()
        {
            lock (typeof(Program))
            {
                if (!entered)
                    AppDomain.CurrentDomain.ExecuteAssembly(typeof(Program).Assembly.Location);
                entered = true;
            }
        }
    }
}
