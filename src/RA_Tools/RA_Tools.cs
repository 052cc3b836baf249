using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SolvoRio.RA_Tools
{
    public static class General
    {
        /// <summary>
        /// The version of a DLL in the program's folder. The name is matched ignoring letter case;
        /// a missing DLL gives "".
        /// </summary>
        public static string Get_DLL_Version(string s_DLLName)
        {
            string s_File = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory)
                .FirstOrDefault(f => string.Equals(Path.GetFileName(f), s_DLLName, StringComparison.OrdinalIgnoreCase));
            return s_File == null ? "" : AssemblyName.GetAssemblyName(s_File).Version.ToString();
        }

        /// <summary>True when the live service answers; otherwise says so.</summary>
        public static bool Check_Internet(Form form)
        {
            if (Network.Check_PKNet_Connection())
            {
                return true;
            }
            XtraMessageBox.Show("No connection to the live service.", "Internet Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        public static void Check_InternetConnection(Form form)
        {
            if (Check_Internet(form))
            {
                XtraMessageBox.Show("The live service is online.", "Internet Check");
            }
        }
    }

    public static class Network
    {
        /// <summary>App.config's address of the live service (LiveService_URL) or the gateway (Gateway_URL).</summary>
        public static string URL(string s_Key)
        {
            return ConfigurationManager.AppSettings[s_Key];
        }

        /// <summary>GET (body null) or POST a request and return the answer's text.</summary>
        public static string Send(string s_URL, string s_Body = null)
        {
            using (WebClient Client = new WebClient())
            {
                Client.Encoding = Encoding.UTF8;
                return s_Body == null ? Client.DownloadString(s_URL) : Client.UploadString(s_URL, s_Body);
            }
        }

        /// <summary>True when the live service answers.</summary>
        public static bool Check_PKNet_Connection()
        {
            try
            {
                HttpWebRequest Request = (HttpWebRequest)WebRequest.Create(URL("LiveService_URL"));
                Request.Timeout = 3000;
                using (HttpWebResponse Response = (HttpWebResponse)Request.GetResponse())
                {
                    return Response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
