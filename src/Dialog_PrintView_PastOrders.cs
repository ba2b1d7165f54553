/*
 * Fetches one past order from the web API by order number and print size, shows the returned HTML
 * in the embedded browser, and prints it either on demand or as soon as it has loaded. Load awaits
 * GetOrderView, which parses the JSON reply, fills PRINT_DATA (58mm and 80mm only) and
 * SECONDARY_PRINT_DATA from its data object, and returns the HTML content that becomes the browser
 * document. DocumentCompleted then shows the print buttons and, when PRINT_INSTANTLY is set, takes
 * the same path as the main Print button. A4 and A5 print the HTML page through the browser, while
 * the thermal sizes draw PRINT_DATA with a PrintDocument. The secondary list prints one job per
 * order item, and the dialog closes itself after printing.
 */
using ZenbeVel.CustomModels;
using ZenbeVel.Properties;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenbeVel
{
    public partial class Dialog_PrintView_PastOrders : Form
    {
        #region "Variable Declarations"

        /// <summary>
        /// Supplies the restaurant name used as every print job's document name, plus
        /// CURRENCY_POSITION and CURRENCY_SYMBOL. Those two decide on which side of the number the
        /// symbol goes in every formatted amount on the thermal receipt.
        /// </summary>
        private readonly Form_Home FORM_HOME;
        /// <summary>
        /// Order number whose only use in this class is the request path built by GetOrderView.
        /// </summary>
        private readonly int ORDER_NUMBER;
        /// <summary>
        /// When true, DocumentCompleted prints as soon as the HTML view has rendered instead of
        /// waiting for the Print button; only the main printer is used on that path.
        /// </summary>
        private readonly bool PRINT_INSTANTLY;
        /// <summary>
        /// Ordered draw list for the main receipt on 58mm and 80mm paper, built once by
        /// PopulateThermalPrintingData and read page by page in PrintDocument. For A4 and A5 it
        /// stays empty because those sizes print the browser's HTML instead. Each entry is drawn
        /// through the first of String, Strings, Line or QRCode that is non-null; an entry with all
        /// four null is skipped without using any space.
        /// </summary>
        private readonly List<PrintModel> PRINT_DATA;
        /// <summary>
        /// Draw list for the secondary printer: for each order item a bold item line, one line per
        /// topping, then a dashed Line entry. PrintSecondaryDocument never draws those Line
        /// entries; it treats each one as the end of a print job.
        /// </summary>
        private readonly List<PrintModel> SECONDARY_PRINT_DATA;
        #endregion

        #region Init "Variable Declarations"

        /// <summary>
        /// Constructor For Dialog_PrintView
        /// </summary>
        /// <param name="OrderNumber">Value of Order Number for Printing the Order</param>
        /// <param name="PrintInstantly">Value for Printing the Order Instantly</param>
        /// <param name="FormHome">Constructor of Form Home</param>
        public Dialog_PrintView_PastOrders(int OrderNumber, bool PrintInstantly, Form_Home FormHome)
        {
            FORM_HOME = FormHome;
            ORDER_NUMBER = OrderNumber;
            PRINT_INSTANTLY = PrintInstantly;
            PRINT_DATA = new List<PrintModel>();
            SECONDARY_PRINT_DATA = new List<PrintModel>();
            // The fields and both lists are set before InitializeComponent, so they already exist
            // when the designer wires the Load and DocumentCompleted handlers that read them.
            InitializeComponent();
            // Bounds of the screen this form maps to, used only to pick the dialog height.
            var RESOLUTION = Screen.FromControl(this).Bounds;
            // A portrait screen (taller than wide) leaves 100 pixels free and a landscape one 150.
            // A 1920 by 1080 screen gives a dialog 930 pixels high; a 1080 by 1920 screen gives
            // 1820.
            var DIALOG_HEIGHT = (RESOLUTION.Height > RESOLUTION.Width) ? (RESOLUTION.Height - 100) : (RESOLUTION.Height - 150);
            // Thermal sizes get a 450-pixel-wide dialog and A4 and A5 a square one as wide as it
            // is high. A print size value matching none of the four cases leaves the size set in
            // InitializeComponent untouched.
            switch (Settings.Default.Settings_PrintSize)
            {
                case "58mm":
                    Width = 450;
                    Height = DIALOG_HEIGHT;
                    break;

                case "80mm":
                    Width = 450;
                    Height = DIALOG_HEIGHT;
                    break;

                // For a 930-pixel height the A4 dialog becomes 930 by 930; the designer's table
                // layout and docked browser stretch with it.
                case "A4":
                    Width = DIALOG_HEIGHT;
                    Height = DIALOG_HEIGHT;
                    break;

                case "A5":
                    Width = DIALOG_HEIGHT;
                    Height = DIALOG_HEIGHT;
                    break;
            }
        }

        #endregion Init "Variable Declarations"

        #region "Events"

        /// <summary>
        /// Event On Form Load
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">Event e</param>
        private async void Dialog_PrintView_Load(object sender, EventArgs e)
        {
            // Texts are translated before the request is awaited, so the dialog already shows the
            // chosen language while the reply is pending.
            Translate();
            // These three read-only boxes only display the configured values; the print paths read
            // Settings directly, not these boxes.
            TextBox_Printer.Text = Settings.Default.Settings_Printer.Trim();
            TextBox_SecondaryPrinter.Text = Settings.Default.Settings_SecondaryPrinter.Trim();
            TextBox_PrintSize.Text = Settings.Default.Settings_PrintSize.Trim();
            // The await hands control back to the message loop, so the dialog becomes visible
            // before the reply arrives. GetOrderView fills PRINT_DATA and SECONDARY_PRINT_DATA
            // before returning, so both lists are complete before DocumentText is set and
            // DocumentCompleted can fire.
            var content = await GetOrderView();
            // A null or blank result means GetOrderView has already shown an error or
            // empty-content message, so the dialog only closes itself.
            if (!string.IsNullOrWhiteSpace(content))
            {
                try
                {
                    // Head of the page wrapped around the server's HTML fragment: the
                    // X-UA-Compatible meta asks the IE-based WebBrowser control for its newest
                    // document mode, and the style removes body margin and padding so the content
                    // starts at the control's edge.
                    var TOP = "<!DOCTYPE html><html><head><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\" /><style> body { margin: 0px; padding: 0px; } </style></head><body>";
                    // Tail appended after the content; it closes body and html and defines a
                    // script function that returns the largest of five height measures taken from
                    // the body and the document element.
                    var BOTTOM = "<script> function GetPageHeight() { var body = document.body; var html = document.documentElement; var height = Math.max( body.scrollHeight, body.offsetHeight, html.clientHeight, html.scrollHeight, html.offsetHeight ); return height; } </script></body></html>";
                    // Assigning DocumentText starts loading the wrapped page; the designer-wired
                    // DocumentCompleted handler runs once it has loaded.
                    WebBrowser_PrintView.DocumentText = TOP + content + BOTTOM;
                }
                catch (Exception)
                {

                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Event On Document Completed
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">Event e</param>
        private void WebBrowser_PrintView_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Both print buttons start hidden in the designer and appear only here, so neither can
            // be clicked before the lists are filled and the preview has loaded.
            Button_Print.Visible = true;
            Button_SecondaryPrint.Visible = true;
            // The instant path repeats Button_Print_Click's decision: A4 or A5 prints the HTML
            // page, thermal sizes draw PRINT_DATA, and an empty list shows a message instead.
            if (PRINT_INSTANTLY)
            {
                if (Settings.Default.Settings_PrintSize == "A4" || Settings.Default.Settings_PrintSize == "A5")
                {
                    // WebBrowser.Print prints the loaded page with the browser's own print
                    // handling; the dialog closes straight after the call.
                    WebBrowser_PrintView.Print();
                    Close();
                }
                else
                {
                    // PRINT_DATA is empty when the reply had no data object or population failed
                    // before adding any entry; the user then sees a no-data message and the dialog
                    // stays open for Cancel.
                    if (PRINT_DATA.Count > 0)
                    {
                        PrintDocument();
                    }
                    else
                    {
                        // Messages follow the language setting; with a language other than en or
                        // de no message is shown at all. The same two-case pattern is used by
                        // every message dialog in this class.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                // Dialog_MessageBox is shown modally with a title, text and two
                                // button captions; whether the user picks OK or Cancel, the dialog
                                // is simply closed and nothing else changes.
                                using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, Resources.NoDataToPrint_English, Resources.OK_English, Resources.Cancel_English, 2))
                                {
                                    var DIALOG_RESULT = DIALOG.ShowDialog();
                                    if (DIALOG_RESULT == DialogResult.OK)
                                    {
                                        DIALOG.Close();
                                    }
                                    else if (DIALOG_RESULT == DialogResult.Cancel)
                                    {
                                        DIALOG.Close();
                                    }
                                }
                                break;

                            case "de":
                                using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, Resources.NoDataToPrint_German, Resources.OK_German, Resources.Cancel_German, 2))
                                {
                                    var DIALOG_RESULT = DIALOG.ShowDialog();
                                    if (DIALOG_RESULT == DialogResult.OK)
                                    {
                                        DIALOG.Close();
                                    }
                                    else if (DIALOG_RESULT == DialogResult.Cancel)
                                    {
                                        DIALOG.Close();
                                    }
                                }
                                break;
                        }
                    }
                }
            }
        }

        #region "Events"

        /// <summary>
        /// Event On Mouse Down
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">Event e</param>

        private void Label_Title_MouseDown(object sender, MouseEventArgs e)
        {
            // Both calls go through the user32 imports at the end of the class: the label's mouse
            // capture is released, then the message is sent synchronously to this form's own
            // handle. The form has FormBorderStyle.None and the title label fills the whole top
            // row, so this handler is the only mouse handling on that area.
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012, 0);
        }

        /// <summary>
        /// Event On Print Click
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">Event e</param>
        private void Button_Print_Click(object sender, EventArgs e)
        {
            // Same decision as the instant-print path: A4 or A5 prints the rendered HTML and
            // closes, thermal sizes print the drawn receipt.
            if (Settings.Default.Settings_PrintSize == "A4" || Settings.Default.Settings_PrintSize == "A5")
            {
                WebBrowser_PrintView.Print();
                Close();
            }
            else
            {
                // With no thermal entries a no-data message appears and the dialog stays open.
                if (PRINT_DATA.Count > 0)
                {
                    PrintDocument();
                }
                else
                {
                    switch (Settings.Default.Language)
                    {
                        case "en":
                            using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, Resources.NoDataToPrint_English, Resources.OK_English, Resources.Cancel_English, 2))
                            {
                                var DIALOG_RESULT = DIALOG.ShowDialog();
                                if (DIALOG_RESULT == DialogResult.OK)
                                {
                                    DIALOG.Close();
                                }
                                else if (DIALOG_RESULT == DialogResult.Cancel)
                                {
                                    DIALOG.Close();
                                }
                            }
                            break;

                        case "de":
                            using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, Resources.NoDataToPrint_German, Resources.OK_German, Resources.Cancel_German, 2))
                            {
                                var DIALOG_RESULT = DIALOG.ShowDialog();
                                if (DIALOG_RESULT == DialogResult.OK)
                                {
                                    DIALOG.Close();
                                }
                                else if (DIALOG_RESULT == DialogResult.Cancel)
                                {
                                    DIALOG.Close();
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Event On Secondary Print Click
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">Event e</param>
        private void Button_SecondaryPrint_Click(object sender, EventArgs e)
        {
            // Three outcomes: no secondary entries gives the no-data message, a blank secondary
            // printer name gives the no-secondary-printer message, otherwise printing starts.
            // Neither message closes the dialog.
            if (SECONDARY_PRINT_DATA.Count > 0)
            {
                // The printer name check reads Settings, not the text box, and treats
                // whitespace-only names as blank.
                if (string.IsNullOrWhiteSpace(Settings.Default.Settings_SecondaryPrinter))
                {
                    switch (Settings.Default.Language)
                    {
                        case "en":
                            using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, Resources.NoSecondaryPrinter_English, Resources.OK_English, Resources.Cancel_English, 2))
                            {
                                var DIALOG_RESULT = DIALOG.ShowDialog();
                                if (DIALOG_RESULT == DialogResult.OK)
                                {
                                    DIALOG.Close();
                                }
                                else if (DIALOG_RESULT == DialogResult.Cancel)
                                {
                                    DIALOG.Close();
                                }
                            }
                            break;

                        case "de":
                            using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, Resources.NoSecondaryPrinter_German, Resources.OK_German, Resources.Cancel_German, 2))
                            {
                                var DIALOG_RESULT = DIALOG.ShowDialog();
                                if (DIALOG_RESULT == DialogResult.OK)
                                {
                                    DIALOG.Close();
                                }
                                else if (DIALOG_RESULT == DialogResult.Cancel)
                                {
                                    DIALOG.Close();
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // Row 0 starts the first job; PrintSecondaryDocument chains every further job
                    // itself from its EndPrint handler until all entries are used.
                    PrintSecondaryDocument(0);
                }
            }
            else
            {
                // Reached when the JSON had no data object, no items, or population failed before
                // the first item.
                switch (Settings.Default.Language)
                {
                    case "en":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, Resources.NoDataToPrint_English, Resources.OK_English, Resources.Cancel_English, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;

                    case "de":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, Resources.NoDataToPrint_German, Resources.OK_German, Resources.Cancel_German, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Event On Cancel Click
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">Event e</param>
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion "Events"

        #endregion "Events"

        #region "Functions & Procedures"

        /// <summary>
        /// Print Document
        /// </summary>
        private void PrintDocument()
        {
            try
            {
                // A new PrintDocument per call, pointed at the main printer with page settings
                // chosen by print size; the restaurant name becomes the job's document name.
                var DOCUMENT = new PrintDocument
                {
                    PrinterSettings = GetPrinterSettings(),
                    DefaultPageSettings = GetPageSettings(),
                    DocumentName = FORM_HOME.RESTUARANT_NAME
                };
                // ROW is captured by the PrintPage lambda and survives from one page to the next:
                // after a page break it holds the index of the entry that did not fit, so the next
                // page resumes there.
                int ROW = 0;
                // PrintPage runs once per page. Each call draws entries from ROW down the margin
                // area until one no longer fits, then sets HasMorePages so another page is
                // requested. A call that reaches the end of PRINT_DATA leaves HasMorePages at its
                // default false, which ends the job.
                DOCUMENT.PrintPage += new PrintPageEventHandler((object sender, PrintPageEventArgs args) =>
                {
                    try
                    {
                        if (ROW >= 0)
                        {
                            // The drawing area is MarginBounds, the page less the margins from
                            // GetPageSettings; on 58mm the 40 right margin narrows it, on 80mm the
                            // full width is used.
                            var X = args.MarginBounds.Left;
                            var Y = args.MarginBounds.Top;
                            var MAX_X = args.MarginBounds.Right;
                            var MAX_Y = args.MarginBounds.Bottom;
                            // WIDTH is shared by full-width strings, column cells, dashed lines
                            // and the QR code's centring.
                            var WIDTH = MAX_X - X;
                            var CURRENT_Y = Y;
                            // CURRENT_Y restarts at the top margin on every page, while ROW_INDEX
                            // continues from the carried-over ROW.
                            for (int ROW_INDEX = ROW; ROW_INDEX < PRINT_DATA.Count; ROW_INDEX++)
                            {
                                // ROW is updated before the fit test, so on a break it still
                                // points at the entry that did not fit and that entry opens the
                                // next page.
                                ROW = ROW_INDEX;
                                // Entries are tested in the order String, Strings, Line, QRCode;
                                // only the first non-null part is drawn.
                                if (PRINT_DATA[ROW_INDEX].String != null)
                                {
                                    // The CURRENT_Y > Y part lets the first entry on a page be
                                    // drawn even when it is taller than the page; without it an
                                    // oversized entry would request new pages forever. Example:
                                    // with MAX_Y 500 and CURRENT_Y 490, a 15-high entry would end
                                    // at 505, so it moves to the next page.
                                    if (CURRENT_Y > Y && (CURRENT_Y + PRINT_DATA[ROW_INDEX].String.Height) > MAX_Y)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        // DrawString lays the text out inside a rectangle of the
                                        // entry's fixed Height, wrapping within WIDTH; that
                                        // Height, not the measured text, is what advances
                                        // CURRENT_Y.
                                        args.Graphics.DrawString(PRINT_DATA[ROW_INDEX].String.Text, PRINT_DATA[ROW_INDEX].String.Font, PRINT_DATA[ROW_INDEX].String.Brush, new Rectangle(X, CURRENT_Y, WIDTH, PRINT_DATA[ROW_INDEX].String.Height), PRINT_DATA[ROW_INDEX].String.Format);
                                        CURRENT_Y += PRINT_DATA[ROW_INDEX].String.Height;
                                    }
                                }
                                else if (PRINT_DATA[ROW_INDEX].Strings != null)
                                {
                                    // A column row is as tall as its tallest cell, so every cell
                                    // is drawn at that height and the row advances by it.
                                    int MAX_HEIGHT = 0;
                                    foreach (var DRAW_STRINGS in PRINT_DATA[ROW_INDEX].Strings)
                                    {
                                        if (MAX_HEIGHT < DRAW_STRINGS.Height)
                                        {
                                            MAX_HEIGHT = DRAW_STRINGS.Height;
                                        }
                                    }
                                    // Same fit rule as single strings, applied to the row's shared
                                    // height.
                                    if (CURRENT_Y > Y && (CURRENT_Y + MAX_HEIGHT) > MAX_Y)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        var CURRENT_X = X;
                                        foreach (var DRAW_STRINGS in PRINT_DATA[ROW_INDEX].Strings)
                                        {
                                            // Each cell's width is its share of WIDTH truncated to
                                            // int. With WIDTH 283 the 0.7 and 0.3 cells get 198
                                            // and 84 pixels, together one short of the full width,
                                            // so the far-aligned price ends just inside the right
                                            // margin.
                                            var STRING_WIDTH = WIDTH * DRAW_STRINGS.WidthPercentage;
                                            args.Graphics.DrawString(DRAW_STRINGS.Text, DRAW_STRINGS.Font, DRAW_STRINGS.Brush, new Rectangle(CURRENT_X, CURRENT_Y, (int)STRING_WIDTH, MAX_HEIGHT), DRAW_STRINGS.Format);
                                            CURRENT_X += (int)STRING_WIDTH;
                                        }
                                        // The row advances once, after all its cells are drawn
                                        // side by side.
                                        CURRENT_Y += MAX_HEIGHT;
                                    }
                                }
                                else if (PRINT_DATA[ROW_INDEX].Line != null)
                                {
                                    // Lines also obey the fit rule, so a separator can be pushed
                                    // to the top of the next page.
                                    if (CURRENT_Y > Y && (CURRENT_Y + PRINT_DATA[ROW_INDEX].Line.Height) > MAX_Y)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        // The dashed line spans the full width at the vertical
                                        // middle of its slot; with Height 10 it sits 5 below
                                        // CURRENT_Y by integer division.
                                        args.Graphics.DrawLine(PRINT_DATA[ROW_INDEX].Line.Pen, new PointF(X, CURRENT_Y + (PRINT_DATA[ROW_INDEX].Line.Height / 2)), new PointF(MAX_X, CURRENT_Y + (PRINT_DATA[ROW_INDEX].Line.Height / 2)));
                                        CURRENT_Y += PRINT_DATA[ROW_INDEX].Line.Height;
                                    }
                                }
                                else if (PRINT_DATA[ROW_INDEX].QRCode != null)
                                {
                                    // QR codes are 150 square unless the drawing area is 150 or
                                    // narrower, in which case 40% of the width is used: a width of
                                    // 140 gives 56.
                                    var QR_SIZE = 150;
                                    if (WIDTH <= QR_SIZE)
                                    {
                                        QR_SIZE = Convert.ToInt32(WIDTH * .4);
                                    }
                                    if (CURRENT_Y > Y && (CURRENT_Y + QR_SIZE) > MAX_Y)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        // Centring: with WIDTH 280 and size 150, 130 is left over
                                        // and the image starts 65 in from the left margin.
                                        var LEFT_OVER = WIDTH - QR_SIZE;
                                        var SPACE = LEFT_OVER / 2;
                                        // The stored QR image is scaled into a temporary Bitmap of
                                        // the target size, drawn and disposed; the image held in
                                        // PRINT_DATA stays intact for later pages or a reprint.
                                        using (var CONVERT_IMAGE = new Bitmap(PRINT_DATA[ROW_INDEX].QRCode, new Size(QR_SIZE, QR_SIZE)))
                                        {
                                            args.Graphics.DrawImage(CONVERT_IMAGE, SPACE + X, CURRENT_Y);
                                        }
                                        CURRENT_Y += QR_SIZE;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A drawing error shows its message without setting HasMorePages, so the
                        // job ends after this page and EndPrint still closes the dialog.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, 2))
                                {
                                    var DIALOG_RESULT = DIALOG.ShowDialog();
                                    if (DIALOG_RESULT == DialogResult.OK)
                                    {
                                        DIALOG.Close();
                                    }
                                    else if (DIALOG_RESULT == DialogResult.Cancel)
                                    {
                                        DIALOG.Close();
                                    }
                                }
                                break;

                            case "de":
                                using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, 2))
                                {
                                    var DIALOG_RESULT = DIALOG.ShowDialog();
                                    if (DIALOG_RESULT == DialogResult.OK)
                                    {
                                        DIALOG.Close();
                                    }
                                    else if (DIALOG_RESULT == DialogResult.Cancel)
                                    {
                                        DIALOG.Close();
                                    }
                                }
                                break;
                        }
                    }
                });
                // EndPrint fires after the last page, including one that ended in a caught drawing
                // error, and closes the dialog.
                DOCUMENT.EndPrint += new PrintEventHandler((object sender, PrintEventArgs args) =>
                {
                    Close();
                });
                // Print runs the whole job synchronously on the UI thread, raising PrintPage for
                // each page and then EndPrint before it returns.
                DOCUMENT.Print();
            }
            catch (Exception ex)
            {
                // Errors raised while building settings or starting the job land here; the dialog
                // then stays open.
                switch (Settings.Default.Language)
                {
                    case "en":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;

                    case "de":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Secondary Document
        /// </summary>
        /// <param name="Row"></param>
        private void PrintSecondaryDocument(int Row)
        {
            try
            {
                // Same setup as the main job, but pointed at the secondary printer with the fixed
                // thermal page settings.
                var DOCUMENT = new PrintDocument
                {
                    PrinterSettings = GetSecondaryPrinterSettings(),
                    DefaultPageSettings = GetSecondaryPageSettings(),
                    DocumentName = FORM_HOME.RESTUARANT_NAME
                };
                // Each job prints one page: the String entries from Row downward until the next
                // Line entry, which is not drawn but marks where the following job starts.
                // HasMorePages is never set here, so a job never spans pages.
                DOCUMENT.PrintPage += new PrintPageEventHandler((object sender, PrintPageEventArgs args) =>
                {
                    try
                    {
                        // Row here is the method parameter captured by the lambda, so assigning it
                        // inside the handler is what EndPrint later reads.
                        if (Row >= 0)
                        {
                            var X = args.MarginBounds.Left;
                            var MAX_X = args.MarginBounds.Right;
                            var Y = args.MarginBounds.Top;
                            var WIDTH = MAX_X - X;
                            var CURRENT_Y = Y;
                            // No fit test is made; every String entry up to the separator is drawn
                            // in sequence below the previous one.
                            for (int ROW_INDEX = Row; ROW_INDEX < SECONDARY_PRINT_DATA.Count; ROW_INDEX++)
                            {
                                // Row follows the loop so it always names the last entry handled
                                // in this job.
                                Row = ROW_INDEX;
                                if (SECONDARY_PRINT_DATA[ROW_INDEX].String != null)
                                {
                                    args.Graphics.DrawString(SECONDARY_PRINT_DATA[ROW_INDEX].String.Text, SECONDARY_PRINT_DATA[ROW_INDEX].String.Font, SECONDARY_PRINT_DATA[ROW_INDEX].String.Brush, new Rectangle(X, CURRENT_Y, WIDTH, SECONDARY_PRINT_DATA[ROW_INDEX].String.Height), SECONDARY_PRINT_DATA[ROW_INDEX].String.Format);
                                    CURRENT_Y += SECONDARY_PRINT_DATA[ROW_INDEX].String.Height;
                                }
                                else if (SECONDARY_PRINT_DATA[ROW_INDEX].Line != null)
                                {
                                    // Worked trace: entries [item A, topping, line, item B, line]
                                    // make job 1 draw indexes 0 and 1 and set Row to 3; job 2
                                    // draws index 3 and sets Row to 5, which equals Count, so the
                                    // chain stops and the dialog closes.
                                    Row = ROW_INDEX + 1;
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Setting Row to Count after an error makes EndPrint close the dialog
                        // instead of starting another job.
                        Row = SECONDARY_PRINT_DATA.Count;
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, 2))
                                {
                                    var DIALOG_RESULT = DIALOG.ShowDialog();
                                    if (DIALOG_RESULT == DialogResult.OK)
                                    {
                                        DIALOG.Close();
                                    }
                                    else if (DIALOG_RESULT == DialogResult.Cancel)
                                    {
                                        DIALOG.Close();
                                    }
                                }
                                break;

                            case "de":
                                using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, 2))
                                {
                                    var DIALOG_RESULT = DIALOG.ShowDialog();
                                    if (DIALOG_RESULT == DialogResult.OK)
                                    {
                                        DIALOG.Close();
                                    }
                                    else if (DIALOG_RESULT == DialogResult.Cancel)
                                    {
                                        DIALOG.Close();
                                    }
                                }
                                break;
                        }
                    }
                });
                // EndPrint either starts the next job from the updated Row or, once Row reaches
                // Count, closes the dialog. The chained call runs inside this document's Print
                // call, so jobs nest one level per order item.
                DOCUMENT.EndPrint += new PrintEventHandler((object sender, PrintEventArgs args) =>
                {
                    if (Row != SECONDARY_PRINT_DATA.Count)
                    {
                        PrintSecondaryDocument(Row);
                    }
                    else
                    {
                        Close();
                    }
                });
                // Print returns only after EndPrint, and with it every later chained job, has
                // finished.
                DOCUMENT.Print();
                // Because of that nesting, documents are disposed innermost job first, after the
                // dialog has already been closed by the last one.
                DOCUMENT.Dispose();
            }
            catch (Exception ex)
            {
                switch (Settings.Default.Language)
                {
                    case "en":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;

                    case "de":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Printer Settings
        /// </summary>
        private PrinterSettings GetPrinterSettings()
        {
            // A fresh settings object per call, for one copy on the printer name stored in
            // Settings; GetPageSettings calls this again for its own PrinterSettings.
            return new PrinterSettings
            {
                PrinterName = Settings.Default.Settings_Printer,
                Copies = 1
            };
        }

        /// <summary>
        /// Page Settings
        /// </summary>
        private PageSettings GetPageSettings()
        {
            // Margins are in hundredths of an inch: A4 and A5 keep 0.4 inch top and bottom and 0.6
            // inch left and right, portrait, at the printer's high resolution kind.
            if (Settings.Default.Settings_PrintSize == "A4" || Settings.Default.Settings_PrintSize == "A5")
            {
                return new PageSettings
                {
                    PrinterSettings = GetPrinterSettings(),
                    Landscape = false,
                    PrinterResolution = new PrinterResolution
                    {
                        Kind = PrinterResolutionKind.High
                    },
                    Margins = new Margins
                    {
                        Top = 40,
                        Bottom = 40,
                        Left = 60,
                        Right = 60
                    }
                };
            }
            else
            {
                // Thermal rolls keep 0.16 inch top and bottom and no left margin; the right margin
                // is 0 on 80mm and 0.4 inch for any other size reaching this branch, which in
                // practice is 58mm.
                return new PageSettings
                {
                    PrinterSettings = GetPrinterSettings(),
                    Landscape = false,
                    PrinterResolution = new PrinterResolution
                    {
                        Kind = PrinterResolutionKind.High
                    },
                    Margins = new Margins
                    {
                        Top = 16,
                        Bottom = 16,
                        Left = 0,
                        Right = (Settings.Default.Settings_PrintSize == "80mm") ? 0 : 40
                    }
                };
            }
        }

        /// <summary>
        /// Secondary Printer Settings
        /// </summary>
        private PrinterSettings GetSecondaryPrinterSettings()
        {
            // Same shape as GetPrinterSettings but for the secondary printer name; an empty name
            // here is caught earlier by Button_SecondaryPrint_Click.
            return new PrinterSettings
            {
                PrinterName = Settings.Default.Settings_SecondaryPrinter,
                Copies = 1
            };
        }

        /// <summary>
        /// Secondary Page Settings
        /// </summary>
        private PageSettings GetSecondaryPageSettings()
        {
            // Secondary pages always use the thermal margins, and the right margin still follows
            // the main Settings_PrintSize because there is no separate secondary size.
            return new PageSettings
            {
                PrinterSettings = GetSecondaryPrinterSettings(),
                Landscape = false,
                PrinterResolution = new PrinterResolution
                {
                    Kind = PrinterResolutionKind.High
                },
                Margins = new Margins
                {
                    Top = 16,
                    Bottom = 16,
                    Left = 0,
                    Right = (Settings.Default.Settings_PrintSize == "80mm") ? 0 : 40
                }
            };
        }

        #region "Convert Value"

        /// <summary>
        /// Convert String to String DateTime
        /// </summary>
        /// <param name="Value">Input String</param>
        private string ConvertToDateTime(string Value, string Format)
        {
            try
            {
                // Parses through Convert.ToDateTime with the current culture and formats with the
                // given pattern; any parse failure returns "-" instead of throwing.
                var CONVERT_DATA = Convert.ToDateTime(Value);
                return CONVERT_DATA.ToString(Format);
            }
            catch (Exception)
            {
                return "-";
            }
        }

        /// <summary>
        /// Convert String to DateTime
        /// </summary>
        /// <param name="Value">Input String</param>
        private DateTime? ConvertToDateTime(string Value)
        {
            try
            {
                // Returns null for text that does not parse, including the empty string that
                // ConvertToJToken substitutes for a missing field; callers test for null and print
                // "-".
                var CONVERT_DATA = Convert.ToDateTime(Value);
                return CONVERT_DATA;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Convert JToken to String
        /// </summary>
        /// <param name="Value">Input JToken</param>
        /// <param name="ReplaceValue">Input String</param>
        private string ConvertToJToken(JToken Value, string ReplaceValue)
        {
            try
            {
                // The explicit string cast gives null for a missing or JSON-null token and throws
                // for an object or array; both cases, like blank text, yield ReplaceValue.
                // Example: a missing special_note becomes "N/A".
                var CONVERT_DATA = (string)Value;
                if (string.IsNullOrWhiteSpace(CONVERT_DATA))
                {
                    return ReplaceValue;
                }
                else
                {
                    return CONVERT_DATA;
                }
            }
            catch (Exception)
            {
                return ReplaceValue;
            }
        }

        /// <summary>
        /// Convert JToken to String
        /// </summary>
        /// <param name="Value">Input JToken</param>
        private string ConvertToJToken(JToken Value)
        {
            try
            {
                // Casting to DateTime accepts a JSON date or date string; a missing token or any
                // other value throws and yields "-".
                var CONVERT_DATA = (DateTime)Value;
                // ToLocalTime treats a value whose Kind is Unspecified as UTC, so the printed time
                // is shifted into the machine's time zone.
                CONVERT_DATA = CONVERT_DATA.ToLocalTime();
                // Minute precision; seconds are dropped from the printed placement time.
                return CONVERT_DATA.ToString("yyyy-MM-dd HH:mm");
            }
            catch (Exception)
            {
                return "-";
            }
        }

        /// <summary>
        /// Convert Base64 Text to Image
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        private Image ConvertToBase64Image(string Value)
        {
            try
            {
                // Expects plain base64 without any prefix; anything Convert.FromBase64String
                // rejects ends in the catch and returns null.
                var CONVERT_DATA = Convert.FromBase64String(Value);
                Image CONVERT_IMAGE;
                using (var MS = new MemoryStream(CONVERT_DATA))
                using (var STREAM_IMAGE = Image.FromStream(MS))
                {
                    // Image.FromStream needs its stream open for the life of the image, so the
                    // pixels are copied into a new Bitmap before the stream and the decoded image
                    // are disposed.
                    CONVERT_IMAGE = new Bitmap(STREAM_IMAGE);
                }
                return CONVERT_IMAGE;
            }
            catch (Exception)
            {
                // A null here becomes a PrintModel with all four parts null, which the page
                // handler skips, so an undecodable QR string simply prints nothing.
                return null;
            }
        }

        #endregion "Convert Value"

        /// <summary>
        /// Populate Order Items for Product Print
        /// </summary>
        /// <param name="Data">JObject Data</param>
        private void PopulateThermalPrintingData(JObject Data)
        {
            try
            {
                // Both values steer label choice below; missing fields become empty strings, so
                // PAYMENT_TYPE.ToLower() never sees null.
                var ORDER_DELIVERY_TYPE = ConvertToJToken(Data["order_delivery_type"], "");
                var PAYMENT_TYPE = ConvertToJToken(Data["payment_type"], "");
                // Localised labels filled by the language switch; for a language other than en or
                // de they all stay empty and the receipt prints without labels.
                var PRINT_ORDER_DATE = "";
                var PRINT_ORDER_NUMBER = "";
                var PRINT_ORDER_TYPE = "";
                var PRINT_FORECAST = "";
                var PRINT_PREORDER = "";
                var PRINT_CUSTOMER_DETAILS = "";
                var PRINT_IMPORTANT = "";
                var PRINT_INSTRUCTIONS = "";
                var PRINT_SUBTOTAL = "";
                var PRINT_DISCOUNT = "";
                var PRINT_TRANSACTION_FEE = "";
                var PRINT_DELIVERY_CHARGE = "";
                var PRINT_VAT = "";
                var PRINT_TOTAL = "";
                var PRINT_PAYMENT_METHOD = "";
                var PRINT_PAYMENT_DESCRIPTION = "";
                var PRINT_PAYMENT_METHOD_TYPE = "";
                switch (Settings.Default.Language)
                {
                    case "en":
                        PRINT_ORDER_DATE = Resources.OrderDate_English;
                        PRINT_ORDER_NUMBER = Resources.OrderNumber_English;
                        // "delivery" and "pickup" are matched exactly and case-sensitively; every
                        // other value, including an empty one, prints as dine-in.
                        switch (ORDER_DELIVERY_TYPE)
                        {
                            case "delivery":
                                PRINT_ORDER_TYPE = Resources.Delivery_English;
                                break;

                            default:
                                if (ORDER_DELIVERY_TYPE == "pickup")
                                {
                                    PRINT_ORDER_TYPE = Resources.Pickup_English;
                                }
                                else
                                {
                                    PRINT_ORDER_TYPE = Resources.DineIn_English;
                                }
                                break;
                        }
                        PRINT_FORECAST = Resources.Forecast_English;
                        PRINT_PREORDER = Resources.Preorder_English;
                        PRINT_CUSTOMER_DETAILS = Resources.CustomerDetails_English;
                        PRINT_IMPORTANT = Resources.Important_English;
                        PRINT_INSTRUCTIONS = Resources.Instructions_English;
                        PRINT_SUBTOTAL = Resources.Subtotal_English;
                        PRINT_DISCOUNT = Resources.Discount_English;
                        PRINT_TRANSACTION_FEE = Resources.PaypalTransactionFee_English;
                        PRINT_DELIVERY_CHARGE = Resources.DeliveryCharges_English;
                        PRINT_VAT = Resources.IncludingVAT_English;
                        PRINT_TOTAL = Resources.Total_English;
                        PRINT_PAYMENT_METHOD = Resources.PaymentMethod_English;
                        // Payment type is compared lower-cased, so "PayPal" and "paypal" take the
                        // same branch; each branch sets both the large description and the shorter
                        // method name printed near the bottom.
                        if (PAYMENT_TYPE.ToLower() == "cod")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWillBePaidInCash_English;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.CashOnDelivery_English;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "eccard")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasPaidByECCard_English;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.EC_Card_English;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "mollie")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasPaidByMollie_English;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.Mollie_English;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "paypal")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasPaidByPaypal_English;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.Paypal_English;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "points")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasPaidByPoints_English;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.Points_English;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "cash_handled_by_waiter")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasHandledByWaiterCash_English;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.CashHandledByWaiter_English;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "card_handled_by_waiter")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasHandledByWaiterCard_English;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.CardHandledByWaiter_English;
                        }
                        else
                        {
                            // Any unlisted payment type, including an empty one, is treated as
                            // paid online.
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasPaidOnline_English;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.Online_English;
                        }
                        break;

                    // German branch mirrors the English one with the German resources and the same
                    // matching rules.
                    case "de":
                        PRINT_ORDER_DATE = Resources.OrderDate_German;
                        PRINT_ORDER_NUMBER = Resources.OrderNumber_German;
                        switch (ORDER_DELIVERY_TYPE)
                        {
                            case "delivery":
                                PRINT_ORDER_TYPE = Resources.Delivery_German;
                                break;

                            default:
                                if (ORDER_DELIVERY_TYPE == "pickup")
                                {
                                    PRINT_ORDER_TYPE = Resources.Pickup_German;
                                }
                                else
                                {
                                    PRINT_ORDER_TYPE = Resources.DineIn_German;
                                }
                                break;
                        }
                        PRINT_FORECAST = Resources.Forecast_German;
                        PRINT_PREORDER = Resources.Preorder_German;
                        PRINT_CUSTOMER_DETAILS = Resources.CustomerDetails_German;
                        PRINT_IMPORTANT = Resources.Important_German;
                        PRINT_INSTRUCTIONS = Resources.Instructions_German;
                        PRINT_SUBTOTAL = Resources.Subtotal_German;
                        PRINT_DISCOUNT = Resources.Discount_German;
                        PRINT_TRANSACTION_FEE = Resources.PaypalTransactionFee_German;
                        PRINT_DELIVERY_CHARGE = Resources.DeliveryCharges_German;
                        PRINT_VAT = Resources.IncludingVAT_German;
                        PRINT_TOTAL = Resources.Total_German;
                        PRINT_PAYMENT_METHOD = Resources.PaymentMethod_German;
                        if (PAYMENT_TYPE.ToLower() == "cod")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWillBePaidInCash_German;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.CashOnDelivery_German;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "eccard")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasPaidByECCard_German;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.EC_Card_German;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "mollie")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasPaidByMollie_German;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.Mollie_German;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "paypal")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasPaidByPaypal_German;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.Paypal_German;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "points")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasPaidByPoints_German;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.Points_German;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "cash_handled_by_waiter")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasHandledByWaiterCash_German;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.CashHandledByWaiter_German;
                        }
                        else if (PAYMENT_TYPE.ToLower() == "card_handled_by_waiter")
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasHandledByWaiterCard_German;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.CardHandledByWaiter_German;
                        }
                        else
                        {
                            PRINT_PAYMENT_DESCRIPTION = Resources.OrderWasPaidOnline_German;
                            PRINT_PAYMENT_METHOD_TYPE = Resources.Online_German;
                        }
                        break;
                }
                //  Restaurant Name
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["restaurantDetails"]["name"], ""),
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                //  Restaurant Address
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["restaurantDetails"]["address"], ""),
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                //  Restaurant Telephone
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["restaurantDetails"]["order_mobile_number_1"], ""),
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                //  Space
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                //  Order ID
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["payment_id"], ""),
                        Font = new Font("Roboto", 14F, FontStyle.Bold),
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
                //  Placed At
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = ConvertToJToken(Data["created_at"]),
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                //  Space
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                //  Order Type
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = PRINT_ORDER_TYPE,
                        Font = new Font("Roboto", 14F, FontStyle.Bold),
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
                // Rows above add the restaurant name, address and phone, a blank line, the bold
                // payment_id, the placement time and the bold order type. The forecast time comes
                // from delivery_time_resturent; a missing or unparsable value yields null through
                // the empty-string fallback.
                var PRINT_DELTIME = ConvertToDateTime(ConvertToJToken(Data["delivery_time_resturent"], ""));
                // Without a time a single "-" line is printed; with one, a date line is followed
                // by the time on its own, so this block adds one or two entries.
                if (PRINT_DELTIME == null)
                {
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = $"{PRINT_FORECAST} : -",
                            Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                            Text = $"{PRINT_FORECAST} : {PRINT_DELTIME.Value.ToString("yyyy-MM-dd")}",
                            Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                    // The time alone gets the 14-point bold style and 20 height also used for the
                    // payment_id and order type rows.
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = PRINT_DELTIME.Value.ToString("HH:mm"),
                            Font = new Font("Roboto", 14F, FontStyle.Bold),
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
                // delivery_time marks a pre-order: any non-blank value other than "asap" (compared
                // trimmed and lower-cased) adds the bracketed pre-order line; blank or "asap" adds
                // nothing.
                var PRE_ORDER = ConvertToJToken(Data["delivery_time"], "");
                if (!string.IsNullOrWhiteSpace(PRE_ORDER))
                {
                    if (PRE_ORDER.Trim().ToLower() != "asap")
                    {
                        PRINT_DATA.Add(new PrintModel
                        {
                            String = new PrintDrawStringModel
                            {
                                Text = $"[ {PRINT_PREORDER} ]",
                                Font = new Font("Roboto", 10F, FontStyle.Bold),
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
                //  Space
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                //  Instructions
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = PRINT_INSTRUCTIONS,
                        Font = new Font("Roboto", 12F, FontStyle.Bold),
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
                // A missing or blank special note prints as "N/A", so the text always has at least
                // one character and the height below is at least 15.
                var PRINT_INSTRUCTIONS_VALUE = ConvertToJToken(Data["special_note"], "N/A");
                int PRINT_INSTRUCTIONS_VALUE_HEIGHT = 0;
                // Height is 15 per started chunk of the size's character limit, that is
                // ceiling(length / limit) × 15. With a limit of 32, a 45-character note runs the
                // loop for indexes 0 and 32 and gets 30.
                int PRINT_INSTRUCTIONS_VALUE_LIMIT = GetPageCharacterLimit();
                for (int PRINT_INSTRUCTIONS_VALUE_INDEX = 0; PRINT_INSTRUCTIONS_VALUE_INDEX < PRINT_INSTRUCTIONS_VALUE.Length; PRINT_INSTRUCTIONS_VALUE_INDEX += PRINT_INSTRUCTIONS_VALUE_LIMIT)
                {
                    PRINT_INSTRUCTIONS_VALUE_HEIGHT += 15;
                }
                // The note is drawn centred across the full width within that computed height.
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = PRINT_INSTRUCTIONS_VALUE,
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = PRINT_INSTRUCTIONS_VALUE_HEIGHT,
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
                //  Space
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                //  Customer Details
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = $"{ConvertToJToken(Data["name"], "")}{Environment.NewLine}{ConvertToJToken(Data["delivery_address"], "")}{Environment.NewLine}{ConvertToJToken(Data["email"], "")}{Environment.NewLine}{ConvertToJToken(Data["mobile_number"], "")}",
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                //  Space
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = "",
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                //  Products
                foreach (var ORDER_ITEM in (JArray)Data["items"])
                {
                    // A missing or non-array items field throws out of this loop; the catch shows
                    // the message and the rows added so far remain in PRINT_DATA.
                    JObject ORDERS_ITEMS = (JObject)ORDER_ITEM;
                    // Every item starts with a dashed separator 10 high, so the first item is also
                    // separated from the customer block.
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
                    // count, dish_price and gross_total are read as doubles and must be present; a
                    // missing one throws out of the cast and stops population.
                    double itemCount = (double)ORDERS_ITEMS["count"];
                    double itemsDishPrice = (double)ORDERS_ITEMS["dish_price"];
                    // The printed line price is count times unit price, e.g. 2 × 4.50 = 9.00,
                    // while the item total printed after the toppings comes straight from
                    // gross_total.
                    double itemsPrice = itemCount * itemsDishPrice;
                    double orderGrossTotal = (double)ORDERS_ITEMS["gross_total"];
                    // comment may be null; it is only printed when not blank.
                    string itemsComment = (string)ORDERS_ITEMS["comment"];
                    string itemsPriceFormatted = "";
                    string orderGrossTotalFormatted = "";
                    // N2 gives two decimals with the current culture's separators; "after" puts
                    // the symbol behind the number with a space, any other position value puts it
                    // in front.
                    if (FORM_HOME.CURRENCY_POSITION == "after")
                    {
                        itemsPriceFormatted = $"{itemsPrice.ToString("N2")} {FORM_HOME.CURRENCY_SYMBOL}";
                        orderGrossTotalFormatted = $"{orderGrossTotal.ToString("N2")} {FORM_HOME.CURRENCY_SYMBOL}";
                    }
                    else
                    {
                        itemsPriceFormatted = $"{FORM_HOME.CURRENCY_SYMBOL} {itemsPrice.ToString("N2")}";
                        orderGrossTotalFormatted = $"{FORM_HOME.CURRENCY_SYMBOL} {orderGrossTotal.ToString("N2")}";
                    }
                    // The count is truncated to int for display, so 2.0 prints as "2x"; a missing
                    // name prints "-".
                    var mainDishLine = $"{((int)itemCount).ToString()}x {ConvertToJToken(ORDERS_ITEMS["name"], "-")}";
                    int mainDishHeight = 0;
                    int dishCharacterLimit = GetPageCharacterLimit();
                    // Same chunk estimate as the instructions, 15 per started chunk of the
                    // character limit, and the result is given to both cells so the row fits the
                    // wrapped name.
                    for (int DISH_INDEX = 0; DISH_INDEX < mainDishLine.Length; DISH_INDEX += dishCharacterLimit)
                    {
                        mainDishHeight += 15;
                    }
                    // Two cells share the row: the name left-aligned in 70% of the width and the
                    // price right-aligned in the remaining 30%.
                    var DRAW_STRINGS = new List<PrintDrawStringsModel>();

                    DRAW_STRINGS.Add(new PrintDrawStringsModel
                    {
                        Text = mainDishLine,
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = mainDishHeight,
                        WidthPercentage = .7,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Near
                        }
                    });
                    DRAW_STRINGS.Add(new PrintDrawStringsModel
                    {
                        Text = itemsPriceFormatted,
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = mainDishHeight,
                        WidthPercentage = .3,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Near
                        }
                    });
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = DRAW_STRINGS,
                        Line = null,
                        QRCode = null
                    });
                    // Comments wrap by words rather than characters: every eighth space becomes a
                    // line break and each break adds 20 to the height. A 17-word comment has 16
                    // spaces; the 8th and 16th become breaks, giving three lines and a height of
                    // 60.
                    if (!string.IsNullOrWhiteSpace(itemsComment))
                    {
                        int LINES = 1;
                        int WORD_COUNT = 0;
                        var CHAR_ARRAY = itemsComment.ToCharArray();
                        for (int CHAR_INDEX = 0; CHAR_INDEX < CHAR_ARRAY.Length; CHAR_INDEX++)
                        {
                            if (CHAR_ARRAY[CHAR_INDEX] == ' ')
                            {
                                WORD_COUNT++;
                                if (WORD_COUNT == 8)
                                {
                                    LINES++;
                                    WORD_COUNT = 0;
                                    CHAR_ARRAY[CHAR_INDEX] = '\n';
                                }
                            }
                        }
                        itemsComment = new string(CHAR_ARRAY);
                        // Printed in 7-point bold, left-aligned and vertically centred within 20
                        // per line.
                        PRINT_DATA.Add(new PrintModel
                        {
                            String = new PrintDrawStringModel
                            {
                                Text = itemsComment,
                                Font = new Font("Roboto", 7F, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 20 * LINES,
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
                    // topingList must be an array on every item, even when empty; unlike the item
                    // name, each topping row has a fixed height of 15 regardless of name length.
                    foreach (var PRODUCT_OPTIONS_ITEM in (JArray)ORDERS_ITEMS["topingList"])
                    {
                        JObject PRODUCT_OPTIONS = (JObject)PRODUCT_OPTIONS_ITEM;
                        double subItemCount = (double)PRODUCT_OPTIONS["count"];
                        double subItemsPrice = (double)PRODUCT_OPTIONS["price"];
                        // The topping amount scales by both counts: an item count of 2 and a
                        // topping count of 1 at 0.50 gives 2 × 1 × 0.50 = 1.00, while the row
                        // label shows only the topping count.
                        double subItemsDishPrice = itemCount * subItemCount * subItemsPrice;
                        string subItemsDishPriceFormatted = "";
                        if (FORM_HOME.CURRENCY_POSITION == "after")
                        {
                            subItemsDishPriceFormatted = $"{subItemsDishPrice.ToString("N2")} {FORM_HOME.CURRENCY_SYMBOL}";
                        }
                        else
                        {
                            subItemsDishPriceFormatted = $"{FORM_HOME.CURRENCY_SYMBOL} {subItemsDishPrice.ToString("N2")}";
                        }
                        var subDishLine = $"{((int)subItemCount).ToString()}x {ConvertToJToken(PRODUCT_OPTIONS["name"], "-")}";
                        var SUB_DRAW_STRINGS = new List<PrintDrawStringsModel>();
                        SUB_DRAW_STRINGS.Add(new PrintDrawStringsModel
                        {
                            Text = subDishLine,
                            Font = new Font("Roboto", 9F, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = .7,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center
                            }
                        });
                        SUB_DRAW_STRINGS.Add(new PrintDrawStringsModel
                        {
                            Text = subItemsDishPriceFormatted,
                            Font = new Font("Roboto", 9F, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 15,
                            WidthPercentage = .3,
                            Format = new StringFormat
                            {
                                Alignment = StringAlignment.Far,
                                LineAlignment = StringAlignment.Center
                            }
                        });
                        PRINT_DATA.Add(new PrintModel
                        {
                            String = null,
                            Strings = SUB_DRAW_STRINGS,
                            Line = null,
                            QRCode = null
                        });
                    }
                    // After its toppings each item closes with its gross_total, right-aligned in a
                    // 20-high row.
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = orderGrossTotalFormatted,
                            Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                // A dashed line separates the last item from the totals block.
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
                //  Order Calculations
                double netTotal = (double)Data["net_total"];
                // These amounts must be numeric JSON values and only transaction_fee is read as
                // nullable; a missing required amount throws and stops population before any
                // totals row is added.
                double netTotalWithoutTax = (double)Data["net_total_without_tax"];
                // VAT is derived rather than read: net_total minus net_total_without_tax, e.g.
                // 11.90 − 10.00 = 1.90.
                double taxTotal = netTotal - netTotalWithoutTax;
                double mainTotalDiscount = (double)Data["total_discount"];
                double mainTotal = (double)Data["total_with_discount_price"];
                double mainDeliveryCost = (double)Data["delivery_cost"];
                // A null or non-positive fee leaves transactionFeeFormatted empty, which later
                // drops the whole fee row.
                double? transactionFee = (double?)Data["transaction_fee"];
                double mainGrossTotal = (double)Data["gross_total"];
                string mainTotalFormatted = "";
                string mainTotalDiscountFormatted = "";
                string transactionFeeFormatted = "";
                string mainDeliveryCostFormatted = "";
                string taxTotalFormatted = "";
                string mainGrossTotalFormatted = "";
                if (FORM_HOME.CURRENCY_POSITION == "after")
                {
                    mainTotalFormatted = $"{mainTotal.ToString("N2")} {FORM_HOME.CURRENCY_SYMBOL}";
                    mainTotalDiscountFormatted = $"{mainTotalDiscount.ToString("N2")} {FORM_HOME.CURRENCY_SYMBOL}";
                    mainDeliveryCostFormatted = $"{mainDeliveryCost.ToString("N2")} {FORM_HOME.CURRENCY_SYMBOL}";
                    taxTotalFormatted = $"{taxTotal.ToString("N2")} {FORM_HOME.CURRENCY_SYMBOL}";
                    mainGrossTotalFormatted = $"{mainGrossTotal.ToString("N2")} {FORM_HOME.CURRENCY_SYMBOL}";
                    // The fee is formatted in both currency positions only under this same
                    // positive-value test.
                    if (transactionFee != null && transactionFee > 0)
                    {
                        transactionFeeFormatted = $"{transactionFee.Value.ToString("N2")} {FORM_HOME.CURRENCY_SYMBOL}";
                    }
                }
                else
                {
                    mainTotalFormatted = $"{FORM_HOME.CURRENCY_SYMBOL} {mainTotal.ToString("N2")}";
                    mainTotalDiscountFormatted = $"{FORM_HOME.CURRENCY_SYMBOL} {mainTotalDiscount.ToString("N2")}";
                    mainDeliveryCostFormatted = $"{FORM_HOME.CURRENCY_SYMBOL} {mainDeliveryCost.ToString("N2")}";
                    taxTotalFormatted = $"{FORM_HOME.CURRENCY_SYMBOL} {taxTotal.ToString("N2")}";
                    mainGrossTotalFormatted = $"{FORM_HOME.CURRENCY_SYMBOL} {mainGrossTotal.ToString("N2")}";
                    if (transactionFee != null && transactionFee > 0)
                    {
                        transactionFeeFormatted = $"{FORM_HOME.CURRENCY_SYMBOL} {transactionFee.Value.ToString("N2")}";
                    }
                }
                //  Sub Total
                var SUB_TOTAL_STRINGS = new List<PrintDrawStringsModel>();
                // Totals rows use the same 70/30 split in 9-point bold; this first row pairs the
                // subtotal label with total_with_discount_price.
                SUB_TOTAL_STRINGS.Add(new PrintDrawStringsModel
                {
                    Text = PRINT_SUBTOTAL,
                    Font = new Font("Roboto", 9F, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 15,
                    WidthPercentage = .7,
                    Format = new StringFormat
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Center
                    }
                });
                SUB_TOTAL_STRINGS.Add(new PrintDrawStringsModel
                {
                    Text = mainTotalFormatted,
                    Font = new Font("Roboto", 9F, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 15,
                    WidthPercentage = .3,
                    Format = new StringFormat
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    }
                });
                PRINT_DATA.Add(new PrintModel
                {
                    String = null,
                    Strings = SUB_TOTAL_STRINGS,
                    Line = null,
                    QRCode = null
                });
                //  Discount
                var TOTAL_DISCOUNT_STRINGS = new List<PrintDrawStringsModel>();
                TOTAL_DISCOUNT_STRINGS.Add(new PrintDrawStringsModel
                {
                    Text = PRINT_DISCOUNT,
                    Font = new Font("Roboto", 9F, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 15,
                    WidthPercentage = .7,
                    Format = new StringFormat
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Center
                    }
                });
                // The discount is printed behind a literal "- " using the JSON value as given, so
                // 1.50 prints as "- 1.50" with the symbol placed as configured.
                TOTAL_DISCOUNT_STRINGS.Add(new PrintDrawStringsModel
                {
                    Text = "- " + mainTotalDiscountFormatted,
                    Font = new Font("Roboto", 9F, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 15,
                    WidthPercentage = .3,
                    Format = new StringFormat
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    }
                });
                PRINT_DATA.Add(new PrintModel
                {
                    String = null,
                    Strings = TOTAL_DISCOUNT_STRINGS,
                    Line = null,
                    QRCode = null
                });
                // The fee row exists only for a positive transaction fee; subtotal, discount,
                // delivery, VAT and total rows always print, even at zero.
                if (!string.IsNullOrWhiteSpace(transactionFeeFormatted))
                {
                    var TRANSACTION_FEE_STRINGS = new List<PrintDrawStringsModel>();
                    TRANSACTION_FEE_STRINGS.Add(new PrintDrawStringsModel
                    {
                        Text = PRINT_TRANSACTION_FEE,
                        Font = new Font("Roboto", 9F, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = .7,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    });
                    TRANSACTION_FEE_STRINGS.Add(new PrintDrawStringsModel
                    {
                        Text = transactionFeeFormatted,
                        Font = new Font("Roboto", 9F, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 15,
                        WidthPercentage = .3,
                        Format = new StringFormat
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    });
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = TRANSACTION_FEE_STRINGS,
                        Line = null,
                        QRCode = null
                    });
                }
                //  Delivery Charges
                var DELIVERY_CHARGES_STRINGS = new List<PrintDrawStringsModel>();
                DELIVERY_CHARGES_STRINGS.Add(new PrintDrawStringsModel
                {
                    Text = PRINT_DELIVERY_CHARGE,
                    Font = new Font("Roboto", 9F, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 15,
                    WidthPercentage = .7,
                    Format = new StringFormat
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Center
                    }
                });
                DELIVERY_CHARGES_STRINGS.Add(new PrintDrawStringsModel
                {
                    Text = mainDeliveryCostFormatted,
                    Font = new Font("Roboto", 9F, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 15,
                    WidthPercentage = .3,
                    Format = new StringFormat
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    }
                });
                PRINT_DATA.Add(new PrintModel
                {
                    String = null,
                    Strings = DELIVERY_CHARGES_STRINGS,
                    Line = null,
                    QRCode = null
                });
                //  VAT
                var VAT_STRINGS = new List<PrintDrawStringsModel>();
                VAT_STRINGS.Add(new PrintDrawStringsModel
                {
                    Text = PRINT_VAT,
                    Font = new Font("Roboto", 9F, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 15,
                    WidthPercentage = .7,
                    Format = new StringFormat
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Center
                    }
                });
                VAT_STRINGS.Add(new PrintDrawStringsModel
                {
                    Text = taxTotalFormatted,
                    Font = new Font("Roboto", 9F, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 15,
                    WidthPercentage = .3,
                    Format = new StringFormat
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    }
                });
                PRINT_DATA.Add(new PrintModel
                {
                    String = null,
                    Strings = VAT_STRINGS,
                    Line = null,
                    QRCode = null
                });
                //  Total
                var TOTAL_STRINGS = new List<PrintDrawStringsModel>();
                TOTAL_STRINGS.Add(new PrintDrawStringsModel
                {
                    Text = PRINT_TOTAL,
                    Font = new Font("Roboto", 9F, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 15,
                    WidthPercentage = .7,
                    Format = new StringFormat
                    {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Center
                    }
                });
                TOTAL_STRINGS.Add(new PrintDrawStringsModel
                {
                    Text = mainGrossTotalFormatted,
                    Font = new Font("Roboto", 9F, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 15,
                    WidthPercentage = .3,
                    Format = new StringFormat
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    }
                });
                PRINT_DATA.Add(new PrintModel
                {
                    String = null,
                    Strings = TOTAL_STRINGS,
                    Line = null,
                    QRCode = null
                });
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
                //  Important
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = PRINT_IMPORTANT,
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                // Descriptions of more than two space-separated words are regrouped two words per
                // line. For five words "A B C D E" the text becomes "A B", "C D", "E" and the
                // height is (5 + 1) / 2 × 24 = 72 by integer division; four words give 48.
                if (PRINT_PAYMENT_DESCRIPTION.Split(' ').Length > 2)
                {
                    string inputString = PRINT_PAYMENT_DESCRIPTION;
                    // Split() with no arguments splits on any whitespace; words are grouped by
                    // index / 2 and each pair is rejoined with a space, then the pairs are joined
                    // with line breaks.
                    var outputString = string.Join(Environment.NewLine, inputString.Split().Select((word, index) => new { word, index }).GroupBy(x => x.index / 2).Select(grp => string.Join(" ", grp.Select(x => x.word))));
                    // Printed in 15-point bold and centred, 24 high per line pair.
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = outputString,
                            Font = new Font("Roboto", 15F, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = (PRINT_PAYMENT_DESCRIPTION.Split(' ').Length + 1) / 2 * 24,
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
                    // One or two words stay on a single 20-high line in the same 15-point bold
                    // style.
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = PRINT_PAYMENT_DESCRIPTION,
                            Font = new Font("Roboto", 15F, FontStyle.Bold),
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
                PRINT_DATA.Add(new PrintModel
                {
                    String = null,
                    Strings = null,
                    Line = new PrintDrawLineModel
                    {
                        Pen = new Pen(Brushes.Black)
                        {
                            Alignment = PenAlignment.Center,
                            DashStyle = DashStyle.Dash,
                        },
                        Height = 10
                    },
                    QRCode = null
                });
                //  Payment Method
                PRINT_DATA.Add(new PrintModel
                {
                    String = new PrintDrawStringModel
                    {
                        Text = PRINT_PAYMENT_METHOD,
                        Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                // The method name uses the same two-words-per-line rule and 24 per line as the
                // description above.
                if (PRINT_PAYMENT_METHOD_TYPE.Split(' ').Length > 2)
                {
                    string inputString = PRINT_PAYMENT_METHOD_TYPE;
                    var outputString = string.Join(Environment.NewLine, inputString.Split().Select((word, index) => new { word, index }).GroupBy(x => x.index / 2).Select(grp => string.Join(" ", grp.Select(x => x.word))));
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = outputString,
                            Font = new Font("Roboto", 15F, FontStyle.Bold),
                            Brush = Brushes.Black,
                            Height = (PRINT_PAYMENT_METHOD_TYPE.Split(' ').Length + 1) / 2 * 24,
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
                            Text = PRINT_PAYMENT_METHOD_TYPE,
                            Font = new Font("Roboto", 15F, FontStyle.Bold),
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
                // qr holds a base64 image; blank or missing adds no entry, while an undecodable
                // string adds one that prints nothing.
                var QR_CODE = ConvertToJToken(Data["qr"], "");
                if (!string.IsNullOrWhiteSpace(QR_CODE))
                {
                    // The decoded image is kept in the entry and scaled to its print size only
                    // when the page is drawn.
                    PRINT_DATA.Add(new PrintModel
                    {
                        String = null,
                        Strings = null,
                        Line = null,
                        QRCode = ConvertToBase64Image(QR_CODE)
                    });
                }
            }
            catch (Exception ex)
            {
                // Any failure during population shows its message; PRINT_DATA keeps the rows added
                // before the failure, and GetOrderView still goes on to build the secondary list.
                switch (Settings.Default.Language)
                {
                    case "en":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;

                    case "de":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Populate Order Items for Product Print
        /// </summary>
        /// <param name="Data">JObject ORDERS_ITEMS</param>
        private void PopulateSecondaryPrintingData(JObject Data)
        {
            try
            {
                // The secondary list carries no header, prices or totals: only items and their
                // toppings, each item followed by a dashed line.
                foreach (var ORDER_ITEM in (JArray)Data["items"])
                {
                    JObject ORDERS_ITEMS = (JObject)ORDER_ITEM;
                    double ORDER_ITEM_QUANTITY = (double)ORDERS_ITEMS["count"];
                    // Item lines are 9-point bold and topping lines regular, each a fixed 15 high
                    // and left-aligned.
                    SECONDARY_PRINT_DATA.Add(new PrintModel
                    {
                        String = new PrintDrawStringModel
                        {
                            Text = $"{((int)ORDER_ITEM_QUANTITY).ToString()}x {ConvertToJToken(ORDERS_ITEMS["name"], "-")}",
                            Font = new Font("Roboto", 9F, FontStyle.Bold),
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
                    // As on the receipt, topingList must be an array on every item; a missing one
                    // throws and ends the list at that item.
                    foreach (var PRODUCT_OPTION_ITEM in (JArray)ORDERS_ITEMS["topingList"])
                    {
                        JObject PRODUCT_OPTION = (JObject)PRODUCT_OPTION_ITEM;
                        double PRODUCT_OPTION_ITEM_QUANTITY = (double)PRODUCT_OPTION["count"];
                        SECONDARY_PRINT_DATA.Add(new PrintModel
                        {
                            String = new PrintDrawStringModel
                            {
                                Text = $"{((int)PRODUCT_OPTION_ITEM_QUANTITY).ToString()}x {ConvertToJToken(PRODUCT_OPTION["name"], "-")}",
                                Font = new Font("Roboto", 9F, FontStyle.Regular),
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
                    // This closing line is what PrintSecondaryDocument splits jobs on, so every
                    // item prints as its own job; it is never drawn itself.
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
                // A failure leaves the entries added so far, so the items before the failing one
                // can still be printed.
                switch (Settings.Default.Language)
                {
                    case "en":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;
                    case "de":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Get Order View
        /// </summary>
        private async Task<string> GetOrderView()
        {
            try
            {
                // The request path is the base API URL, the order number and the trimmed print
                // size, e.g. base + "/print-app/order/view/1234/80mm".
                var URL = Settings.Default.Login_API_URL + "/print-app/order/view/" + ORDER_NUMBER.ToString() + "/" + Settings.Default.Settings_PrintSize.Trim();
                // With ThrowOnAnyError false, HTTP failures come back as a response rather than an
                // exception; a body that is not JSON then fails in JObject.Parse and lands in the
                // catch.
                var OPTIONS = new RestClientOptions(URL)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1
                };
                var CLIENT = new RestClient(OPTIONS);
                var REQUEST = new RestRequest();
                REQUEST.AddParameter("email", Settings.Default.Login_Username, ParameterType.QueryString);
                REQUEST.AddParameter("password", Settings.Default.Login_Password, ParameterType.QueryString);
                // The language code is sent as the lang query parameter alongside the login
                // parameters.
                REQUEST.AddParameter("lang", Settings.Default.Language, ParameterType.QueryString);
                // ConfigureAwait(true) resumes on the UI thread, which the population methods, the
                // message dialogs and the caller's browser update all rely on.
                var RESPONSE = await CLIENT.ExecuteGetAsync(REQUEST).ConfigureAwait(true);
                // The body must be a JSON object; an empty or non-JSON body throws and is reported
                // by the catch.
                var JSON_RESPONSE = JObject.Parse(RESPONSE.Content);
                // data holds the order fields read by both population methods; when it is absent
                // neither list is filled, and a later print attempt reports no data.
                var JSON_DATA = (JObject)JSON_RESPONSE["data"];
                if (JSON_DATA != null)
                {
                    // For A4 and A5 nothing is built for the main list because those sizes print
                    // the HTML page; the secondary list is built for every size.
                    if (Settings.Default.Settings_PrintSize == "A4" || Settings.Default.Settings_PrintSize == "A5")
                    {
                    }
                    else
                    {
                        PopulateThermalPrintingData(JSON_DATA);
                    }
                    // Runs after the thermal list so that a failure there, which is caught inside
                    // PopulateThermalPrintingData, does not stop the secondary list from being
                    // built.
                    PopulateSecondaryPrintingData(JSON_DATA);
                }
                // content is the HTML fragment shown in the browser; it is returned even when data
                // was missing, in which case only the preview and A4 or A5 printing work.
                var Content = (string)JSON_RESPONSE["content"];
                if (!string.IsNullOrWhiteSpace(Content))
                {
                    return Content;
                }
                else
                {
                    // Blank content means there is nothing to preview, so the user is told before
                    // the dialog closes.
                    switch (Settings.Default.Language)
                    {
                        case "en":
                            using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, Resources.EmptyPrintValues_English, Resources.OK_English, Resources.Cancel_English, 2))
                            {
                                var DIALOG_RESULT = DIALOG.ShowDialog();
                                if (DIALOG_RESULT == DialogResult.OK)
                                {
                                    DIALOG.Close();
                                }
                                else if (DIALOG_RESULT == DialogResult.Cancel)
                                {
                                    DIALOG.Close();
                                }
                            }
                            break;
                        case "de":
                            using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, Resources.EmptyPrintValues_German, Resources.OK_German, Resources.Cancel_German, 2))
                            {
                                var DIALOG_RESULT = DIALOG.ShowDialog();
                                if (DIALOG_RESULT == DialogResult.OK)
                                {
                                    DIALOG.Close();
                                }
                                else if (DIALOG_RESULT == DialogResult.Cancel)
                                {
                                    DIALOG.Close();
                                }
                            }
                            break;
                    }
                    // null tells Load to close the dialog.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from the request, the JSON parsing or a data cast, is
                // shown here.
                switch (Settings.Default.Language)
                {
                    case "en":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_English, ex.Message, Resources.OK_English, Resources.Cancel_English, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;
                    case "de":
                        using (var DIALOG = new Dialog_MessageBox(Resources.PrintView_German, ex.Message, Resources.OK_German, Resources.Cancel_German, 2))
                        {
                            var DIALOG_RESULT = DIALOG.ShowDialog();
                            if (DIALOG_RESULT == DialogResult.OK)
                            {
                                DIALOG.Close();
                            }
                            else if (DIALOG_RESULT == DialogResult.Cancel)
                            {
                                DIALOG.Close();
                            }
                        }
                        break;
                }
                // Returning null here also closes the dialog through Load.
                return null;
            }
        }

        /// <summary>
        /// Translate Form Controls
        /// </summary>
        private void Translate()
        {
            // Only en and de are handled; any other language leaves the texts set in
            // InitializeComponent.
            switch (Settings.Default.Language)
            {
                case "en":
                    Label_Title.Text = Resources.PrintView_English;
                    Label_Printer.Text = Resources.Printer_English;
                    Label_SecondaryPrinter.Text = Resources.SecondaryPrinter_English;
                    Label_PrintSize.Text = Resources.PrintSize_English;
                    Button_Print.Text = Resources.Print_English;
                    Button_SecondaryPrint.Text = Resources.Print_English;
                    Button_Cancel.Text = Resources.Cancel_English;
                    break;

                case "de":
                    Label_Title.Text = Resources.PrintView_German;
                    Label_Printer.Text = Resources.Printer_German;
                    Label_SecondaryPrinter.Text = Resources.SecondaryPrinter_German;
                    Label_PrintSize.Text = Resources.PrintSize_German;
                    Button_Print.Text = Resources.Print_German;
                    Button_SecondaryPrint.Text = Resources.Print_German;
                    Button_Cancel.Text = Resources.Cancel_German;
                    break;
            }
        }

        /// <summary>
        /// Get Page Character Limit
        /// </summary>
        private int GetPageCharacterLimit()
        {
            // Per-size limits come from user settings and feed the row-height estimates for
            // instructions and item names.
            if (Settings.Default.Settings_PrintSize == "58mm")
            {
                return Settings.Default.Settings_58mmCharacterLimit;
            }
            else if (Settings.Default.Settings_PrintSize == "80mm")
            {
                return Settings.Default.Settings_80mmCharacterLimit;
            }
            else if (Settings.Default.Settings_PrintSize == "A4")
            {
                return Settings.Default.Settings_A4CharacterLimit;
            }
            else
            {
                // Any size other than 58mm, 80mm or A4 falls through to the A5 limit.
                return Settings.Default.Settings_A5CharacterLimit;
            }
        }

        /// <summary>
        /// Dispose Arguments
        /// </summary>
        /// <param name="disposing">Boolean disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer,
            // before Form releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Win32 imports used only by Label_Title_MouseDown.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
        #endregion "Functions & Procedures"
    }
}
