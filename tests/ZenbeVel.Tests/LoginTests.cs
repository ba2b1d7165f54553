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
            Settings.Default.Is_Logout = true;
            var login = Ui.Run(() => { var form = new Form_Login(); form.Show(); return form; });
            try
            {
                Ui.Run(() => Ui.Get<ComboBox>(login, "ComboBox_Language").SelectedIndex = 0);
                Assert.Equal(Resources.EnterAPI_German, Ui.Run(() => Ui.Get<TextBox>(login, "TextBox_API").Text));
                Ui.Post(() => Ui.Get<Button>(login, "Button_Authenticate").PerformClick());
                Assert.Equal(Resources.APIURLCantBeEmpty_German, Ui.Answer(true));
                Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<Form_Home>().ToList()));
            }
            finally
            {
                Ui.Run(() => login.Close());
            }
        }
    }
}
