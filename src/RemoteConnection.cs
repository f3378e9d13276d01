using System;
using System.IO;
using System.Net;
using System.Text;

namespace SmartSyncP
{
    public static class RemoteConnection
    {
        #region SERVER_LINKS

        //******* app zalvovik domain name: App.config's appSettings key "domainlink", else this one ***** 
        public static string domainlink = System.Configuration.ConfigurationManager.AppSettings["domainlink"] ?? "https://www.syncservice.example/";

        //app zalvovik download page
        public static string domainlink_downloadpage = domainlink + "d/";

        //services folder = must be visible and readable to window clients
        private static string domainlink_services = domainlink + "services/";
        /// <summary>
        /// Replies are cut at the first occurrence of this marker, so the server must send it only
        /// at the end of the wanted text.
        /// </summary>
        private const string EOR = "$<EOR>$";

        // external new signup and login pages
        public static string loginPage = domainlink + "login.aspx";
        public static string contactPage = domainlink + "contact.aspx";
        public static string helpPage = domainlink + "help.aspx";
        public static string signupPage = domainlink + "signup.aspx";

        //micro login webpage
        public static string micrologin = domainlink + "micrologin.aspx";


        //check valid login
        public static string Validatelogin = domainlink_services + "isloginvalid.aspx";

        //app zalvovik services urls *** all server side service URI StringArray
        public static string GetResourceDetails = domainlink_services + "GetUserDBDetails.aspx";
        public static string DeleteResource = domainlink_services + "DeleteResources.aspx";


        public static string RenameResource = domainlink_services + "RenameResources.aspx";
        public static string ShareResource = domainlink_services + "ShareResources.aspx";
        public static string GetNewVersion = domainlink_services + "GetNewVersion.aspx";
        public static string GetZalvoVikLocation = domainlink_services + "GetZalvoVikLocation.aspx";

        #endregion //URI LINksPART










        /// <summary>
        /// Posts the form values and returns the reply text up to the marker. Any exception is
        /// swallowed and gives an empty string, so a failed call looks the same as an empty reply.
        /// </summary>
        public static string RequestResponse(string webaddress, string strFormValues)
        {
            string response = string.Empty;

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(webaddress);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // This counts characters, but the body is written as ASCII at one byte per
                // character, so the form values must be ASCII (URL-encoded) for the two to agree.
                request.ContentLength = strFormValues.Length;

                // Closing flushes the writer and ends the request body, so it must happen before
                // GetResponse; the using closes it when the write fails too.
                using (System.IO.StreamWriter sw = new StreamWriter(request.GetRequestStream(),
                    System.Text.Encoding.ASCII))
                {
                    sw.Write(strFormValues);
                }

                // Closing gives the connection back, also when the read fails: a request waits while two are held.
                using (HttpWebResponse HttpWResp = (HttpWebResponse)request.GetResponse())
                {
                    Stream response_stream = HttpWResp.GetResponseStream();

                    //get the response
                    Encoding utf8 = Encoding.GetEncoding("utf-8");

                    StreamReader read_stream = new StreamReader(response_stream, utf8);

                    response = read_stream.ReadToEnd();
                }

                //cut the response at the end-of-record marker
                if (response.Contains(EOR))
                {
                    response = filterStrings(response);
                }
            }
            catch
            {
            }

            return response;
        }

        private static string filterStrings(string sresponse)
        {
            // Everything from the first marker onward is dropped. For example, "ok$<EOR>$junk"
            // becomes "ok".
            sresponse = sresponse.Substring(0, sresponse.IndexOf(EOR));
            return sresponse;
        }

        /// <summary>
        /// Gets the ip address of this machine.
        /// </summary>
        /// <returns></returns>
        public static string getIPAddress()
        {
            string ipaddress = "";

            ipaddress = System.Net.Dns.GetHostName();
            System.Net.IPHostEntry ipCollection = System.Net.Dns.GetHostEntry(ipaddress);
            System.Net.IPAddress[] ipA = ipCollection.AddressList;

            // Takes the last resolved address, so the result depends on the list order and may be
            // IPv4 or IPv6. An empty list makes this index -1 and throws.
            return ipA[ipA.Length - 1].ToString();
        }
    }
}
