/*
 * Previews an order list as HTML in an embedded browser and, on request, prints a separate list of
 * PrintModel rows to the configured printer by drawing them onto pages itself. The constructor
 * stores the HTML, the home form and the rows, then sizes the borderless dialog from the screen
 * height and the stored print size. Load translates the captions, shows the printer and print size
 * read-only, and hands the HTML to the browser; the hidden Print button appears only once the
 * browser reports the document loaded. PrintDocument combines GetPrinterSettings and
 * GetPageSettings, lays rows out top-down in a PrintPage handler that resumes across pages through
 * a shared row index, and closes the dialog when the job ends. Failures are reported in an English
 * or German message box chosen by the Language setting.
 */
using ZenbeVel.CustomModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZenbeVel
{
    public partial class Dialog_PrintView_OrderList : Form
    {
        /// <summary>
        /// ReleaseCapture and SendMessage let the borderless form be dragged by its title label;
        /// see Label_Title_MouseDown.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Only displayed in the preview; the printed output is drawn from PRINT_DATA, so the two
        /// must describe the same content for the preview to match the paper.
        /// </summary>
        private readonly string HTML_STRING;
        /// <summary>
        /// Used only to name the print job through its RESTUARANT_NAME.
        /// </summary>
        private readonly Form_Home FORM_HOME;
        /// <summary>
        /// Each PrintModel is drawn as whichever of String, Strings, Line or QRCode is tested first
        /// and found non-null; a row with all four null is skipped without using any space.
        /// </summary>
        private readonly List<PrintModel> PRINT_DATA;

        public Dialog_PrintView_OrderList(string HTMLString, Form_Home FormHome, List<PrintModel> PrintData)
        {
            FORM_HOME = FormHome;
            HTML_STRING = HTMLString;
            PRINT_DATA = PrintData;

            InitializeComponent();

            // Bounds is the whole area of the monitor holding the form, taskbar included.
            Rectangle screenResolution = Screen.FromControl(this).Bounds;

            // Portrait screens keep 100 px spare and landscape screens 150; a 1920x1080 screen
            // gives 930, a 1080x1920 screen gives 1820.
            int dialogDimension;
            if (screenResolution.Height > screenResolution.Width)
            {
                dialogDimension = screenResolution.Height - 100;
            }
            else
            {
                dialogDimension = screenResolution.Height - 150;
            }

            // Receipt sizes get a narrow 450 px window and page sizes a square one; any other
            // stored value keeps the designer's size.
            switch (Properties.Settings.Default.Settings_PrintSize)
            {
                case "58mm":
                    Width = 450;
                    Height = dialogDimension;
                    break;
                case "80mm":
                    Width = 450;
                    Height = dialogDimension;
                    break;
                case "A4":
                    Width = dialogDimension;
                    Height = dialogDimension;
                    break;
                case "A5":
                    Width = dialogDimension;
                    Height = dialogDimension;
                    break;
            }
        }

        #region Events

        private void Dialog_PrintView_OrderList_Load(object sender, EventArgs e)
        {
            Translate();

            // The trim affects only what is shown; GetPrinterSettings uses the untrimmed value.
            TextBox_Printer.Text = Properties.Settings.Default.Settings_Printer.Trim();
            TextBox_PrintSize.Text = Properties.Settings.Default.Settings_PrintSize.Trim();

            // Any exception while loading the HTML is discarded, so the dialog still opens.
            try
            {
                WebBrowser_PrintView.DocumentText = HTML_STRING;
            }
            catch (Exception)
            {
            }
        }

        private void Button_Print_Click(object sender, EventArgs e)
        {
            // An empty list prints nothing and shows a localized message instead.
            if (PRINT_DATA.Count > 0)
            {
                PrintDocument();
            }
            else
            {
                // Language values other than "en" or "de" show no message at all.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, Properties.Resources.NoDataToPrint_English, Properties.Resources.OK_English, Properties.Resources.Cancel_English, Dialog_MessageBox.TYPE.OK_CANCEL_BUTTONS))
                        {
                            // Either result only closes the box; the using block disposes it.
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
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, Properties.Resources.NoDataToPrint_German, Properties.Resources.OK_German, Properties.Resources.Cancel_German, Dialog_MessageBox.TYPE.OK_CANCEL_BUTTONS))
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

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// After releasing mouse capture, WM_SYSCOMMAND (0x112) with SC_MOVE plus 2 (0xF012) makes
        /// Windows run its own move loop, as if a caption bar were being dragged.
        /// </summary>
        private void Label_Title_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012, 0);
        }

        private void WebBrowser_PrintView_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Print stays hidden until the browser has finished loading, as set in the designer.
            Button_Print.Visible = true;
        }

        #endregion Events

        #region Functions

        private void Translate()
        {
            // Unknown language values keep the designer's English captions.
            switch (Properties.Settings.Default.Language)
            {
                case "en":
                    Label_Title.Text = Properties.Resources.PrintView_English;
                    Label_Printer.Text = Properties.Resources.Printer_English;
                    Label_PrintSize.Text = Properties.Resources.PrintSize_English;
                    Button_Print.Text = Properties.Resources.Print_English;
                    Button_Cancel.Text = Properties.Resources.Cancel_English;
                    break;
                case "de":
                    Label_Title.Text = Properties.Resources.PrintView_German;
                    Label_Printer.Text = Properties.Resources.Printer_German;
                    Label_PrintSize.Text = Properties.Resources.PrintSize_German;
                    Button_Print.Text = Properties.Resources.Print_German;
                    Button_Cancel.Text = Properties.Resources.Cancel_German;
                    break;
            }
        }

        /// <summary>
        /// Print() blocks while the framework calls PrintPage once per page for as long as the
        /// handler sets HasMorePages; EndPrint then closes this dialog.
        /// </summary>
        private void PrintDocument()
        {
            try
            {
                PrintDocument printDoc = new PrintDocument
                {
                    PrinterSettings = GetPrinterSettings(),
                    DefaultPageSettings = GetPageSettings(),
                    DocumentName = FORM_HOME.RESTUARANT_NAME
                };

                // Index of the next row to draw, captured by the page handler and kept between
                // pages; because the loop stores i before drawing, a page break leaves it on the
                // row that did not fit, so the next page starts with that row.
                int row = 0;
                printDoc.PrintPage += delegate (object sender, PrintPageEventArgs args)
                {
                    try
                    {
                        if (row >= 0)
                        {
                            // MarginBounds is the page minus the margins from GetPageSettings, in
                            // hundredths of an inch; each page restarts its vertical cursor at the
                            // top margin.
                            Rectangle bounds = args.MarginBounds;
                            int printableAreaLeft = bounds.Left;
                            int printableAreaRight = bounds.Right;
                            int printableAreaTop = bounds.Top;
                            int printableAreaBottom = bounds.Bottom;
                            int printableAreaWidth = printableAreaRight - printableAreaLeft;
                            int heightCalculatedSoFar = printableAreaTop;
                            for (int i = row; i < PRINT_DATA.Count; i++)
                            {
                                row = i;
                                // A row breaks the page only when something is already drawn on
                                // it; the first row of a page is drawn even if taller than the
                                // page, so an oversized row cannot repeat forever. On A4 with 40
                                // top and bottom margins the bottom is 1129, so a 40-high row at
                                // 1100 reaches 1140 and moves to the next page.
                                if (PRINT_DATA[i].String != null)
                                {
                                    //PrintDrawString...
                                    if (heightCalculatedSoFar > printableAreaTop && heightCalculatedSoFar + PRINT_DATA[i].String.Height > printableAreaBottom)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        // The text is laid out inside a rectangle of the full
                                        // printable width and the row's own Height; anything
                                        // beyond that height is cut off.
                                        args.Graphics.DrawString(
                                            PRINT_DATA[i].String.Text,
                                            PRINT_DATA[i].String.Font,
                                            PRINT_DATA[i].String.Brush,
                                            new Rectangle(printableAreaLeft, heightCalculatedSoFar, printableAreaWidth, PRINT_DATA[i].String.Height),
                                            PRINT_DATA[i].String.Format);
                                        heightCalculatedSoFar = heightCalculatedSoFar + PRINT_DATA[i].String.Height;
                                    }
                                }
                                else if (PRINT_DATA[i].Strings != null)
                                {
                                    //PrintDrawStrings...
                                    int maximumStringHeight = 0;
                                    // A Strings row is one line of side-by-side cells; the tallest
                                    // cell sets the height used for every cell and for the
                                    // page-break test.
                                    foreach (PrintDrawStringsModel printDrawStrings in PRINT_DATA[i].Strings)
                                    {
                                        if (maximumStringHeight < printDrawStrings.Height)
                                        {
                                            maximumStringHeight = printDrawStrings.Height;
                                        }
                                    }

                                    if (heightCalculatedSoFar > printableAreaTop && heightCalculatedSoFar + maximumStringHeight > printableAreaBottom)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        int widthCalculatedSoFar = printableAreaLeft;
                                        foreach (PrintDrawStringsModel printDrawStrings in PRINT_DATA[i].Strings)
                                        {
                                            // WidthPercentage acts as a fraction of the printable
                                            // width: 0.25 of 280 gives 70. Cells go left to right,
                                            // and truncating to int can leave a few units unused
                                            // at the right edge.
                                            double PercentageWidth = printableAreaWidth * printDrawStrings.WidthPercentage;
                                            args.Graphics.DrawString(
                                                printDrawStrings.Text,
                                                printDrawStrings.Font,
                                                printDrawStrings.Brush,
                                                new Rectangle(widthCalculatedSoFar, heightCalculatedSoFar, (int)PercentageWidth, maximumStringHeight),
                                                printDrawStrings.Format);
                                            widthCalculatedSoFar = widthCalculatedSoFar + (int)PercentageWidth;
                                        }
                                        heightCalculatedSoFar = heightCalculatedSoFar + maximumStringHeight;
                                    }
                                }
                                else if (PRINT_DATA[i].Line != null)
                                {
                                    //PrintDrawLine...
                                    if (heightCalculatedSoFar > printableAreaTop && heightCalculatedSoFar + PRINT_DATA[i].Line.Height > printableAreaBottom)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        // The line runs across the full printable width at the
                                        // middle of its Height slot; integer division puts a
                                        // height of 5 at offset 2.
                                        args.Graphics.DrawLine(
                                            PRINT_DATA[i].Line.Pen,
                                            new PointF(printableAreaLeft, heightCalculatedSoFar + PRINT_DATA[i].Line.Height / 2),
                                            new PointF(printableAreaRight, heightCalculatedSoFar + PRINT_DATA[i].Line.Height / 2));
                                        heightCalculatedSoFar = heightCalculatedSoFar + PRINT_DATA[i].Line.Height;
                                    }
                                }
                                else if (PRINT_DATA[i].QRCode != null)
                                {
                                    // QR codes are squares of 150 units; when the printable width
                                    // is 150 or less they shrink to 40% of it, so a width of 140
                                    // gives 56.
                                    int heightOfQRCode = 150;
                                    if (printableAreaWidth <= heightOfQRCode)
                                    {
                                        heightOfQRCode = Convert.ToInt32(printableAreaWidth * 0.4);
                                    }

                                    if (heightCalculatedSoFar > printableAreaTop && heightCalculatedSoFar + heightOfQRCode > printableAreaBottom)
                                    {
                                        args.HasMorePages = true;
                                        break;
                                    }
                                    else
                                    {
                                        double remainingWidth = printableAreaWidth - heightOfQRCode;
                                        // The QR code is centred horizontally: a width of 280 and
                                        // a size of 150 leave 130, giving an offset of 65 from the
                                        // left margin.
                                        double qrCodeX = remainingWidth / 2;

                                        // The Bitmap constructor scales the source image to the
                                        // square size; the copy is disposed right after drawing.
                                        using (Image img = new Bitmap(PRINT_DATA[i].QRCode, new Size(heightOfQRCode, heightOfQRCode)))
                                        {
                                            args.Graphics.DrawImage(img, (int)qrCodeX + printableAreaLeft, heightCalculatedSoFar);
                                        }
                                        heightCalculatedSoFar = heightCalculatedSoFar + heightOfQRCode;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A drawing error ends before HasMorePages is set, so the page being
                        // printed becomes the last one and EndPrint still closes the dialog.
                        switch (Properties.Settings.Default.Language)
                        {
                            case "en":
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, e.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, Dialog_MessageBox.TYPE.OK_CANCEL_BUTTONS))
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
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, e.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, Dialog_MessageBox.TYPE.OK_CANCEL_BUTTONS))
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
                };
                // Closing here means the dialog disappears once the job finishes; the user does
                // not close it after printing.
                printDoc.EndPrint += delegate (object sender, PrintEventArgs args)
                {
                    Close();
                };

                // Errors raised outside the page handler, such as an invalid printer name, reach
                // the outer catch below, and the dialog stays open.
                printDoc.Print();
            }
            catch (Exception e)
            {
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_English, e.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, Dialog_MessageBox.TYPE.OK_CANCEL_BUTTONS))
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
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Properties.Resources.PrintView_German, e.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, Dialog_MessageBox.TYPE.OK_CANCEL_BUTTONS))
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

        private PrinterSettings GetPrinterSettings()
        {
            // The printer comes straight from the stored setting, and exactly one copy is
            // requested.
            return new PrinterSettings
            {
                PrinterName = Properties.Settings.Default.Settings_Printer,
                Copies = 1
            };
        }

        private PageSettings GetPageSettings()
        {
            // Margins take left, right, top and bottom in hundredths of an inch; page sizes get 60
            // at the sides and 40 at the top and bottom. No PaperSize is set, so the paper comes
            // from the printer's own defaults.
            if (Properties.Settings.Default.Settings_PrintSize == "A4" || Properties.Settings.Default.Settings_PrintSize == "A5")
            {
                return new PageSettings
                {
                    PrinterSettings = GetPrinterSettings(),
                    Landscape = false,
                    PrinterResolution = new PrinterResolution()
                    {
                        Kind = PrinterResolutionKind.High
                    },
                    Margins = new Margins(60, 60, 40, 40)
                };
            }
            else
            {
                // Receipt layouts use 16 at the top and bottom and no left margin; 80mm also has
                // no right margin, while 58mm and any other value keep 40 on the right.
                return new PageSettings
                {
                    PrinterSettings = GetPrinterSettings(),
                    Landscape = false,
                    PrinterResolution = new PrinterResolution()
                    {
                        Kind = PrinterResolutionKind.High
                    },
                    Margins = new Margins(0, Properties.Settings.Default.Settings_PrintSize == "80mm" ? 0 : 40, 16, 16)
                };
            }
        }

        #endregion Functions
    }
}
