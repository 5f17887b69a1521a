/*
 * Supplies fixed version, compile date and hash strings that the plugin's properties return.
 */
namespace License_Generator
{
    internal class version
    {
        public static string VersionNumber()
        {
            return "1.8.6.0";
        }
        public static string CompileDate()
        {
            return "13.12.2021 15:49";
        }

        public static string GitHash()
        {
            return "g5679ee5";
        }

    }
}
