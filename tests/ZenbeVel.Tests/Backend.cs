using Newtonsoft.Json.Linq;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using ZenbeVel.Properties;

namespace ZenbeVel.Tests
{
    /// <summary>Starts the shop backend's replacement on a free port, and signs the program in to it.</summary>
    internal static class Backend
    {
        public const string EMAIL = "owner@example.com";
        public const string PASSWORD = "secret";

        public static ShopServer.Server Start()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return new ShopServer.Server(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "store.json"));
        }

        public static string Url(ShopServer.Server server) => "http://127.0.0.1:" + server.Port;

        /// <summary>Logs in as a user does, through the login form, and returns the home window.</summary>
        public static Form_Home LogIn(ShopServer.Server server, string language = "en")
        {
            Settings.Default.Language = language;
            Submit(server, PASSWORD);
            return Ui.OpenForm<Form_Home>();
        }

        /// <summary>Types the server's URL, the account and the password into a new login form and clicks Login.</summary>
        public static void Submit(ShopServer.Server server, string password)
        {
            Settings.Default.Is_Logout = true;
            var login = Ui.Run(() => { var form = new Form_Login(); form.Show(); return form; });
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(login, "TextBox_API").Text = Url(server);
                Ui.Get<TextBox>(login, "TextBox_Username").Text = EMAIL;
                Ui.Get<TextBox>(login, "TextBox_Password").Text = password;
            });
            Ui.Click(Ui.Get<Button>(login, "Button_Authenticate"));
        }

        /// <summary>Asks the server as the program does, for what it now holds.</summary>
        public static JObject Api(ShopServer.Server server, string path, params string[] fields)
        {
            var form = new NameValueCollection { { "email", EMAIL }, { "password", PASSWORD } };
            for (int i = 0; i < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            using (var client = new WebClient())
            {
                return JObject.Parse(Encoding.UTF8.GetString(client.UploadValues(Url(server) + "/print-app/" + path, form)));
            }
        }

        public static Content_Home HomePage(Form_Home home) =>
            Ui.WaitFor(() => Ui.Get<Panel>(home, "Panel_Contents").Tag as Content_Home);

        private static readonly string PDF_FOLDER = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        public static int Printed() => Directory.Exists(PDF_FOLDER) ? Directory.GetFiles(PDF_FOLDER).Length : 0;

        /// <summary>
        /// Waits until the PDF queue has written one more file than before. A message box that the
        /// print raises on the way (Mono's printing raises one, see the README) is answered, since
        /// the job is only handed to CUPS once the print returns.
        /// </summary>
        public static void WaitForPrint(int before)
        {
            Ui.WaitFor(() =>
            {
                if (Printed() > before) return "printed";
                Dialog_MessageBox box = Application.OpenForms.OfType<Dialog_MessageBox>().FirstOrDefault();
                if (box != null) Ui.Get<Button>(box, "Button_OK").PerformClick();
                return null;
            }, 60);
        }

        /// <summary>Closes every window the test left open.</summary>
        public static void CloseAll()
        {
            Ui.Run(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    form.Close();
                }
            });
        }
    }
}
