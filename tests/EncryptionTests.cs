/*
 * Checks that Decrypt undoes Encrypt with the default key and with a given key. It also checks
 * that the two keys give different ciphertext, and that decrypting with another key does not give
 * back the text.
 */
namespace RalleLor.TMS.CommonLibrary.Tests
{
    using Xunit;

    public class EncryptionTests
    {
        [Fact]
        public void DecryptGivesBackWhatEncryptMadeOnlyWithTheSameKey()
        {
            var library = new CommonLibrary();
            const string text = "Lane 04 cash-up: 1200.50";

            string byDefaultKey = library.Encrypt(text);
            Assert.NotEqual(text, byDefaultKey);
            Assert.Equal(text, library.Decrypt(byDefaultKey));

            string byGivenKey = library.Encrypt(text, "Plaza-01");
            Assert.NotEqual(byDefaultKey, byGivenKey);
            Assert.Equal(text, library.Decrypt(byGivenKey, "Plaza-01"));
            Assert.NotEqual(text, library.Decrypt(byGivenKey, "Plaza-02"));
        }
    }
}
