/*
 * Checks parts of the program that need no server: the message box's button types and results, the
 * pending count the order timer event puts on the home page, and the checks the past-orders search
 * makes. Each test builds its own windows, does UI work through Ui.Run or Ui.Post, waits with
 * Ui.WaitFor, and closes what it opened in finally.
 */
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using Xunit;
using ZenbeVel.Properties;

namespace ZenbeVel.Tests
{
    /// <summary>
    /// Sharing the "UI" collection with the other test classes keeps xUnit from running them in
    /// parallel, so only one test drives the forms at a time.
    /// </summary>
    [Collection("UI")]
    public class BuildTests
    {
        /// <summary>
        /// Builds the home window directly, without the login form or any server.
        /// </summary>
        private static Form_Home ShowHome() =>
            Ui.Run(() => { var form = new Form_Home(new Form_Login(), "Test", "EUR", "€", "after", true); form.Show(); return form; });

        [Fact]
        public void MessageBoxTypesShowTheirButtonsAndAnswerOKOnlyFromOK()
        {
            var results = new DialogResult[3];
            var visible = new bool[3];
            int[] types = { 1, 2, 4 };
            for (int i = 0; i < types.Length; i++)
            {
                // A for loop's variable is shared by every iteration, so the lambdas copy it; a
                // posted lambda could otherwise read a later i.
                int index = i;
                var box = Ui.Run(() => new Dialog_MessageBox("Title", "Message", "Yes", "No", types[index]));
                // ShowDialog does not return until the box closes, so it is posted rather than
                // run, and its result is stored once the box is answered.
                Ui.Post(() => results[index] = box.ShowDialog());
                Ui.OpenForm<Dialog_MessageBox>();
                Ui.Run(() =>
                {
                    visible[index] = Ui.Get<Button>(box, "Button_Cancel").Visible;
                    // The third box, type 4, is answered with Cancel and the other two with OK.
                    Ui.Get<Button>(box, index == 2 ? "Button_Cancel" : "Button_OK").PerformClick();
                });
                // Waiting for the box to hide lets ShowDialog return and fill results[index]
                // before the next box or the asserts.
                Ui.WaitFor(() => box.Visible ? null : box);
            }
            Assert.Equal(new[] { false, true, true }, visible);
            Assert.Equal(new[] { DialogResult.OK, DialogResult.OK, DialogResult.Cancel }, results);
        }

        [Fact]
        public void OrderDataTimerEventShowsThePendingCountOnTheHomePage()
        {
            Settings.Default.Login_API_URL = "";
            var home = ShowHome();
            try
            {
                var page = Ui.WaitFor(() => Ui.Get<Panel>(home, "Panel_Contents").Tag as Content_Home);
                // Three orders are handed to the timer event directly, so the pending count should
                // read 3.
                home.ORDER_DATA_TIMER_EVENT.UpdateData(JArray.Parse("[{\"id\":1},{\"id\":2},{\"id\":3}]"), 1);
                Ui.WaitFor(() => Ui.Get<Label>(page, "Label_PendingCount").Text == "3" ? "shown" : null, 10);
            }
            finally
            {
                Ui.Run(() => home.Close());
            }
        }

        [Fact]
        public void PastOrdersFindChecksTheRangeAndThePaymentTypes()
        {
            Settings.Default.Language = "en";
            var home = ShowHome();
            try
            {
                Ui.Run(() => Ui.Get<Button>(home, "Button_MenuPastOrders").PerformClick());
                var page = Ui.WaitFor(() => Ui.Get<Panel>(home, "Panel_Contents").Tag as Content_PastOrders);
                // A start date of tomorrow makes the range invalid; Ui.Answer dismisses the notice
                // and returns its text.
                Ui.Run(() => Ui.Get<DateTimePicker>(page, "DateTimePicker_StartDate").Value = System.DateTime.Today.AddDays(1));
                Ui.Post(() => Ui.Get<Button>(page, "Button_Find").PerformClick());
                Assert.Equal(Resources.InvalidDateRange_English, Ui.Answer(true));

                Ui.Run(() =>
                {
                    Ui.Get<DateTimePicker>(page, "DateTimePicker_StartDate").Value = System.DateTime.Today;
                    Ui.Get<CheckBox>(page, "CheckBox_Cash").Checked = false;
                    Ui.Get<CheckBox>(page, "CheckBox_Online").Checked = false;
                });
                Ui.Post(() => Ui.Get<Button>(page, "Button_Find").PerformClick());
                Assert.Equal(Resources.AtLeastOnePaymentTypeShouldBeSelected_English, Ui.Answer(true));
            }
            finally
            {
                Ui.Run(() => home.Close());
            }
        }
    }
}
