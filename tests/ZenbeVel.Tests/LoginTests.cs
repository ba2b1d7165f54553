/*
 * Covers the login window: the notice for the placeholder URL, logging out, a right and a wrong
 * account, and the automatic login with a saved account. Tests that need a server start one and
 * close every window in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenbeVel.Properties;

namespace ZenbeVel.Tests
{
    [Collection("UI")]
    public class LoginTests
    {
        [Fact]
        public void LoginWithThePlaceholderAsAPIURLShowsItsNoticeInTheChosenLanguage()
        {
            // With Is_Logout set, the login form waits for input instead of logging in by itself,
            // as the last test shows when it clears the flag.
            Settings.Default.Is_Logout = true;
            var login = Ui.Run(() => { var form = new Form_Login(); form.Show(); return form; });
            try
            {
                // Index 0 chooses German, and the URL box then holds the German placeholder text.
                Ui.Run(() => Ui.Get<ComboBox>(login, "ComboBox_Language").SelectedIndex = 0);
                Assert.Equal(Resources.EnterAPI_German, Ui.Run(() => Ui.Get<TextBox>(login, "TextBox_API").Text));
                // The click is posted because it brings up a modal notice, which Ui.Answer
                // dismisses before returning its text.
                Ui.Post(() => Ui.Get<Button>(login, "Button_Authenticate").PerformClick());
                Assert.Equal(Resources.APIURLCantBeEmpty_German, Ui.Answer(true));
                Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<Form_Home>().ToList()));
            }
            finally
            {
                Backend.CloseAll();
            }
        }

        [Fact]
        public void LogoutReturnsToTheLoginWindowAndStopsTheAutoLogin()
        {
            using (var server = Backend.Start())
            {
                try
                {
                    Form_Home home = Backend.LogIn(server);
                    Ui.Click(Ui.Get<Label>(home, "Label_MenuLogout"));
                    Ui.OpenForm<Form_Login>();
                    Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<Form_Home>().ToList()));
                    // Logging out sets Is_Logout, so the next login form will not sign in on its
                    // own.
                    Assert.True(Settings.Default.Is_Logout);
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }

        [Fact]
        public void LoginOpensHomeWithTheRightAccountAndShowsTheServersMessageWithAWrongOne()
        {
            using (var server = Backend.Start())
            {
                try
                {
                    Form_Home home = Backend.LogIn(server);
                    Assert.Equal("Pizzeria Roma", Ui.Run(() => Ui.Get<Label>(home, "Label_RestaurantName").Text));
                    Assert.Equal(Backend.Url(server), Settings.Default.Login_API_URL);
                    Assert.Equal(Backend.EMAIL, Settings.Default.Login_Username);
                    // Finds the most recently written user.config below the local application data
                    // folder and checks that the password is not stored in it.
                    var saved = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)).GetFiles("user.config", SearchOption.AllDirectories).OrderBy(file => file.LastWriteTime).Last();
                    Assert.DoesNotContain(Backend.PASSWORD, File.ReadAllText(saved.FullName));
                    Backend.CloseAll();

                    Backend.Submit(server, "wrong");
                    // The server's own message is shown as given, with its ending newline.
                    Assert.Equal("These credentials do not match our records.\n", Ui.Answer(true));
                    Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<Form_Home>().ToList()));
                    Backend.CloseAll();

                    // With Is_Logout cleared and the account saved by the first login, a new login
                    // form opens the home window without any input.
                    Settings.Default.Is_Logout = false;
                    Ui.Run(() => new Form_Login().Show());
                    Ui.OpenForm<Form_Home>();
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }
    }
}
