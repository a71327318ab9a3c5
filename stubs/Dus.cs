// Stand-in for the Dus trace library: writes traces and failed asserts to standard output.
namespace Ixvera.Proglibs.Dus
{
    public static class Dus
    {
        public static void Trace1(string text)
        {
            Console.WriteLine(text);
        }

        /// <summary>
        /// Reports a false condition and does not throw; the caller goes on.
        /// </summary>
        public static void Assert(bool condition, string message)
        {
            if (!condition)
            {
                Console.WriteLine("Assert failed: " + message);
            }
        }
    }
}
