/*
 * Stand-in for the module that hides the program's strings: it decodes nothing and hands back
 * the text that it is given, as it stands.
 */
namespace Obsalin
{
    public static class Module1
    {
        public static string SERT(string text, int key)
        {
            return text;
        }
    }
}
