using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SmartSyncP
{
    /// <summary>
    /// One line of an FTP server's LIST reply, Unix style
    /// ("-rw-r--r--   1 owner group 6 Dec 13 15:07 a.txt") or MS-DOS style as IIS sends it
    /// ("12-13-26  03:07PM  6 a.txt", "12-13-26  03:07PM  &lt;DIR&gt;  sub").
    /// A line of neither style throws FormatException.
    /// </summary>
    public class FTPfileInfo
    {
        public enum DirectoryEntryTypes
        {
            File,
            Directory
        }

        static Regex unixStyle = new Regex(@"^(?<type>[-dl])\S+\s+\d+\s+\S+\s+\S+\s+(?<size>\d+)\s+(?<month>[A-Za-z]{3})\s+(?<day>\d{1,2})\s+((?<time>\d{1,2}:\d{2})|(?<year>\d{4}))\s(?<name>.+)$");
        static Regex msdosStyle = new Regex(@"^(?<date>\d{2}-\d{2}-\d{2}(\d{2})?)\s+(?<time>\d{1,2}:\d{2}[AP]M)\s+((?<dir><DIR>)|(?<size>\d+))\s+(?<name>.+)$", RegexOptions.IgnoreCase);

        public string FullName;
        public DirectoryEntryTypes FileType;
        public long Size;
        public DateTime FileDateTime;

        public FTPfileInfo(string line, string path)
        {
            Match m = unixStyle.Match(line.TrimEnd('\r'));
            if (m.Success)
            {
                FileType = m.Groups["type"].Value == "d" ? DirectoryEntryTypes.Directory : DirectoryEntryTypes.File;
                string date = m.Groups["month"].Value + " " + m.Groups["day"].Value + " ";
                if (m.Groups["year"].Success)
                {
                    FileDateTime = DateTime.ParseExact(date + m.Groups["year"].Value, "MMM d yyyy", CultureInfo.InvariantCulture);
                }
                else
                {
                    // A time instead of a year: a date within the last months, so one still
                    // ahead in this year is of last year.
                    FileDateTime = DateTime.ParseExact(date + DateTime.Now.Year + " " + m.Groups["time"].Value, "MMM d yyyy H:mm", CultureInfo.InvariantCulture);
                    if (FileDateTime > DateTime.Now.AddDays(1))
                    {
                        FileDateTime = FileDateTime.AddYears(-1);
                    }
                }
            }
            else
            {
                m = msdosStyle.Match(line.TrimEnd('\r'));
                if (!m.Success)
                {
                    throw new FormatException("Not a directory listing line: " + line);
                }
                FileType = m.Groups["dir"].Success ? DirectoryEntryTypes.Directory : DirectoryEntryTypes.File;
                FileDateTime = DateTime.ParseExact(m.Groups["date"].Value + " " + m.Groups["time"].Value.ToUpper(), new string[] { "MM-dd-yy h:mmtt", "MM-dd-yyyy h:mmtt" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
            }
            Size = m.Groups["size"].Success ? long.Parse(m.Groups["size"].Value) : 0;
            FullName = path + m.Groups["name"].Value;
        }
    }
}
