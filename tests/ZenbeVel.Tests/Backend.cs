using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
            Settings.Default.Is_Logout = true;
            Settings.Default.Language = language;
            var login = Ui.Run(() => { var form = new Form_Login(); form.Show(); return form; });
            Ui.Run(() =>
            {
                Ui.Get<TextBox>(login, "TextBox_API").Text = Url(server);
                Ui.Get<TextBox>(login, "TextBox_Username").Text = EMAIL;
                Ui.Get<TextBox>(login, "TextBox_Password").Text = PASSWORD;
                Ui.Get<Button>(login, "Button_Authenticate").PerformClick();
            });
            return Ui.OpenForm<Form_Home>();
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
