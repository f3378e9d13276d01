using System;
using System.Linq;
using Microsoft.Win32;
using System.Windows.Forms;

namespace SmartSyncP
{
    public static class CommanClass
    {
        /// <summary>
        /// Returns an empty string when the key or value is missing, because the null reference
        /// error is swallowed.
        /// </summary>
        private static string ReadRegistry(RegistryKey oRegistryKey, string subKeyPath, string KeyName)
        {
            string strvalue = string.Empty;
            try
            {
                using (RegistryKey rk = oRegistryKey.OpenSubKey(subKeyPath, false))
                {
                    strvalue = rk.GetValue(KeyName).ToString();
                }
            }
            catch { }
            return strvalue;
          
        }
        /// <summary>
        /// Matches direct child names case-insensitively. Returns false if subKeyPath cannot be
        /// opened.
        /// </summary>
        private static bool RegistrySubKeysExist(RegistryKey oRegistryKey, string subKeyPath, string subKeyToFind)
        {
            string[] subkeys = null;
            try
            {
                using (RegistryKey rk = oRegistryKey.OpenSubKey(subKeyPath, false))
                {
                    subkeys = rk.GetSubKeyNames();
                }
                if (subkeys != null)
                {
                    for (int i = 0; i < subkeys.Length; i++)
                    {
                        if (subkeys[i].ToString().ToLower() == subKeyToFind.ToLower())
                        {
                            return true;
                        }
                    }
                    return false;
                }
               
            }
            catch {}
            return false;
        }
        /// <summary>
        /// CreateSubKey opens the path if it already exists, so repeat calls are harmless. Returns
        /// false when the write is refused, for example without rights to HKEY_CLASSES_ROOT.
        /// </summary>
        private static bool WriteRegistry(RegistryKey oRegistryKey,RegistryValueKind oRegistryValueKind, string subKeyPath, string KeyName, string KeyValue)
        {
            bool IsSucessfull = false;
            try
            {
                string strsubkeypath = subKeyPath;
                using (RegistryKey rk = oRegistryKey.CreateSubKey(strsubkeypath))
                {
                    rk.SetValue(KeyName, KeyValue, oRegistryValueKind);
                }
                IsSucessfull = true;
            }
            catch
            {
                IsSucessfull = false ;
            }
            return IsSucessfull;
        }
        private static bool WriteRegistrySubKey(RegistryKey oRegistryKey, string subKeyPath, string KeyName)
        {
            bool IsSucessfull = false;
            try
            {
                string strsubkeypath = subKeyPath;
                using (RegistryKey rk = oRegistryKey.CreateSubKey(strsubkeypath))
                {
                    rk.CreateSubKey(KeyName).Close();
                }
                IsSucessfull = true;
            }
            catch
            {
                IsSucessfull = false;
            }
            return IsSucessfull;
        }
        /// <summary>
        /// Each pass adds only the first missing level (Shell, Araxis Merge, command, then the
        /// default value) and calls itself again after a successful write. On an empty registry
        /// that is four writes plus a final pass that finds the value and returns.
        /// </summary>
        public static void UpdateRegistry()
        {
            bool IsUpdated = false;
            try
            {
                string regPath = "*";
                string subKeyToFind = "Shell";
                if (RegistrySubKeysExist(Registry.ClassesRoot, regPath, subKeyToFind))
                {
                    regPath = @"*\shell";
                    subKeyToFind = "Araxis Merge";
                    if (RegistrySubKeysExist(Registry.ClassesRoot, regPath, subKeyToFind))
                    {
                        regPath = @"*\shell\Araxis Merge";
                        subKeyToFind = "command";
                        if (RegistrySubKeysExist(Registry.ClassesRoot, regPath, subKeyToFind))
                        {
                            regPath = @"*\shell\Araxis Merge\command";
                            // An empty name selects the key's default value, which Explorer runs
                            // as the command.
                            subKeyToFind = "";
                            string strvalue = ReadRegistry(Registry.ClassesRoot, regPath, subKeyToFind);
                            // Uses containment rather than equality, so a value with extra text
                            // around the target counts as done.
                            if (strvalue.Contains(@"C:\abcd.exe %1"))
                            { return; }
                            else
                            {
                                IsUpdated = WriteRegistry(Registry.ClassesRoot, RegistryValueKind.String, regPath, "", @"C:\abcd.exe %1");
                            }
                        }
                        else
                        {
                            IsUpdated = WriteRegistrySubKey(Registry.ClassesRoot, regPath, subKeyToFind);
                        }
                    }
                    else
                    {
                        IsUpdated = WriteRegistrySubKey(Registry.ClassesRoot, regPath, subKeyToFind);
                    }
                }
                else
                {
                    IsUpdated = WriteRegistrySubKey(Registry.ClassesRoot, regPath, subKeyToFind);
                }
               

            }
            catch { }
            // A failed write leaves this false, which ends the recursion.
            if (IsUpdated)
            {
                UpdateRegistry();
            }
        }
       
    }
}
