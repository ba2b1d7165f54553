/*
 * Drives the logged-in home form through the Settings and Past Orders pages against a started
 * backend, checking the values shown and what a save or search yields. Each test opens its page
 * through a menu button, changes controls on the UI thread with Ui.Run, and clicks with Ui.Click,
 * which posts and does not wait. Anything that appears later, such as a page, control or message
 * box, is polled for. Cleanup sits in a finally block so it runs even when an assert fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenbeVel.Properties;

namespace ZenbeVel.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, which matters because they share the
    /// single UI thread and Settings.Default.
    /// </summary>
    [Collection("UI")]
    public class PageTests
    {
        private static T OpenPage<T>(Form_Home home, string menuButton) where T : Form
        {
            // Ui.Click only posts the click, so the page is not there yet when this returns.
            Ui.Click(Ui.Get<Button>(home, menuButton));
            // The "as T" cast gives null while the panel's Tag holds no T, so WaitFor keeps
            // polling every 100 ms for up to 30 s.
            return Ui.WaitFor(() => Ui.Get<Panel>(home, "Panel_Contents").Tag as T);
        }

        [Fact]
        public void SettingsLoadTheStoredValuesSaveThemToTheServerAndLocallyAndPreviewTheSound()
        {
            using (var server = Backend.Start())
            {
                try
                {
                    var page = OpenPage<Content_Settings>(Backend.LogIn(server), "Button_MenuSettings");
                    Assert.Equal(40m, Ui.Run(() => Ui.Get<NumericUpDown>(page, "NumericUpDown_Threshold").Value));
                    Assert.Equal("80mm", Ui.Run(() => Ui.Get<ComboBox>(page, "ComboBox_PrintSize").Text));
                    Assert.Contains("PDF", Ui.Run(() => Ui.Get<ComboBox>(page, "ComboBox_Printer").Items.Cast<object>().Select(item => item.ToString()).ToList()));

                    // One second of slack lets a preview file stamped just before now still count
                    // as freshly written.
                    DateTime before = DateTime.Now.AddSeconds(-1);
                    // Ui.Run waits for the selection change to finish on the UI thread, so the
                    // sound file's timestamp can be checked next.
                    Ui.Run(() => Ui.Get<ComboBox>(page, "ComboBox_Sound").SelectedIndex = 5);
                    Assert.True(File.GetLastWriteTime("/tmp/zenbevel-sound.wav") >= before);

                    Ui.Run(() =>
                    {
                        Ui.Get<NumericUpDown>(page, "NumericUpDown_Threshold").Value = 55;
                        Ui.Get<ComboBox>(page, "ComboBox_PrintSize").SelectedItem = "58mm";
                        Ui.Get<ComboBox>(page, "ComboBox_Printer").SelectedItem = "PDF";
                    });
                    // The click is posted, so Answer waits for the message box and then presses
                    // OK.
                    Ui.Click(Ui.Get<Button>(page, "Button_Save"));
                    Assert.Equal("Settings updated.", Ui.Answer(true));
                    // Logging in again through the API reads back what the server stored, rather
                    // than what the form shows.
                    var restaurant = Backend.Api(server, "login")["data"]["restaurant"];
                    Assert.Equal(55, (int)restaurant["order_threshold"]);
                    Assert.Equal("58mm", (string)restaurant["print_view"]);
                    Assert.Equal(55, Settings.Default.Settings_Threshold);
                    Assert.Equal("PDF", Settings.Default.Settings_Printer);
                    // Sound 5 comes from the earlier preview selection and is saved along with the
                    // other values.
                    Assert.Equal(5, Settings.Default.Settings_Sound);

                    // Index 0 of the printer list is expected to save as an empty printer name.
                    Ui.Run(() => Ui.Get<ComboBox>(page, "ComboBox_Printer").SelectedIndex = 0);
                    Ui.Click(Ui.Get<Button>(page, "Button_Save"));
                    Ui.Answer(true);
                    Assert.Equal("", Settings.Default.Settings_Printer);
                }
                finally
                {
                    // Settings.Default lasts for the whole process, so the sound and print size
                    // are restored for later tests.
                    Settings.Default.Settings_Sound = 0;
                    Settings.Default.Settings_PrintSize = "80mm";
                    Backend.CloseAll();
                }
            }
        }

        [Fact]
        public void PastOrdersFindsTheCompletedOrdersOfADateRangeByPaymentType()
        {
            using (var server = Backend.Start())
            {
                try
                {
                    var page = OpenPage<Content_PastOrders>(Backend.LogIn(server), "Button_MenuPastOrders");
                    Ui.Run(() =>
                    {
                        Ui.Get<DateTimePicker>(page, "DateTimePicker_StartDate").Value = DateTime.Today.AddDays(-3);
                        Ui.Get<CheckBox>(page, "CheckBox_Online").Checked = false;
                    });
                    Ui.Click(Ui.Get<Button>(page, "Button_Find"));
                    // Find waits until the search has built the order pictures.
                    Ui.Find<PictureBox>(page, "PictureBox_View_1009");
                    Ui.Find<PictureBox>(page, "PictureBox_View_1007");
                    // Controls.Find does not wait, and that is fine here because the awaited
                    // pictures above show the results are already built.
                    Assert.Empty(Ui.Run(() => page.Controls.Find("PictureBox_View_1006", true)));
                    Assert.Empty(Ui.Run(() => page.Controls.Find("PictureBox_View_1010", true)));

                    Ui.Click(Ui.Find<PictureBox>(page, "PictureBox_View_1009"));
                    var dialog = Ui.OpenForm<Dialog_PrintView_PastOrders>();
                    // The dialog counts as ready once its Print button is visible.
                    Ui.Shown<Button>(dialog, "Button_Print");
                    Ui.Run(() => dialog.Close());

                    Ui.Run(() =>
                    {
                        // A range with no completed orders should show the empty-list message
                        // instead of pictures.
                        Ui.Get<DateTimePicker>(page, "DateTimePicker_StartDate").Value = DateTime.Today.AddDays(-10);
                        Ui.Get<DateTimePicker>(page, "DateTimePicker_EndDate").Value = DateTime.Today.AddDays(-9);
                    });
                    Ui.Click(Ui.Get<Button>(page, "Button_Find"));
                    var none = Ui.Find<Label>(page, "Label_NoOrdersMessage");
                    Assert.Equal(Resources.NoOrdersAtTheMoment_English, Ui.Run(() => none.Text));
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }
    }
}
