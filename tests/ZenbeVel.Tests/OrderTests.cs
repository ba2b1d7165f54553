using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenbeVel.Properties;

namespace ZenbeVel.Tests
{
    [Collection("UI")]
    public class OrderTests
    {
        [Fact]
        public void ThePendingASAPOrderPopsUpAndIsAcceptedWithMinutes()
        {
            Settings.Default.Settings_Printer = "PDF";
            Settings.Default.Settings_SecondaryPrinter = "";
            using (var server = Backend.Start())
            {
                try
                {
                    Form_Home home = Backend.LogIn(server);
                    var dialog = Ui.OpenForm<Dialog_PrintView_ASAPOrder>();
                    var minutes = Ui.WaitFor(() => { var button = Ui.Get<Button>(dialog, "Button_Minutes30"); return button.Visible ? button : null; });
                    Ui.Post(() => minutes.PerformClick());
                    Assert.Contains("30", Ui.Answer(true));

                    var page = Ui.Run(() => (Content_Home)Ui.Get<Panel>(home, "Panel_Contents").Tag);
                    Ui.WaitFor(() => Ui.Get<Label>(page, "Label_ProcessingCount").Text == "3" ? "accepted" : null);
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }
    }
}
