/*
 * Drives the home window against a server started for each test: the open/closed switch, the
 * language switch, the order tabs with their counts, totals and row colours, and the day's report
 * with its print. Each test logs in through the login form, reads and clicks controls through the
 * Ui helpers, checks what the server now holds through Backend.Api, and closes every window in
 * finally before the server is disposed.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenbeVel.CustomControls;
using ZenbeVel.Properties;

namespace ZenbeVel.Tests
{
    [Collection("UI")]
    public class HomeTests
    {
        /// <summary>
        /// Reads one property of a label, such as its colour or its text, inside Ui.Run.
        /// </summary>
        private static T Text<T>(Label label, System.Func<Label, T> read) => Ui.Run(() => read(label));

        [Fact]
        public void TheOpenClosedSwitchPostsTheStatusAndARefusedChangeShowsTheNotice()
        {
            using (var server = Backend.Start())
            {
                try
                {
                    Form_Home home = Backend.LogIn(server);
                    var toggle = Ui.Get<ToggleSwitchButton>(home, "ToggleSwitchButton_RestaurantStatus");
                    Ui.Run(() => toggle.Checked = false);
                    // Polls the server's login data until current_status turns false; returning
                    // null keeps Ui.WaitFor waiting.
                    Ui.WaitFor(() => (bool)Backend.Api(server, "login")["data"]["restaurant"]["current_status"] ? null : "closed");
                    Assert.Equal(Resources.CLOSED_English, Ui.Run(() => Ui.Get<Label>(home, "Label_RestaurantStatus").Text));

                    // With the saved password wrong, the server refuses the next change, so the
                    // notice appears and CURRENT_STATUS stays false.
                    Settings.Default.Login_Password = "wrong";
                    Ui.Run(() => toggle.Checked = true);
                    Assert.Equal(Resources.ChangingRestaurantStatusFailed_English, Ui.Answer(true));
                    Assert.False(home.CURRENT_STATUS);
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }

        [Fact]
        public void TheLanguageSwitchRelabelsTheHomeWindowAndThePageShown()
        {
            using (var server = Backend.Start())
            {
                try
                {
                    // Logging in with "de" shows German labels first, so the switch to English can
                    // be seen on both windows.
                    Form_Home home = Backend.LogIn(server, "de");
                    Content_Home page = Backend.HomePage(home);
                    Assert.Equal(Resources.Pending_German, Ui.Run(() => Ui.Get<Label>(page, "Label_Pending").Text));
                    // Index 1 of the language box is English, as the next assert checks through
                    // the saved setting.
                    Ui.Run(() => Ui.Get<ComboBox>(home, "ComboBox_MenuLanguage").SelectedIndex = 1);
                    Assert.Equal("en", Settings.Default.Language);
                    Assert.Equal(Resources.Home_English, Ui.Run(() => Ui.Get<Button>(home, "Button_MenuHome").Text));
                    // The page already shown is relabeled too, not only the home window's menu.
                    Assert.Equal(Resources.Pending_English, Ui.Run(() => Ui.Get<Label>(page, "Label_Pending").Text));
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }

        [Fact]
        public void TheTabsListTodaysOrdersWithCountsTotalsAndLateRows()
        {
            using (var server = Backend.Start())
            {
                try
                {
                    Content_Home page = Backend.HomePage(Backend.LogIn(server));
                    // The first pending list may come before the page listens; closing the popup polls it again.
                    var popup = Ui.OpenForm<Dialog_PrintView_ASAPOrder>();
                    Ui.Run(() => Ui.Get<Button>(popup, "Button_Close").PerformClick());
                    // The wait ends only when both counts have been updated from the orders the
                    // server holds.
                    Ui.WaitFor(() => Ui.Get<Label>(page, "Label_ProcessingCount").Text == "2" && Ui.Get<Label>(page, "Label_PendingCount").Text == "3" ? "counted" : null);

                    var late = Ui.Find<Label>(page, "Label_Date_Item_1005");
                    Assert.Equal(Color.LavenderBlush, Text(late, label => label.BackColor));
                    // The late label is disposed when the list is rebuilt, so the lookups that
                    // follow find labels of the new rows.
                    Ui.WaitFor(() => late.IsDisposed ? "replaced" : null, 15);
                    Assert.Equal(Color.Honeydew, Text(Ui.Find<Label>(page, "Label_Date_Item_1004"), label => label.BackColor));
                    // N2 formats with the current culture, so the expected total reads "20.00 €"
                    // or "20,00 €" depending on how the machine formats decimals.
                    Assert.Equal(20.0.ToString("N2") + " €", Text(Ui.Find<Label>(page, "Label_GrossTotal_Value"), label => label.Text));

                    // The Today tab adds the day's other orders: 1006 appears and the gross total
                    // rises to 31.00, while 1009 is not listed.
                    Ui.Click(Ui.Get<Label>(page, "Label_Today"));
                    Ui.Find<Label>(page, "Label_Date_Item_1006");
                    Assert.Equal(31.0.ToString("N2") + " €", Text(Ui.Find<Label>(page, "Label_GrossTotal_Value"), label => label.Text));
                    Assert.Empty(Ui.Run(() => page.Controls.Find("Label_Date_Item_1009", true)));

                    Ui.Click(Ui.Get<Label>(page, "Label_Rejected"));
                    Ui.Find<Label>(page, "Label_Date_Item_1008");

                    Ui.Click(Ui.Get<Label>(page, "Label_Pending"));
                    Assert.Equal("ASAP", Text(Ui.Find<Label>(page, "Label_Date_Item_1001"), label => label.Text));
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }

        [Fact]
        public void PrintReportShowsAndPrintsTheDaysCompletedOrders()
        {
            using (var server = Backend.Start())
            {
                try
                {
                    Content_Home page = Backend.HomePage(Backend.LogIn(server));
                    Ui.Click(Ui.Get<Label>(page, "Label_Today"));
                    Ui.Find<Label>(page, "Label_Date_Item_1007");
                    // Print opens the report dialog, and the DocumentText of its browser is the
                    // HTML the dialog rendered, which should list 1006 and 1007 but not 1009.
                    Ui.Click(Ui.Find<Button>(page, "Button_Print"));
                    var report = Ui.OpenForm<Dialog_PrintView_OrderList>();
                    var browser = Ui.Get<WebBrowser>(report, "WebBrowser_PrintView");
                    Ui.Shown<Button>(report, "Button_Print");
                    string html = Ui.Run(() => browser.DocumentText);
                    Assert.Contains("ZB-1006", html);
                    Assert.Contains("ZB-1007", html);
                    Assert.DoesNotContain("ZB-1009", html);
                    // The page's private PRINT_DATA list must not be empty once the report is
                    // built.
                    Assert.True(Ui.Run(() => Ui.Get<System.Collections.Generic.List<CustomModels.PrintModel>>(page, "PRINT_DATA").Any()));

                    // With the printer set to "PDF", the job is written as a file to the PDF
                    // folder, and counting that folder before the click lets WaitForPrint see the
                    // new file.
                    Settings.Default.Settings_Printer = "PDF";
                    int printed = Backend.Printed();
                    Ui.Click(Ui.Get<Button>(report, "Button_Print"));
                    Backend.WaitForPrint(printed);
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }
    }
}
