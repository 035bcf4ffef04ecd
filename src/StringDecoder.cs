/*
 * Recovers text by XOR-ing every character of a string with an integer key.
 */
using System.Reflection;
using System.Text;

internal class StringDecoder
{
    public static string Decode(string text, int key)
    {
        // Callers from any other assembly get null instead of text.
        if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
            return null;

        var sb = new StringBuilder();
        for (var i = 0; i < text.Length; i++)
        {
            var ch = text[i];
            sb.Append((char)(ch ^ key));
        }

        return sb.ToString();
    }
}
