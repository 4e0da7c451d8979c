using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Obsalin
{
    public static class Extensions
    {
        /// <summary>Names the control, sets its text and place, and adds it to the parent.</summary>
        public static T Place<T>(this Control parent, T control, string name, string text, int x, int y, int width)
            where T : Control
        {
            control.Name = name;
            control.Text = text;
            control.SetBounds(x, y, width, control.Height);
            parent.Controls.Add(control);
            return control;
        }

        /// <summary>The text between the first start and the end after it; "" when either is missing.</summary>
        public static string GetBetween(this string text, string start, string end)
        {
            var from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            var to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }

        /// <summary>Decrypts base64 text with the RSA private key given as XML.</summary>
        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(key);
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), false));
            }
        }

        /// <summary>Answers each request that matches one of the URL patterns with a blocked response.</summary>
        public static void InitFilterUrl(this WebView2 browser, string[] urls, CoreWebView2WebResourceContext context)
        {
            foreach (var url in urls)
                browser.CoreWebView2.AddWebResourceRequestedFilter(url, context);
            browser.CoreWebView2.WebResourceRequested += (sender, e) =>
                e.Response = browser.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
        }
    }
}
