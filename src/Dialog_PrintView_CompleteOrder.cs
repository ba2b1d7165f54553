/*
 * Shows an order's server-rendered preview in an embedded browser and lets the user print it, mark
 * the order completed or send a delivery-time extension through the API set in the application
 * settings. The constructor sizes the window from the print-size setting. Load awaits
 * GetOrderView, which fetches the HTML and, from the same response's data object, fills PRINT_DATA
 * (thermal sizes only) and SECONDARY_PRINT_DATA. The action buttons stay hidden until the browser
 * finishes loading. A4/A5 printing goes through the browser, thermal printing draws PRINT_DATA
 * page by page, and the secondary list prints one item group per job.
 */
using ZenbeVel.CustomModels;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenbeVel
{
    /// <summary>
    /// Dialog for one order, identified by ORDER_NUMBER. It reads all printer, size, language and
    /// login values from Properties.Settings.Default each time they are needed, so a settings
    /// change takes effect on the next call rather than at construction. Every user-facing message
    /// goes through Dialog_MessageBox in English or German. For any other language value, the
    /// switch statements match no case, so no message is shown at all.
    /// </summary>
    public class Dialog_PrintView_CompleteOrder : Form
    {
        /// <summary>
        /// Order id from the caller. It goes into the view URL path, the "order_id" field of the
        /// extension request and the "id" field of the status request.
        /// </summary>
        private readonly int ORDER_NUMBER;
        /// <summary>
        /// Caller form. It supplies RESTUARANT_NAME as the print job name, CURRENCY_POSITION and
        /// CURRENCY_SYMBOL for price formatting, and GetProcessingData, which is called after a
        /// successful completion or extension.
        /// </summary>
        private readonly Form_Home FORM_HOME;
        /// <summary>
        /// Ordered drawing instructions for the thermal receipt. Each entry is meant to carry one
        /// of String, Strings, Line or QRCode. PrintDocument tests them in that order, so the first
        /// non-null member decides how the entry is drawn, and an entry with all four null is
        /// skipped.
        /// </summary>
        private readonly List<PrintModel> PRINT_DATA;
        /// <summary>
        /// Item list for the secondary printer, holding only String and Line entries. Each Line
        /// entry closes one item group, and PrintSecondaryDocument sends every group as a separate
        /// print job.
        /// </summary>
        private readonly List<PrintModel> SECONDARY_PRINT_DATA;

        private TableLayoutPanel TableLayoutPanel_Main;
        private TextBox TextBox_PrintSize;
        private Label Label_PrintSize;
        private Label Label_Printer;
        private Label Label_Title;
        private TextBox TextBox_Printer;
        /// <summary>
        /// Hidden in the designer and made visible by WebBrowser_PrintView_DocumentCompleted,
        /// together with Button_SecondaryPrint and Button_Complete.
        /// </summary>
        private Button Button_Print;
        private Button Button_Cancel;
        private Button Button_Complete;
        private Button Button_TimeExtension;
        private TableLayoutPanel TableLayoutPanel_Extension;
        private Button Button_ExtensionPlus;
        private Label Label_ExtensionTime;
        private Button Button_ExtensionMinus;
        /// <summary>
        /// Current extension minutes, stored only as label text. GetExtensionValue parses it, the
        /// plus and minus handlers rewrite it, and the designer starts it at "10".
        /// </summary>
        private Label Label_ExtensionTimeValue;
        private Label Label_SecondaryPrinter;
        private TextBox TextBox_SecondaryPrinter;
        private Button Button_SecondaryPrint;
        /// <summary>
        /// Shows the HTML preview. For A4 and A5 sizes it is also what gets printed, through its
        /// own Print method.
        /// </summary>
        private WebBrowser WebBrowser_PrintView;

        /// <summary>
        /// Native import used only by Label_Title_MouseDown. It lets the title label act on the
        /// borderless window.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();

        /// <summary>
        /// Native import paired with ReleaseCapture in Label_Title_MouseDown. The message arguments
        /// are passed through unchanged as integers.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Designer container. Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the caller and order id and creates the two empty print lists before anything can
        /// fill them. It then sizes the window from the screen and the print-size setting. No
        /// network work happens here; that starts in the Load handler.
        /// </summary>
        public Dialog_PrintView_CompleteOrder(Form_Home FormHome, int OrderNumber)
        {
            FORM_HOME = FormHome;
            ORDER_NUMBER = OrderNumber;
            PRINT_DATA = new List<PrintModel>();
            SECONDARY_PRINT_DATA = new List<PrintModel>();

            // Must run before the sizing below, because the designer code sets ClientSize to
            // 450x750. Setting Width and Height afterwards overrides that.
            InitializeComponent();

            // Bounds of the screen that holds this form, taken at construction time, so
            // multi-monitor setups size against that screen.
            Rectangle screen = Screen.FromControl(this).Bounds;
            // Portrait screens leave a 100-pixel gap and landscape screens leave 150. For example,
            // 1920x1080 gives 1080 - 150 = 930, and 1080x1920 gives 1920 - 100 = 1820.
            int height = screen.Height > screen.Width ? screen.Height - 100 : screen.Height - 150;

            // Thermal sizes get a narrow 450-wide window; A4 and A5 get a square one, for example
            // 930x930 on a 1920x1080 screen. Any other setting value matches no case and keeps the
            // designer's 450x750 client size.
            switch (Properties.Settings.Default.Settings_PrintSize)
            {
                case "58mm":
                    Width = 450;
                    Height = height;
                    break;

                case "80mm":
                    Width = 450;
                    Height = height;
                    break;

                case "A4":
                    Width = height;
                    Height = height;
                    break;

                case "A5":
                    Width = height;
                    Height = height;
                    break;
            }
        }
        /// <summary>
        /// Runs when the form first loads. It sets the texts, mirrors the three printer settings
        /// into read-only boxes, then awaits the order view. async void means exceptions after the
        /// await are not returned to any caller. The try below covers only the browser assignment;
        /// GetOrderView handles its own errors and returns null.
        /// </summary>
        private async void Dialog_PrintView_CompleteOrder_Load(object sender, EventArgs e)
        {
            // Translate has to run before any content is shown, so the title, labels and button
            // texts already match the language setting.
            Translate();

            // Trimmed copies for display only. The print methods read the untrimmed settings again
            // when choosing printers.
            TextBox_Printer.Text = Properties.Settings.Default.Settings_Printer.Trim();
            TextBox_SecondaryPrinter.Text = Properties.Settings.Default.Settings_SecondaryPrinter.Trim();
            TextBox_PrintSize.Text = Properties.Settings.Default.Settings_PrintSize.Trim();

            // While this await is pending, the form is already shown with the print and complete
            // buttons still hidden.
            var content = await GetOrderView();
            // A null result means GetOrderView has already shown its own message box, either for
            // empty content or for an exception. The dialog therefore just closes.
            if (!string.IsNullOrWhiteSpace(content))
            {
                try
                {
                    // Document head with a compatibility meta tag and zero body margin and
                    // padding, so the server HTML starts flush against the browser control's
                    // edges.
                    var Top = "<!DOCTYPE html><html><head><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\" /><style> body { margin: 0px; padding: 0px; } </style></head><body>";
                    // Closes the body and defines GetPageHeight, a script function that returns
                    // the largest of the body and root element's scroll, offset and client
                    // heights.
                    var Bottom = "<script> function GetPageHeight() { var body = document.body; var html = document.documentElement; var height = Math.max( body.scrollHeight, body.offsetHeight, html.clientHeight, html.scrollHeight, html.offsetHeight ); return height; } </script></body></html>";

                    // Assigning DocumentText starts the browser load. The buttons appear later, in
                    // WebBrowser_PrintView_DocumentCompleted, not here.
                    WebBrowser_PrintView.DocumentText = Top + content + Bottom;
                }
                catch (Exception)
                { }
            }
            else
            {
                // Close also applies when the view request failed. The order stays untouched on
                // the server because no status request was sent.
                Close();
            }
        }

        /// <summary>
        /// Lowers the extension by 5 minutes, but never below 10. From 15 the result is 10 and is
        /// stored; from 10 the result 5 fails the check and the label keeps 10.
        /// </summary>
        private void Button_ExtensionMinus_Click(object sender, EventArgs e)
        {
            var extTime = GetExtensionValue();
            var newTimeValue = extTime - 5;

            // Lower bound check. A value that is not a number reads as 10 through
            // GetExtensionValue, so pressing minus then leaves it unchanged.
            if (newTimeValue >= 10)
            {
                Label_ExtensionTimeValue.Text = newTimeValue.ToString();
            }
        }

        /// <summary>
        /// Raises the extension by 5 minutes, up to 90. From 85 the result is 90 and is stored;
        /// from 90 the result 95 is rejected, so the label stays at 90.
        /// </summary>
        private void Button_ExtensionPlus_Click(object sender, EventArgs e)
        {
            var extTime = GetExtensionValue();
            var newTimeValue = extTime + 5;

            if (newTimeValue <= 90)
            {
                Label_ExtensionTimeValue.Text = newTimeValue.ToString();
            }
        }
        /// <summary>
        /// CompleteOrder is async void, so this handler returns immediately. The dialog stays open
        /// until the status request answers.
        /// </summary>
        private void Button_Complete_Click(object sender, EventArgs e)
        {
            CompleteOrder();
        }
        /// <summary>
        /// A4 and A5 print the browser's HTML and close at once, without waiting for the print to
        /// finish. Thermal sizes draw PRINT_DATA, which GetOrderView filled only for those sizes.
        /// </summary>
        private void Button_Print_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Settings_PrintSize == "A4" || Properties.Settings.Default.Settings_PrintSize == "A5")
            {
                // Prints the loaded preview through the browser control. PRINT_DATA is not used on
                // this path.
                WebBrowser_PrintView.Print();
                Close();
            }
            else
            {
                // PRINT_DATA is empty when the response had no data object or when
                // PopulateThermalPrintingData failed before its first Add. An empty list leads to
                // a message instead of a blank print job.
                if (PRINT_DATA.Count > 0)
                {
                    PrintDocument();
                }
                else
                {
                    // Both dialog results only close the message box, so OK and Cancel behave the
                    // same. A language other than "en" or "de" shows nothing, and the click then
                    // has no visible effect.
                    switch (Properties.Settings.Default.Language)
                    {
                        case "en":
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_English, Properties.Resources.NoDataToPrint_English, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                            {
                                var dialogResult = dialogMessageBox.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    dialogMessageBox.Close();
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    dialogMessageBox.Close();
                                }
                            }
                            break;

                        case "de":
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_German, Properties.Resources.NoDataToPrint_German, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                            {
                                var dialogResult = dialogMessageBox.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    dialogMessageBox.Close();
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    dialogMessageBox.Close();
                                }
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Checks in order that there is item data and that a secondary printer is configured. Only
        /// then does it start the chained jobs from the first entry.
        /// </summary>
        private void Button_SecondaryPrint_Click(object sender, EventArgs e)
        {
            if (SECONDARY_PRINT_DATA.Count > 0)
            {
                // Tests the stored setting rather than the read-only text box. A printer name of
                // only spaces counts as not configured.
                if (string.IsNullOrWhiteSpace(Properties.Settings.Default.Settings_SecondaryPrinter))
                {
                    switch (Properties.Settings.Default.Language)
                    {
                        case "en":
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_English, Properties.Resources.NoSecondaryPrinter_English, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                            {
                                var dialogResult = dialogMessageBox.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    dialogMessageBox.Close();
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    dialogMessageBox.Close();
                                }
                            }
                            break;

                        case "de":
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_German, Properties.Resources.NoSecondaryPrinter_German, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                            {
                                var dialogResult = dialogMessageBox.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    dialogMessageBox.Close();
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    dialogMessageBox.Close();
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // Row 0 starts the first group. Each later group is started from the EndPrint
                    // handler of the job before it, not from here.
                    PrintSecondaryDocument(0);
                }
            }
            else
            {
                // Reached when SECONDARY_PRINT_DATA is empty, for example when the response's data
                // object was missing or had no items.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_English, Properties.Resources.NoDataToPrint_English, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;

                    case "de":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_German, Properties.Resources.NoDataToPrint_German, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Closes without any API call. Nothing changes on the server, and
        /// FORM_HOME.GetProcessingData is not called.
        /// </summary>
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Sends the displayed minutes, for example 25 after three presses of plus from 10. A null
        /// or blank reply means success, so the home data is reloaded and the dialog closes. Any
        /// other reply is shown and the dialog stays open for another try.
        /// </summary>
        private async void Button_TimeExtension_Click(object sender, EventArgs e)
        {
            var msg = await ExtendDeliveryTime(GetExtensionValue());
            if (!string.IsNullOrWhiteSpace(msg))
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.CompleteOrder_English, msg, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;

                    case "de":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.CompleteOrder_German, msg, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;
                }
            else
            {
                // Called before Close, so the caller's data is requested while this dialog still
                // exists.
                FORM_HOME.GetProcessingData();
                Close();
            }
        }
        /// <summary>
        /// POSTs a multipart form with the stored login, ORDER_NUMBER as order_id and the minutes
        /// as extension_time. It returns null when the JSON "status" is true and otherwise returns
        /// the "msg" text. Any exception, such as a response body that is not a JSON object or has
        /// no boolean status, is returned as its message, so the caller never sees a throw.
        /// </summary>
        private async Task<string> ExtendDeliveryTime(int ExtendedMinutes)
        {
            try
            {
                var url = Properties.Settings.Default.Login_API_URL + "/print-app/order/complete-time";
                // ThrowOnAnyError = false keeps RestSharp from throwing on transport or HTTP
                // errors. Failures then show up as a body that JObject.Parse or the status cast
                // rejects, and the catch below turns that into text.
                RestClientOptions options = new RestClientOptions(url) { ThrowOnAnyError = false, MaxTimeout = -1 };
                RestClient client = new RestClient(options);
                RestRequest request = new RestRequest {AlwaysMultipartFormData = true };
                request.AddParameter("email", Properties.Settings.Default.Login_Username);
                request.AddParameter("password", Properties.Settings.Default.Login_Password);
                request.AddParameter("order_id", ORDER_NUMBER);
                request.AddParameter("extension_time", ExtendedMinutes);
                // Execution resumes on the UI thread after the await, so the caller may show
                // dialogs with the result.
                RestResponse response = await client.ExecutePostAsync(request);

                JObject jsonResponse = JObject.Parse(response.Content);
                // An explicit bool cast of a missing "status" token throws. That case also ends in
                // the catch and returns the exception message.
                var status = (bool)jsonResponse["status"];
                if (status)
                {
                    return null;
                }
                else
                {
                    return (string)jsonResponse["msg"];
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Mouse-down on the title label first releases mouse capture, then sends the fixed message
        /// to this form's own window handle. The form has no border, and this label is the only
        /// control wired to this handler.
        /// </summary>
        private void Label_Title_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012, 0);
        }
        /// <summary>
        /// Can fire more than once for the same document. Each time it only sets Visible to true,
        /// so repeats change nothing. If GetOrderView failed, the form closed earlier and the
        /// buttons never appear.
        /// </summary>
        private void WebBrowser_PrintView_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            Button_Print.Visible = true;
            Button_SecondaryPrint.Visible = true;
            Button_Complete.Visible = true;
        }
        /// <summary>
        /// Sets every translatable label and button for "en" or "de". Any other language keeps the
        /// designer's English texts. Both print buttons share the same "Print" text.
        /// </summary>
        private void Translate()
        {
            switch (Properties.Settings.Default.Language)
            {
                case "en":
                    Label_Title.Text = Properties.Resources.CompleteOrder_English;
                    Label_Printer.Text = Properties.Resources.Printer_English;
                    Label_SecondaryPrinter.Text = Properties.Resources.SecondaryPrinter_English;
                    Label_PrintSize.Text = Properties.Resources.PrintSize_English;
                    Label_ExtensionTime.Text = Properties.Resources.DeliveryExtension_English;
                    Button_Complete.Text = Properties.Resources.CompleteOrder_English;
                    Button_Print.Text = Properties.Resources.Print_English;
                    Button_SecondaryPrint.Text = Properties.Resources.Print_English;
                    Button_Cancel.Text = Properties.Resources.Cancel_English;
                    Button_TimeExtension.Text = Properties.Resources.Update_English;
                    break;

                case "de":
                    Label_Title.Text = Properties.Resources.CompleteOrder_German;
                    Label_Printer.Text = Properties.Resources.Printer_German;
                    Label_SecondaryPrinter.Text = Properties.Resources.SecondaryPrinter_German;
                    Label_PrintSize.Text = Properties.Resources.PrintSize_German;
                    Label_ExtensionTime.Text = Properties.Resources.DeliveryExtension_German;
                    Button_Complete.Text = Properties.Resources.CompleteOrder_German;
                    Button_Print.Text = Properties.Resources.Print_German;
                    Button_SecondaryPrint.Text = Properties.Resources.Print_German;
                    Button_Cancel.Text = Properties.Resources.Cancel_German;
                    Button_TimeExtension.Text = Properties.Resources.Update_German;
                    break;
            }
        }
        /// <summary>
        /// GETs the view for ORDER_NUMBER and the trimmed print size, with email, password and
        /// language in the query string. The response's data object fills the print lists first;
        /// the HTML in "content" is then returned. Empty content or any exception shows a message
        /// and returns null, which makes the Load handler close the dialog.
        /// </summary>
        private async Task<string> GetOrderView()
        {
            try
            {
                // The print size is part of the path, for example ".../order/view/1234/80mm", so
                // the server renders HTML for that size.
                var url = Properties.Settings.Default.Login_API_URL + "/print-app/order/view/" + ORDER_NUMBER + "/" + Properties.Settings.Default.Settings_PrintSize.Trim();
                RestClientOptions options = new RestClientOptions(url) { ThrowOnAnyError = false, MaxTimeout = -1 };
                RestClient client = new RestClient(options);
                RestRequest request = new RestRequest();
                request.AddParameter("email", Properties.Settings.Default.Login_Username, ParameterType.QueryString);
                request.AddParameter("password", Properties.Settings.Default.Login_Password, ParameterType.QueryString);
                request.AddParameter("lang", Properties.Settings.Default.Language, ParameterType.QueryString);
                RestResponse response = await client.ExecuteGetAsync(request);

                // A body that is not a JSON object throws here and is reported by the catch below,
                // with a null result.
                JObject jsonResponse = JObject.Parse(response.Content);
                // A missing "data" key gives null and skips both population steps. A "data" value
                // that is present but is not an object fails this cast and goes to the catch.
                JObject jsonData = (JObject)jsonResponse["data"];
                if (jsonData != null)
                {
                    // A4 and A5 print through the browser, so the thermal list is left empty for
                    // them on purpose. Button_Print_Click checks the same setting and never reads
                    // PRINT_DATA for those sizes.
                    if (Properties.Settings.Default.Settings_PrintSize == "A4" || Properties.Settings.Default.Settings_PrintSize == "A5")
                    {
                    }
                    else
                    {
                        PopulateThermalPrintingData(jsonData);
                    }

                    // The secondary list is built for every print size, including A4 and A5.
                    PopulateSecondaryPrintingData(jsonData);
                }

                // The lists are already filled at this point. When content turns out empty, they
                // are simply dropped because the dialog then closes.
                var content = (string)jsonResponse["content"];
                if (!string.IsNullOrWhiteSpace(content))
                {
                    return content;
                }
                else
                {
                    switch (Properties.Settings.Default.Language)
                    {
                        case "en":
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_English, Properties.Resources.EmptyPrintValues_English, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                            {
                                var dialogResult = dialogMessageBox.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    dialogMessageBox.Close();
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    dialogMessageBox.Close();
                                }
                            }
                            break;

                        case "de":
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_German, Properties.Resources.EmptyPrintValues_German, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                            {
                                var dialogResult = dialogMessageBox.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    dialogMessageBox.Close();
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    dialogMessageBox.Close();
                                }
                            }
                            break;
                    }

                    return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the request, from parsing or from the data cast end here. Errors
                // inside the two population methods do not, because those methods catch and report
                // their own.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;

                    case "de":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;
                }

                return null;
            }
        }
        /// <summary>
        /// Sends the completed status for ORDER_NUMBER. A null or blank reply counts as success:
        /// the home data is reloaded and the dialog closes. Otherwise the server message or
        /// exception text is shown and the dialog stays open, so the user can retry.
        /// </summary>
        private async void CompleteOrder()
        {
            var msg = await ChangeOrderStatus();
            if (!string.IsNullOrWhiteSpace(msg))
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.CompleteOrder_English, msg, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;

                    case "de":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.CompleteOrder_German, msg, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;
                }
            else
            {
                FORM_HOME.GetProcessingData();
                Close();
            }
        }
        /// <summary>
        /// POSTs a multipart form with the stored login, ORDER_NUMBER as "id" and the fixed status
        /// "completed". It returns null on a true JSON "status", the "msg" text on false, and the
        /// exception message on any failure.
        /// </summary>
        private async Task<string> ChangeOrderStatus()
        {
            try
            {
                var url = Properties.Settings.Default.Login_API_URL + "/print-app/order/status";
                RestClientOptions options = new RestClientOptions(url) { ThrowOnAnyError = false, MaxTimeout = -1 };
                RestClient client = new RestClient(options);
                RestRequest request = new RestRequest {AlwaysMultipartFormData = true };
                request.AddParameter("email", Properties.Settings.Default.Login_Username);
                request.AddParameter("password", Properties.Settings.Default.Login_Password);
                request.AddParameter("id", ORDER_NUMBER);
                request.AddParameter("status", "completed");
                RestResponse response = await client.ExecutePostAsync(request);

                JObject jsonResponse = JObject.Parse(response.Content);
                var status = (bool)jsonResponse["status"];
                if (status)
                {
                    return null;
                }
                else
                {
                    return (string)jsonResponse["msg"];
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Prints PRINT_DATA on the primary printer, with as many pages as needed. The local row
        /// outlives each PrintPage call through the lambda, so every page resumes at the first
        /// entry the previous page could not fit. EndPrint closes the dialog after the job ends.
        /// </summary>
        private void PrintDocument()
        {
            try
            {
                // Printer and page settings come from the stored settings. The restaurant name
                // becomes the job name shown in the print queue.
                PrintDocument printDocument = new PrintDocument
                {
                    PrinterSettings = GetPrinterSettings(),
                    DefaultPageSettings = GetPageSettings(),
                    DocumentName = FORM_HOME.RESTUARANT_NAME
                };

                // Index of the next entry to draw, shared by every page of this job.
                var row = 0;
                printDocument.PrintPage += (sender, args) =>
                {
                    try
                    {
                        // row starts at 0 and is only ever set to a loop index, so this check
                        // always passes for this job.
                        if (row >= 0)
                        {
                            // MarginBounds is the page minus GetPageSettings' margins, measured in
                            // hundredths of an inch. All model heights are added in these same
                            // units.
                            var left = args.MarginBounds.Left;
                            var right = args.MarginBounds.Right;
                            var top = args.MarginBounds.Top;
                            var bottom = args.MarginBounds.Bottom;

                            var availableWidth = right - left;
                            var currentTop = top;

                            // When the loop ends normally, every remaining entry fit. HasMorePages
                            // then stays false and the job ends after this page.
                            for (int i = row; i < PRINT_DATA.Count; i++)
                            {
                                // Recording i before the fit test means a break leaves row at the
                                // entry that did not fit. The next page therefore starts by
                                // drawing that entry.
                                row = i;
                                if (PRINT_DATA[i].String != null)
                                {
                                    // The "currentTop > top" part lets an entry taller than a
                                    // whole page print at the top of a fresh page, clipped,
                                    // instead of being pushed to the next page forever. With top
                                    // 16 and bottom 1000, an entry of height 20 at currentTop 990
                                    // waits for the next page.
                                    if (currentTop > top && (currentTop + PRINT_DATA[i].String.Height) > bottom)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        // The layout rectangle is the full margin width and the
                                        // entry's own height. The string wraps inside it and is
                                        // clipped where it overflows.
                                        args.Graphics.DrawString(PRINT_DATA[i].String.Text, PRINT_DATA[i].String.Font, PRINT_DATA[i].String.Brush, new Rectangle(left, currentTop, availableWidth, PRINT_DATA[i].String.Height), PRINT_DATA[i].String.Format);
                                        currentTop += PRINT_DATA[i].String.Height;
                                    }
                                }
                                else if (PRINT_DATA[i].Strings != null)
                                {
                                    // A multi-cell row is as tall as its tallest cell, and every
                                    // cell is drawn with that height.
                                    var rowHeight = 0;
                                    foreach (var stringModel in PRINT_DATA[i].Strings)
                                    {
                                        if (rowHeight < stringModel.Height)
                                            rowHeight = stringModel.Height;
                                    }

                                    // Same fit rule as for single strings, using the row's tallest
                                    // cell height.
                                    if (currentTop > top && (currentTop + rowHeight) > bottom)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        var cellX = left;
                                        foreach (var stringModel in PRINT_DATA[i].Strings)
                                        {
                                            // Each cell's share of the width is truncated to whole
                                            // units. With availableWidth 283, cells of 0.7 and 0.3
                                            // get 198 and 84, leaving 1 unit unused at the right.
                                            var cellWidth = availableWidth * stringModel.WidthPercentage;
                                            args.Graphics.DrawString(stringModel.Text, stringModel.Font, stringModel.Brush, new Rectangle(cellX, currentTop, (int)cellWidth, rowHeight), stringModel.Format);

                                            // Moves to the next cell by the truncated width, so
                                            // cells never overlap.
                                            cellX += ((int)cellWidth);
                                        }

                                        currentTop += rowHeight;
                                    }
                                }
                                else if (PRINT_DATA[i].Line != null)
                                {
                                    if (currentTop > top && (currentTop + PRINT_DATA[i].Line.Height) > bottom)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        // Draws the pen across the full margin width at the middle
                                        // of the line's band. A height of 10 puts it 5 units below
                                        // currentTop.
                                        args.Graphics.DrawLine(PRINT_DATA[i].Line.Pen, new PointF(left, currentTop + (PRINT_DATA[i].Line.Height) / 2), new PointF(right, currentTop + (PRINT_DATA[i].Line.Height / 2)));
                                        currentTop += PRINT_DATA[i].Line.Height;
                                    }
                                }
                                else if (PRINT_DATA[i].QRCode != null)
                                {
                                    // QR codes print 150 units square when the page allows. When
                                    // the width is 150 or less they shrink to 40% of it, so a
                                    // width of 140 gives 56.
                                    int qrSize = 150;
                                    if (availableWidth <= qrSize)
                                    {
                                        qrSize = Convert.ToInt32(availableWidth * 0.4);
                                    }

                                    if (currentTop > top && (currentTop + qrSize) > bottom)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        // Centres the code horizontally. With a width of 280 and a
                                        // size of 150, remainingWidth is 130 and the image starts
                                        // 65 units right of the left margin.
                                        var remainingWidth = availableWidth - qrSize;
                                        var qrCodeX = (double)remainingWidth / 2;

                                        // Print QrCode
                                        using (Image qrImage = new Bitmap(PRINT_DATA[i].QRCode, new Size(qrSize, qrSize)))
                                        {
                                            // The scaled copy is drawn and then disposed by the
                                            // using block; the stored QRCode image itself is left
                                            // untouched.
                                            args.Graphics.DrawImage(qrImage, (int)qrCodeX + left, currentTop);
                                        }

                                        currentTop += qrSize;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A drawing error shows a message and leaves HasMorePages false, so the
                        // job ends with whatever this page already drew. The dialog closes through
                        // EndPrint afterwards.
                        switch (Properties.Settings.Default.Language)
                        {
                            case "en":
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                                {
                                    var dialogResult = dialogMessageBox.ShowDialog();
                                    if (dialogResult == DialogResult.OK)
                                    {
                                        dialogMessageBox.Close();
                                    }
                                    else if (dialogResult == DialogResult.Cancel)
                                    {
                                        dialogMessageBox.Close();
                                    }
                                }
                                break;

                            case "de":
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                                {
                                    var dialogResult = dialogMessageBox.ShowDialog();
                                    if (dialogResult == DialogResult.OK)
                                    {
                                        dialogMessageBox.Close();
                                    }
                                    else if (dialogResult == DialogResult.Cancel)
                                    {
                                        dialogMessageBox.Close();
                                    }
                                }
                                break;
                        }
                    }
                };

                // Runs after the last page or after a drawing error, so the dialog closes as soon
                // as the job has been handed to the spooler.
                printDocument.EndPrint += (sender, args) =>
                {
                    Close();
                };

                // Runs the whole job, including every PrintPage call, before returning.
                printDocument.Print();
            }
            catch (Exception ex)
            {
                // Errors raised by Print itself, such as an invalid printer name, land here. The
                // dialog stays open in that case because EndPrint is not reached.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;

                    case "de":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Prints one group of SECONDARY_PRINT_DATA, starting at Row, as its own job. Row is
        /// captured and advanced by the PrintPage lambda, and EndPrint then starts the next group.
        /// For the list [A, a1, Line, B, Line], call 0 prints A and a1 and sets Row to 3; call 3
        /// prints B and sets Row to 5, which equals the count, so the dialog closes.
        /// </summary>
        private void PrintSecondaryDocument(int Row)
        {
            try
            {
                PrintDocument printDocument = new PrintDocument
                {
                    PrinterSettings = GetSecondaryPrinterSettings(),
                    DefaultPageSettings = GetSecondaryPageSettings(),
                    DocumentName = FORM_HOME.RESTUARANT_NAME
                };

                printDocument.PrintPage += (sender, args) =>
                {
                    try
                    {
                        // Row is never negative at this point, because it comes from 0, from a
                        // loop index or from the entry after a Line.
                        if (Row >= 0)
                        {
                            var left = args.MarginBounds.Left;
                            var right = args.MarginBounds.Right;
                            var top = args.MarginBounds.Top;

                            // No bottom is read, so a whole group goes onto one page with no page
                            // breaks.
                            var availableWidth = right - left;
                            var currentTop = top;

                            for (int i = Row; i < SECONDARY_PRINT_DATA.Count; i++)
                            {
                                // Keeps Row at the current index while strings are drawn. Only a
                                // Line entry moves it past the group.
                                Row = i;
                                if (SECONDARY_PRINT_DATA[i].String != null)
                                {
                                    // Same drawing as the primary receipt's single strings.
                                    // Entries of other kinds match neither branch and are skipped.
                                    args.Graphics.DrawString(SECONDARY_PRINT_DATA[i].String.Text, SECONDARY_PRINT_DATA[i].String.Font, SECONDARY_PRINT_DATA[i].String.Brush, new Rectangle(left, currentTop, availableWidth, SECONDARY_PRINT_DATA[i].String.Height), SECONDARY_PRINT_DATA[i].String.Format);
                                    currentTop += SECONDARY_PRINT_DATA[i].String.Height;
                                }
                                else if (SECONDARY_PRINT_DATA[i].Line != null)
                                {
                                    // The Line itself is not drawn; it only ends the job. Row
                                    // points past it, so the next job starts with the following
                                    // item's name line. Row reaches the count only when the list
                                    // ends with a Line, which PopulateSecondaryPrintingData adds
                                    // after every item.
                                    Row = (i + 1);
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Setting Row to the count makes EndPrint close the dialog instead of
                        // starting another job after the error.
                        Row = SECONDARY_PRINT_DATA.Count;
                        switch (Properties.Settings.Default.Language)
                        {
                            case "en":
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                                {
                                    var dialogResult = dialogMessageBox.ShowDialog();
                                    if (dialogResult == DialogResult.OK)
                                    {
                                        dialogMessageBox.Close();
                                    }
                                    else if (dialogResult == DialogResult.Cancel)
                                    {
                                        dialogMessageBox.Close();
                                    }
                                }
                                break;

                            case "de":
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                                {
                                    var dialogResult = dialogMessageBox.ShowDialog();
                                    if (dialogResult == DialogResult.OK)
                                    {
                                        dialogMessageBox.Close();
                                    }
                                    else if (dialogResult == DialogResult.Cancel)
                                    {
                                        dialogMessageBox.Close();
                                    }
                                }
                                break;
                        }
                    }
                };

                // Chains the jobs. Each new PrintSecondaryDocument call runs inside the previous
                // job's Print call, so the jobs nest one level per item group.
                printDocument.EndPrint += (sender, args) =>
                {
                    if (Row != SECONDARY_PRINT_DATA.Count)
                    {
                        PrintSecondaryDocument(Row);
                    }
                    else
                    {
                        Close();
                    }
                };

                printDocument.Print();
                // Runs only after every chained job started from this EndPrint has returned.
                printDocument.Dispose();
            }
            catch (Exception ex)
            {
                // Failures while creating or starting the job, such as an unknown secondary
                // printer, are reported here. No further group is printed and the dialog stays
                // open.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;

                    case "de":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Primary printer by the stored name, with one copy. An empty name leaves the choice to
        /// PrinterSettings' default behaviour.
        /// </summary>
        private PrinterSettings GetPrinterSettings()
        {
            return new PrinterSettings
            {
                PrinterName = Properties.Settings.Default.Settings_Printer,
                Copies = 1
            };
        }
        /// <summary>
        /// Page setup for the primary printer, with margins in hundredths of an inch. A4 and A5 get
        /// 40 above and below and 60 at the sides. Thermal sizes get 16 above and below, no left
        /// margin, and a right margin of 0 for 80mm or 40 for any other thermal value, such as
        /// 58mm.
        /// </summary>
        private PageSettings GetPageSettings()
        {
            if (Properties.Settings.Default.Settings_PrintSize == "A4" || Properties.Settings.Default.Settings_PrintSize == "A5")
            {
                // Assigning PrinterSettings here ties these page settings to the same primary
                // printer that PrintDocument uses.
                return new PageSettings
                {
                    PrinterSettings = GetPrinterSettings(),
                    Landscape = false,
                    PrinterResolution = new PrinterResolution {Kind = PrinterResolutionKind.High},
                    Margins = new Margins {Top = 40, Bottom = 40, Left = 60, Right = 60}
                };
            }
            else
            {
                // The right margin of 40 for anything other than 80mm narrows the printable width
                // on the smaller roll, so 0.7/0.3 cells and QR sizing shrink with it.
                return new PageSettings
                {
                    PrinterSettings = GetPrinterSettings(),
                    Landscape = false,
                    PrinterResolution = new PrinterResolution { Kind = PrinterResolutionKind.High },
                    Margins = new Margins {Top = 16, Bottom = 16, Left = 0, Right = (Properties.Settings.Default.Settings_PrintSize == "80mm" ? 0 : 40)}
                };
            }
        }
        /// <summary>
        /// Secondary printer by the stored name, with one copy. Button_SecondaryPrint_Click refuses
        /// to print when this setting is blank.
        /// </summary>
        private PrinterSettings GetSecondaryPrinterSettings()
        {
            return new PrinterSettings
            {
                PrinterName = Properties.Settings.Default.Settings_SecondaryPrinter,
                Copies = 1
            };
        }
        /// <summary>
        /// Thermal-style margins for the secondary printer. The right margin still follows the
        /// primary print-size setting, being 0 only when that is 80mm.
        /// </summary>
        private PageSettings GetSecondaryPageSettings()
        {
            return new PageSettings
            {
                PrinterSettings = GetSecondaryPrinterSettings(),
                Landscape = false,
                PrinterResolution = new PrinterResolution { Kind = PrinterResolutionKind.High },
                Margins = new Margins {Top = 16, Bottom = 16, Left = 0, Right = (Properties.Settings.Default.Settings_PrintSize == "80mm" ? 0 : 40)}
            };
        }

        /// <summary>
        /// Parses the value with the current culture and reformats it with the given pattern,
        /// returning "-" whenever parsing fails.
        /// </summary>
        private string ConvertToDateTime(string Value, string Format)
        {
            try
            {
                var result = Convert.ToDateTime(Value);
                return result.ToString(Format);
            }
            catch (Exception)
            {
                return "-";
            }
        }
        /// <summary>
        /// Nullable variant: a parse failure gives null instead of throwing. An empty string fails,
        /// so a missing delivery_time_resturent, read as "", ends up as null.
        /// </summary>
        private DateTime? ConvertToDateTime(string Value)
        {
            try
            {
                var result = Convert.ToDateTime(Value);
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Reads a token as text with a fallback. A missing token or one holding only whitespace
        /// gives ReplaceValue, and so does a token that cannot be cast to string, such as an
        /// object. For example, a missing special_note with "N/A" gives "N/A".
        /// </summary>
        private string ConvertToJToken(JToken Value, string ReplaceValue)
        {
            try
            {
                var result = (string)Value;
                if (string.IsNullOrWhiteSpace(result))
                {
                    return ReplaceValue;
                }
                else
                {
                    return result;
                }
            }
            catch (Exception)
            {
                return ReplaceValue;
            }
        }
        /// <summary>
        /// Reads a date token, converts it to local time and formats it as year-month-day
        /// hour:minute. Anything that cannot be read as a DateTime gives "-". ToLocalTime treats a
        /// value without offset information as UTC.
        /// </summary>
        private string ConvertToJToken(JToken Value)
        {
            try
            {
                var result = (DateTime)Value;
                result = result.ToLocalTime();
                return result.ToString("yyyy-MM-dd HH:mm");
            }
            catch (Exception)
            {
                return "-";
            }
        }

        /// <summary>
        /// Decodes a base64 image and returns an independent Bitmap copy, or null if decoding or
        /// image parsing fails.
        /// </summary>
        private Image ConvertToBase64Image(string Value)
        {
            try
            {
                byte[] bytes = Convert.FromBase64String(Value);
                Image image;
                using (MemoryStream ms = new MemoryStream(bytes))
                using (Image streamImage = Image.FromStream(ms))
                {
                    // GDI+ needs the source stream kept alive for an image loaded from it. Copying
                    // into a new Bitmap lets both the stream and the loaded image be disposed
                    // safely.
                    image = new Bitmap(streamImage);
                }

                return image;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Appends the thermal receipt to PRINT_DATA from top to bottom. The order is: restaurant
        /// header, payment id and creation time, order type and forecast time, an optional preorder
        /// mark, instructions, customer block, items with dashed separators, totals, payment texts
        /// and an optional QR code. The first exception stops the appends and shows a message, but
        /// the entries already added stay in the list and can still print.
        /// </summary>
        private void PopulateThermalPrintingData(JObject Data)
        {
            try
            {
                // Missing fields become "". An empty delivery type prints the dine-in text, and an
                // empty payment type prints the online texts.
                var OrderDeliveryType = ConvertToJToken(Data["order_delivery_type"], "");
                var PaymentMethod = ConvertToJToken(Data["payment_type"], "");

                // Localized captions start as "". A language other than "en" or "de" leaves them
                // empty, so those rows print without labels.
                var OrderDateText = "";
                var OrderNumberText = "";
                var OrderTypeText = "";
                var ForecastText = "";
                var PreorderText = "";
                var CustomerDetailsText = "";
                var ImportantText = "";
                var InstructionsText = "";
                var SubtotalText = "";
                var DiscountText = "";
                var PaypalCostText = "";
                var DeliveryChargesText = "";
                var TotalVATText = "";
                var TotalText = "";
                var PaymentMethodText = "";
                var PaymentDetailsText = "";
                var PaymentMethodTypeText = "";

                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        OrderDateText = Properties.Resources.OrderDate_English;
                        OrderNumberText = Properties.Resources.OrderNumber_English;
                        // Exact, case-sensitive match: "delivery" and "pickup" get their own text,
                        // and every other value, including "Delivery", counts as dine-in.
                        if (OrderDeliveryType == "delivery") { OrderTypeText = Properties.Resources.Delivery_English; }
                        else if (OrderDeliveryType == "pickup") { OrderTypeText = Properties.Resources.Pickup_English; }
                        else { OrderTypeText = Properties.Resources.DineIn_English; }
                        ForecastText = Properties.Resources.Forecast_English;
                        PreorderText = Properties.Resources.Preorder_English;
                        CustomerDetailsText = Properties.Resources.CustomerDetails_English;
                        ImportantText = Properties.Resources.Important_English;
                        InstructionsText = Properties.Resources.Instructions_English;
                        SubtotalText = Properties.Resources.Subtotal_English;
                        DiscountText = Properties.Resources.Discount_English;
                        PaypalCostText = Properties.Resources.PaypalTransactionFee_English;
                        DeliveryChargesText = Properties.Resources.DeliveryCharges_English;
                        TotalVATText = Properties.Resources.IncludingVAT_English;
                        TotalText = Properties.Resources.Total_English;
                        PaymentMethodText = Properties.Resources.PaymentMethod_English;

                        // Payment codes are compared in lower case, so "COD" matches "cod". Each
                        // code sets two texts: a sentence for the large box and a short name for
                        // the payment-method box. Unknown codes fall through to the online texts.
                        if (PaymentMethod.ToLower() == "cod")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWillBePaidInCash_English;
                            PaymentDetailsText = Properties.Resources.CashOnDelivery_English;
                        }
                        else if (PaymentMethod.ToLower() == "eccard")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasPaidByECCard_English;
                            PaymentDetailsText = Properties.Resources.EC_Card_English;
                        }
                        else if(PaymentMethod.ToLower() == "mollie")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasPaidByMollie_English;
                            PaymentDetailsText = Properties.Resources.Mollie_English;
                        }
                        else if (PaymentMethod.ToLower() == "paypal")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasPaidByPaypal_English;
                            PaymentDetailsText = Properties.Resources.Paypal_English;
                        }
                        else if (PaymentMethod.ToLower() == "points")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasPaidByPoints_English;
                            PaymentDetailsText = Properties.Resources.Points_English;
                        }
                        else if (PaymentMethod.ToLower() == "cash_handled_by_waiter")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasHandledByWaiterCash_English;
                            PaymentDetailsText = Properties.Resources.CashHandledByWaiter_English;
                        }
                        else if (PaymentMethod.ToLower() == "card_handled_by_waiter")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasHandledByWaiterCard_English;
                            PaymentDetailsText = Properties.Resources.CardHandledByWaiter_English;
                        }
                        else
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasPaidOnline_English;
                            PaymentDetailsText = Properties.Resources.Online_English;
                        }
                        break;

                    case "de":
                        OrderDateText = Properties.Resources.OrderDate_German;
                        OrderNumberText = Properties.Resources.OrderNumber_German;
                        // Same delivery-type mapping as the English branch, using the German
                        // resources.
                        if (OrderDeliveryType == "delivery") { OrderTypeText = Properties.Resources.Delivery_German; }
                        else if (OrderDeliveryType == "pickup") { OrderTypeText = Properties.Resources.Pickup_German; }
                        else { OrderTypeText = Properties.Resources.DineIn_German; }
                        ForecastText = Properties.Resources.Forecast_German;
                        PreorderText = Properties.Resources.Preorder_German;
                        CustomerDetailsText = Properties.Resources.CustomerDetails_German;
                        ImportantText = Properties.Resources.Important_German;
                        InstructionsText = Properties.Resources.Instructions_German;
                        SubtotalText = Properties.Resources.Subtotal_German;
                        DiscountText = Properties.Resources.Discount_German;
                        PaypalCostText = Properties.Resources.PaypalTransactionFee_German;
                        DeliveryChargesText = Properties.Resources.DeliveryCharges_German;
                        TotalVATText = Properties.Resources.IncludingVAT_German;
                        TotalText = Properties.Resources.Total_German;
                        PaymentMethodText = Properties.Resources.PaymentMethod_German;

                        // Same payment-code mapping as the English branch, using the German
                        // resources.
                        if (PaymentMethod.ToLower() == "cod")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWillBePaidInCash_German;
                            PaymentDetailsText = Properties.Resources.CashOnDelivery_German;
                        }
                        else if (PaymentMethod.ToLower() == "eccard")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasPaidByECCard_German;
                            PaymentDetailsText = Properties.Resources.EC_Card_German;
                        }
                        else if (PaymentMethod.ToLower() == "mollie")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasPaidByMollie_German;
                            PaymentDetailsText = Properties.Resources.Mollie_German;
                        }
                        else if (PaymentMethod.ToLower() == "paypal")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasPaidByPaypal_German;
                            PaymentDetailsText = Properties.Resources.Paypal_German;
                        }
                        else if (PaymentMethod.ToLower() == "points")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasPaidByPoints_German;
                            PaymentDetailsText = Properties.Resources.Points_German;
                        }
                        else if (PaymentMethod.ToLower() == "cash_handled_by_waiter")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasHandledByWaiterCash_German;
                            PaymentDetailsText = Properties.Resources.CashHandledByWaiter_German;
                        }
                        else if (PaymentMethod.ToLower() == "card_handled_by_waiter")
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasHandledByWaiterCard_German;
                            PaymentDetailsText = Properties.Resources.CardHandledByWaiter_German;
                        }
                        else
                        {
                            PaymentMethodTypeText = Properties.Resources.OrderWasPaidOnline_German;
                            PaymentDetailsText = Properties.Resources.Online_German;
                        }
                        break;
                }

                //====================================================
                //Restuarant Info

                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["restaurantDetails"]["name"], ""),
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                // Data["restaurantDetails"] must be present. Indexing into a missing one throws,
                // and the catch then ends the receipt after the entries added so far.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["restaurantDetails"]["address"], ""),
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["restaurantDetails"]["order_mobile_number_1"], ""),
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                // A blank String entry acts as a 15-unit vertical spacer. PrintDocument draws
                // empty text and still advances by its height.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                //====================================================
                //Order details

                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["payment_id"], ""),
                        Font = new Font("Roboto", 14, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 20,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                // Creation time converted to local time, or "-" when it cannot be read as a date.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["created_at"]),
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                // Spacer between the order header and the order-type block.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                //====================================================
                //Order type

                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = OrderTypeText,
                        Font = new Font("Roboto", 14, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 20,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                // Read as text first, so a missing value becomes "" and then null, not an
                // exception.
                var deliveryTimeResturent = ConvertToDateTime(ConvertToJToken(Data["delivery_time_resturent"], ""));

                // Without a usable forecast, a single line with a dash is printed. With one, the
                // date line comes first and then the time in large bold type.
                if (!deliveryTimeResturent.HasValue)
                {
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = ForecastText + " : -",
                            Font = new Font("Roboto", 9, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 15,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null
                    });
                }
                else
                {
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = ForecastText + " : " + deliveryTimeResturent.Value.ToString("yyyy-MM-dd"),
                            Font = new Font("Roboto", 9, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 15,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null
                    });

                    // Only the hour and minute, at 14pt bold with a 20-unit band, so the forecast
                    // time stands out.
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = deliveryTimeResturent.Value.ToString("HH:mm"),
                            Font = new Font("Roboto", 14, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 20,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null
                    });
                }

                // Any non-blank delivery_time other than "asap", after trimming and ignoring case,
                // marks the order as a preorder. " ASAP " prints no mark, while "18:30" does.
                var deliveryTime = ConvertToJToken(Data["delivery_time"], "");
                if (!string.IsNullOrWhiteSpace(deliveryTime))
                {
                    if (deliveryTime.Trim().ToLower() != "asap")
                    {
                        PRINT_DATA.Add(new PrintModel
                        {
                            String = new PrintDrawStringModel
                            {
                                Text = "[ " + PreorderText + " ]",
                                Font = new Font("Roboto", 10, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 15,
                                Format = new StringFormat
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            Strings = null,
                            Line = null,
                            QRCode = null
                        });
                    }
                }

                // Spacer before the instructions heading.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                //====================================================
                //Details

                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = InstructionsText,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                // A missing or blank note prints "N/A", so the note entry always has at least one
                // line of height.
                var specialNote = ConvertToJToken(Data["special_note"], "N/A");
                var noteHeight = 0;
                // Characters per printed line for the current size. The loop below needs it to be
                // positive, since i advances by it.
                var pageCharacterLimit = GetPageCharacterLimit();
                // One 15-unit line per started block of characters, i.e. ceiling(length / limit) *
                // 15. A 70-character note with a limit of 32 runs for i = 0, 32, 64, giving 45.
                for (int i = 0; i < specialNote.Length; i += (pageCharacterLimit))
                {
                    noteHeight += 15;
                }

                // The centred note wraps inside the estimated height. Text that needs more lines
                // than estimated is clipped by the layout rectangle.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = specialNote,
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = noteHeight,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                // Spacer before the customer block.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                // Name, delivery address, email and phone, one per line, in a fixed 75-unit box,
                // which is five 15-unit lines. A missing field leaves an empty line, and an
                // address that wraps beyond the box is clipped.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["name"], "") + Environment.NewLine + ConvertToJToken(Data["delivery_address"], "") + Environment.NewLine + ConvertToJToken(Data["email"], "") + Environment.NewLine + ConvertToJToken(Data["mobile_number"], ""),
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 75,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Near
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                // Spacer before the item list.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                //====================================================
                //Items

                foreach (var dataset in (JArray)Data["items"])
                {
                    // Data["items"] must be an array of objects. A missing key makes the foreach
                    // throw, and a non-object element fails this cast; both end the receipt in the
                    // catch.
                    JObject item = (JObject)dataset;

                    // A dashed separator above every item, 10 units tall.
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = null,
                        Line = new PrintDrawLineModel
                        {
                            Pen = new Pen(Brushes.Black)
                            {
                                Alignment = PenAlignment.Center,
                                DashStyle = DashStyle.Dash
                            },
                            Height = 10
                        },
                        QRCode = null
                    });

                    // count, dish_price and gross_total must be present numbers. A missing one
                    // throws on the double cast. comment may be absent and then reads as null.
                    var itemCount = (double)item["count"];
                    var itemDishPrice = (double)item["dish_price"];
                    // Line price before toppings: 2 × 4.50 = 9.00. This is shown beside the item
                    // name, while gross_total is printed separately at the end of the item.
                    var itemTotalPrice = itemCount * itemDishPrice;
                    var itemGrossTotal = (double)item["gross_total"];
                    var itemComment = (string)item["comment"];
                    var itemTotalPriceText = "";
                    var itemGrossTotalText = "";
                    // "after" puts the symbol after the number; any other position value puts it
                    // in front. N2 follows the current culture, so 1234.5 prints as 1,234.50 or as
                    // 1.234,50.
                    if (FORM_HOME.CURRENCY_POSITION == "after")
                    {
                        itemTotalPriceText = itemTotalPrice.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                        itemGrossTotalText = itemGrossTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    }
                    else
                    {
                        itemTotalPriceText = FORM_HOME.CURRENCY_SYMBOL + " " + itemTotalPrice.ToString("N2");
                        itemGrossTotalText = FORM_HOME.CURRENCY_SYMBOL + " " + itemGrossTotal.ToString("N2");
                    }
                    // The count is truncated to an integer for display, so 2.0 prints as "2x
                    // Pizza".
                    var itemNameText = ((int)itemCount) + "x " + ConvertToJToken(item["name"], "-");
                    
                    var itemNameHeight = 0;
                    var pageCharacterLimitForItem = GetPageCharacterLimit();
                    // Same height estimate as the special note, applied to the count-plus-name
                    // text. With a limit of 32, a 43-character text gets 30 units.
                    for (int i = 0; i < itemNameText.Length; i += (pageCharacterLimitForItem))
                    {
                        itemNameHeight += 15;
                    }
                                        
                    // Name cell takes 70% of the width and price cell 30%. Both use the name's
                    // estimated height, so the price sits at the top of a tall name row.
                    var Strings = new List<PrintDrawStringsModel>();
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = itemNameText,
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = itemNameHeight,
                        WidthPercentage = 0.7,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Near
                        }
                    });
                    // Right-aligned price in the narrow cell, in the same row band as the name.
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = itemTotalPriceText,
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = itemNameHeight,
                        WidthPercentage = 0.3,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Near
                        }
                    });

                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = Strings,
                        Line = null,
                        QRCode = null
                    });

                    // Long comments are broken by turning every 8th space into a newline, with 20
                    // units per resulting line. With 17 words there are 16 spaces; the 8th and
                    // 16th become newlines, giving 3 lines and a height of 60. Double spaces count
                    // as two spaces.
                    if(!string.IsNullOrWhiteSpace(itemComment))
                    {
                        var lineCount = 1;
                        var wordCount = 0;
                        var itemCommentChars = itemComment.ToCharArray();
                        for (int i = 0; i < itemCommentChars.Length; i++)
                        {
                            if(itemCommentChars[i] == ' ')
                            {
                                wordCount++;
                                if(wordCount == 8)
                                {
                                    lineCount++;
                                    wordCount = 0;
                                    itemCommentChars[i] = '\n';
                                }
                            }
                        }
                        itemComment = new string (itemCommentChars);
                        
                        PRINT_DATA.Add(new PrintModel
                        {
                            String = new PrintDrawStringModel
                            {
                                Text = itemComment,
                                Font = new Font("Roboto", 7, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 20 * lineCount,
                                Format = new StringFormat
                                {
                                    Alignment = StringAlignment.Near,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            Strings = null,
                            Line = null,
                            QRCode = null
                        });
                    }                                        

                    // item["topingList"] must be an array, possibly empty. A missing list makes
                    // the foreach throw into the catch.
                    foreach (var toping in (JArray)item["topingList"])
                    {
                        JObject topingObject = (JObject)toping;

                        var topingCount = (double)topingObject["count"];
                        var topingPrice = (double)topingObject["price"];
                        // Topping total scales with both counts: with 2 items, 1 topping and 0.50
                        // each, it is 2 × 1 × 0.50 = 1.00.
                        var topingTotalPrice = itemCount * topingCount * topingPrice;
                        var topingTotalPriceText = "";
                        if (FORM_HOME.CURRENCY_POSITION == "after")
                        {
                            topingTotalPriceText = topingTotalPrice.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                        }
                        else
                        {
                            topingTotalPriceText = FORM_HOME.CURRENCY_SYMBOL + " " + topingTotalPrice.ToString("N2");
                        }

                        // Topping rows use a fixed 15-unit height with vertical centring, unlike
                        // the item row, whose height follows the name length.
                        var TopingStrings = new List<PrintDrawStringsModel>();
                        TopingStrings.Add(new PrintDrawStringsModel
                        {
                            Text = ((int)topingCount) + "x " + ConvertToJToken(topingObject["name"], "-"),
                            Font = new Font("Roboto", 9, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.7,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center
                            }
                        });
                        TopingStrings.Add(new PrintDrawStringsModel
                        {
                            Text = topingTotalPriceText,
                            Font = new Font("Roboto", 9, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.3,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Far,
                                LineAlignment = StringAlignment.Center
                            }
                        });

                        PRINT_DATA.Add(new PrintModel
                        {
                            String = null,
                            Strings = TopingStrings,
                            Line = null,
                            QRCode = null
                        });
                    }

                    // The item's gross_total from the response, right-aligned at the end of the
                    // item. It is not recomputed from the prices printed above.
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = itemGrossTotalText,
                            Font = new Font("Roboto", 9, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 20,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Far,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null
                    });
                }

                // Closing dashed line after the last item. With no items it is the only separator
                // before the totals.
                PRINT_DATA.Add(new PrintModel
                {
                    String = null,
                    Strings = null,
                    Line = new PrintDrawLineModel
                    {
                        Pen = new Pen(Brushes.Black)
                        {
                            Alignment = PenAlignment.Center,
                            DashStyle = DashStyle.Dash
                        },
                        Height = 10
                    },
                    QRCode = null
                });

                //============================================================
                //Payment details

                var netTotal = (double)Data["net_total"];
                // Must be present like the other totals, since a missing value throws on the
                // double cast.
                var netTotalWithoutTax = (double)Data["net_total_without_tax"];
                // The VAT figure is derived: with net_total 23.80 and net_total_without_tax 20.00,
                // it prints 3.80.
                var netTax = netTotal - netTotalWithoutTax;
                var totalDiscount = (double)Data["total_discount"];
                var totalWithDiscountPrice = (double)Data["total_with_discount_price"];
                var deliveryCost = (double)Data["delivery_cost"];
                // Nullable cast, so a missing or null transaction_fee gives null instead of
                // throwing.
                var transactionFee = (double?)Data["transaction_fee"];
                var grossTotal = (double)Data["gross_total"];
                var totalWithDiscountPriceText = "";
                var totalDiscountText = "";
                var transactionFeeText = "";
                var deliveryCostText = "";
                var netTaxText = "";
                var grossTotalText = "";
                // Same currency placement rule as the item prices, applied to every totals row.
                if (FORM_HOME.CURRENCY_POSITION == "after")
                {
                    totalWithDiscountPriceText = totalWithDiscountPrice.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    totalDiscountText = totalDiscount.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    deliveryCostText = deliveryCost.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    netTaxText = netTax.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    grossTotalText = grossTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    // A fee text is built only for a fee above zero. An empty text later
                    // suppresses the fee row entirely.
                    if (transactionFee != null && transactionFee > 0)
                    {
                        transactionFeeText = transactionFee.Value.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    }
                }
                else
                {
                    totalWithDiscountPriceText = FORM_HOME.CURRENCY_SYMBOL + " " + totalWithDiscountPrice.ToString("N2");
                    totalDiscountText = FORM_HOME.CURRENCY_SYMBOL + " " + totalDiscount.ToString("N2");
                    deliveryCostText = FORM_HOME.CURRENCY_SYMBOL + " " + deliveryCost.ToString("N2");
                    netTaxText = FORM_HOME.CURRENCY_SYMBOL + " " + netTax.ToString("N2");
                    grossTotalText = FORM_HOME.CURRENCY_SYMBOL + " " + grossTotal.ToString("N2");
                    // Same fee condition for the symbol-first layout.
                    if (transactionFee != null && transactionFee > 0)
                    {
                        transactionFeeText = FORM_HOME.CURRENCY_SYMBOL + " " + transactionFee.Value.ToString("N2");
                    }
                }

                //Subtotal
                {
                    // Each totals row sits in its own block so the name Strings can be reused. The
                    // label takes 70% of the width and the amount 30%, both bold and 15 units
                    // high. The subtotal shows total_with_discount_price.
                    var Strings = new List<PrintDrawStringsModel>();
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = SubtotalText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.7,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    });
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = totalWithDiscountPriceText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.3,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    });

                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = Strings,
                        Line = null,
                        QRCode = null
                    });
                }

                //Discount
                {
                    // The discount row is always printed, even for a zero discount, which shows as
                    // "- 0.00" with the symbol.
                    var Strings = new List<PrintDrawStringsModel>();
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = DiscountText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.7,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    });
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = "- " + totalDiscountText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.3,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    });

                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = Strings,
                        Line = null,
                        QRCode = null
                    });
                }

                //Paypal
                if (!string.IsNullOrWhiteSpace(transactionFeeText))
                {
                    // Printed only when a positive transaction fee produced a text above.
                    var Strings = new List<PrintDrawStringsModel>();
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = PaypalCostText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.7,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    });
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = transactionFeeText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.3,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    });

                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = Strings,
                        Line = null,
                        QRCode = null
                    });
                }

                //Delivery cost
                {
                    // The delivery charge row is always printed, zero included.
                    var Strings = new List<PrintDrawStringsModel>();
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = DeliveryChargesText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.7,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    });
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = deliveryCostText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.3,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    });

                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = Strings,
                        Line = null,
                        QRCode = null
                    });
                }

                //VAT
                {
                    // Shows the derived difference between net_total and net_total_without_tax,
                    // labelled with the including-VAT caption.
                    var Strings = new List<PrintDrawStringsModel>();
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = TotalVATText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.7,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    });
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = netTaxText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.3,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    });

                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = Strings,
                        Line = null,
                        QRCode = null
                    });
                }

                //Total
                {
                    // The final amount is gross_total from the response, not the sum of the rows
                    // above.
                    var Strings = new List<PrintDrawStringsModel>();
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = TotalText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.7,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    });
                    Strings.Add(new PrintDrawStringsModel
                    {
                        Text = grossTotalText,
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = 0.3,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    });

                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = Strings,
                        Line = null,
                        QRCode = null
                    });
                }

                // Dashed line between the totals and the payment section.
                PRINT_DATA.Add(new PrintModel
                {
                    String = null,
                    Strings = null,
                    Line = new PrintDrawLineModel
                    {
                        Pen = new Pen(Brushes.Black)
                        {
                            Alignment = PenAlignment.Center,
                            DashStyle = DashStyle.Dash
                        },
                        Height = 10
                    },
                    QRCode = null
                });

                // Caption above the payment sentence, in the localized "important" text.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ImportantText,
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                // Sentences of more than two space-separated words are regrouped two words per
                // line, with 24 units per line: 5 words give 3 lines and a height of 72. Shorter
                // texts use a single 20-unit band.
                if (PaymentMethodTypeText.Split(' ').Length > 2)
                {
                    string[] words = PaymentMethodTypeText.Split();
                    string newText = string.Join(Environment.NewLine, words
                        .Select((word, index) => new { word, index })
                        .GroupBy(x => x.index / 2)
                        .Select(grp => string.Join(" ", grp.Select(x => x.word)))
                    );
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = newText,
                            Font = new Font("Roboto", 15, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = ((PaymentMethodTypeText.Split(' ').Length + 1) / 2) * 24,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null
                    });
                }
                else
                {
                    // One or two words fit on one large bold line.
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = PaymentMethodTypeText,
                            Font = new Font("Roboto", 15, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 20,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null
                    });
                }

                // Separator between the payment sentence and the payment method.
                PRINT_DATA.Add(new PrintModel
                {
                    String = null,
                    Strings = null,
                    Line = new PrintDrawLineModel
                    {
                        Pen = new Pen(Brushes.Black)
                        {
                            Alignment = PenAlignment.Center,
                            DashStyle = DashStyle.Dash
                        },
                        Height = 10
                    },
                    QRCode = null
                });

                // Caption for the payment method name below.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = PaymentMethodText,
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null
                });

                // Same two-words-per-line regrouping and 24-unit line height as the payment
                // sentence.
                if (PaymentDetailsText.Split(' ').Length > 2)
                {
                    string[] words = PaymentDetailsText.Split();
                    string newText = string.Join(Environment.NewLine, words
                        .Select((word, index) => new { word, index })
                        .GroupBy(x => x.index / 2)
                        .Select(grp => string.Join(" ", grp.Select(x => x.word)))
                    );
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = newText,
                            Font = new Font("Roboto", 15, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = ((PaymentDetailsText.Split(' ').Length + 1) / 2) * 24,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null
                    });
                }
                else
                {
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = PaymentDetailsText,
                            Font = new Font("Roboto", 15, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 20,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null
                    });
                }

                // Dashed line closing the payment section, before the optional QR code.
                PRINT_DATA.Add(new PrintModel
                {
                    String = null,
                    Strings = null,
                    Line = new PrintDrawLineModel
                    {
                        Pen = new Pen(Brushes.Black)
                        {
                            Alignment = PenAlignment.Center,
                            DashStyle = DashStyle.Dash
                        },
                        Height = 10
                    },
                    QRCode = null
                });

                //============================================================
                //QR code

                var qrCodeData = ConvertToJToken(Data["qr"], "");
                // The QR code comes as base64 in "qr". If decoding fails, the entry holds a null
                // image, matches no drawing branch and is skipped.
                if (!string.IsNullOrWhiteSpace(qrCodeData))
                {
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = null,
                        Line = null,
                        QRCode = ConvertToBase64Image(qrCodeData)
                    });
                }
            }
            catch (Exception ex)
            {
                // Entries added before the failure remain in PRINT_DATA, so Print can still
                // produce a partial receipt after this message.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;

                    case "de":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Builds the secondary list for every item: a bold count-and-name line, one regular line
        /// per topping, then a dashed Line entry. The Line only marks the end of the group for
        /// PrintSecondaryDocument. No prices are included. A failure stops further items and shows
        /// a message.
        /// </summary>
        private void PopulateSecondaryPrintingData(JObject Data)
        {
            try
            {
                //============================================================
                //Items

                foreach (var dataset in (JArray)Data["items"])
                {
                    JObject item = (JObject)dataset;

                    // count must be a present number, because the double cast throws otherwise. It
                    // is truncated for display, so 3.0 prints as "3x".
                    var itemCount = (double)item["count"];
                    var itemNameText = ((int)itemCount) + "x " + ConvertToJToken(item["name"], "-");
                    SECONDARY_PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = itemNameText,
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null
                    });                    

                    // Toppings print on their own lines with their own counts, for example "1x
                    // Cheese" under "2x Pizza", without multiplying by the item count.
                    foreach (var toping in (JArray)item["topingList"])
                    {
                        JObject topingObject = (JObject)toping;

                        var topingCount = (double)topingObject["count"];
                        var topingText = ((int)topingCount) + "x " + ConvertToJToken(topingObject["name"], "-");
                        SECONDARY_PRINT_DATA.Add(new PrintModel
                        {
                            String = new PrintDrawStringModel
                            {
                                Text = topingText,
                                Font = new Font("Roboto", 9, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = 15,
                                Format = new StringFormat
                                {
                                    Alignment = StringAlignment.Near,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            Strings = null,
                            Line = null,
                            QRCode = null
                        });
                    }

                    // Group terminator. PrintSecondaryDocument ends the current job at this entry
                    // and starts the next job after it.
                    SECONDARY_PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = null,
                        Line = new PrintDrawLineModel
                        {
                            Pen = new Pen(Brushes.Black)
                            {
                                Alignment = PenAlignment.Center,
                                DashStyle = DashStyle.Dash
                            },
                            Height = 10
                        },
                        QRCode = null
                    });
                }
            }
            catch (Exception ex)
            {
                // Items added before the failure stay in SECONDARY_PRINT_DATA and can still be
                // printed.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;

                    case "de":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox (Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            var dialogResult = dialogMessageBox.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                dialogMessageBox.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                dialogMessageBox.Close();
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Reads the extension minutes from the label and falls back to 10 when the text is not an
        /// integer.
        /// </summary>
        private int GetExtensionValue()
        {
            try
            {
                var value = Label_ExtensionTimeValue.Text;
                return int.Parse(value);
            }
            catch (Exception)
            { return 10; }
        }
        /// <summary>
        /// Characters per line for the current print size, taken from four separate settings. Any
        /// value other than 58mm, 80mm or A4 uses the A5 limit.
        /// </summary>
        private int GetPageCharacterLimit()
        {
            if (Properties.Settings.Default.Settings_PrintSize == "58mm")
            {
                return Properties.Settings.Default.Settings_58mmCharacterLimit;
            }
            else if (Properties.Settings.Default.Settings_PrintSize == "80mm")
            {
                return Properties.Settings.Default.Settings_80mmCharacterLimit;
            }
            else if (Properties.Settings.Default.Settings_PrintSize == "A4")
            {
                return Properties.Settings.Default.Settings_A4CharacterLimit;
            }
            else
            {
                return Properties.Settings.Default.Settings_A5CharacterLimit;
            }
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout on a 4-column, 6-row table. The rows hold the title, the printer and
        /// size captions with the complete button, the printer fields with print and cancel, the
        /// secondary printer row, the extension controls with the update button, and the browser
        /// filling the rest. Print, secondary print and complete start hidden. The 450x750 client
        /// size is overridden by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dialog_PrintView_CompleteOrder));
            this.TableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.WebBrowser_PrintView = new System.Windows.Forms.WebBrowser();
            this.Button_TimeExtension = new System.Windows.Forms.Button();
            this.TextBox_PrintSize = new System.Windows.Forms.TextBox();
            this.Label_PrintSize = new System.Windows.Forms.Label();
            this.Label_Printer = new System.Windows.Forms.Label();
            this.Label_Title = new System.Windows.Forms.Label();
            this.TextBox_Printer = new System.Windows.Forms.TextBox();
            this.Button_Print = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.Button_Complete = new System.Windows.Forms.Button();
            this.TableLayoutPanel_Extension = new System.Windows.Forms.TableLayoutPanel();
            this.Button_ExtensionPlus = new System.Windows.Forms.Button();
            this.Label_ExtensionTime = new System.Windows.Forms.Label();
            this.Button_ExtensionMinus = new System.Windows.Forms.Button();
            this.Label_ExtensionTimeValue = new System.Windows.Forms.Label();
            this.Label_SecondaryPrinter = new System.Windows.Forms.Label();
            this.TextBox_SecondaryPrinter = new System.Windows.Forms.TextBox();
            this.Button_SecondaryPrint = new System.Windows.Forms.Button();
            this.TableLayoutPanel_Main.SuspendLayout();
            this.TableLayoutPanel_Extension.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel_Main
            // 
            this.TableLayoutPanel_Main.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TableLayoutPanel_Main.ColumnCount = 4;
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel_Main.Controls.Add(this.WebBrowser_PrintView, 0, 5);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_TimeExtension, 3, 4);
            this.TableLayoutPanel_Main.Controls.Add(this.TextBox_PrintSize, 1, 2);
            this.TableLayoutPanel_Main.Controls.Add(this.Label_PrintSize, 1, 1);
            this.TableLayoutPanel_Main.Controls.Add(this.Label_Printer, 0, 1);
            this.TableLayoutPanel_Main.Controls.Add(this.Label_Title, 0, 0);
            this.TableLayoutPanel_Main.Controls.Add(this.TextBox_Printer, 0, 2);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_Print, 2, 2);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_Cancel, 3, 2);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_Complete, 2, 1);
            this.TableLayoutPanel_Main.Controls.Add(this.TableLayoutPanel_Extension, 0, 4);
            this.TableLayoutPanel_Main.Controls.Add(this.Label_SecondaryPrinter, 0, 3);
            this.TableLayoutPanel_Main.Controls.Add(this.TextBox_SecondaryPrinter, 1, 3);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_SecondaryPrint, 3, 3);
            this.TableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Main.Location = new System.Drawing.Point(2, 2);
            this.TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
            this.TableLayoutPanel_Main.RowCount = 6;
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Main.Size = new System.Drawing.Size(446, 746);
            this.TableLayoutPanel_Main.TabIndex = 1;
            // 
            // WebBrowser_PrintView
            // 
            this.TableLayoutPanel_Main.SetColumnSpan(this.WebBrowser_PrintView, 4);
            this.WebBrowser_PrintView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser_PrintView.Location = new System.Drawing.Point(3, 213);
            this.WebBrowser_PrintView.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser_PrintView.Name = "WebBrowser_PrintView";
            this.WebBrowser_PrintView.Size = new System.Drawing.Size(440, 530);
            this.WebBrowser_PrintView.TabIndex = 0;
            this.WebBrowser_PrintView.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser_PrintView_DocumentCompleted);
            // 
            // Button_TimeExtension
            // 
            this.Button_TimeExtension.BackColor = System.Drawing.Color.White;
            this.Button_TimeExtension.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_TimeExtension.Location = new System.Drawing.Point(351, 164);
            this.Button_TimeExtension.Margin = new System.Windows.Forms.Padding(18, 4, 18, 4);
            this.Button_TimeExtension.Name = "Button_TimeExtension";
            this.Button_TimeExtension.Size = new System.Drawing.Size(77, 42);
            this.Button_TimeExtension.TabIndex = 6;
            this.Button_TimeExtension.Text = "Update";
            this.Button_TimeExtension.UseVisualStyleBackColor = false;
            this.Button_TimeExtension.Click += new System.EventHandler(this.Button_TimeExtension_Click);
            // 
            // TextBox_PrintSize
            // 
            this.TextBox_PrintSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.TextBox_PrintSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_PrintSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.TextBox_PrintSize.Location = new System.Drawing.Point(136, 86);
            this.TextBox_PrintSize.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.TextBox_PrintSize.Name = "TextBox_PrintSize";
            this.TextBox_PrintSize.ReadOnly = true;
            this.TextBox_PrintSize.Size = new System.Drawing.Size(83, 27);
            this.TextBox_PrintSize.TabIndex = 0;
            // 
            // Label_PrintSize
            // 
            this.Label_PrintSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_PrintSize.Location = new System.Drawing.Point(136, 43);
            this.Label_PrintSize.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Label_PrintSize.Name = "Label_PrintSize";
            this.Label_PrintSize.Size = new System.Drawing.Size(83, 34);
            this.Label_PrintSize.TabIndex = 0;
            this.Label_PrintSize.Text = "Print Size";
            this.Label_PrintSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Printer
            // 
            this.Label_Printer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Printer.Location = new System.Drawing.Point(3, 43);
            this.Label_Printer.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Label_Printer.Name = "Label_Printer";
            this.Label_Printer.Size = new System.Drawing.Size(127, 34);
            this.Label_Printer.TabIndex = 0;
            this.Label_Printer.Text = "Printer";
            this.Label_Printer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Title
            // 
            this.Label_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(205)))));
            this.TableLayoutPanel_Main.SetColumnSpan(this.Label_Title, 4);
            this.Label_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Title.ForeColor = System.Drawing.Color.White;
            this.Label_Title.Location = new System.Drawing.Point(0, 0);
            this.Label_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.Size = new System.Drawing.Size(446, 40);
            this.Label_Title.TabIndex = 0;
            this.Label_Title.Text = "Complete Order";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_Title_MouseDown);
            // 
            // TextBox_Printer
            // 
            this.TextBox_Printer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.TextBox_Printer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_Printer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.TextBox_Printer.Location = new System.Drawing.Point(3, 86);
            this.TextBox_Printer.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.TextBox_Printer.Name = "TextBox_Printer";
            this.TextBox_Printer.ReadOnly = true;
            this.TextBox_Printer.Size = new System.Drawing.Size(127, 27);
            this.TextBox_Printer.TabIndex = 0;
            // 
            // Button_Print
            // 
            this.Button_Print.BackColor = System.Drawing.Color.White;
            this.Button_Print.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_Print.Location = new System.Drawing.Point(240, 84);
            this.Button_Print.Margin = new System.Windows.Forms.Padding(18, 4, 18, 4);
            this.Button_Print.Name = "Button_Print";
            this.Button_Print.Size = new System.Drawing.Size(75, 32);
            this.Button_Print.TabIndex = 2;
            this.Button_Print.Text = "Print";
            this.Button_Print.UseVisualStyleBackColor = false;
            this.Button_Print.Visible = false;
            this.Button_Print.Click += new System.EventHandler(this.Button_Print_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.BackColor = System.Drawing.Color.White;
            this.Button_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_Cancel.Location = new System.Drawing.Point(351, 84);
            this.Button_Cancel.Margin = new System.Windows.Forms.Padding(18, 4, 18, 4);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(77, 32);
            this.Button_Cancel.TabIndex = 3;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Button_Complete
            // 
            this.Button_Complete.BackColor = System.Drawing.Color.White;
            this.TableLayoutPanel_Main.SetColumnSpan(this.Button_Complete, 2);
            this.Button_Complete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_Complete.Location = new System.Drawing.Point(240, 44);
            this.Button_Complete.Margin = new System.Windows.Forms.Padding(18, 4, 18, 4);
            this.Button_Complete.Name = "Button_Complete";
            this.Button_Complete.Size = new System.Drawing.Size(188, 32);
            this.Button_Complete.TabIndex = 1;
            this.Button_Complete.Text = "Complete Order";
            this.Button_Complete.UseVisualStyleBackColor = false;
            this.Button_Complete.Visible = false;
            this.Button_Complete.Click += new System.EventHandler(this.Button_Complete_Click);
            // 
            // TableLayoutPanel_Extension
            // 
            this.TableLayoutPanel_Extension.ColumnCount = 4;
            this.TableLayoutPanel_Main.SetColumnSpan(this.TableLayoutPanel_Extension, 3);
            this.TableLayoutPanel_Extension.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Extension.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayoutPanel_Extension.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TableLayoutPanel_Extension.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayoutPanel_Extension.Controls.Add(this.Button_ExtensionPlus, 3, 0);
            this.TableLayoutPanel_Extension.Controls.Add(this.Label_ExtensionTime, 0, 0);
            this.TableLayoutPanel_Extension.Controls.Add(this.Button_ExtensionMinus, 1, 0);
            this.TableLayoutPanel_Extension.Controls.Add(this.Label_ExtensionTimeValue, 2, 0);
            this.TableLayoutPanel_Extension.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Extension.Location = new System.Drawing.Point(3, 163);
            this.TableLayoutPanel_Extension.Name = "TableLayoutPanel_Extension";
            this.TableLayoutPanel_Extension.RowCount = 1;
            this.TableLayoutPanel_Extension.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Extension.Size = new System.Drawing.Size(327, 44);
            this.TableLayoutPanel_Extension.TabIndex = 7;
            // 
            // Button_ExtensionPlus
            // 
            this.Button_ExtensionPlus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_ExtensionPlus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_ExtensionPlus.Location = new System.Drawing.Point(280, 3);
            this.Button_ExtensionPlus.Name = "Button_ExtensionPlus";
            this.Button_ExtensionPlus.Size = new System.Drawing.Size(44, 38);
            this.Button_ExtensionPlus.TabIndex = 7;
            this.Button_ExtensionPlus.Text = "+";
            this.Button_ExtensionPlus.UseVisualStyleBackColor = true;
            this.Button_ExtensionPlus.Click += new System.EventHandler(this.Button_ExtensionPlus_Click);
            // 
            // Label_ExtensionTime
            // 
            this.Label_ExtensionTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_ExtensionTime.Location = new System.Drawing.Point(3, 3);
            this.Label_ExtensionTime.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Label_ExtensionTime.Name = "Label_ExtensionTime";
            this.Label_ExtensionTime.Size = new System.Drawing.Size(141, 38);
            this.Label_ExtensionTime.TabIndex = 5;
            this.Label_ExtensionTime.Text = "Extension (Mins):";
            this.Label_ExtensionTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Button_ExtensionMinus
            // 
            this.Button_ExtensionMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_ExtensionMinus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_ExtensionMinus.Location = new System.Drawing.Point(150, 3);
            this.Button_ExtensionMinus.Name = "Button_ExtensionMinus";
            this.Button_ExtensionMinus.Size = new System.Drawing.Size(44, 38);
            this.Button_ExtensionMinus.TabIndex = 6;
            this.Button_ExtensionMinus.Text = "−";
            this.Button_ExtensionMinus.UseVisualStyleBackColor = true;
            this.Button_ExtensionMinus.Click += new System.EventHandler(this.Button_ExtensionMinus_Click);
            // 
            // Label_ExtensionTimeValue
            // 
            this.Label_ExtensionTimeValue.BackColor = System.Drawing.Color.White;
            this.Label_ExtensionTimeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_ExtensionTimeValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_ExtensionTimeValue.ForeColor = System.Drawing.Color.DimGray;
            this.Label_ExtensionTimeValue.Location = new System.Drawing.Point(202, 5);
            this.Label_ExtensionTimeValue.Margin = new System.Windows.Forms.Padding(5);
            this.Label_ExtensionTimeValue.Name = "Label_ExtensionTimeValue";
            this.Label_ExtensionTimeValue.Size = new System.Drawing.Size(70, 34);
            this.Label_ExtensionTimeValue.TabIndex = 8;
            this.Label_ExtensionTimeValue.Text = "10";
            this.Label_ExtensionTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_SecondaryPrinter
            // 
            this.Label_SecondaryPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_SecondaryPrinter.Location = new System.Drawing.Point(3, 120);
            this.Label_SecondaryPrinter.Name = "Label_SecondaryPrinter";
            this.Label_SecondaryPrinter.Size = new System.Drawing.Size(127, 40);
            this.Label_SecondaryPrinter.TabIndex = 8;
            this.Label_SecondaryPrinter.Text = "Secondary Printer";
            this.Label_SecondaryPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TextBox_SecondaryPrinter
            // 
            this.TextBox_SecondaryPrinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.TableLayoutPanel_Main.SetColumnSpan(this.TextBox_SecondaryPrinter, 2);
            this.TextBox_SecondaryPrinter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_SecondaryPrinter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.TextBox_SecondaryPrinter.Location = new System.Drawing.Point(136, 126);
            this.TextBox_SecondaryPrinter.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.TextBox_SecondaryPrinter.Name = "TextBox_SecondaryPrinter";
            this.TextBox_SecondaryPrinter.ReadOnly = true;
            this.TextBox_SecondaryPrinter.Size = new System.Drawing.Size(194, 27);
            this.TextBox_SecondaryPrinter.TabIndex = 9;
            // 
            // Button_SecondaryPrint
            // 
            this.Button_SecondaryPrint.BackColor = System.Drawing.Color.White;
            this.Button_SecondaryPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_SecondaryPrint.Location = new System.Drawing.Point(351, 124);
            this.Button_SecondaryPrint.Margin = new System.Windows.Forms.Padding(18, 4, 18, 4);
            this.Button_SecondaryPrint.Name = "Button_SecondaryPrint";
            this.Button_SecondaryPrint.Size = new System.Drawing.Size(77, 32);
            this.Button_SecondaryPrint.TabIndex = 10;
            this.Button_SecondaryPrint.Text = "Print";
            this.Button_SecondaryPrint.UseVisualStyleBackColor = false;
            this.Button_SecondaryPrint.Visible = false;
            this.Button_SecondaryPrint.Click += new System.EventHandler(this.Button_SecondaryPrint_Click);
            // 
            // Dialog_PrintView_CompleteOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(205)))));
            this.ClientSize = new System.Drawing.Size(450, 750);
            this.Controls.Add(this.TableLayoutPanel_Main);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Dialog_PrintView_CompleteOrder";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Complete Order";
            this.Load += new System.EventHandler(this.Dialog_PrintView_CompleteOrder_Load);
            this.TableLayoutPanel_Main.ResumeLayout(false);
            this.TableLayoutPanel_Main.PerformLayout();
            this.TableLayoutPanel_Extension.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
