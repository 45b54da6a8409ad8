/*
 * Stand-in for the program's hidden-string decoder. It decodes nothing: SERT hands back the text it
 * is given, unchanged, so the defaults that AppSettings reads through it come back empty.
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
