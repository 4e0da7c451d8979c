using System.Reflection;
using System.Text;

internal class Module1
{
    /// <summary>
    /// Each char is XORed with n; a caller from another assembly gets null.
    /// </summary>
    public static string SERT(string e, int n)
    {
        if (Assembly.GetExecutingAssembly().FullName !=
            Assembly.GetCallingAssembly().FullName)
            return null;
        var s = new StringBuilder();
        var x = e;
        int @as;
        for (@as = 0; @as < x.Length; @as++)
        {
            var by = x[@as];
            s.Append((char)(by ^ n));
        }

        return s.ToString();
    }
}
