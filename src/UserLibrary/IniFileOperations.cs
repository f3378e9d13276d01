using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace SmartSyncP.UserLibrary
{
    public static class IniFileOperations
    {
        public static string InIFilePath;
        /// <summary>
        /// Every read and write uses this one section.
        /// </summary>
        static string Section = SmartSyncP.Properties.Resources.CloudInfo ;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Clears read-only so the write can succeed, then sets it again; both steps ignore
        /// failures. The file ends up read-only even if it was not before.
        /// </summary>
        public static void IniWriteValue(string Key, string Value)
        {
            try
            {
                FileInfo fileinfo = new FileInfo(InIFilePath);
                fileinfo.IsReadOnly = false;
            }
            catch { }
            if (!string.IsNullOrEmpty(InIFilePath))
            {
                WritePrivateProfileString(Section, Key, Value, InIFilePath);
            }
            try
            {
                FileInfo fileinfo = new FileInfo(InIFilePath);
                fileinfo.IsReadOnly = true;
            }
            catch { }
        }

        public static string IniReadValue(string Key)
        {
            string RetuenValue = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(InIFilePath))
                {
                    // Values longer than 254 characters come back cut off. A missing key returns
                    // the empty default.
                    System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
                    GetPrivateProfileString(Section, Key, "", temp, 255, InIFilePath);
                    RetuenValue = temp.ToString();
                }
            }
            catch { }
            return RetuenValue.Trim();
        }

    }
}
