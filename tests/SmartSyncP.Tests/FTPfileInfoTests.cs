using System;
using Xunit;

namespace SmartSyncP.Tests
{
    public class FTPfileInfoTests
    {
        [Fact]
        public void UnixStyleLines()
        {
            FTPfileInfo file = new FTPfileInfo("-rw-r--r--   1 owner    group           6 Dec 13 15:07 a.txt", "");
            Assert.Equal("a.txt", file.FullName);
            Assert.Equal(FTPfileInfo.DirectoryEntryTypes.File, file.FileType);
            Assert.Equal(6, file.Size);
            // The line has no year, so only month, day and time are checked. The next line checks
            // that the chosen year doesn't put the date in the future.
            Assert.Equal(new DateTime(file.FileDateTime.Year, 12, 13, 15, 7, 0), file.FileDateTime);
            Assert.True(file.FileDateTime <= DateTime.Now.AddDays(1));

            // A year in place of the time gives midnight, and a name with spaces is kept whole.
            FTPfileInfo folder = new FTPfileInfo("drwxr-xr-x   2 owner    group        4096 Jan 05  2025 my old folder", "");
            Assert.Equal("my old folder", folder.FullName);
            Assert.Equal(FTPfileInfo.DirectoryEntryTypes.Directory, folder.FileType);
            Assert.Equal(new DateTime(2025, 1, 5), folder.FileDateTime);
        }

        [Fact]
        public void MsDosStyleLines()
        {
            // Month-day-year with a two-digit year: "12-13-26" is 13 December 2026.
            FTPfileInfo file = new FTPfileInfo("12-13-26  03:07PM                 1536 my file.bin", "");
            Assert.Equal("my file.bin", file.FullName);
            Assert.Equal(FTPfileInfo.DirectoryEntryTypes.File, file.FileType);
            Assert.Equal(1536, file.Size);
            Assert.Equal(new DateTime(2026, 12, 13, 15, 7, 0), file.FileDateTime);

            FTPfileInfo folder = new FTPfileInfo("01-02-2025  09:30AM       <DIR>          sub", "");
            Assert.Equal("sub", folder.FullName);
            Assert.Equal(FTPfileInfo.DirectoryEntryTypes.Directory, folder.FileType);
            Assert.Equal(new DateTime(2025, 1, 2, 9, 30, 0), folder.FileDateTime);
        }

        [Fact]
        public void OtherLinesThrow()
        {
            // The "total" header line of a Unix listing is no entry and must throw.
            Assert.Throws<FormatException>(() => new FTPfileInfo("total 12", ""));
        }
    }
}
