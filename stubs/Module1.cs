/*
 * Stand-in for the program's hidden-string lookup Module1.SERT: it decodes nothing and returns the
 * text that it is handed.
 */
internal static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
