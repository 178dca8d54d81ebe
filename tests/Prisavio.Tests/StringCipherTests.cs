/*
 * Checks that a long text encrypted and then decrypted with the same password comes back
 * identical.
 */
using Vallevia.Prisavio.Droid.Services;
using Xunit;

namespace Prisavio.Tests
{
    /// <summary>The app's string cipher.</summary>
    public class StringCipherTests
    {
        [Fact]
        public void LongTextComesBackWhole()
        {
            // 300 copies of 24 characters plus 299 separating spaces give a 7499-character text.
            var text = string.Join(" ", System.Linq.Enumerable.Repeat("Lesezeichen auf Seite 12", 300));

            Assert.Equal(text, StringCipher.Decrypt(StringCipher.Encrypt(text, "Kennwort"), "Kennwort"));
        }
    }
}
