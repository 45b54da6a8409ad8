/*
 * Pins the defaults of a new AppSettings: empty credentials, the has-phone filter off, and each
 * interval pair set to 1 through 5. The three string defaults are compared with whatever
 * Module1.SERT returns for an empty string and that field's key.
 */
using Xunit;

namespace Obsalin.Tests
{
    public class AppSettingsTests
    {
        [Fact]
        public void NewSettingsHoldTheirDefaults()
        {
            var cfg = new AppSettings();

            Assert.Equal("", cfg.Username);
            Assert.Equal("", cfg.Password);
            Assert.False(cfg.IsSaveOnlyHasPhone);
            // Each pair keeps its minimum, 1, below its maximum, 5.
            Assert.Equal(1, cfg.IntervalListMin);
            Assert.Equal(5, cfg.IntervalListMax);
            Assert.Equal(1, cfg.IntervalNextPageMin);
            Assert.Equal(5, cfg.IntervalNextPageMax);
            Assert.Equal(1, cfg.IntervalDetailMin);
            Assert.Equal(5, cfg.IntervalDetailMax);
            // The three hidden-string defaults pass through Module1.SERT; under the stand-in they are empty.
            Assert.Equal(Module1.SERT("", 1119256976), cfg.PhoneFormat);
            Assert.Equal(Module1.SERT("", 1832996380), cfg.FilterPhoneInitial);
            Assert.Equal(Module1.SERT("", 1061083390), cfg.FilterUrls);
        }
    }
}
