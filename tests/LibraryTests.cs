/*
 * These xUnit tests cover the general helpers: Vietnamese date and time text, timing an action,
 * date parsing, Hashtable and Base64 conversion, and login matching. Each test stands alone with
 * no shared state. Only the Base64 test touches disk, and it removes its temporary file in a
 * finally block.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using TaltaLix.Information;
using TaltaLix.SystemLibrary;
using TaltaLix.Verification;
using Xunit;

namespace TaltaLix.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void VietnameseDateAndTime()
        {
            Assert.Equal("Thứ Ba ngày 5 tháng 3 năm 2024", VietNamTimeDisplay.NgayThang(new System.DateTime(2024, 3, 5)));
            // Minutes and seconds are zero-padded (5 becomes 05), while the date line above writes
            // day 5 and month 3 without padding.
            Assert.Equal("21 giờ 05 phút 07 giây", VietNamTimeDisplay.GioPhutGiay(new System.DateTime(2024, 3, 5, 21, 5, 7)));
        }

        [Fact]
        public void ExecuteTimeRunsTheAction()
        {
            bool ran = false;
            // The elapsed time is only checked to be non-negative, because a trivial action can
            // measure as zero.
            Assert.True(TimerLibrary.ExecuteTime(() => ran = true) >= 0);
            Assert.True(ran);
        }

        [Fact]
        public void IsDateTimeParsesText()
        {
            Assert.True("2024-03-05 21:05:07".IsDateTime());
            Assert.False("not a date".IsDateTime());
        }

        [Fact]
        public void HashtableToListKeepsTheValues()
        {
            Hashtable table = new Hashtable { { "a", 1 }, { "b", 2 }, { "c", 3 } };
            // A Hashtable has no defined order, so the values are sorted before comparing.
            Assert.Equal(new object[] { 1, 2, 3 }, table.ToList().OrderBy(v => v));
        }

        [Fact]
        public void ImageToBase64EncodesTheFileBytes()
        {
            string path = Path.GetTempFileName();
            try
            {
                System.IO.File.WriteAllBytes(path, new byte[] { 1, 2, 3, 255 });
                Assert.Equal("AQID/w==", ConvertLibrary.ImageToBase64(path));
            }
            finally
            {
                System.IO.File.Delete(path);
            }
            // Once the file is deleted, the same path must throw FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => ConvertLibrary.ImageToBase64(path));
        }

        [Fact]
        public void LoginIgnoresCaseOfIdOnly()
        {
            Login login = new Login("Admin", "Secret");
            Assert.True(login.IsMatch("admin", "Secret"));
            // The id matches despite its case, but the password differs in case, so the login
            // fails.
            Assert.False(login.IsMatch("admin", "secret"));
            Assert.False(login.IsMatch("other", "Secret"));
        }
    }
}
