// Cloud services stand-in: a small local replacement, for running and testing SmartSyncP, of the
// cloud service's web services under RemoteConnection's links (login, resource records, share,
// rename, delete). It is not the real service: its sign-in is a plain check against accounts.txt
// beside it, and it keeps each user's resource records in memory while it runs.
// Usage: mono CloudServices.exe [http://localhost:8080/]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace CloudServices
{
    class Program
    {
        static List<string[]> accounts;
        static Dictionary<string, List<string[]>> records = new Dictionary<string, List<string[]>>();

        static void Main(string[] args)
        {
            accounts = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt"))
                .Where(line => line.Trim() != "" && !line.StartsWith("#")).Select(line => line.Split('|')).ToList();

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://localhost:8080/");
            listener.Start();
            Console.WriteLine("Cloud services stand-in listening on " + listener.Prefixes.First());

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string reply;
                try
                {
                    // The body is the values joined by ',', as each caller builds them.
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    reply = Answer(context.Request.Url.AbsolutePath.ToLowerInvariant(), body.Split(','));
                    if (reply == null)
                    {
                        context.Response.StatusCode = 404;
                        reply = "";
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    context.Response.StatusCode = 400;
                    reply = "";
                }
                byte[] bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "text/plain; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        static string Answer(string path, string[] values)
        {
            switch (path)
            {
                case "/services/isloginvalid.aspx":
                    // email,password: the account's values from UserID on, joined by '|'
                    string[] account = FindAccount(values[0], values[1], null);
                    return account == null ? "" : string.Join("|", account.Skip(2));

                case "/services/getuserdbdetails.aspx":
                    // email,password,userid: ResourceName|ParentPath|SharedType|SharedLink|VersionNumber|VersionNameList|ResourceType, joined by '#', then '$'
                    if (values.Length != 3 || FindAccount(values[0], values[1], values[2]) == null)
                        return "$";
                    return string.Join("#", Records(values[2]).Select(record => string.Join("|", record))) + "$";

                case "/services/shareresources.aspx":
                    // userid,Y|N,name,parentpath,sharecode,sharedlink,version,versionnamelist,file|folder
                    string[] shared = Records(values[0]).FirstOrDefault(record => record[0] == values[2] && record[1] == values[3]);
                    if (shared == null)
                    {
                        Records(values[0]).Add(new string[] { values[2], values[3], values[4], values[5], values[6], values[7], values[8] });
                    }
                    else
                    {
                        shared[2] = values[4];
                        shared[3] = values[5];
                        shared[4] = values[6];
                    }
                    return "";

                case "/services/renameresources.aspx":
                    // userid,file|folder,name,parentpath,newname
                    string oldFolder = values[3] + "//" + values[2], newFolder = values[3] + "//" + values[4];
                    foreach (string[] record in Records(values[0]))
                    {
                        if (record[0] == values[2] && record[1] == values[3])
                            record[0] = values[4];
                        else if (values[1] == "folder" && IsInside(record[1], oldFolder))
                            record[1] = newFolder + record[1].Substring(oldFolder.Length);
                    }
                    return "";

                case "/services/deleteresources.aspx":
                    // userid,file|folder,name,parentpath
                    string folder = values[3] + "//" + values[2];
                    Records(values[0]).RemoveAll(record => (record[0] == values[2] && record[1] == values[3])
                        || (values[1] == "folder" && IsInside(record[1], folder)));
                    return "";
            }
            return null;
        }

        static string[] FindAccount(string email, string password, string userid)
        {
            return accounts.FirstOrDefault(account => string.Equals(account[0], email, StringComparison.OrdinalIgnoreCase)
                && account[1] == password && (userid == null || account[2] == userid));
        }

        static List<string[]> Records(string userid)
        {
            if (!records.ContainsKey(userid))
                records[userid] = new List<string[]>();
            return records[userid];
        }

        static bool IsInside(string parentPath, string folder)
        {
            return parentPath == folder || parentPath.StartsWith(folder + "//");
        }
    }
}
