using System;
using System.IO;
using SmartSyncP.UserLibrary;
using Xunit;

namespace SmartSyncP.Tests
{
    /// <summary>
    /// InIFilePath is static, so this runs in the shared collection to avoid clashing with tests
    /// that set it.
    /// </summary>
    [Collection("services")]
    public class IniFileOperationsTests
    {
        [Fact]
        public void ValuesWrittenAreReadBackAndAMissingKeyIsEmpty()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ini-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The program builds the INI path with '\'.
            IniFileOperations.InIFilePath = folder + "\\settings.ini";

            IniFileOperations.IniWriteValue("backuppath", "/home/demo/backup");
            IniFileOperations.IniWriteValue("downloadpath", "/home/demo/download");
            // A second write to the same key replaces the value.
            IniFileOperations.IniWriteValue("backuppath", "/home/demo/other");

            Assert.True(File.Exists(Path.Combine(folder, "settings.ini")));
            Assert.Equal("/home/demo/other", IniFileOperations.IniReadValue("backuppath"));
            Assert.Equal("/home/demo/download", IniFileOperations.IniReadValue("downloadpath"));
            // A key never written reads back as an empty string.
            Assert.Equal("", IniFileOperations.IniReadValue("backupdate"));
        }
    }
}
