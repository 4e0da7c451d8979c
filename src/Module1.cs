/*
 * Produces a string by XORing each character of the input with a key.
 */
using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string e, int n)
    {
        // Callers from another assembly get null.
        if (Assembly.GetExecutingAssembly().FullName !=
            Assembly.GetCallingAssembly().FullName)
            return null;
        var s = new StringBuilder();
        for (var i = 0; i < e.Length; i++)
            s.Append((char)(e[i] ^ n));

        return s.ToString();
    }
}
