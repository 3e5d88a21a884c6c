/*
 * Tests shared utility helpers directly, without the server. Settings are read from this test
 * project's App.config, both plain and encrypted with a key. The mail test counts PNG files in the
 * working directory before and after a send that fails. Text and number helpers are checked for
 * their fallbacks on null, empty and bad input. A change-of-sides request is checked for expiry,
 * found by moving its request time back past its duration.
 */
using System.Collections.Generic;
using DorleNex.Shared.Objects;
using DorleNex.Shared.Util;
using ObjectLibrary.Enumerations;
using Xunit;

namespace DorleNex.Shared.Tests
{
    public class UtilTests
    {
        [Fact]
        public void TextEncryptedWithAPasswordComesBackOnlyWithThatPassword()
        {
            string encrypted = CryptographyManager.EncryptString("Kasparov 1985", "board");

            Assert.NotEqual("Kasparov 1985", encrypted);
            Assert.Equal("Kasparov 1985", CryptographyManager.DecryptString(encrypted, "board"));
            // A one-letter change in the password gives back different text.
            Assert.NotEqual("Kasparov 1985", CryptographyManager.DecryptString(encrypted, "bored"));
            // Empty plain text encrypts to null.
            Assert.Null(CryptographyManager.EncryptString("", "board"));
        }

        [Fact]
        public void AppSettingsAreReadPlainOrDecryptedWithTheirKey()
        {
            Assert.Equal("127.0.0.1", ConfigurationHelper.ReadAppSetting("PlainSetting"));
            // Passing true with a key decrypts the stored value before returning it.
            Assert.Equal("secret", ConfigurationHelper.ReadAppSetting("EncryptedSetting", true, "board"));
            // A key absent from the config reads as null.
            Assert.Null(ConfigurationHelper.ReadAppSetting("MissingSetting"));
        }

        [Theory]
        [InlineData("player@example.com", true)]
        [InlineData("first.last@mail.example.org", true)]
        [InlineData("player@", false)]
        [InlineData("player example.com", false)]
        public void EmailAddressesAreChecked(string address, bool valid)
        {
            Assert.Equal(valid, EmailValidator.ValidEmailAddress(address));
        }

        [Fact]
        public void AMailWithAnImageLeavesNoCopyOfTheImageBehind()
        {
            string image = System.IO.Path.GetTempFileName();
            // The PNG files already present are counted first, so the test only checks that none
            // were added.
            int copies = System.IO.Directory.GetFiles(".", "*.png").Length;

            // no mail server is set, so the send fails after the image was copied and attached
            Assert.False(EmailHelper.SendEmailWithInlineAttachment("player@example.com", "body", "subject", image));
            Assert.Equal(copies, System.IO.Directory.GetFiles(".", "*.png").Length);
            System.IO.File.Delete(image);
        }

        [Fact]
        public void TextHelperCombinesAndComparesText()
        {
            Assert.Equal("E2", TextHelper.CombineStrings("E", "2"));
            Assert.Equal("b", TextHelper.CombineStrings(null, "b"));
            Assert.True(TextHelper.IsEqual("Rook", "rook"));
            // With both flags set, "Rook" and "rook" are unequal, so case matters then.
            Assert.False(TextHelper.IsEqual("Rook", "rook", true, true));
            // Two nulls are unequal by default but equal when the third argument is false.
            Assert.False(TextHelper.IsEqual(null, null));
            Assert.True(TextHelper.IsEqual(null, null, false));
            Assert.False(TextHelper.Exists("a", ""));
        }

        [Fact]
        public void NumericAndListHelpersFallBack()
        {
            Assert.Equal(12, NumericHelper.ParseInteger("12", 0, -1));
            // Null gives the default value (0), while unparsable text gives the error value (-1).
            Assert.Equal(0, NumericHelper.ParseInteger(null, 0, -1));
            Assert.Equal(-1, NumericHelper.ParseInteger("abc", 0, -1));
            Assert.False(ListHelper.HasOneOrMoreItems(null));
            Assert.True(ListHelper.HasOneOrMoreItems(new List<int> { 1 }));
        }

        [Fact]
        public void ARequestExpiresAfterItsDuration()
        {
            ChangeSidesRequest request = new ChangeSidesRequest(3, 7);
            request.RequestDuration = 30;

            Assert.Equal(RequestTypeEnum.ChangeSideRequest, request.RequestType);
            Assert.False(request.Expired);
            // Moving the request time back 31 s passes the 30 s duration.
            request.RequestTime = request.RequestTime.AddSeconds(-31);
            Assert.True(request.Expired);
            // A request built with no arguments is already expired.
            Assert.True(new ChangeSidesRequest().Expired);
        }
    }
}
