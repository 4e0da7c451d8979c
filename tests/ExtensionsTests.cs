/*
 * Checks the string helpers of Extensions on small inputs and that DecryptRSA reverses an
 * encryption made with the same key pair.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Obsalin;
using Xunit;

public class ExtensionsTests
{
    [Fact]
    public void GetBetween_and_Split_find_their_parts()
    {
        Assert.Equal("48", "+(48) 501".GetBetween("(", ")"));
        // A missing start or a missing end both give "", never a partial text.
        Assert.Equal("", "+48) 501".GetBetween("(", ")"));
        Assert.Equal("", "+(48 501".GetBetween("(", ")"));
        // The separator is one two-character string, and None keeps the empty piece after the
        // trailing "||".
        Assert.Equal(new[] { "a", "b", "" }, "a||b||".Split("||", StringSplitOptions.None));
    }

    [Fact]
    public void DecryptRSA_reads_what_the_key_encrypted()
    {
        using (var rsa = new RSACryptoServiceProvider(1024))
        {
            // Encrypt with false pairs with the false DecryptRSA passes to Decrypt, and
            // ToXmlString(true) includes the private key it needs; "hasło" has a non-ASCII letter,
            // so the UTF-8 round trip is exercised.
            var secret = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("hasło"), false));
            Assert.Equal("hasło", secret.DecryptRSA(rsa.ToXmlString(true)));
        }
    }
}
