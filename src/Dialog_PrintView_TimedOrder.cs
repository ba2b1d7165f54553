/*
 * Shows one order's HTML view, fetched from the server, in an embedded browser and lets the user
 * accept, reject or print it. The load handler fetches the view through GetOrderView. The same
 * response carries a data object that is parsed into two drawing lists: PRINT_DATA holds a full
 * receipt for the thermal sizes, and SECONDARY_PRINT_DATA holds a per-item list for a second
 * printer. Accepting posts a status change through ChangeOrderStatus and then prints, while
 * rejecting posts the change and closes the dialog. A4 and A5 print from the browser and the other
 * sizes draw PRINT_DATA through a PrintDocument. After that, a configured secondary printer gets
 * one job per item before the dialog closes.
 */
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenbeVel
{
    public partial class Dialog_PrintView_TimedOrder : Form
    {
        /// <summary>
        /// Order id from the constructor. It forms part of the view URL path and is sent as the id
        /// field of the status change request.
        /// </summary>
        private readonly int ORDER_NUMBER;
        /// <summary>
        /// Owning home form. It supplies the restaurant name used as the print job's document name,
        /// and the currency symbol and its position used whenever an amount is formatted.
        /// </summary>
        private readonly Form_Home FORM_HOME;
        /// <summary>
        /// Receipt entries for thermal sizes. PopulateThermalPrintingData fills this list once
        /// during load and PrintDocument draws it in order. It stays empty for A4 and A5, which
        /// print from the browser. Each entry fills at most one of String, Strings, Line or QRCode,
        /// and the draw loop passes over an entry that has none of them.
        /// </summary>
        private readonly List<CustomModels.PrintModel> PRINT_DATA;
        /// <summary>
        /// Per-item entries for the secondary printer, filled by PopulateSecondaryPrintingData. A
        /// Line entry closes each item's group, and PrintSecondaryDocument uses those Line entries
        /// as job boundaries, so the order of entries decides where each printed slip ends.
        /// </summary>
        private readonly List<CustomModels.PrintModel> SECONDARY_PRINT_DATA;

        /// <summary>
        /// Stores the order number and the home form, builds the controls, then sizes the window
        /// from the screen the form sits on and from the print size setting. Both lists start empty
        /// and are filled only later, when the load handler fetches the order.
        /// </summary>
        public Dialog_PrintView_TimedOrder(int OrderNumber, Form_Home FormHome)
        {
            this.FORM_HOME = FormHome;
            this.ORDER_NUMBER = OrderNumber;
            this.PRINT_DATA = new List<CustomModels.PrintModel>();
            this.SECONDARY_PRINT_DATA = new List<CustomModels.PrintModel>();

            InitializeComponent();

            // Screen.FromControl picks the screen that holds the form's current bounds. The full
            // Bounds of that screen, not its working area, are the base for the height.
            Rectangle resolution = Screen.FromControl(this).Bounds;
            int formHeight;

            // Portrait screens lose 100 pixels and landscape ones lose 150. A 1920 by 1080 screen
            // gives 1080 - 150 = 930, and a 1080 by 1920 screen gives 1920 - 100 = 1820. A square
            // screen counts as landscape.
            if (resolution.Height > resolution.Width)
            {
                formHeight = resolution.Height - 100;
            }
            else
            {
                formHeight = resolution.Height - 150;
            }

            // Thermal sizes keep a narrow 450 pixel width, while A4 and A5 get a square window
            // formHeight pixels wide. A size value outside these four cases leaves the size that
            // InitializeComponent set.
            switch (Properties.Settings.Default.Settings_PrintSize)
            {
                case "58mm":
                    // 58mm and 80mm share the same window shape. Only the printed output and the
                    // page margins differ between them.
                    Width = 450;
                    Height = formHeight;
                    break;

                case "80mm":
                    Width = 450;
                    Height = formHeight;
                    break;

                case "A4":
                    // Width equals height for the page formats, so on a 930 pixel height the
                    // window is 930 by 930.
                    Width = formHeight;
                    Height = formHeight;
                    break;

                case "A5":
                    Width = formHeight;
                    Height = formHeight;
                    break;
            }
        }

        /// <summary>
        /// Runs when the form first loads. It sets the localized texts, awaits the order view and
        /// shows it, or closes the dialog when nothing usable came back. Because the method is
        /// async void, the form goes on showing while the request is pending, and Accept, Reject,
        /// Print and Close stay hidden until later steps reveal them.
        /// </summary>
        private async void Dialog_PrintView_TimedOrder_Load(object sender, EventArgs e)
        {
            // Texts are set before the await so that the header already reads in the configured
            // language while the request runs.
            Translate();

            // GetOrderView also fills PRINT_DATA and SECONDARY_PRINT_DATA as a side effect, so the
            // print lists are complete by the time it returns. It returns null after it has
            // already shown the user an error box.
            string orderViewHTML = await GetOrderView();

            if (!string.IsNullOrWhiteSpace(orderViewHTML))
            {
                try
                {
                    // This opening half zeroes the body margin and padding. Its X-UA-Compatible
                    // meta tag asks the browser control for its newest document mode. The returned
                    // fragment goes straight into the body between the two halves.
                    string topHTML = "<!DOCTYPE html><html><head><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\" /><style> body { margin: 0px; padding: 0px; } </style></head><body>";
                    // The closing half defines a GetPageHeight script function in the page, which
                    // returns the largest of the body and document height measures, and then
                    // closes the body and html elements.
                    string bottomHTML = "<script> function GetPageHeight() { var body = document.body; var html = document.documentElement; var height = Math.max( body.scrollHeight, body.offsetHeight, html.clientHeight, html.scrollHeight, html.offsetHeight ); return height; } </script></body></html>";

                    // Setting DocumentText loads the page asynchronously.
                    // WebBrowser_PrintView_DocumentCompleted fires when loading finishes and
                    // reveals the action buttons.
                    WebBrowser_PrintView.DocumentText = topHTML + orderViewHTML + bottomHTML;

                    // Close becomes visible as soon as the page is handed to the browser, before
                    // the action buttons appear, so the user can leave while the document is still
                    // loading.
                    Button_Close.Visible = true;
                }
                catch (Exception) { }
            }
            else
            {
                // Null or blank HTML means GetOrderView has already reported the problem, so the
                // dialog closes instead of showing an empty page.
                Close();
            }
        }

        /// <summary>
        /// Asks for confirmation in the configured language and, on OK, hands off to AcceptOrder,
        /// which posts the status and prints. Cancel only closes the confirmation box, and any
        /// other result does nothing. For a language other than en or de, no box appears and the
        /// click has no effect.
        /// </summary>
        private void Button_Accept_Click(object sender, EventArgs e)
        {
            switch (Properties.Settings.Default.Language)
            {
                case "en":
                    using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.AcceptOrder_English, Properties.Resources.AreYouSureThatYouWantToAcceptThisOrder_English, Properties.Resources.Yes_English, Properties.Resources.No_English, 4))
                    {
                        // ShowDialog blocks this handler until the box is dismissed. The using
                        // block disposes the box afterwards, and the Close calls inside it do not
                        // change the result that has already been read.
                        DialogResult dialogResult = dialogMessageBox.ShowDialog();

                        if (dialogResult == DialogResult.OK)
                        {
                            dialogMessageBox.Close();

                            // AcceptOrder is async void, so this call returns at its first await,
                            // and the click handler finishes while the request is still in flight.
                            AcceptOrder("accepted");
                        }
                        else if (dialogResult == DialogResult.Cancel)
                        {
                            dialogMessageBox.Close();
                        }
                    }
                    break;

                // German branch with the same flow, using the German resources for the title, the
                // question and the two buttons.
                case "de":
                    using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.AcceptOrder_German, Properties.Resources.AreYouSureThatYouWantToAcceptThisOrder_German, Properties.Resources.Yes_German, Properties.Resources.No_German, 4))
                    {
                        DialogResult dialogResult = dialogMessageBox.ShowDialog();

                        if (dialogResult == DialogResult.OK)
                        {
                            dialogMessageBox.Close();

                            AcceptOrder("accepted");
                        }
                        else if (dialogResult == DialogResult.Cancel)
                        {
                            dialogMessageBox.Close();
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Counterpart of Button_Accept_Click with the reject question. Confirming calls
        /// RejectOrder, which posts the rejected status and closes the dialog on success without
        /// printing anything.
        /// </summary>
        private void Button_Reject_Click(object sender, EventArgs e)
        {
            switch (Properties.Settings.Default.Language)
            {
                case "en":
                    using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.AcceptOrder_English, Properties.Resources.AreYouSureThatYouWantToRejectThisOrder_English, Properties.Resources.Yes_English, Properties.Resources.No_English, 4))
                    {
                        DialogResult dialogResult = dialogMessageBox.ShowDialog();

                        if (dialogResult == DialogResult.OK)
                        {
                            dialogMessageBox.Close();

                            // This literal becomes the status field of the multipart POST built in
                            // ChangeOrderStatus.
                            RejectOrder("rejected");
                        }
                        else if (dialogResult == DialogResult.Cancel)
                        {
                            dialogMessageBox.Close();
                        }
                    }
                    break;

                case "de":
                    using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.AcceptOrder_German, Properties.Resources.AreYouSureThatYouWantToRejectThisOrder_German, Properties.Resources.Yes_German, Properties.Resources.No_German, 4))
                    {
                        DialogResult dialogResult = dialogMessageBox.ShowDialog();

                        if (dialogResult == DialogResult.OK)
                        {
                            dialogMessageBox.Close();

                            RejectOrder("rejected");
                        }
                        else if (dialogResult == DialogResult.Cancel)
                        {
                            dialogMessageBox.Close();
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Prints without changing the order status. A4 and A5 print the page the browser shows,
        /// and thermal sizes draw PRINT_DATA through PrintDocument. An empty PRINT_DATA, for
        /// example when population failed before its first entry, shows a no-data message and
        /// leaves the dialog open.
        /// </summary>
        private void Button_Print_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Settings_PrintSize == "A4" || Properties.Settings.Default.Settings_PrintSize == "A5")
            {
                // WebBrowser.Print sends the loaded document to the default printer with the
                // browser's current page setup and without a dialog. Settings_Printer and the
                // copies setting play no part on this path.
                WebBrowser_PrintView.Print();

                // A blank secondary printer setting ends the flow by closing the dialog. Otherwise
                // the per-item slips start at row 0, and PrintSecondaryDocument closes the dialog
                // once the last slip is done.
                if (string.IsNullOrWhiteSpace(Properties.Settings.Default.Settings_SecondaryPrinter))
                {
                    Close();
                }
                else
                {
                    PrintSecondaryDocument(0);
                }
            }
            else
            {
                // The test is on Count rather than on null because the list always exists. It
                // stays empty for A4 and A5, or when PopulateThermalPrintingData failed before
                // adding anything.
                if (PRINT_DATA.Count > 0)
                {
                    // PrintDocument takes over the rest of the flow: its EndPrint handler either
                    // starts the secondary printer or closes this dialog.
                    PrintDocument();
                }
                else
                {
                    // Only en and de get a message here. Under any other language the click ends
                    // silently and the dialog stays open.
                    switch (Properties.Settings.Default.Language)
                    {
                        case "en":
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, Properties.Resources.NoDataToPrint_English, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                            {
                                DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, Properties.Resources.NoDataToPrint_German, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                            {
                                DialogResult dialogResult = dialogMessageBox.ShowDialog();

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

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Mouse-down handler for the title label. The form has no border, so this header strip is
        /// where the window is handled with the mouse. It releases the current mouse capture and
        /// then sends a message to the form's own window handle through the user32 imports declared
        /// below, passing the numeric values unchanged.
        /// </summary>
        private void Label_Title_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012, 0);
        }

        /// <summary>
        /// Fires after the HTML set in the load handler has finished loading. Only then do Accept,
        /// Reject and Print appear, so none of them can act before the page is complete. If the
        /// event fires again, it just sets the same flags again.
        /// </summary>
        private void WebBrowser_PrintView_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            Button_Accept.Visible = true;
            Button_Reject.Visible = true;
            Button_Print.Visible = true;
        }

        /// <summary>
        /// Sets the header and button texts for en or de. Any other language keeps the designer
        /// texts Accept Order, ACCEPT, REJECT and Print.
        /// </summary>
        private void Translate()
        {
            switch (Properties.Settings.Default.Language)
            {
                case "en":
                    Label_Title.Text = Properties.Resources.AcceptOrder_English;
                    Button_Accept.Text = Properties.Resources.ACCEPT_English;
                    Button_Reject.Text = Properties.Resources.REJECT_English;
                    Button_Print.Text = Properties.Resources.Print_English;
                    break;

                case "de":
                    Label_Title.Text = Properties.Resources.AcceptOrder_German;
                    Button_Accept.Text = Properties.Resources.ACCEPT_German;
                    Button_Reject.Text = Properties.Resources.REJECT_German;
                    Button_Print.Text = Properties.Resources.Print_German;
                    break;
            }
        }

        /// <summary>
        /// Fetches the order view and returns its HTML, or returns null after showing an error. The
        /// same response's data object feeds both print lists, so this fetch also prepares
        /// printing. PRINT_DATA is filled only for thermal sizes, while SECONDARY_PRINT_DATA is
        /// filled for every size.
        /// </summary>
        private async Task<string> GetOrderView()
        {
            try
            {
                // The URL has the shape API base + /print-app/order/view/{order}/{size}. For order
                // 1234 with size 80mm, the path ends in /print-app/order/view/1234/80mm. The size
                // is trimmed before it goes into the path.
                string url = Properties.Settings.Default.Login_API_URL + "/print-app/order/view/" + ORDER_NUMBER + "/" + Properties.Settings.Default.Settings_PrintSize.Trim();
                // With ThrowOnAnyError off, a failed HTTP call does not throw here. Whatever body
                // arrives is handed to JObject.Parse, and a body that is empty or not a JSON
                // object makes Parse throw into the catch below.
                RestSharp.RestClientOptions restClientOptions = new RestSharp.RestClientOptions(url)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1,
                };

                RestSharp.RestClient restClient = new RestSharp.RestClient(restClientOptions);
                RestSharp.RestRequest restRequest = new RestSharp.RestRequest();

                // Login e-mail, password and UI language travel as query string parameters on this
                // GET. The lang value is the same Language setting that picks the dialog's own
                // texts.
                restRequest.AddParameter("email", Properties.Settings.Default.Login_Username, RestSharp.ParameterType.QueryString);
                restRequest.AddParameter("password", Properties.Settings.Default.Login_Password, RestSharp.ParameterType.QueryString);
                restRequest.AddParameter("lang", Properties.Settings.Default.Language, RestSharp.ParameterType.QueryString);

                // The await resumes on the UI thread, because the load handler started it from
                // there, so the message boxes and list updates below run on that thread.
                RestSharp.RestResponse restResponse = await restClient.ExecuteGetAsync(restRequest);

                // The response root must be a JSON object. The content field is read from it
                // below, and the data field feeds the print lists.
                JObject jsonResponse = JObject.Parse(restResponse.Content);

                // The cast yields null when the data key is absent, and then neither list is
                // filled. A data value that is present but is not an object makes the cast throw.
                JObject jsonData = (JObject)jsonResponse["data"];

                if (jsonData != null)
                {
                    // A4 and A5 are printed from the browser, so the hand-drawn receipt is built
                    // only for the other sizes. The secondary list is built for every size, since
                    // both print paths can end in PrintSecondaryDocument.
                    if (Properties.Settings.Default.Settings_PrintSize == "A4" || Properties.Settings.Default.Settings_PrintSize == "A5")
                    {
                        // Do nothing
                    }
                    else
                    {
                        PopulateThermalPrintingData(jsonData);
                    }

                    // Both Populate methods catch and report their own errors, so a bad data
                    // object shows a message but does not stop the HTML from being returned.
                    PopulateSecondaryPrintingData(jsonData);
                }

                // The content field holds the HTML fragment shown in the browser. A missing key
                // gives null, which falls into the empty-values message below.
                string html = (string)jsonResponse["content"];

                if (!string.IsNullOrWhiteSpace(html))
                {
                    return html;
                }
                else
                {
                    // Blank content is reported in the configured language before null is
                    // returned, and the load handler then closes the dialog.
                    switch (Properties.Settings.Default.Language)
                    {
                        case "en":
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, Properties.Resources.EmptyPrintValues_English, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                            {
                                DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, Properties.Resources.EmptyPrintValues_German, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                            {
                                DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                // Request and parsing failures land here, such as an unreachable server or a body
                // that is not JSON. The exception's own message is shown, and the null return
                // makes the load handler close the dialog.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
        /// Posts the given status. If ChangeOrderStatus returns null, it prints exactly as
        /// Button_Print_Click does. A non-blank result is a server or exception message, which is
        /// shown in a box while the dialog stays open and nothing is printed.
        /// </summary>
        private async void AcceptOrder(string Status)
        {
            // The method awaits ChangeOrderStatus and resumes on the UI thread, so the dialogs and
            // printing below run there.
            string result = await ChangeOrderStatus(Status);

            // ChangeOrderStatus signals success with null, so any non-blank string here is error
            // text to display.
            if (!string.IsNullOrWhiteSpace(result))
            {
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.AcceptOrder_English, result, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.AcceptOrder_German, result, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                // The success branch repeats the print flow of Button_Print_Click. A4 and A5 print
                // from the browser, thermal sizes go through PrintDocument, and then the secondary
                // printer runs or the dialog closes.
                if (Properties.Settings.Default.Settings_PrintSize == "A4" || Properties.Settings.Default.Settings_PrintSize == "A5")
                {
                    WebBrowser_PrintView.Print();

                    if (string.IsNullOrWhiteSpace(Properties.Settings.Default.Settings_SecondaryPrinter))
                    {
                        Close();
                    }
                    else
                    {
                        PrintSecondaryDocument(0);
                    }
                }
                else
                {
                    if (PRINT_DATA.Count > 0)
                    {
                        // Printing starts only after the server has accepted the status change. A
                        // print error therefore leaves the order accepted.
                        PrintDocument();
                    }
                    else
                    {
                        switch (Properties.Settings.Default.Language)
                        {
                            case "en":
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, Properties.Resources.NoDataToPrint_English, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                                {
                                    DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, Properties.Resources.NoDataToPrint_German, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                                {
                                    DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
        }

        /// <summary>
        /// Posts the status and closes the dialog on success. On failure it shows the returned
        /// message and keeps the dialog open. Nothing is printed on this path.
        /// </summary>
        private async void RejectOrder(string Status)
        {
            string result = await ChangeOrderStatus(Status);

            if (!string.IsNullOrWhiteSpace(result))
            {
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.AcceptOrder_English, result, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.AcceptOrder_German, result, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                // A rejected order needs no output, so success simply closes the dialog.
                Close();
            }
        }

        /// <summary>
        /// Posts the new status and returns null on success, or a message to show otherwise, so
        /// callers only test for blank. The request is multipart form data with the fields email,
        /// password, id and status.
        /// </summary>
        private async Task<string> ChangeOrderStatus(string Status)
        {
            try
            {
                string url = Properties.Settings.Default.Login_API_URL + "/print-app/order/status";
                RestSharp.RestClientOptions restClientOptions = new RestSharp.RestClientOptions(url)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1,
                };

                RestSharp.RestClient restClient = new RestSharp.RestClient(restClientOptions);
                // AlwaysMultipartFormData makes RestSharp send the four parameters below as
                // multipart form fields, even though none of them is a file.
                RestSharp.RestRequest restRequest = new RestSharp.RestRequest
                {
                    AlwaysMultipartFormData = true,
                };

                // The third argument true asks RestSharp to encode the value. ORDER_NUMBER is
                // added as an object and sent in its string form as the id field.
                restRequest.AddParameter("email", Properties.Settings.Default.Login_Username, true);
                restRequest.AddParameter("password", Properties.Settings.Default.Login_Password, true);
                restRequest.AddParameter("id", ORDER_NUMBER, true);
                restRequest.AddParameter("status", Status, true);

                // Under these options ExecutePostAsync returns the response instead of throwing
                // for HTTP errors. The body is then parsed like any other.
                RestSharp.RestResponse restResponse = await restClient.ExecutePostAsync(restRequest);

                JObject jsonResponse = JObject.Parse(restResponse.Content);

                // A missing status key, or one that cannot convert to bool, throws here, and the
                // catch returns the exception message instead.
                bool status = (bool)jsonResponse["status"];

                if (status)
                {
                    return null;
                }
                else
                {
                    // A false status returns the server's msg text. If msg is absent, the result
                    // is null, which the callers treat the same way as success.
                    string message = (string)jsonResponse["msg"];

                    return message;
                }
            }
            catch (Exception ex)
            {
                // Network, parsing and cast failures all become their message text, so the callers
                // show them in the same box as server errors.
                return ex.Message;
            }
        }

        /// <summary>
        /// user32 imports used by Label_Title_MouseDown. ReleaseCapture frees the mouse capture
        /// that the press on the label holds.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        /// <summary>
        /// Declared with int parameters and no return value. Label_Title_MouseDown calls it with
        /// the form's own handle.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Draws PRINT_DATA on Settings_Printer across as many pages as needed. Its EndPrint
        /// handler then continues with the secondary printer or closes the dialog. A captured row
        /// index survives between PrintPage calls, so each page resumes where the previous one
        /// stopped.
        /// </summary>
        private void PrintDocument()
        {
            try
            {
                // GetPrinterSettings and GetPageSettings each build fresh objects. An unknown
                // printer name, or a copies value that does not convert, makes this setup or Print
                // throw into the outer catch.
                PrintDocument printDocument = new PrintDocument
                {
                    PrinterSettings = GetPrinterSettings(),
                    DefaultPageSettings = GetPageSettings(),
                    DocumentName = FORM_HOME.RESTUARANT_NAME
                };

                // Captured by the PrintPage handler. When a page fills, it holds the index of the
                // first entry not yet drawn, so the next PrintPage call starts there.
                int row = 0;

                // Called once per page. It lays entries out top to bottom inside MarginBounds.
                // When the next entry would run past the bottom, it sets HasMorePages and stops
                // with row on that entry. When the loop reaches the end of the list, HasMorePages
                // stays false and the job ends.
                printDocument.PrintPage += new PrintPageEventHandler((sender, args) =>
                {
                    try
                    {
                        if (row >= 0)
                        {
                            // MarginBounds already leaves out the margins from GetPageSettings, so
                            // every position below falls inside the area those margins define.
                            double pageLeft = args.MarginBounds.Left;
                            double pageTop = args.MarginBounds.Top;
                            double pageWidth = args.MarginBounds.Width;
                            double pageHeight = args.MarginBounds.Height;

                            // currentTop is the running y position on this page. It restarts at
                            // the top margin on each call.
                            double currentTop = pageTop;

                            for (int i = row; i < PRINT_DATA.Count; i++)
                            {
                                // Recording i before any fit test lets a break resume at this same
                                // entry on the next page.
                                row = i;

                                if (PRINT_DATA[i].String != null)
                                {
                                    // The currentTop > pageTop test lets an entry taller than a
                                    // whole page print at the top of a fresh page, instead of
                                    // requesting new pages forever. Example: a 60 unit string at
                                    // currentTop 980, with top 16 and height 1000, would end at
                                    // 1040, past the bottom at 1016, so it moves to the next page.
                                    if (currentTop > pageTop && currentTop + PRINT_DATA[i].String.Height > pageTop + pageHeight)
                                    {
                                        args.HasMorePages = true;
                                        break; // Move to the next page if item doesn't fit
                                    }

                                    // Text is drawn into a full-width box of the entry's fixed
                                    // Height. DrawString clips text that overflows this layout
                                    // box, which is why the builders estimate heights from
                                    // character limits.
                                    args.Graphics.DrawString(PRINT_DATA[i].String.Text, PRINT_DATA[i].String.Font, PRINT_DATA[i].String.Brush, new Rectangle((int)pageLeft, (int)currentTop, (int)pageWidth, PRINT_DATA[i].String.Height), PRINT_DATA[i].String.Format);

                                    // The page advances by the entry's declared Height, not by the
                                    // measured size of the text.
                                    currentTop += PRINT_DATA[i].String.Height;
                                }
                                else if (PRINT_DATA[i].Strings != null)
                                {
                                    // A multi-column row is as tall as its tallest column, so all
                                    // columns share one box height.
                                    int largestStringHeight = 0;

                                    foreach (CustomModels.PrintDrawStringsModel drawStrings in PRINT_DATA[i].Strings)
                                    {
                                        if (largestStringHeight < drawStrings.Height)
                                        {
                                            largestStringHeight = drawStrings.Height;
                                        }
                                    }

                                    if (currentTop > pageTop && currentTop + largestStringHeight > pageTop + pageHeight)
                                    {
                                        args.HasMorePages = true;
                                        break; // Move to the next page if item doesn't fit
                                    }

                                    // Columns are placed left to right from pageLeft, each taking
                                    // WidthPercentage of the page width. Example: pageWidth 200
                                    // with 0.7 and 0.3 gives boxes 140 and 60 wide, starting at
                                    // pageLeft and pageLeft + 140.
                                    double stringX = pageLeft;

                                    foreach (CustomModels.PrintDrawStringsModel drawStrings in PRINT_DATA[i].Strings)
                                    {
                                        double stringWidth = pageWidth * drawStrings.WidthPercentage;

                                        args.Graphics.DrawString(drawStrings.Text, drawStrings.Font, drawStrings.Brush, new Rectangle((int)stringX, (int)currentTop, (int)stringWidth, largestStringHeight), drawStrings.Format);

                                        // The width is truncated to whole units before advancing,
                                        // so each column starts on the integer position its int
                                        // rectangle uses.
                                        stringX += (int)stringWidth;
                                    }

                                    currentTop += largestStringHeight;
                                }
                                else if (PRINT_DATA[i].Line != null)
                                {
                                    if (currentTop > pageTop && currentTop + PRINT_DATA[i].Line.Height > pageTop + pageHeight)
                                    {
                                        args.HasMorePages = true;
                                        break; // Move to the next page if item doesn't fit
                                    }

                                    // The dashed separator runs across the full width through the
                                    // vertical middle of its band. A 10 unit line entry therefore
                                    // leaves about 5 units of space above it and 5 below it.
                                    args.Graphics.DrawLine(PRINT_DATA[i].Line.Pen, new PointF((float)pageLeft, (float)(currentTop + (PRINT_DATA[i].Line.Height / 2))), new PointF((float)(pageLeft + pageWidth), (float)(currentTop + (PRINT_DATA[i].Line.Height / 2))));
                                    currentTop += PRINT_DATA[i].Line.Height;
                                }
                                else if (PRINT_DATA[i].QRCode != null)
                                {
                                    // QR images print 150 units square unless the page is no wider
                                    // than that. Then they shrink to 40 percent of the width: a
                                    // 140 wide page gives a size of 56.
                                    int size = 150;

                                    if (pageWidth <= size)
                                    {
                                        size = Convert.ToInt32(pageWidth * 0.4);
                                    }

                                    if (currentTop > pageTop && currentTop + size > pageTop + pageHeight)
                                    {
                                        args.HasMorePages = true;
                                        break; // Move to the next page if item doesn't fit
                                    }

                                    // Horizontal offset that centres the image within the margins.
                                    // A width of 200 with size 150 gives 25, which is added to
                                    // pageLeft when drawing.
                                    double qrCodeX = (pageWidth - size) / 2;

                                    // The new Bitmap scales the stored QR image to the chosen
                                    // size. The using block disposes only that copy after drawing,
                                    // and the original stays in PRINT_DATA.
                                    using (var image = new Bitmap(PRINT_DATA[i].QRCode, new Size(size, size)))
                                    {
                                        args.Graphics.DrawImage(image, ((int)qrCodeX + (int)pageLeft), (int)currentTop);
                                    }

                                    // The QR image uses its square size as its height, like the
                                    // Height of other entries.
                                    currentTop += size;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A drawing error is reported per page. The handler returns with
                        // HasMorePages false, so the job ends after the failing page, and EndPrint
                        // still runs and continues the chain.
                        switch (Properties.Settings.Default.Language)
                        {
                            case "en":
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                                {
                                    DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                                {
                                    DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                });

                // EndPrint runs after the last page, including one that reported an error. It
                // starts the secondary chain at row 0 or closes the dialog.
                printDocument.EndPrint += new PrintEventHandler((sender, args) =>
                {
                    if (string.IsNullOrWhiteSpace(Properties.Settings.Default.Settings_SecondaryPrinter))
                    {
                        Close();
                    }
                    else
                    {
                        PrintSecondaryDocument(0);
                    }
                });

                // PrintDocument.Print raises the page events on this thread before it returns. The
                // secondary job or Close therefore starts before Print returns.
                printDocument.Print();
            }
            catch (Exception ex)
            {
                // Reached when printer setup or Print itself throws, for instance for an unknown
                // printer name. The message is shown and the dialog stays open.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
        /// Prints SECONDARY_PRINT_DATA to the secondary printer as a chain of one-page jobs, one
        /// job per group of entries ending in a Line. Row is the first entry of the current job.
        /// The PrintPage handler moves it past the Line that ends the group, and EndPrint calls
        /// this method again with the new Row until Row equals the list count, then closes the
        /// dialog.
        /// </summary>
        private void PrintSecondaryDocument(int Row)
        {
            try
            {
                // Each job in the chain builds its own PrintDocument with the secondary settings
                // and a single copy.
                PrintDocument printDocument = new PrintDocument
                {
                    PrinterSettings = GetSecondaryPrinterSettings(),
                    DefaultPageSettings = GetSecondaryPageSettings(),
                    DocumentName = FORM_HOME.RESTUARANT_NAME
                };

                printDocument.PrintPage += new PrintPageEventHandler((sender, args) =>
                {
                    try
                    {
                        if (Row >= 0)
                        {
                            //Prints the document
                            double offsetLeft = args.MarginBounds.Left;
                            // Only the left margin, the width and the top are read. HasMorePages
                            // is never set, so each group is drawn on one page.
                            double offsetWidth = args.MarginBounds.Width;

                            // pageTop serves as the running y position and moves down by each
                            // string's Height.
                            double pageTop = args.MarginBounds.Top;

                            for (int i = Row; i < SECONDARY_PRINT_DATA.Count; i++)
                            {
                                // Row follows the loop, so the closure's Row always names the
                                // entry being drawn when an exception occurs.
                                Row = i;

                                // String entries are drawn left-aligned in list order. Entries
                                // holding only Strings or QRCode are passed over, and
                                // PopulateSecondaryPrintingData adds none of those.
                                if (SECONDARY_PRINT_DATA[i].String != null)
                                {
                                    args.Graphics.DrawString(SECONDARY_PRINT_DATA[i].String.Text, SECONDARY_PRINT_DATA[i].String.Font, SECONDARY_PRINT_DATA[i].String.Brush, new Rectangle((int)offsetLeft, (int)pageTop, (int)offsetWidth, SECONDARY_PRINT_DATA[i].String.Height), SECONDARY_PRINT_DATA[i].String.Format);

                                    pageTop += SECONDARY_PRINT_DATA[i].String.Height;
                                }
                                else if (SECONDARY_PRINT_DATA[i].Line != null)
                                {
                                    // A Line ends the current slip: it is not drawn, Row moves
                                    // past it, and the loop stops so that EndPrint can start the
                                    // next job at Row. Example: the entries dish, topping, line,
                                    // dish, line give one job for 0 to 2 and one for 3 to 4. After
                                    // that Row is 5, equal to Count, and the dialog closes.
                                    Row = i + 1;
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On a drawing error, Row jumps to the end, so the EndPrint check ends the
                        // chain and closes the dialog instead of printing the same group again.
                        Row = SECONDARY_PRINT_DATA.Count;
                        switch (Properties.Settings.Default.Language)
                        {
                            case "en":
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                                {
                                    DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                                {
                                    DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                });

                // This handler reads the Row parameter as the PrintPage handler left it, because
                // both closures share that captured variable.
                printDocument.EndPrint += new PrintEventHandler((sender, args) =>
                {
                    // An empty list starts with Row 0 equal to Count 0. The first job then sends
                    // one page with nothing drawn on it, and the dialog closes.
                    if (Row != SECONDARY_PRINT_DATA.Count)
                    {
                        PrintSecondaryDocument(Row);
                    }
                    else
                    {
                        Close();
                    }
                });

                // Print is synchronous, so the next job in the chain is started from EndPrint and
                // finishes before this document is disposed on the next line.
                printDocument.Print();
                printDocument.Dispose();
            }
            catch (Exception ex)
            {
                // A setup or Print failure stops the chain here and leaves the dialog open.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
        /// Targets the printer named in Settings_Printer with the configured copy count.
        /// Convert.ToInt16 throws for a value that is not a whole number within the 16-bit range,
        /// and PrintDocument's catch reports that error.
        /// </summary>
        private PrinterSettings GetPrinterSettings()
        {
            return new PrinterSettings
            {
                PrinterName = Properties.Settings.Default.Settings_Printer,
                Copies = Convert.ToInt16(Properties.Settings.Default.Settings_Copies)
            };
        }

        /// <summary>
        /// Page settings for the primary printer: portrait, at high resolution. Margins are in
        /// hundredths of an inch. A4 and A5 get 0.4 inch at top and bottom and 0.6 inch at the
        /// sides. Thermal sizes get 0.16 inch at top and bottom, no left margin, and a 0.4 inch
        /// right margin, except 80mm, where the right margin is 0.
        /// </summary>
        private PageSettings GetPageSettings()
        {
            if (Properties.Settings.Default.Settings_PrintSize == "A4" || Properties.Settings.Default.Settings_PrintSize == "A5")
            {
                return new PageSettings
                {
                    PrinterSettings = GetPrinterSettings(),
                    Landscape = false,
                    PrinterResolution = new PrinterResolution
                    {
                        Kind = PrinterResolutionKind.High
                    },
                    Margins = new Margins { Top = 40, Bottom = 40, Left = 60, Right = 60 }
                };
            }
            else
            {
                // Example: for 58mm the right margin is 40, so MarginBounds ends 0.4 inch short of
                // the paper's right edge, and every full-width row is that much narrower.
                return new PageSettings
                {
                    PrinterSettings = GetPrinterSettings(),
                    Landscape = false,
                    PrinterResolution = new PrinterResolution
                    {
                        Kind = PrinterResolutionKind.High
                    },
                    Margins = new Margins { Top = 16, Bottom = 16, Left = 0, Right = Properties.Settings.Default.Settings_PrintSize == "80mm" ? 0 : 40 }
                };
            }
        }

        /// <summary>
        /// Secondary slips always print one copy, regardless of Settings_Copies.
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
        /// Uses the thermal margin rule keyed on the primary Settings_PrintSize: 80mm gives no
        /// right margin, and any other value gives 0.4 inch.
        /// </summary>
        private PageSettings GetSecondaryPageSettings()
        {
            return new PageSettings
            {
                PrinterSettings = GetSecondaryPrinterSettings(),
                Landscape = false,
                PrinterResolution = new PrinterResolution
                {
                    Kind = PrinterResolutionKind.High
                },
                Margins = new Margins { Top = 16, Bottom = 16, Left = 0, Right = Properties.Settings.Default.Settings_PrintSize == "80mm" ? 0 : 40 }
            };
        }

        /// <summary>
        /// Parses Value with Convert.ToDateTime under the current culture and reformats it with
        /// Format, returning - when parsing throws. A null Value converts to DateTime.MinValue
        /// instead of failing.
        /// </summary>
        private string ConvertToDateTime(string Value, string Format)
        {
            try
            {
                DateTime dateTime = Convert.ToDateTime(Value);

                return dateTime.ToString(Format);
            }
            catch (Exception)
            {
                return "-";
            }
        }

        /// <summary>
        /// Nullable parse used for delivery_time. Null means the text is not a date, for example
        /// asap or an empty string, both of which throw inside and are caught.
        /// </summary>
        private DateTime? ConvertToDateTime(string Value)
        {
            try
            {
                return Convert.ToDateTime(Value);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads a token as text with a fallback. Null, missing or whitespace-only tokens, and
        /// tokens that cannot cast to string, all return ReplaceValue. Example: a name of two
        /// spaces with the fallback - gives -.
        /// </summary>
        private string ConvertToJToken(JToken Value, string ReplaceValue)
        {
            try
            {
                string value = (string)Value;

                if (string.IsNullOrWhiteSpace(value))
                {
                    return ReplaceValue;
                }
                else
                {
                    return value;
                }
            }
            catch (Exception)
            {
                return ReplaceValue;
            }
        }

        /// <summary>
        /// Formats a date token as local time yyyy-MM-dd HH:mm and is used for created_at. A token
        /// that cannot cast to DateTime, including a missing one, gives -.
        /// </summary>
        private string ConvertToJToken(JToken Value)
        {
            try
            {
                DateTime dateTime = (DateTime)Value;

                // ToLocalTime treats a DateTime whose Kind is Unspecified as UTC, so a timestamp
                // without an offset is shifted by the machine's UTC offset.
                dateTime = dateTime.ToLocalTime();

                return dateTime.ToString("yyyy-MM-dd HH:mm");
            }
            catch (Exception)
            {
                return "-";
            }
        }

        /// <summary>
        /// Decodes a base64 image, used for the order QR code. It returns null for text that is not
        /// valid base64 or not an image GDI+ can read.
        /// </summary>
        private Image ConvertToBase64Image(string Value)
        {
            try
            {
                byte[] imageData = Convert.FromBase64String(Value);

                using (MemoryStream ms = new MemoryStream(imageData))
                using (Image streamImage = Image.FromStream(ms))
                {
                    // Copying into a new Bitmap detaches the result from the stream, which GDI+
                    // needs to keep open for as long as an image loaded by Image.FromStream is in
                    // use. The using blocks can then dispose both the stream and the first image.
                    return new Bitmap(streamImage);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the thermal receipt in PRINT_DATA from the order's data object, top to bottom:
        /// restaurant header, order reference and time, service type, forecast and preorder tag,
        /// instructions and note, customer block, each dish with its comment and toppings, totals,
        /// payment status and method, and an optional QR image. Heights are fixed per entry or
        /// estimated, because PrintDocument clips text to them.
        /// </summary>
        private void PopulateThermalPrintingData(JObject Data)
        {
            try
            {
                // Both values are compared as plain strings below. Missing fields become empty,
                // which selects the dine-in label and the online payment texts.
                string deliveryType = ConvertToJToken(Data["order_delivery_type"], "");
                string paymentType = ConvertToJToken(Data["payment_type"], "");

                string orderDate = "";
                string orderNumber = "";

                string orderDeliveryType = "";

                string forecast = "";
                string preorder = "";

                string customerDetails = "";

                string important = "";

                string instructions = "";

                string subtotal = "";
                string discount = "";
                string paypalTransactionFee = "";
                string deliveryCharges = "";
                string includingVAT = "";
                string total = "";

                string paymentMethod = "";

                string orderStatusText = "";
                string paymentTypeText = "";

                // The labels stay empty for any language other than en or de. The receipt then
                // prints the data values under blank headings.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        orderDate = Properties.Resources.OrderDate_English;
                        orderNumber = Properties.Resources.OrderNumber_English;

                        // Only delivery and pickup are matched, exactly and case-sensitively.
                        // Every other value, including an empty one, prints as dine-in.
                        if (deliveryType == "delivery")
                        {
                            orderDeliveryType = Properties.Resources.Delivery_English;
                        }
                        else if (deliveryType == "pickup")
                        {
                            orderDeliveryType = Properties.Resources.Pickup_English;
                        }
                        else
                        {
                            orderDeliveryType = Properties.Resources.DineIn_English;
                        }

                        forecast = Properties.Resources.Forecast_English;
                        preorder = Properties.Resources.Preorder_English;

                        customerDetails = Properties.Resources.CustomerDetails_English;

                        important = Properties.Resources.Important_English;

                        instructions = Properties.Resources.Instructions_English;

                        subtotal = Properties.Resources.Subtotal_English;
                        discount = Properties.Resources.Discount_English;
                        paypalTransactionFee = Properties.Resources.PaypalTransactionFee_English;
                        deliveryCharges = Properties.Resources.DeliveryCharges_English;
                        includingVAT = Properties.Resources.IncludingVAT_English;
                        total = Properties.Resources.Total_English;

                        paymentMethod = Properties.Resources.PaymentMethod_English;

                        // paymentType is lower-cased for each comparison, so COD and cod match
                        // alike, and unmatched values fall to the online texts. orderStatusText
                        // goes into the large status line near the bottom, and paymentTypeText
                        // goes under the payment method heading.
                        if (paymentType.ToLower() == "cod")
                        {
                            orderStatusText = Properties.Resources.OrderWillBePaidInCash_English;
                            paymentTypeText = Properties.Resources.CashOnDelivery_English;
                        }
                        else if (paymentType.ToLower() == "eccard")
                        {
                            orderStatusText = Properties.Resources.OrderWasPaidByECCard_English;
                            paymentTypeText = Properties.Resources.EC_Card_English;
                        }
                        else if (paymentType.ToLower() == "mollie")
                        {
                            orderStatusText = Properties.Resources.OrderWasPaidByMollie_English;
                            paymentTypeText = Properties.Resources.Mollie_English;
                        }
                        else if (paymentType.ToLower() == "paypal")
                        {
                            orderStatusText = Properties.Resources.OrderWasPaidByPaypal_English;
                            paymentTypeText = Properties.Resources.Paypal_English;
                        }
                        else if (paymentType.ToLower() == "points")
                        {
                            orderStatusText = Properties.Resources.OrderWasPaidByPoints_English;
                            paymentTypeText = Properties.Resources.Points_English;
                        }
                        else if (paymentType.ToLower() == "cash_handled_by_waiter")
                        {
                            orderStatusText = Properties.Resources.OrderWasHandledByWaiterCash_English;
                            paymentTypeText = Properties.Resources.CashHandledByWaiter_English;
                        }
                        else if (paymentType.ToLower() == "card_handled_by_waiter")
                        {
                            orderStatusText = Properties.Resources.OrderWasHandledByWaiterCard_English;
                            paymentTypeText = Properties.Resources.CardHandledByWaiter_English;
                        }
                        else
                        {
                            orderStatusText = Properties.Resources.OrderWasPaidOnline_English;
                            paymentTypeText = Properties.Resources.Online_English;
                        }
                        break;
                    // The German branch applies the same matching rules and picks the _German
                    // resources.
                    case "de":
                        orderDate = Properties.Resources.OrderDate_German;
                        orderNumber = Properties.Resources.OrderNumber_German;

                        if (deliveryType == "delivery")
                        {
                            orderDeliveryType = Properties.Resources.Delivery_German;
                        }
                        else if (deliveryType == "pickup")
                        {
                            orderDeliveryType = Properties.Resources.Pickup_German;
                        }
                        else
                        {
                            orderDeliveryType = Properties.Resources.DineIn_German;
                        }

                        forecast = Properties.Resources.Forecast_German;
                        preorder = Properties.Resources.Preorder_German;

                        customerDetails = Properties.Resources.CustomerDetails_German;

                        important = Properties.Resources.Important_German;

                        instructions = Properties.Resources.Instructions_German;

                        subtotal = Properties.Resources.Subtotal_German;
                        discount = Properties.Resources.Discount_German;
                        paypalTransactionFee = Properties.Resources.PaypalTransactionFee_German;
                        deliveryCharges = Properties.Resources.DeliveryCharges_German;
                        includingVAT = Properties.Resources.IncludingVAT_German;
                        total = Properties.Resources.Total_German;

                        paymentMethod = Properties.Resources.PaymentMethod_German;

                        if (paymentType.ToLower() == "cod")
                        {
                            orderStatusText = Properties.Resources.OrderWillBePaidInCash_German;
                            paymentTypeText = Properties.Resources.CashOnDelivery_German;
                        }
                        else if (paymentType.ToLower() == "eccard")
                        {
                            orderStatusText = Properties.Resources.OrderWasPaidByECCard_German;
                            paymentTypeText = Properties.Resources.EC_Card_German;
                        }
                        else if (paymentType.ToLower() == "mollie")
                        {
                            orderStatusText = Properties.Resources.OrderWasPaidByMollie_German;
                            paymentTypeText = Properties.Resources.Mollie_German;
                        }
                        else if (paymentType.ToLower() == "paypal")
                        {
                            orderStatusText = Properties.Resources.OrderWasPaidByPaypal_German;
                            paymentTypeText = Properties.Resources.Paypal_German;
                        }
                        else if (paymentType.ToLower() == "points")
                        {
                            orderStatusText = Properties.Resources.OrderWasPaidByPoints_German;
                            paymentTypeText = Properties.Resources.Points_German;
                        }
                        else if (paymentType.ToLower() == "cash_handled_by_waiter")
                        {
                            orderStatusText = Properties.Resources.OrderWasHandledByWaiterCash_German;
                            paymentTypeText = Properties.Resources.CashHandledByWaiter_German;
                        }
                        else if (paymentType.ToLower() == "card_handled_by_waiter")
                        {
                            orderStatusText = Properties.Resources.OrderWasHandledByWaiterCard_German;
                            paymentTypeText = Properties.Resources.CardHandledByWaiter_German;
                        }
                        else
                        {
                            orderStatusText = Properties.Resources.OrderWasPaidOnline_German;
                            paymentTypeText = Properties.Resources.Online_German;
                        }
                        break;
                }

                // Header: restaurant name, address and order phone, each centred in a 15 unit row.
                // Indexing restaurantDetails throws when that object is missing, which sends the
                // whole build to the catch before any entry is added.
                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["restaurantDetails"]["name"], ""),
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["restaurantDetails"]["address"], ""),
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["restaurantDetails"]["order_mobile_number_1"], ""),
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                // Rows with empty Text are spacers. They draw nothing, but still move the page
                // down by their Height.
                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                // payment_id prints centred in the 14 point bold style, 20 units tall, directly
                // after the header and a spacer.
                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["payment_id"], ""),
                        Font = new Font("Roboto", 14, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 20,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                // Creation time through the single-argument ConvertToJToken, so it prints in local
                // time as yyyy-MM-dd HH:mm, or as - when it is missing.
                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["created_at"]),
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                // Service type label chosen above, printed in the 14 point bold style.
                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = orderDeliveryType,
                        Font = new Font("Roboto", 14, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 20,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                // delivery_time is read twice: here as a date for the forecast lines, and below as
                // text for the preorder tag. A value that does not parse, such as asap, gives the
                // forecast - and no separate time row.
                DateTime? deliveryTime = ConvertToDateTime(ConvertToJToken(Data["delivery_time"], ""));

                if (!deliveryTime.HasValue)
                {
                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = new CustomModels.PrintDrawStringModel
                        {
                            Text = forecast + " : " + "-",
                            Font = new Font("Roboto", 9, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 15,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null,
                    });
                }
                else
                {
                    // A parsed time splits into a date row under the forecast label and a large
                    // HH:mm row. For a delivery at 18:30, the second row reads 18:30 in 14 point
                    // bold.
                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = new CustomModels.PrintDrawStringModel
                        {
                            Text = forecast + " : " + deliveryTime.Value.ToString("yyyy-MM-dd"),
                            Font = new Font("Roboto", 9, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 15,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null,
                    });

                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = new CustomModels.PrintDrawStringModel
                        {
                            Text = deliveryTime.Value.ToString("HH:mm"),
                            Font = new Font("Roboto", 14, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 20,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null,
                    });
                }

                // Second read of delivery_time, as raw text. Any non-blank value other than asap,
                // compared after trimming and lower-casing, adds the preorder tag, whether or not
                // it parsed as a date.
                string delivery_time = ConvertToJToken(Data["delivery_time"], "");

                if (!string.IsNullOrWhiteSpace(delivery_time))
                {
                    if (delivery_time.Trim().ToLower() != "asap")
                    {
                        PRINT_DATA.Add(new CustomModels.PrintModel
                        {
                            String = new CustomModels.PrintDrawStringModel
                            {
                                Text = "[ " + preorder + " ]",
                                Font = new Font("Roboto", 10, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 15,
                                Format = new StringFormat
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center,
                                },
                            },
                            Strings = null,
                            Line = null,
                            QRCode = null,
                        });
                    }
                }

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                // Instructions heading in 12 point bold, 18 units tall, directly above the special
                // note.
                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = instructions,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                // A missing or blank special_note prints as N/A, so this row always has text and a
                // height of at least 15.
                string special_note = ConvertToJToken(Data["special_note"], "N/A");

                int specialNoteHeight = 0;
                // The height grows by 15 for each started block of pageLimit characters, that is
                // 15 times the length divided by the limit, rounded up. A 70 character note with
                // limit 32 loops at 0, 32 and 64, giving 45. The character limit must be positive
                // for this loop to advance.
                int pageLimit = GetPageCharacterLimit();

                for (int i = 0; i < special_note.Length; i += pageLimit)
                {
                    specialNoteHeight = specialNoteHeight + 15;
                }

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = special_note,
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = specialNoteHeight,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                // Customer name, delivery address, e-mail and mobile number, joined by newlines
                // into one top-left aligned block of fixed height 75. Longer content is clipped
                // when drawn.
                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["name"], "") + Environment.NewLine + ConvertToJToken(Data["delivery_address"], "") + Environment.NewLine + ConvertToJToken(Data["email"], "") + Environment.NewLine + ConvertToJToken(Data["mobile_number"], ""),
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 75,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Near,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                // Each entry of items adds a dashed separator, the dish row, an optional comment,
                // one row per topping and the item's gross total. A missing items array or a
                // non-object entry throws and stops the build.
                foreach (JToken items in (JArray)Data["items"])
                {
                    JObject json = (JObject)items;

                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = null,
                        Strings = null,
                        Line = new CustomModels.PrintDrawLineModel
                        {
                            Pen = new Pen(Brushes.Black)
                            {
                                Alignment = System.Drawing.Drawing2D.PenAlignment.Center,
                                DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
                            },
                            Height = 10
                        },
                        QRCode = null,
                    });

                    // count, dish_price and gross_total must be present numbers, because the
                    // explicit double casts throw on null. The dish column shows count times unit
                    // price, for example 2 x 4.50 = 9.00. gross_total, printed after the toppings,
                    // is taken from the server unchanged.
                    double count = (double)json["count"];
                    double dish_price = (double)json["dish_price"];
                    double itemsTotalMul = count * dish_price;

                    double item_gross_total = (double)json["gross_total"];

                    // comment may be null. The cast to string returns null for a JSON null, and
                    // the IsNullOrWhiteSpace check below then skips the comment row.
                    string comment = (string)json["comment"];

                    string itemsTotalMulStr = "";
                    string item_gross_total_str = "";

                    // Any position value other than after puts the symbol first. N2 follows the
                    // current culture, so 1234.5 prints as 1,234.50 under an English culture, with
                    // a space between the amount and the symbol.
                    if (FORM_HOME.CURRENCY_POSITION == "after")
                    {
                        itemsTotalMulStr = itemsTotalMul.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                        item_gross_total_str = item_gross_total.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    }
                    else
                    {
                        itemsTotalMulStr = FORM_HOME.CURRENCY_SYMBOL + " " + itemsTotalMul.ToString("N2");
                        item_gross_total_str = FORM_HOME.CURRENCY_SYMBOL + " " + item_gross_total.ToString("N2");
                    }

                    // The count is truncated to an int for display: 2.0 prints as 2x, and a
                    // fractional 1.5 would print as 1x.
                    string dishString = ((int)count).ToString() + "x " + ConvertToJToken(json["name"], "-");

                    int dishStringHeight = 0;
                    int dishStringPageLimit = GetPageCharacterLimit();

                    // Same height estimate as for the special note, here applied to the dish text.
                    // Both columns of the row get this height, so the price lines up with the
                    // first line of the name.
                    for (int i = 0; i < dishString.Length; i += dishStringPageLimit)
                    {
                        dishStringHeight = dishStringHeight + 15;
                    }

                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = null,
                        Strings = new List<CustomModels.PrintDrawStringsModel>
                        {
                            new CustomModels.PrintDrawStringsModel
                            {
                                Text = dishString,
                                Font = new Font("Roboto", 9, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = dishStringHeight,
                                WidthPercentage = 0.7,
                                Format = new StringFormat
                                {
                                    Alignment = StringAlignment.Near,
                                    LineAlignment = StringAlignment.Near,
                                },
                            },
                            new CustomModels.PrintDrawStringsModel
                            {
                                Text = itemsTotalMulStr,
                                Font = new Font("Roboto", 9, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = dishStringHeight,
                                WidthPercentage = 0.3,
                                Format = new StringFormat
                                {
                                    Alignment = StringAlignment.Far,
                                    LineAlignment = StringAlignment.Near,
                                },
                            },
                        },
                        Line = null,
                        QRCode = null,
                    });

                    if (!string.IsNullOrWhiteSpace(comment))
                    {
                        // Comments wrap by turning every eighth space into a newline and counting
                        // the rows, 20 units each. Example: 17 words have 16 spaces, the 8th and
                        // 16th become newlines, so there are 3 rows and a height of 60.
                        int commentRows = 1;
                        int commentWords = 0;
                        char[] commentChars = comment.ToCharArray();

                        for (int i = 0; i < commentChars.Length; i++)
                        {
                            if (commentChars[i] == ' ')
                            {
                                commentWords++;

                                if (commentWords == 8)
                                {
                                    commentRows++;

                                    commentWords = 0;

                                    // The array is changed in place, so the row count and the
                                    // newline positions stay in step. The string is rebuilt from
                                    // it right after the loop.
                                    commentChars[i] = '\n';
                                }
                            }
                        }

                        comment = new string(commentChars);

                        PRINT_DATA.Add(new CustomModels.PrintModel
                        {
                            String = new CustomModels.PrintDrawStringModel
                            {
                                Text = comment,
                                Font = new Font("Roboto", 7, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 20 * commentRows,
                                Format = new StringFormat
                                {
                                    Alignment = StringAlignment.Near,
                                    LineAlignment = StringAlignment.Center,
                                },
                            },
                            Strings = null,
                            Line = null,
                            QRCode = null,
                        });
                    }

                    // topingList must be an array for every item, even when it is empty. A missing
                    // list throws and ends the build after this item's dish and comment rows.
                    foreach (JToken itemTopings in (JArray)json["topingList"])
                    {
                        JObject itemTopingsJson = (JObject)itemTopings;

                        double topingCount = (double)itemTopingsJson["count"];
                        double topingPrice = (double)itemTopingsJson["price"];
                        // Topping amounts are also multiplied by the dish count: 2 dishes with a
                        // 1x topping at 1.50 give 3.00. The row label shows only the per-dish
                        // topping count.
                        double itemTopingsTotalMul = count * topingCount * topingPrice;

                        string itemTopingsTotalMulStr = "";

                        if (FORM_HOME.CURRENCY_POSITION == "after")
                        {
                            itemTopingsTotalMulStr = itemTopingsTotalMul.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                        }
                        else
                        {
                            itemTopingsTotalMulStr = FORM_HOME.CURRENCY_SYMBOL + " " + itemTopingsTotalMul.ToString("N2");
                        }

                        PRINT_DATA.Add(new CustomModels.PrintModel
                        {
                            String = null,
                            Strings = new List<CustomModels.PrintDrawStringsModel>
                            {
                                new CustomModels.PrintDrawStringsModel
                                {
                                    Text = ((int)topingCount).ToString() + "x " +  ConvertToJToken(itemTopingsJson["name"], "-"),
                                    Font = new Font("Roboto", 9, FontStyle.Regular),
                                    Brush = Brushes.Black,
                                    Height = 15,
                                    WidthPercentage = 0.7,
                                    Format = new StringFormat
                                    {
                                        Alignment = StringAlignment.Near,
                                        LineAlignment = StringAlignment.Center,
                                    },
                                },
                                new CustomModels.PrintDrawStringsModel
                                {
                                    Text = itemTopingsTotalMulStr,
                                    Font = new Font("Roboto", 9, FontStyle.Regular),
                                    Brush = Brushes.Black,
                                    Height = 15,
                                    WidthPercentage = 0.3,
                                    Format = new StringFormat
                                    {
                                        Alignment = StringAlignment.Far,
                                        LineAlignment = StringAlignment.Center,
                                    },
                                },
                            },
                            Line = null,
                            QRCode = null,
                        });
                    }

                    // The item's gross_total, right-aligned in a 20 unit row, closes its block
                    // below the toppings.
                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = new CustomModels.PrintDrawStringModel
                        {
                            Text = item_gross_total_str,
                            Font = new Font("Roboto", 9, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 20,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Far,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null,
                    });
                }

                // Dashed line between the last item and the totals.
                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = null,
                    Strings = null,
                    Line = new CustomModels.PrintDrawLineModel
                    {
                        Pen = new Pen(Brushes.Black)
                        {
                            Alignment = System.Drawing.Drawing2D.PenAlignment.Center,
                            DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
                        },
                        Height = 10
                    },
                    QRCode = null,
                });

                // Totals section. VAT is derived as net_total minus net_total_without_tax, for
                // example 23.80 - 20.00 = 3.80. The other figures are printed as received. Every
                // field here except transaction_fee must be a present number, or its cast throws.
                double net_total = (double)Data["net_total"];
                double net_total_without_tax = (double)Data["net_total_without_tax"];
                double taxTotal = net_total - net_total_without_tax;
                double total_discount = (double)Data["total_discount"];
                double total_with_discount_price = (double)Data["total_with_discount_price"];
                double delivery_cost = (double)Data["delivery_cost"];
                // transaction_fee may be null or absent. Only a value above zero produces a
                // string, and the fee row is added only when that string is set.
                double? transactionFee = (double?)Data["transaction_fee"];
                double gross_total = (double)Data["gross_total"];

                string total_with_discount_price_str = "";
                string total_discount_str = "";
                string transactionFee_str = "";
                string delivery_cost_str = "";
                string taxTotal_str = "";
                string gross_total_str = "";

                if (FORM_HOME.CURRENCY_POSITION == "after")
                {
                    total_with_discount_price_str = total_with_discount_price.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    total_discount_str = total_discount.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    delivery_cost_str = delivery_cost.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    taxTotal_str = taxTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    gross_total_str = gross_total.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;

                    if (transactionFee != null)
                    {
                        if (transactionFee > 0)
                        {
                            double realTransactionFee = (double)transactionFee;

                            transactionFee_str = realTransactionFee.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                        }
                    }
                }
                else
                {
                    total_with_discount_price_str = FORM_HOME.CURRENCY_SYMBOL + " " + total_with_discount_price.ToString("N2");
                    total_discount_str = FORM_HOME.CURRENCY_SYMBOL + " " + total_discount.ToString("N2");
                    delivery_cost_str = FORM_HOME.CURRENCY_SYMBOL + " " + delivery_cost.ToString("N2");
                    taxTotal_str = FORM_HOME.CURRENCY_SYMBOL + " " + taxTotal.ToString("N2");
                    gross_total_str = FORM_HOME.CURRENCY_SYMBOL + " " + gross_total.ToString("N2");

                    if (transactionFee != null)
                    {
                        if (transactionFee > 0)
                        {
                            double realTransactionFee = (double)transactionFee;

                            transactionFee_str = FORM_HOME.CURRENCY_SYMBOL + " " + realTransactionFee.ToString("N2");
                        }
                    }
                }

                // Subtotal row, showing total_with_discount_price with the label on the left and
                // the amount right-aligned in the last 30 percent of the width.
                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = null,
                    Strings = new List<CustomModels.PrintDrawStringsModel>
                    {
                        new CustomModels.PrintDrawStringsModel
                        {
                            Text = subtotal,
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.7,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        new CustomModels.PrintDrawStringsModel
                        {
                            Text = total_with_discount_price_str,
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.3,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Far,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                    },
                    Line = null,
                    QRCode = null,
                });

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = null,
                    Strings = new List<CustomModels.PrintDrawStringsModel>
                    {
                        new CustomModels.PrintDrawStringsModel
                        {
                            // The discount prints with a leading minus and a space before the
                            // formatted amount, for example - 2.00 with the symbol, and this row
                            // is added even when the discount is 0.
                            Text = discount,
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.7,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        new CustomModels.PrintDrawStringsModel
                        {
                            Text = "- " + total_discount_str,
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.3,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Far,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                    },
                    Line = null,
                    QRCode = null,
                });

                // The fee label comes from the PayPal fee resource and is used for any positive
                // transaction_fee, whatever the payment type.
                if (!string.IsNullOrWhiteSpace(transactionFee_str))
                {
                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = null,
                        Strings = new List<CustomModels.PrintDrawStringsModel>
                        {
                            new CustomModels.PrintDrawStringsModel
                            {
                                Text = paypalTransactionFee,
                                Font = new Font("Roboto", 9, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 15,
                                WidthPercentage = 0.7,
                                Format = new StringFormat
                                {
                                   Alignment = StringAlignment.Near,
                                    LineAlignment = StringAlignment.Center,
                                },
                            },
                            new CustomModels.PrintDrawStringsModel
                            {
                                Text = transactionFee_str,
                                Font = new Font("Roboto", 9, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 15,
                                WidthPercentage = 0.3,
                                Format = new StringFormat
                                {
                                    Alignment = StringAlignment.Far,
                                    LineAlignment = StringAlignment.Center,
                                },
                            },
                        },
                        Line = null,
                        QRCode = null,
                    });
                }

                // Delivery charges row, added even when delivery_cost is 0.
                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = null,
                    Strings = new List<CustomModels.PrintDrawStringsModel>
                    {
                        new CustomModels.PrintDrawStringsModel
                        {
                            Text = deliveryCharges,
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.7,
                            Format = new StringFormat
                            {
                               Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        new CustomModels.PrintDrawStringsModel
                        {
                            Text = delivery_cost_str,
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.3,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Far,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                    },
                    Line = null,
                    QRCode = null,
                });

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = null,
                    Strings = new List<CustomModels.PrintDrawStringsModel>
                    {
                        new CustomModels.PrintDrawStringsModel
                        {
                            Text = includingVAT,
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.7,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        new CustomModels.PrintDrawStringsModel
                        {
                            Text = taxTotal_str,
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.3,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Far,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                    },
                    Line = null,
                    QRCode = null,
                });

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = null,
                    Strings = new List<CustomModels.PrintDrawStringsModel>
                    {
                        new CustomModels.PrintDrawStringsModel
                        {
                            // Total prints gross_total from the data object as received; it is not
                            // summed from the rows above.
                            Text = total,
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.7,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        new CustomModels.PrintDrawStringsModel
                        {
                            Text = gross_total_str,
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = 0.3,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Far,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                    },
                    Line = null,
                    QRCode = null,
                });

                // Dashed separators frame the important heading, the payment status text and the
                // payment method block below.
                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = null,
                    Strings = null,
                    Line = new CustomModels.PrintDrawLineModel
                    {
                        Pen = new Pen(Brushes.Black)
                        {
                            Alignment = System.Drawing.Drawing2D.PenAlignment.Center,
                            DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
                        },
                        Height = 10
                    },
                    QRCode = null,
                });

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = important,
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                // Status texts of more than two words are regrouped two words per line in 15 point
                // bold, 24 units per line. Example: five words give lines of 2, 2 and 1 words,
                // rows = (5 + 1) / 2 = 3, and a height of 72.
                int orderStatusTextWordCount = orderStatusText.Split(' ').Length;

                if (orderStatusTextWordCount > 2)
                {
                    // Split() breaks on any whitespace, while the count above splits on spaces
                    // only. For text with single spaces between words, both give the same word
                    // list.
                    var bigOrderStatusTextArray = orderStatusText.Split();

                    var bigOrderStatusText = string.Join(Environment.NewLine, bigOrderStatusTextArray.Select((word, index) => new { word, index }).GroupBy(x => x.index / 2).Select(grp => string.Join(" ", grp.Select(x => x.word))));

                    int rows = (orderStatusText.Split(' ').Length + 1) / 2;

                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = new CustomModels.PrintDrawStringModel
                        {
                            Text = bigOrderStatusText,
                            Font = new Font("Roboto", 15, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = rows * 24,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null,
                    });
                }
                else
                {
                    // Two words or fewer fit on one 20 unit row in the same large font.
                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = new CustomModels.PrintDrawStringModel
                        {
                            Text = orderStatusText,
                            Font = new Font("Roboto", 15, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 20,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null,
                    });
                }

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = null,
                    Strings = null,
                    Line = new CustomModels.PrintDrawLineModel
                    {
                        Pen = new Pen(Brushes.Black)
                        {
                            Alignment = System.Drawing.Drawing2D.PenAlignment.Center,
                            DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
                        },
                        Height = 10
                    },
                    QRCode = null,
                });

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = new CustomModels.PrintDrawStringModel
                    {
                        Text = paymentMethod,
                        Font = new Font("Roboto", 9, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 15,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center,
                        },
                    },
                    Strings = null,
                    Line = null,
                    QRCode = null,
                });

                // Same two-words-per-line layout as the status text, applied to the payment method
                // name. Three words, for example, give two rows and a height of 48.
                int paymentTypeTextWordCount = paymentTypeText.Split(' ').Length;

                if (paymentTypeTextWordCount > 2)
                {
                    var bigPaymentTypeTextArray = paymentTypeText.Split();

                    var bigPaymentTypeText = string.Join(Environment.NewLine, bigPaymentTypeTextArray.Select((word, index) => new { word, index }).GroupBy(x => x.index / 2).Select(grp => string.Join(" ", grp.Select(x => x.word))));

                    int rows = (paymentTypeText.Split(' ').Length + 1) / 2;

                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = new CustomModels.PrintDrawStringModel
                        {
                            Text = bigPaymentTypeText,
                            Font = new Font("Roboto", 15, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = rows * 24,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null,
                    });
                }
                else
                {
                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = new CustomModels.PrintDrawStringModel
                        {
                            Text = paymentTypeText,
                            Font = new Font("Roboto", 15, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 20,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null,
                    });
                }

                PRINT_DATA.Add(new CustomModels.PrintModel
                {
                    String = null,
                    Strings = null,
                    Line = new CustomModels.PrintDrawLineModel
                    {
                        Pen = new Pen(Brushes.Black)
                        {
                            Alignment = System.Drawing.Drawing2D.PenAlignment.Center,
                            DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
                        },
                        Height = 10
                    },
                    QRCode = null,
                });

                // qr holds a base64 image. A blank value adds no entry. A value that fails to
                // decode adds an entry with all parts null, which PrintDocument passes over.
                string qr = ConvertToJToken(Data["qr"], "");

                if (!string.IsNullOrWhiteSpace(qr))
                {
                    PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = null,
                        Strings = null,
                        Line = null,
                        QRCode = ConvertToBase64Image(qr),
                    });
                }
            }
            catch (Exception ex)
            {
                // Reports the first failure. Entries added before it stay in PRINT_DATA, so a
                // later print outputs a partial receipt.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":

                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
        /// Builds one slip group per item: the dish in bold, one row per topping, and a closing
        /// dashed Line that PrintSecondaryDocument treats as the end of a print job. These rows
        /// carry no prices.
        /// </summary>
        private void PopulateSecondaryPrintingData(JObject Data)
        {
            try
            {
                foreach (JToken items in (JArray)Data["items"])
                {
                    JObject json = (JObject)items;

                    // The count is truncated like the receipt's dish count. A missing count throws
                    // before anything from this item has been added.
                    double count = (double)json["count"];

                    SECONDARY_PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = new CustomModels.PrintDrawStringModel
                        {
                            Text = ((int)count).ToString() + "x " + ConvertToJToken(json["name"], "-"),
                            Font = new Font("Roboto", 9, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = 15,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center,
                            },
                        },
                        Strings = null,
                        Line = null,
                        QRCode = null,
                    });

                    foreach (JToken itemTopings in (JArray)json["topingList"])
                    {
                        JObject itemTopingsJson = (JObject)itemTopings;

                        double topingCount = (double)itemTopingsJson["count"];

                        // Topping rows use the regular weight, so on the slip they stand apart
                        // from the bold dish line above them.
                        SECONDARY_PRINT_DATA.Add(new CustomModels.PrintModel
                        {
                            String = new CustomModels.PrintDrawStringModel
                            {
                                Text = ((int)topingCount).ToString() + "x " + ConvertToJToken(itemTopingsJson["name"], "-"),
                                Font = new Font("Roboto", 9, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = 15,
                                Format = new StringFormat
                                {
                                    Alignment = StringAlignment.Near,
                                    LineAlignment = StringAlignment.Center,
                                },
                            },
                            Strings = null,
                            Line = null,
                            QRCode = null,
                        });
                    }

                    // This Line has to stay last in each item's group. PrintSecondaryDocument ends
                    // a job at it, and reaches the list count only by stepping past a final Line.
                    SECONDARY_PRINT_DATA.Add(new CustomModels.PrintModel
                    {
                        String = null,
                        Strings = null,
                        Line = new CustomModels.PrintDrawLineModel
                        {
                            Pen = new Pen(Brushes.Black)
                            {
                                Alignment = System.Drawing.Drawing2D.PenAlignment.Center,
                                DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
                            },
                            Height = 10
                        },
                        QRCode = null,
                    });
                }
            }
            catch (Exception ex)
            {
                // The error is reported once, and items added before the failure stay in the list.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            DialogResult dialogResult = dialogMessageBox.ShowDialog();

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
        /// Character limit per size, read from settings and used to estimate text heights. Every
        /// size other than 58mm, 80mm and A4 falls through to the A5 limit.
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
    }
}
