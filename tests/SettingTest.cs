/*
 * Checks the settings store, the pattern checks and the log against the real files beside the
 * program. The first test writes through ConfigHelper to config.json, so it changes that file's
 * scan timeout and password, and the password comes back readable only through Decode. The theory
 * runs RegexHelper.check over pairs of input and pattern.
 */
using NorriZo.Helper;
using System;
using System.IO;
using Xunit;

namespace NorriZo
{
    public class SettingTest
    {
        [Fact]
        public void settingsAndEncodedPasswordAreStored()
        {
            ConfigHelper.setConfig(Const.CONFIG_SCAN_TIMEOUT, "7.5");
            // The non-ASCII character checks that Encode and Decode agree on UTF-8.
            ConfigHelper.setConfig(Const.CONFIG_PASSWORD, EncryptHelper.Encode("pässword"));

            Assert.Equal("7.5", ConfigHelper.getConfig(Const.CONFIG_SCAN_TIMEOUT));
            // The Base64 text differs from the plain password, so the raw stored value must not
            // equal it.
            Assert.NotEqual("pässword", ConfigHelper.getConfig(Const.CONFIG_PASSWORD));
            Assert.Equal("pässword", EncryptHelper.Decode(ConfigHelper.getConfig(Const.CONFIG_PASSWORD)));
        }

        [Theory]
        [InlineData("0", RegexHelper.regNotNegativeFloat, true)]
        [InlineData("12", RegexHelper.regNotNegativeFloat, true)]
        [InlineData("3.5", RegexHelper.regNotNegativeFloat, true)]
        [InlineData("-1", RegexHelper.regNotNegativeFloat, false)]
        [InlineData("abc", RegexHelper.regNotNegativeFloat, false)]
        [InlineData("", RegexHelper.regNotNegativeFloat, false)]
        [InlineData("0", RegexHelper.regNaturalNumber, true)]
        [InlineData("120", RegexHelper.regNaturalNumber, true)]
        [InlineData("1.5", RegexHelper.regNaturalNumber, false)]
        [InlineData("-2", RegexHelper.regNaturalNumber, false)]
        [InlineData("", RegexHelper.regNaturalNumber, false)]
        [InlineData("H", RegexHelper.regUnit, true)]
        [InlineData("TH/s", RegexHelper.regUnit, true)]
        [InlineData("XH", RegexHelper.regUnit, false)]
        [InlineData("TH/", RegexHelper.regUnit, false)]
        [InlineData(null, RegexHelper.regNaturalNumber, false)]
        public void patternsCheckTheWholeInput(string input, string pattern, bool expected)
        {
            // A null input gives false without reaching Regex.IsMatch, which throws on null.
            Assert.Equal(expected, RegexHelper.check(input, pattern));
        }

        [Fact]
        public void logAppendsOneLinePerWrite()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", "test.log");
            // write only appends, so the file is deleted first to make the line count start from
            // zero.
            if (File.Exists(file)) File.Delete(file);
            new Log().write("first", "test");
            new Log().write("second", "test");

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(2, lines.Length);
            // Each line begins with the date and time, so only its end is compared.
            Assert.EndsWith(" second", lines[1]);
        }
    }
}
