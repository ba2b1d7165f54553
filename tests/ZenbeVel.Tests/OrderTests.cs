/*
 * Follows orders through their life against a server started for each test: the ASAP popup with
 * its sound, minutes and print, the timed-order dialog, rejection, completion from the row and
 * from the dialog after a time extension, and the limits of the extension. Status tells which
 * server list holds an order in the shape Ui.WaitFor needs, and Start signs in and hands back the
 * home page.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZenbeVel.Properties;

namespace ZenbeVel.Tests
{
    [Collection("UI")]
    public class OrderTests
    {
        /// <summary>
        /// Asks one list for today's orders of both payment types and searches its indented JSON
        /// text for the id, e.g. "id": 1001. The list's path is returned when the id is found and
        /// null otherwise, so Ui.WaitFor keeps polling until the order has moved.
        /// </summary>
        private static string Status(ShopServer.Server server, int id, string list) =>
            Backend.Api(server, list, "payment_method", "both", "time", "today")["data"].ToString().Contains("\"id\": " + id) ? list : null;

        private static Form_Home Start(ShopServer.Server server, out Content_Home page)
        {
            Form_Home home = Backend.LogIn(server);
            page = Backend.HomePage(home);
            return home;
        }

        [Fact]
        public void ThePendingASAPOrderRingsPopsUpIsAcceptedWithMinutesAndPrinted()
        {
            // Set one second back so that a sound file written within the same second still counts
            // as new.
            DateTime started = DateTime.Now.AddSeconds(-1);
            Settings.Default.Settings_Printer = "PDF";
            int printed = Backend.Printed();
            using (var server = Backend.Start())
            {
                try
                {
                    Start(server, out Content_Home page);
                    var dialog = Ui.OpenForm<Dialog_PrintView_ASAPOrder>();
                    Assert.True(File.GetLastWriteTime("/tmp/zenbevel-sound.wav") >= started);
                    var minutes = Ui.Shown<Button>(dialog, "Button_Minutes30");
                    // The browser must sit below the header, not under it.
                    Assert.True(Ui.Run(() => Ui.Get<WebBrowser>(dialog, "WebBrowser_PrintView").Top >= Ui.Get<Panel>(dialog, "Panel_Header").Bottom));
                    Ui.Post(() => minutes.PerformClick());
                    // The first click is answered No, which must leave MINUTES unset.
                    Ui.Answer(false);
                    Assert.Null(Ui.Run(() => Ui.Get<int?>(dialog, "MINUTES")));
                    Ui.Post(() => minutes.PerformClick());
                    // The second click is answered Yes, and its question names the 30 minutes.
                    Assert.Contains("30", Ui.Answer(true));
                    Ui.WaitFor(() => Status(server, 1001, "order-accepted/list"));
                    var accepted = Backend.Api(server, "order-accepted/list")["data"].First;
                    // The delivery time the server stored must be about 30 minutes from now,
                    // within one minute either way.
                    Assert.InRange(DateTime.Parse((string)accepted["delivery_time_resturent"]), DateTime.Now.AddMinutes(29), DateTime.Now.AddMinutes(31));
                    Backend.WaitForPrint(printed);
                    // Accepting 1001 raises the processing count to 3.
                    Ui.WaitFor(() => Ui.Get<Label>(page, "Label_ProcessingCount").Text == "3" ? "shown" : null);
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }

        [Fact]
        public void ATimedOrderPopsUpInItsOwnDialogAndIsAccepted()
        {
            using (var server = Backend.Start())
            {
                try
                {
                    // Api reads the extra strings as name and value pairs, here id=1001 and
                    // status=rejected. With the ASAP order rejected on the server first, the
                    // dialog that opens is the one for timed order 1002.
                    Backend.Api(server, "order/status", "id", "1001", "status", "rejected");
                    Start(server, out Content_Home page);
                    var dialog = Ui.OpenForm<Dialog_PrintView_TimedOrder>();
                    var accept = Ui.Shown<Button>(dialog, "Button_Accept");
                    Assert.True(Ui.Run(() => Ui.Get<WebBrowser>(dialog, "WebBrowser_PrintView").Top >= Ui.Get<Panel>(dialog, "Panel_Header").Bottom));
                    Ui.Post(() => accept.PerformClick());
                    Assert.Equal(Resources.AreYouSureThatYouWantToAcceptThisOrder_English, Ui.Answer(true));
                    Ui.WaitFor(() => Status(server, 1002, "order-accepted/list"));
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }

        [Fact]
        public void RejectAsksFirstAndOnlyYesRejects()
        {
            using (var server = Backend.Start())
            {
                try
                {
                    Start(server, out Content_Home page);
                    var dialog = Ui.OpenForm<Dialog_PrintView_ASAPOrder>();
                    var reject = Ui.Shown<Button>(dialog, "Button_Reject");
                    Ui.Post(() => reject.PerformClick());
                    // Answering No must leave order 1001 in the pending list and the dialog open.
                    Assert.Equal(Resources.AreYouSureThatYouWantToRejectThisOrder_English, Ui.Answer(false));
                    Assert.NotNull(Status(server, 1001, "order/list"));
                    Assert.True(Ui.Run(() => dialog.Visible));

                    Ui.Post(() => reject.PerformClick());
                    Ui.Answer(true);
                    Ui.WaitFor(() => Status(server, 1001, "order-rejected/today/list"));
                    Ui.Click(Ui.Get<Label>(page, "Label_Rejected"));
                    Ui.Find<Label>(page, "Label_Date_Item_1001");
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }

        [Fact]
        public void ProcessingOrdersAreCompletedFromTheRowAndFromTheDialogAfterAnExtension()
        {
            using (var server = Backend.Start())
            {
                try
                {
                    Start(server, out Content_Home page);
                    // The action button on a processing row completes that order without opening a
                    // dialog.
                    Ui.Click(Ui.Find<PictureBox>(page, "Button_Action_Item_1004"));
                    Ui.WaitFor(() => Status(server, 1004, "order-completed/list"));

                    // Reads the first accepted order's delivery time, which the extension below
                    // must move.
                    string before = (string)Backend.Api(server, "order-accepted/list")["data"].First["delivery_time_resturent"];
                    Ui.Click(Ui.Find<PictureBox>(page, "Button_View_Item_1005"));
                    var dialog = Ui.OpenForm<Dialog_PrintView_CompleteOrder>();
                    // One Plus press sets the extension to 15 minutes, the value the last test
                    // reads after Minus and then Plus; Time Extension then applies it and closes
                    // the dialog.
                    Ui.Run(() => Ui.Get<Button>(dialog, "Button_ExtensionPlus").PerformClick());
                    Ui.Run(() => Ui.Get<Button>(dialog, "Button_TimeExtension").PerformClick());
                    Ui.WaitFor(() => dialog.Visible ? null : "closed");
                    string after = (string)Backend.Api(server, "order-accepted/list")["data"].First["delivery_time_resturent"];
                    Assert.Equal(DateTime.Parse(before).AddMinutes(15), DateTime.Parse(after));

                    Ui.Click(Ui.Find<PictureBox>(page, "Button_View_Item_1005"));
                    dialog = Ui.OpenForm<Dialog_PrintView_CompleteOrder>();
                    var complete = Ui.Shown<Button>(dialog, "Button_Complete");
                    Ui.Run(() => complete.PerformClick());
                    Ui.WaitFor(() => Status(server, 1005, "order-completed/list"));
                }
                finally
                {
                    Backend.CloseAll();
                }
            }
        }

        [Fact]
        public void TheTimeExtensionStepsByFiveMinutesBetweenTenAndNinety()
        {
            // The dialog is built but never shown, so it is disposed directly at the end.
            var dialog = Ui.Run(() => new Dialog_PrintView_CompleteOrder(null, 1));
            var value = Ui.Get<Label>(dialog, "Label_ExtensionTimeValue");
            Func<string, string> press = button =>
            {
                Ui.Click(Ui.Get<Button>(dialog, button));
                return Ui.Run(() => value.Text);
            };
            // From the starting value, Minus stays at the floor of 10 and Plus then gives 15.
            Assert.Equal("10", press("Button_ExtensionMinus"));
            Assert.Equal("15", press("Button_ExtensionPlus"));
            // Twenty more steps of 5 would reach 115 without a limit, so reading 90 after one more
            // press shows that the value is held at 90.
            for (int i = 0; i < 20; i++) press("Button_ExtensionPlus");
            Assert.Equal("90", press("Button_ExtensionPlus"));
            Ui.Run(() => dialog.Dispose());
        }
    }
}
