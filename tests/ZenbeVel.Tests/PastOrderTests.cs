/*
 * Opens a past order from the home page's Today list, checks the lines its print view holds, and
 * then checks that the row's print button prints. The printer is set to PDF before the backend
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenbeVel.CustomModels;
using ZenbeVel.Properties;

namespace ZenbeVel.Tests
{
    [Collection("UI")]
    public class PastOrderTests
    {
        [Fact]
        public void ATodayRowsViewShowsTheOrderAndItsPrintPicturePrintsAtOnce()
        {
            // This gives the print action a printer to send to.
            Settings.Default.Settings_Printer = "PDF";
            using (var server = Backend.Start())
            {
                try
                {
                    Content_Home page = Backend.HomePage(Backend.LogIn(server));
                    Ui.Click(Ui.Get<Label>(page, "Label_Today"));
                    Ui.Click(Ui.Find<PictureBox>(page, "Button_View_Item_1006"));
                    var dialog = Ui.OpenForm<Dialog_PrintView_PastOrders>();
                    Ui.Shown<Button>(dialog, "Button_Print");
                    // Each print line becomes its single String's text, or else its Strings cells
                    // joined by spaces, or "" when it has neither.
                    var lines = Ui.Run(() => Ui.Get<List<PrintModel>>(dialog, "PRINT_DATA").Select(line => line.String?.Text ?? string.Join(" ", line.Strings?.Select(cell => cell.Text) ?? new string[0])).ToList());
                    Assert.Contains(lines, line => line.Contains("2x Pizza Funghi"));
                    // Formatting with the current culture matches the dialog, for example "21.00"
                    // under en-US or "21,00" under de-DE.
                    Assert.Contains(lines, line => line.Contains(21.0.ToString("N2")));
                    Ui.Run(() => dialog.Close());

                    // The count is read before the click so that WaitForPrint can tell when a new
                    // print arrives.
                    int printed = Backend.Printed();
                    Ui.Click(Ui.Find<PictureBox>(page, "Button_Action_Item_1006"));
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
