/*
 * Shows a restaurant's orders in four switchable lists (pending, processing, today and rejected)
 * and lets staff open, complete or print them. Order data arrives through Form_Home's timer event,
 * which stores one list's JSON array in a field and calls RefreshTabs; tab clicks set OPTION and
 * reach the same method through ChangeTab. RefreshTabs updates the two count badges and, only when
 * the changed list is on screen, rebuilds it as a header, order rows and a totals footer, then
 * swaps it into Panel_Content on the UI thread. Rebuilding the today list also regenerates
 * HTML_STRING and PRINT_DATA, the daily report printed from that list's header button.
 */
using ZenbeVel.CustomEvents;
using ZenbeVel.CustomModels;
using ZenbeVel.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenbeVel
{
    /// <summary>
    /// A borderless form tied to one Form_Home. It uses that form's language selector, order-data
    /// timer event, currency settings, restaurant name and menu buttons throughout, and passes it
    /// on to every dialog it opens.
    /// </summary>
    public class Content_Home : Form
    {
        /// <summary>
        /// Shared state read on every rebuild: CURRENCY_POSITION and CURRENCY_SYMBOL for all money
        /// text, RESTUARANT_NAME for the report heading, and the two events subscribed in Load. It
        /// is also handed to each dialog opened from a row or from the print button, so it must be
        /// set before the constructor's first use of it.
        /// </summary>
        private readonly Form_Home FORM_HOME;

        /// <summary>
        /// Latest order arrays, one per list, each replaced whole by Order_Data_Event. Each stays
        /// null until its list's first update. The refresh methods show null the same way as an
        /// empty array, with the no-orders message, so a list opened before any data arrives is not
        /// an error.
        /// </summary>
        private JArray PENDING_DATA_JSON;
        private JArray PROCESSING_DATA_JSON;
        private JArray TODAY_DATA_JSON;
        private JArray REJECTED_DATA_JSON;

        /// <summary>
        /// Report HTML. AddHTMLStringHead rebuilds it from scratch on every non-empty today
        /// rebuild, and the AddHTMLStringBody overloads and AddHTMLStringFoot extend it. It is null
        /// until the first such rebuild. The print button reads it when clicked, not when it was
        /// created, so it always reflects the most recent today data.
        /// </summary>
        private string HTML_STRING;
        /// <summary>
        /// Bar glyph drawn in the narrow 0.02-width cells of printed rows. There it plays the part
        /// of the column separator that the border-right class draws in the HTML version of the
        /// same report.
        /// </summary>
        private readonly string HORIZONTAL_LINE;

        /// <summary>
        /// Printable lines in top-to-bottom order; every entry added in this class sets exactly one
        /// of String, Strings or Line. The list is created once and afterwards only cleared and
        /// refilled. The reference handed to the print dialog is therefore this same list, which
        /// the next today rebuild will clear.
        /// </summary>
        private readonly List<PrintModel> PRINT_DATA;

        /// <summary>
        /// Which list is on screen: 1 pending, 2 processing, 3 today, anything else rejected. Every
        /// switch in this class sends values other than 1 to 3 to the rejected case. The tab click
        /// handlers set it before calling ChangeTab.
        /// </summary>
        private int OPTION;
        /// <summary>
        /// Scroll-bar notification messages, caught in WndProc so that thumb dragging can be
        /// rewritten before the default handling sees it.
        /// </summary>
        private const int WM_HSCROLL = 0x114;
        private const int WM_VSCROLL = 0x115;

        private TableLayoutPanel TableLayoutPanel_Main;
        private TableLayoutPanel TableLayoutPanel_Rejected;
        private PictureBox PictureBox_Rejected;
        private Label Label_Rejected;
        private TableLayoutPanel TableLayoutPanel_Today;
        private PictureBox PictureBox_Today;
        private Label Label_Today;
        private TableLayoutPanel TableLayoutPanel_Processing;
        private PictureBox PictureBox_Processing;
        private Label Label_ProcessingCount;
        private Label Label_Processing;
        private Panel Panel_Content;
        private TableLayoutPanel TableLayoutPanel_Pending;
        private PictureBox PictureBox_Pending;
        private Label Label_PendingCount;
        private Label Label_Pending;

        /// <summary>
        /// Takes the owning Form_Home. That form's menu buttons must already exist, because
        /// MenuButtonsBackgroundColor reads them here, before the form is shown. Event
        /// subscriptions wait until Load, so data events raised before then are not seen by this
        /// form.
        /// </summary>
        public Content_Home(Form_Home FormHome)
        {
            FORM_HOME = FormHome;

            HORIZONTAL_LINE = "│";

            PRINT_DATA = new List<PrintModel>();

            // Must run before anything touches the tab labels, picture boxes or Panel_Content,
            // since it creates them and hooks Load and FormClosing.
            InitializeComponent();
            // Marks home as the current entry in Form_Home's menu by giving its button a brighter
            // blue than the other two.
            MenuButtonsBackgroundColor();

            // Every refresh clears Panel_Content before adding the new table; what it removes is
            // disposed, so the old rows' handles don't pile up.
            Panel_Content.ControlRemoved += (sender, e) => e.Control.Dispose();

            // The form starts on the processing list. Load calls ChangeTab, which highlights and
            // builds whichever list OPTION names at that moment.
            OPTION = 2;

            // Double buffering for the form's own painting. Child controls are covered by the
            // composited window style added in CreateParams.
            DoubleBuffered = true;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Rewrites thumb-drag scroll messages before the default handling. The low word of WParam
        /// holds the scroll request code and the high word the thumb position. Code 5
        /// (SB_THUMBTRACK, sent repeatedly while the thumb is dragged) becomes 4
        /// (SB_THUMBPOSITION), with the position kept. For example, WParam 0x00320005 becomes
        /// 0x00320004, so position 0x32, which is 50, is applied as a final position.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Masking with 0xFFFF isolates the request code. Line, page and end-of-scroll requests
            // have other codes and pass through unchanged.
            if ((m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL) && ((int)m.WParam & 0xFFFF) == 5)
            {
                // AND with ~0xFFFF keeps the high-word position and clears the old code; OR with 4
                // writes the new code into the low word.
                m.WParam = (IntPtr)(((int)m.WParam & ~0xFFFF) | 4);
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Adds an extended window style at handle creation. A change made here takes effect only
        /// for a handle created afterwards, not for one that already exists.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // WS_EX_COMPOSITED makes the system paint this window and all its descendants
                // bottom-to-top with double buffering. This hides the partial repaints that would
                // otherwise show while Panel_Content drops one table and lays out the next.
                CreateParams CP = base.CreateParams;
                CP.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED
                return CP;
            }
        }

        /// <summary>
        /// Runs once the form's handle exists. That matters here because ChangeTab ends in
        /// BeginInvoke calls, which need created handles on the labels and on Panel_Content.
        /// </summary>
        private void Content_Home_Load(object sender, EventArgs e)
        {
            // Sets the tab captions in the current language before the first list is built.
            Translate();

            // Subscribing here and unsubscribing in FormClosing keeps Form_Home's events from
            // holding on to this form, and from calling into it, after it has closed.
            FORM_HOME.LANGUAGE_SELECTOR.SelectedIndexChanged += Translate_Event;
            // From now on, every timer update of any of the four lists reaches Order_Data_Event,
            // which may rebuild the list on screen.
            FORM_HOME.ORDER_DATA_TIMER_EVENT.OnUpdateData += Order_Data_Event;

            // Builds the first list from OPTION using whatever data is cached. Before the first
            // update that data is null, so the list shows the no-orders message.
            ChangeTab();
        }

        /// <summary>
        /// Removes the two subscriptions made in Load. The handlers are named methods, so the same
        /// delegates can be found and removed.
        /// </summary>
        private void Content_Home_FormClosing(object sender, FormClosingEventArgs e)
        {
            FORM_HOME.LANGUAGE_SELECTOR.SelectedIndexChanged -= Translate_Event;
            FORM_HOME.ORDER_DATA_TIMER_EVENT.OnUpdateData -= Order_Data_Event;
        }

        /// <summary>
        /// The icon, the count badge and the caption of a tab all select the same list; all three
        /// pending-tab handlers set 1 and then restyle and rebuild through ChangeTab.
        /// </summary>
        private void PictureBox_Pending_Click(object sender, EventArgs e)
        {
            OPTION = 1;
            ChangeTab();
        }

        private void Label_PendingCount_Click(object sender, EventArgs e)
        {
            OPTION = 1;
            ChangeTab();
        }

        private void Label_Pending_Click(object sender, EventArgs e)
        {
            OPTION = 1;
            ChangeTab();
        }

        /// <summary>
        /// The three processing-tab parts all select list 2, the list the form starts on.
        /// </summary>
        private void PictureBox_Processing_Click(object sender, EventArgs e)
        {
            OPTION = 2;
            ChangeTab();
        }

        private void Label_ProcessingCount_Click(object sender, EventArgs e)
        {
            OPTION = 2;
            ChangeTab();
        }

        private void Label_Processing_Click(object sender, EventArgs e)
        {
            OPTION = 2;
            ChangeTab();
        }

        /// <summary>
        /// The today tab has no count badge, so only its icon and caption select list 3, the only
        /// list whose header carries the report print button.
        /// </summary>
        private void PictureBox_Today_Click(object sender, EventArgs e)
        {
            OPTION = 3;
            ChangeTab();
        }

        private void Label_Today_Click(object sender, EventArgs e)
        {
            OPTION = 3;
            ChangeTab();
        }

        /// <summary>
        /// The rejected-tab parts select list 4, which every switch in this class reaches through
        /// its default case.
        /// </summary>
        private void PictureBox_Rejected_Click(object sender, EventArgs e)
        {
            OPTION = 4;
            ChangeTab();
        }

        private void Label_Rejected_Click(object sender, EventArgs e)
        {
            OPTION = 4;
            ChangeTab();
        }

        /// <summary>
        /// Handler for Form_Home's language selector. It re-captions only the four tabs. Text
        /// inside the current table keeps the old language until the next rebuild reads
        /// Settings.Default.Language again.
        /// </summary>
        public void Translate_Event(object sender, EventArgs e)
        {
            Translate();
        }

        /// <summary>
        /// Stores one list's new data and refreshes. The list is identified by the sender's Option,
        /// not by the event args, so the sender must be an OrderDataTimerEvent or the cast throws.
        /// e.Data replaces the stored array; it is not merged with it.
        /// </summary>
        public void Order_Data_Event(object sender, OrderDataTimerEventArgs e)
        {
            int option = ((OrderDataTimerEvent)sender).Option;

            if (option == 1)
            {
                PENDING_DATA_JSON = e.Data;
            }
            else if (option == 2)
            {
                PROCESSING_DATA_JSON = e.Data;
            }
            else if (option == 3)
            {
                TODAY_DATA_JSON = e.Data;
            }
            else
            {
                // Any option other than 1, 2 or 3 is stored as rejected data, matching the default
                // cases elsewhere.
                REJECTED_DATA_JSON = e.Data;
            }

            // Passes the option of the list that changed, so RefreshTabs can skip the rebuild when
            // another list is on screen and only update the badges.
            RefreshTabs(option);
        }

        /// <summary>
        /// Restyles the tab bar for OPTION and rebuilds that list. The chosen tab gets blue text,
        /// Color.FromArgb(5, 94, 182), and its _click icon; the other three get black text and
        /// their plain icons. Each case sets all eight properties, so no styling is left over from
        /// the previously chosen tab.
        /// </summary>
        private void ChangeTab()
        {
            switch (OPTION)
            {
                case 1:
                    // The same blue is used for header text, today rows and footer amount
                    // backgrounds, tying the selected tab to the table colours.
                    Label_Pending.ForeColor = Color.FromArgb(5, 94, 182);
                    Label_Processing.ForeColor = Color.Black;
                    Label_Today.ForeColor = Color.Black;
                    Label_Rejected.ForeColor = Color.Black;

                    PictureBox_Pending.Image = Resources.icon_pending_click;
                    PictureBox_Processing.Image = Resources.icon_processing;
                    PictureBox_Today.Image = Resources.icon_today;
                    PictureBox_Rejected.Image = Resources.icon_rejected;
                    break;
                case 2:
                    Label_Pending.ForeColor = Color.Black;
                    Label_Processing.ForeColor = Color.FromArgb(5, 94, 182);
                    Label_Today.ForeColor = Color.Black;
                    Label_Rejected.ForeColor = Color.Black;

                    PictureBox_Pending.Image = Resources.icon_pending;
                    PictureBox_Processing.Image = Resources.icon_processing_click;
                    PictureBox_Today.Image = Resources.icon_today;
                    PictureBox_Rejected.Image = Resources.icon_rejected;
                    break;
                case 3:
                    Label_Pending.ForeColor = Color.Black;
                    Label_Processing.ForeColor = Color.Black;
                    Label_Today.ForeColor = Color.FromArgb(5, 94, 182);
                    Label_Rejected.ForeColor = Color.Black;

                    PictureBox_Pending.Image = Resources.icon_pending;
                    PictureBox_Processing.Image = Resources.icon_processing;
                    PictureBox_Today.Image = Resources.icon_today_click;
                    PictureBox_Rejected.Image = Resources.icon_rejected;
                    break;
                default:
                    Label_Pending.ForeColor = Color.Black;
                    Label_Processing.ForeColor = Color.Black;
                    Label_Today.ForeColor = Color.Black;
                    Label_Rejected.ForeColor = Color.FromArgb(5, 94, 182);

                    PictureBox_Pending.Image = Resources.icon_pending;
                    PictureBox_Processing.Image = Resources.icon_processing;
                    PictureBox_Today.Image = Resources.icon_today;
                    PictureBox_Rejected.Image = Resources.icon_rejected_click;
                    break;
            }

            // Passing OPTION itself makes the visible-list check in RefreshTabs always pass.
            // Switching tabs therefore always rebuilds from the cached array at once, without
            // waiting for new data.
            RefreshTabs(OPTION);
        }

        /// <summary>
        /// Sets tab captions from resources according to Settings.Default.Language. Only en and de
        /// are handled. Any other value leaves the captions as they are, which on first load are
        /// the designer texts from InitializeComponent.
        /// </summary>
        private void Translate()
        {
            switch (Settings.Default.Language)
            {
                case "en":
                    {
                        Label_Pending.Text = Resources.Pending_English;
                        Label_Processing.Text = Resources.Processing_English;
                        Label_Today.Text = Resources.Today_English;
                        Label_Rejected.Text = Resources.Rejected_English;

                        break;
                    }
                case "de":
                    {
                        Label_Pending.Text = Resources.Pending_German;
                        Label_Processing.Text = Resources.Processing_German;
                        Label_Today.Text = Resources.Today_German;
                        Label_Rejected.Text = Resources.Rejected_German;

                        break;
                    }
            }
        }

        /// <summary>
        /// Colours Form_Home's three menu buttons so that home, 0/154/205, stands apart from past
        /// orders and settings, which share 0/125/205.
        /// </summary>
        private void MenuButtonsBackgroundColor()
        {
            FORM_HOME.MENU_BUTTON_HOME.BackColor = Color.FromArgb(0, 154, 205);
            FORM_HOME.MENU_BUTTON_PAST_ORDER.BackColor = Color.FromArgb(0, 125, 205);
            FORM_HOME.MENU_BUTTON_SETTINGS.BackColor = Color.FromArgb(0, 125, 205);
        }

        /// <summary>
        /// Updates the count badges, then rebuilds the visible list if Option names it. Badge text
        /// is queued with BeginInvoke on each label, so this may be called from a thread other than
        /// the UI thread. The labels' handles must already exist for BeginInvoke to succeed.
        /// </summary>
        private void RefreshTabs(int Option)
        {
            if (PENDING_DATA_JSON != null)
            {
                Label_PendingCount.BeginInvoke((MethodInvoker)delegate ()
                {
                    // The count is read when the queued delegate runs, not when it is queued, so
                    // the badge shows whatever array the field holds at that point. For example, a
                    // pending array of three orders shows 3.
                    Label_PendingCount.Text = PENDING_DATA_JSON.Count.ToString();
                });
            }

            // Only pending and processing have badges. Today and rejected updates change no
            // counter here, only their list when it is visible.
            if (PROCESSING_DATA_JSON != null)
            {
                Label_ProcessingCount.BeginInvoke((MethodInvoker)delegate ()
                {
                    Label_ProcessingCount.Text = PROCESSING_DATA_JSON.Count.ToString();
                });
            }

            // Example: with the processing list shown (OPTION 2), a pending update (Option 1)
            // changes only the pending badge. A processing update rebuilds the table.
            if (OPTION == Option)
            {
                // Any OPTION other than 1 to 3 falls through to the rejected list, matching
                // ChangeTab's default case.
                switch (OPTION)
                {
                    case 1:
                        RefreshPendingTab();
                        break;
                    case 2:
                        RefreshProcessingTab();
                        break;
                    case 3:
                        RefreshTodayTab();
                        break;
                    default:
                        RefreshRejectedTab();
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the pending list: a header, one row per order with an accept action, and four
        /// footer total rows. The finished table is swapped into Panel_Content on the UI thread.
        /// Null or empty data shows the localized no-orders message instead.
        /// </summary>
        private void RefreshPendingTab()
        {
            // Stays empty for a language other than en or de, in which case the message label
            // shows no text.
            string noOrdersMessage = "";

            switch (Settings.Default.Language)
            {
                case "en":
                    noOrdersMessage = Resources.NoOrdersAtTheMoment_English;
                    break;
                case "de":
                    noOrdersMessage = Resources.NoOrdersAtTheMoment_German;
                    break;
            }

            // Null means no pending update has arrived since this form was created.
            if (PENDING_DATA_JSON == null)
            {
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    // Clearing first means Panel_Content never holds more than the one new child.
                    Panel_Content.Controls.Clear();
                    // The 36-pixel top padding with TopCenter alignment puts the message near the
                    // top middle. Dock Fill with AutoSize off makes the label cover the whole
                    // panel.
                    Panel_Content.Controls.Add(new Label()
                    {
                        Name = "Label_NoOrdersMessage",
                        Text = noOrdersMessage,
                        Padding = new Padding(0, 36, 0, 0),
                        TextAlign = ContentAlignment.TopCenter,
                        Font = new Font("Roboto", 15F, FontStyle.Bold),
                        AutoSize = false,
                        Dock = DockStyle.Fill,
                        TabIndex = 0
                    });
                });
            }
            else if (PENDING_DATA_JSON.Count == 0)
            {
                // An empty array gets exactly the same message label as null data.
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    Panel_Content.Controls.Clear();
                    Panel_Content.Controls.Add(new Label()
                    {
                        Name = "Label_NoOrdersMessage",
                        Text = noOrdersMessage,
                        Padding = new Padding(0, 36, 0, 0),
                        TextAlign = ContentAlignment.TopCenter,
                        Font = new Font("Roboto", 15F, FontStyle.Bold),
                        AutoSize = false,
                        Dock = DockStyle.Fill,
                        TabIndex = 0
                    });
                });
            }
            else
            {
                // Outer table of two rows: the header above and the scrolling body below. It is
                // built off-screen, and only the finished control is handed to the UI thread.
                TableLayoutPanel orderList = new TableLayoutPanel()
                {
                    Name = "TableLayoutPanel_OrderList",
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 0, 0, 0),
                    Padding = new Padding(0, 0, 0, 0),
                    ColumnCount = 1,
                    RowCount = 2,
                    BackColor = Color.White
                };

                orderList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

                // Row 0 is a fixed 40-pixel header; row 1 takes the remaining height, so the
                // header stays put while the body scrolls.
                orderList.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
                orderList.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

                // The header for list 1 has no print button; only option 3 adds one.
                orderList.Controls.Add(AddTableHeader(1), 0, 0);

                // Running sums of gross_total for the footer. Each order adds to GrossTotal and to
                // exactly one of the three type sums, so the type sums add up to GrossTotal apart
                // from floating-point rounding.
                double PickupTotal = 0;
                double DeliveryTotal = 0;
                double DineInTotal = 0;
                double GrossTotal = 0;

                // Rows are collected first and laid out together by CreateTableBody, after the
                // footer tables are appended.
                List<Control> OrderItems = new List<Control>();

                // Rows keep the array order; nothing here sorts them.
                for (int i = 0; i < PENDING_DATA_JSON.Count; i++)
                {
                    // A missing or null id or gross_total makes these casts throw, because a null
                    // token cannot convert to int or double. A missing payment_id just gives a
                    // null string, and its cell shows nothing.
                    int OrderID = (int)PENDING_DATA_JSON[i]["id"];
                    string OrderDeliveryDateString = "";
                    string OrderDeliveryTimeString = "";
                    string OrderPaymentID = (string)PENDING_DATA_JSON[i]["payment_id"];
                    string OrderPaymentType = "";
                    string OrderDeliveryType = "";
                    string OrderGrossTotalCurrency = "";

                    // A blank restaurant delivery time means the order is wanted as soon as
                    // possible. Both the date and time columns then show ASAP, and
                    // ProcessPendingOrder later checks that exact text to pick the ASAP dialog.
                    if (string.IsNullOrWhiteSpace((string)PENDING_DATA_JSON[i]["delivery_time_resturent"]))
                    {
                        OrderDeliveryDateString = "ASAP";
                        OrderDeliveryTimeString = "ASAP";
                    }
                    else
                    {
                        // Parsed with the current culture. The display takes month and day as
                        // MM-dd and a 24-hour time as HH:mm, such as 18:30.
                        DateTime OrderDeliveryTime = Convert.ToDateTime((string)PENDING_DATA_JSON[i]["delivery_time_resturent"]);

                        OrderDeliveryDateString = OrderDeliveryTime.ToString("MM-dd");
                        OrderDeliveryTimeString = OrderDeliveryTime.ToString("HH:mm");
                    }

                    // Every order counts toward the gross total, whatever its type.
                    GrossTotal += (double)PENDING_DATA_JSON[i]["gross_total"];

                    // The type label is localized; with a language outside en and de it stays
                    // empty, but the amount is still added to the type's sum.
                    if ((string)PENDING_DATA_JSON[i]["order_delivery_type"] == "dine_in")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.DineIn_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.DineIn_German;
                                break;
                        }

                        DineInTotal += (double)PENDING_DATA_JSON[i]["gross_total"];
                    }
                    else if ((string)PENDING_DATA_JSON[i]["order_delivery_type"] == "pickup")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.Pickup_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.Pickup_German;
                                break;
                        }

                        PickupTotal += (double)PENDING_DATA_JSON[i]["gross_total"];
                    }
                    else
                    {
                        // Every type other than dine_in and pickup, including a missing one, is
                        // shown and totalled as delivery.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.Delivery_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.Delivery_German;
                                break;
                        }

                        DeliveryTotal += (double)PENDING_DATA_JSON[i]["gross_total"];
                    }

                    // The pending list separates only cash on delivery from everything else, which
                    // is labelled online. The today list splits payment types further.
                    if ((string)PENDING_DATA_JSON[i]["payment_type"] == "cod")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.COD_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.COD_German;
                                break;
                        }
                    }
                    else
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.Online_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.Online_German;
                                break;
                        }
                    }

                    // Any CURRENCY_POSITION other than "after" puts the symbol first. For example,
                    // 12.5 becomes "12.50", a space and the symbol, or the symbol, a space and
                    // "12.50". N2 uses the current culture's separators, so 1234.5 becomes
                    // 1,234.50 under en-US and 1.234,50 under de-DE.
                    if (FORM_HOME.CURRENCY_POSITION == "after")
                    {
                        OrderGrossTotalCurrency = ((double)PENDING_DATA_JSON[i]["gross_total"]).ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    }
                    else
                    {
                        OrderGrossTotalCurrency = FORM_HOME.CURRENCY_SYMBOL + " " + ((double)PENDING_DATA_JSON[i]["gross_total"]).ToString("N2");
                    }

                    // Option 1 picks the pending colours and actions, and i becomes the base of
                    // the row's tab order. The Date argument doubles as the ASAP flag for the
                    // row's click handler.
                    OrderItems.Add(AddTableRow(OrderID, OrderDeliveryDateString, OrderDeliveryTimeString, OrderPaymentID, OrderPaymentType, OrderDeliveryType, OrderGrossTotalCurrency, 1, i));
                }

                // Footer tables go after the order rows, so they scroll with the list rather than
                // staying fixed below it.
                OrderItems.AddRange(AddTableFooter(PickupTotal, DeliveryTotal, DineInTotal, GrossTotal));

                // The whole table is assembled before the swap; the queued delegate only clears
                // the panel and adds orderList.
                orderList.Controls.Add(CreateTableBody(OrderItems), 0, 1);

                // The swap is queued rather than run at once, so a caller on another thread never
                // touches the panel directly.
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    Panel_Content.Controls.Clear();
                    Panel_Content.Controls.Add(orderList);
                });
            }
        }

        /// <summary>
        /// Rebuilds the processing list in the same way as the pending one. Here every order has a
        /// parsed delivery time, and each row is marked late or on time against the current clock.
        /// Rows carry a complete action and a view button that opens the complete-order dialog.
        /// </summary>
        private void RefreshProcessingTab()
        {
            // Same localized message as the other lists, left empty for a language other than en
            // or de.
            string noOrdersMessage = "";

            switch (Settings.Default.Language)
            {
                case "en":
                    noOrdersMessage = Resources.NoOrdersAtTheMoment_English;
                    break;
                case "de":
                    noOrdersMessage = Resources.NoOrdersAtTheMoment_German;
                    break;
            }

            // Null until the first processing update arrives; shown the same way as an empty
            // array.
            if (PROCESSING_DATA_JSON == null)
            {
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    Panel_Content.Controls.Clear();
                    Panel_Content.Controls.Add(new Label()
                    {
                        Name = "Label_NoOrdersMessage",
                        Text = noOrdersMessage,
                        Padding = new Padding(0, 36, 0, 0),
                        TextAlign = ContentAlignment.TopCenter,
                        Font = new Font("Roboto", 15F, FontStyle.Bold),
                        AutoSize = false,
                        Dock = DockStyle.Fill,
                        TabIndex = 0
                    });
                });
            }
            else if (PROCESSING_DATA_JSON.Count == 0)
            {
                // An empty processing array gets the same message label as null data.
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    Panel_Content.Controls.Clear();
                    Panel_Content.Controls.Add(new Label()
                    {
                        Name = "Label_NoOrdersMessage",
                        Text = noOrdersMessage,
                        Padding = new Padding(0, 36, 0, 0),
                        TextAlign = ContentAlignment.TopCenter,
                        Font = new Font("Roboto", 15F, FontStyle.Bold),
                        AutoSize = false,
                        Dock = DockStyle.Fill,
                        TabIndex = 0
                    });
                });
            }
            else
            {
                // Same two-row outer table as the pending list: a fixed 40-pixel header above a
                // body that fills the rest.
                TableLayoutPanel orderList = new TableLayoutPanel()
                {
                    Name = "TableLayoutPanel_OrderList",
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 0, 0, 0),
                    Padding = new Padding(0, 0, 0, 0),
                    ColumnCount = 1,
                    RowCount = 2,
                    BackColor = Color.White
                };

                orderList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

                orderList.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
                orderList.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

                // Header for list 2; like the pending header it has no print button.
                orderList.Controls.Add(AddTableHeader(2), 0, 0);

                // Footer sums, kept as in the pending list; processing orders are not split by
                // payment type.
                double PickupTotal = 0;
                double DeliveryTotal = 0;
                double DineInTotal = 0;
                double GrossTotal = 0;

                List<Control> OrderItems = new List<Control>();

                // Rows follow the array order, one per order.
                for (int i = 0; i < PROCESSING_DATA_JSON.Count; i++)
                {
                    // There is no ASAP case here. delivery_time_resturent is parsed for every
                    // order with the current culture, and the result feeds both the displayed date
                    // and time and the lateness check.
                    DateTime OrderDeliveryTime = Convert.ToDateTime((string)PROCESSING_DATA_JSON[i]["delivery_time_resturent"]);

                    int OrderID = (int)PROCESSING_DATA_JSON[i]["id"];
                    string OrderDeliveryDateString = OrderDeliveryTime.ToString("MM-dd");
                    string OrderDeliveryTimeString = OrderDeliveryTime.ToString("HH:mm");
                    string OrderPaymentID = (string)PROCESSING_DATA_JSON[i]["payment_id"];
                    string OrderPaymentType = "";
                    string OrderDeliveryType = "";
                    string OrderGrossTotalCurrency = "";

                    // Each order adds to the gross total and to one of the three type sums below.
                    GrossTotal += (double)PROCESSING_DATA_JSON[i]["gross_total"];

                    // Order type is chosen as in the pending list: dine_in, pickup, or anything
                    // else counted as delivery.
                    if ((string)PROCESSING_DATA_JSON[i]["order_delivery_type"] == "dine_in")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.DineIn_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.DineIn_German;
                                break;
                        }

                        DineInTotal += (double)PROCESSING_DATA_JSON[i]["gross_total"];
                    }
                    else if ((string)PROCESSING_DATA_JSON[i]["order_delivery_type"] == "pickup")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.Pickup_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.Pickup_German;
                                break;
                        }

                        PickupTotal += (double)PROCESSING_DATA_JSON[i]["gross_total"];
                    }
                    else
                    {
                        // Missing or unknown order types end up here and count as delivery.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.Delivery_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.Delivery_German;
                                break;
                        }

                        DeliveryTotal += (double)PROCESSING_DATA_JSON[i]["gross_total"];
                    }

                    // Payment is shown as cash on delivery or online only; no payment sums are
                    // kept for this list.
                    if ((string)PROCESSING_DATA_JSON[i]["payment_type"] == "cod")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.COD_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.COD_German;
                                break;
                        }
                    }
                    else
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.Online_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.Online_German;
                                break;
                        }
                    }

                    // Same symbol placement and N2 formatting as in every other money cell.
                    if (FORM_HOME.CURRENCY_POSITION == "after")
                    {
                        OrderGrossTotalCurrency = ((double)PROCESSING_DATA_JSON[i]["gross_total"]).ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    }
                    else
                    {
                        OrderGrossTotalCurrency = FORM_HOME.CURRENCY_SYMBOL + " " + ((double)PROCESSING_DATA_JSON[i]["gross_total"]).ToString("N2");
                    }

                    // IsLate compares with DateTime.Now at rebuild time, so a row turns late only
                    // when the list is next rebuilt. For example, an order due at 18:30 that is
                    // rebuilt at 18:30 or later gives a red row with the late icons; rebuilt at
                    // 18:29 it gives a green row.
                    OrderItems.Add(AddTableRow(OrderID, OrderDeliveryDateString, OrderDeliveryTimeString, OrderPaymentID, OrderPaymentType, OrderDeliveryType, OrderGrossTotalCurrency, 2, i, OrderDeliveryTime <= DateTime.Now));
                }

                // The same four footer tables as the other lists, appended after the rows.
                OrderItems.AddRange(AddTableFooter(PickupTotal, DeliveryTotal, DineInTotal, GrossTotal));

                orderList.Controls.Add(CreateTableBody(OrderItems), 0, 1);

                // Only the finished table crosses to the UI thread.
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    Panel_Content.Controls.Clear();
                    Panel_Content.Controls.Add(orderList);
                });
            }
        }

        /// <summary>
        /// Rebuilds the today list and, in the same pass, the printable daily report. The report is
        /// built in a fixed order: AddHTMLStringHead resets HTML_STRING and PRINT_DATA, the title
        /// overload adds the name, date and column header, the JObject overload adds each order,
        /// the totals overload adds the summary, and AddHTMLStringFoot closes the page. Null or
        /// empty data leaves the previous report untouched.
        /// </summary>
        private void RefreshTodayTab()
        {
            string noOrdersMessage = "";

            switch (Settings.Default.Language)
            {
                case "en":
                    noOrdersMessage = Resources.NoOrdersAtTheMoment_English;
                    break;
                case "de":
                    noOrdersMessage = Resources.NoOrdersAtTheMoment_German;
                    break;
            }

            // With null data no report is started, so HTML_STRING and PRINT_DATA keep whatever the
            // last non-empty rebuild produced.
            if (TODAY_DATA_JSON == null)
            {
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    Panel_Content.Controls.Clear();
                    Panel_Content.Controls.Add(new Label()
                    {
                        Name = "Label_NoOrdersMessage",
                        Text = noOrdersMessage,
                        Padding = new Padding(0, 36, 0, 0),
                        TextAlign = ContentAlignment.TopCenter,
                        Font = new Font("Roboto", 15F, FontStyle.Bold),
                        AutoSize = false,
                        Dock = DockStyle.Fill,
                        TabIndex = 0
                    });
                });
            }
            else if (TODAY_DATA_JSON.Count == 0)
            {
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    Panel_Content.Controls.Clear();
                    Panel_Content.Controls.Add(new Label()
                    {
                        Name = "Label_NoOrdersMessage",
                        Text = noOrdersMessage,
                        Padding = new Padding(0, 36, 0, 0),
                        TextAlign = ContentAlignment.TopCenter,
                        Font = new Font("Roboto", 15F, FontStyle.Bold),
                        AutoSize = false,
                        Dock = DockStyle.Fill,
                        TabIndex = 0
                    });
                });
            }
            else
            {
                // Same outer table as the other lists. Its header differs because option 3 adds
                // the print button.
                TableLayoutPanel orderList = new TableLayoutPanel()
                {
                    Name = "TableLayoutPanel_OrderList",
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 0, 0, 0),
                    Padding = new Padding(0, 0, 0, 0),
                    ColumnCount = 1,
                    RowCount = 2,
                    BackColor = Color.White
                };

                orderList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

                orderList.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
                orderList.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

                // Option 3 is the only value for which AddTableHeader adds the report print
                // button.
                orderList.Controls.Add(AddTableHeader(3), 0, 0);

                // Besides the order-type sums, this list also keeps payment-type sums for the
                // report. An order whose payment_type matches none of the listed values counts
                // only in GrossTotal, so the payment sums can add up to less than it.
                double PickupTotal = 0;
                double DeliveryTotal = 0;
                double DineInTotal = 0;
                double CODTotal = 0;
                double ECCardTotal = 0;
                double MollieTotal = 0;
                double PaypalTotal = 0;
                double PointsTotal = 0;
                double CashHandledByWaiterTotal = 0;
                double CardHandledByWaiterTotal = 0;
                double GrossTotal = 0;

                // Must come first: it replaces HTML_STRING and empties PRINT_DATA, so everything
                // the later calls append belongs to this rebuild only.
                AddHTMLStringHead();
                // The date shown is today's local date in yyyy-MM-dd form, taken at rebuild time
                // rather than from the orders themselves.
                AddHTMLStringBody(FORM_HOME.RESTUARANT_NAME, DateTime.Now.ToString("yyyy-MM-dd"));

                List<Control> OrderItems = new List<Control>();

                // Each pass adds both an on-screen row and the matching report entry, so both keep
                // the same order.
                for (int i = 0; i < TODAY_DATA_JSON.Count; i++)
                {
                    // Parsed for every order, as in the processing list; there is no ASAP case
                    // here.
                    DateTime OrderDeliveryTime = Convert.ToDateTime((string)TODAY_DATA_JSON[i]["delivery_time_resturent"]);

                    int OrderID = (int)TODAY_DATA_JSON[i]["id"];
                    string OrderDeliveryDateString = OrderDeliveryTime.ToString("MM-dd");
                    string OrderDeliveryTimeString = OrderDeliveryTime.ToString("HH:mm");
                    string OrderPaymentID = (string)TODAY_DATA_JSON[i]["payment_id"];
                    string OrderPaymentType = "";
                    string OrderDeliveryType = "";
                    string OrderGrossTotalCurrency = "";

                    // The gross total includes every order, whatever its payment type.
                    GrossTotal += (double)TODAY_DATA_JSON[i]["gross_total"];

                    // Order-type handling is the same as in the other lists, with unknown types
                    // counted as delivery.
                    if ((string)TODAY_DATA_JSON[i]["order_delivery_type"] == "dine_in")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.DineIn_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.DineIn_German;
                                break;
                        }

                        DineInTotal += (double)TODAY_DATA_JSON[i]["gross_total"];
                    }
                    else if ((string)TODAY_DATA_JSON[i]["order_delivery_type"] == "pickup")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.Pickup_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.Pickup_German;
                                break;
                        }

                        PickupTotal += (double)TODAY_DATA_JSON[i]["gross_total"];
                    }
                    else
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.Delivery_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.Delivery_German;
                                break;
                        }

                        DeliveryTotal += (double)TODAY_DATA_JSON[i]["gross_total"];
                    }

                    // Each known payment_type both picks the row label and adds to its own sum.
                    // The chain compares exact strings, case included, so "ecCard" matches but
                    // "eccard" does not.
                    if ((string)TODAY_DATA_JSON[i]["payment_type"] == "cod")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.COD_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.COD_German;
                                break;
                        }

                        CODTotal += (double)TODAY_DATA_JSON[i]["gross_total"];
                    }
                    else if ((string)TODAY_DATA_JSON[i]["payment_type"] == "ecCard")
                    {
                        // EC card payments get their own label and sum.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.EC_Card_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.EC_Card_German;
                                break;
                        }

                        ECCardTotal += (double)TODAY_DATA_JSON[i]["gross_total"];
                    }
                    else if ((string)TODAY_DATA_JSON[i]["payment_type"] == "mollie")
                    {
                        // Mollie payments get their own label and sum.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.Mollie_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.Mollie_German;
                                break;
                        }

                        MollieTotal += (double)TODAY_DATA_JSON[i]["gross_total"];
                    }
                    else if ((string)TODAY_DATA_JSON[i]["payment_type"] == "paypal")
                    {
                        // PayPal payments get their own label and sum.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.Paypal_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.Paypal_German;
                                break;
                        }

                        PaypalTotal += (double)TODAY_DATA_JSON[i]["gross_total"];
                    }
                    else if ((string)TODAY_DATA_JSON[i]["payment_type"] == "points")
                    {
                        // Points payments get their own label and sum.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.Points_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.Points_German;
                                break;
                        }

                        PointsTotal += (double)TODAY_DATA_JSON[i]["gross_total"];
                    }
                    else if ((string)TODAY_DATA_JSON[i]["payment_type"] == "cash_handled_by_waiter")
                    {
                        // Cash taken by a waiter gets its own label and sum.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.CashHandledByWaiter_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.CashHandledByWaiter_German;
                                break;
                        }

                        CashHandledByWaiterTotal += (double)TODAY_DATA_JSON[i]["gross_total"];
                    }
                    else if ((string)TODAY_DATA_JSON[i]["payment_type"] == "card_handled_by_waiter")
                    {
                        // Card payments taken by a waiter get their own label and sum.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.CardHandledByWaiter_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.CardHandledByWaiter_German;
                                break;
                        }

                        CardHandledByWaiterTotal += (double)TODAY_DATA_JSON[i]["gross_total"];
                    }
                    else
                    {
                        // Unrecognized or missing payment types show as online and are added to no
                        // payment sum.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.Online_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.Online_German;
                                break;
                        }
                    }

                    // Money text follows the same placement rule as the footer and the report.
                    if (FORM_HOME.CURRENCY_POSITION == "after")
                    {
                        OrderGrossTotalCurrency = ((double)TODAY_DATA_JSON[i]["gross_total"]).ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    }
                    else
                    {
                        OrderGrossTotalCurrency = FORM_HOME.CURRENCY_SYMBOL + " " + ((double)TODAY_DATA_JSON[i]["gross_total"]).ToString("N2");
                    }

                    // Option 3 gives the print actions. The report entry for the same order is
                    // added right after, so the screen and the report list orders in the same
                    // sequence.
                    OrderItems.Add(AddTableRow(OrderID, OrderDeliveryDateString, OrderDeliveryTimeString, OrderPaymentID, OrderPaymentType, OrderDeliveryType, OrderGrossTotalCurrency, 3, i));

                    // Casting the element to JObject throws if the array holds anything other than
                    // an object.
                    AddHTMLStringBody((JObject)TODAY_DATA_JSON[i]);
                }

                // The summary follows all order entries. It receives all eleven sums in a fixed
                // argument order that must match the overload's parameters.
                AddHTMLStringBody(PickupTotal, DeliveryTotal, DineInTotal, CODTotal, ECCardTotal, MollieTotal, PaypalTotal, PointsTotal, CashHandledByWaiterTotal, CardHandledByWaiterTotal, GrossTotal);
                // Closes the report; nothing may be appended to HTML_STRING after this for the
                // current report.
                AddHTMLStringFoot();

                // The on-screen footer shows only the order-type totals; the payment sums appear
                // only in the report.
                OrderItems.AddRange(AddTableFooter(PickupTotal, DeliveryTotal, DineInTotal, GrossTotal));

                orderList.Controls.Add(CreateTableBody(OrderItems), 0, 1);

                // The swap is queued after the report is finished, so the print button in the new
                // header always finds a complete report.
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    Panel_Content.Controls.Clear();
                    Panel_Content.Controls.Add(orderList);
                });
            }
        }

        /// <summary>
        /// Rebuilds the rejected list. Unlike the other lists it reads delivery_time rather than
        /// delivery_time_resturent, and it splits the raw string instead of parsing a date. Rows
        /// get a view button that opens the order without printing at once.
        /// </summary>
        private void RefreshRejectedTab()
        {
            string noOrdersMessage = "";

            switch (Settings.Default.Language)
            {
                case "en":
                    noOrdersMessage = Resources.NoOrdersAtTheMoment_English;
                    break;
                case "de":
                    noOrdersMessage = Resources.NoOrdersAtTheMoment_German;
                    break;
            }

            // Null until the first rejected update; shown like an empty list.
            if (REJECTED_DATA_JSON == null)
            {
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    Panel_Content.Controls.Clear();
                    Panel_Content.Controls.Add(new Label()
                    {
                        Name = "Label_NoOrdersMessage",
                        Text = noOrdersMessage,
                        Padding = new Padding(0, 36, 0, 0),
                        TextAlign = ContentAlignment.TopCenter,
                        Font = new Font("Roboto", 15F, FontStyle.Bold),
                        AutoSize = false,
                        Dock = DockStyle.Fill,
                        TabIndex = 0
                    });
                });
            }
            else if (REJECTED_DATA_JSON.Count == 0)
            {
                // An empty rejected array gets the same message as null data.
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    Panel_Content.Controls.Clear();
                    Panel_Content.Controls.Add(new Label()
                    {
                        Name = "Label_NoOrdersMessage",
                        Text = noOrdersMessage,
                        Padding = new Padding(0, 36, 0, 0),
                        TextAlign = ContentAlignment.TopCenter,
                        Font = new Font("Roboto", 15F, FontStyle.Bold),
                        AutoSize = false,
                        Dock = DockStyle.Fill,
                        TabIndex = 0
                    });
                });
            }
            else
            {
                // Same outer table again; only the header option and row colours differ from the
                // other lists.
                TableLayoutPanel orderList = new TableLayoutPanel()
                {
                    Name = "TableLayoutPanel_OrderList",
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 0, 0, 0),
                    Padding = new Padding(0, 0, 0, 0),
                    ColumnCount = 1,
                    RowCount = 2,
                    BackColor = Color.White
                };

                orderList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

                orderList.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
                orderList.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

                // Header for list 4; no print button.
                orderList.Controls.Add(AddTableHeader(4), 0, 0);

                double PickupTotal = 0;
                double DeliveryTotal = 0;
                double DineInTotal = 0;
                double GrossTotal = 0;

                List<Control> OrderItems = new List<Control>();

                // One row per rejected order, in array order.
                for (int i = 0; i < REJECTED_DATA_JSON.Count; i++)
                {
                    // As in the other lists, a missing id makes the cast throw.
                    int OrderID = (int)REJECTED_DATA_JSON[i]["id"];
                    string OrderDeliveryDateString = "";
                    string OrderDeliveryTimeString = "";
                    string OrderPaymentID = (string)REJECTED_DATA_JSON[i]["payment_id"];
                    string OrderPaymentType = "";
                    string OrderDeliveryType = "";
                    string OrderGrossTotalCurrency = "";

                    // Only the exact lowercase text "asap" shows as ASAP in both columns.
                    if ((string)REJECTED_DATA_JSON[i]["delivery_time"] == "asap")
                    {
                        OrderDeliveryDateString = "ASAP";
                        OrderDeliveryTimeString = "ASAP";
                    }
                    else
                    {
                        // The text before the first space becomes the date column, and the text
                        // between the first and second space becomes the time column; "A B" gives
                        // A and B. A value with no space has no index 1, so the next line would
                        // throw.
                        OrderDeliveryDateString = ((string)REJECTED_DATA_JSON[i]["delivery_time"]).Split(' ')[0];
                        // The time part is shown as sent, with no reformatting to HH:mm.
                        OrderDeliveryTimeString = ((string)REJECTED_DATA_JSON[i]["delivery_time"]).Split(' ')[1];
                    }

                    // Rejected orders are still summed, so the footer shows the value of what was
                    // rejected.
                    GrossTotal += (double)REJECTED_DATA_JSON[i]["gross_total"];

                    if ((string)REJECTED_DATA_JSON[i]["order_delivery_type"] == "dine_in")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.DineIn_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.DineIn_German;
                                break;
                        }

                        DineInTotal += (double)REJECTED_DATA_JSON[i]["gross_total"];
                    }
                    else if ((string)REJECTED_DATA_JSON[i]["order_delivery_type"] == "pickup")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.Pickup_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.Pickup_German;
                                break;
                        }

                        PickupTotal += (double)REJECTED_DATA_JSON[i]["gross_total"];
                    }
                    else
                    {
                        // Unknown order types count as delivery, as in every list.
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderDeliveryType = Resources.Delivery_English;
                                break;
                            case "de":
                                OrderDeliveryType = Resources.Delivery_German;
                                break;
                        }

                        DeliveryTotal += (double)REJECTED_DATA_JSON[i]["gross_total"];
                    }

                    // Only cash on delivery versus online, as in the pending list.
                    if ((string)REJECTED_DATA_JSON[i]["payment_type"] == "cod")
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.COD_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.COD_German;
                                break;
                        }
                    }
                    else
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                OrderPaymentType = Resources.Online_English;
                                break;
                            case "de":
                                OrderPaymentType = Resources.Online_German;
                                break;
                        }
                    }

                    // Same currency placement rule as all other money text.
                    if (FORM_HOME.CURRENCY_POSITION == "after")
                    {
                        OrderGrossTotalCurrency = ((double)REJECTED_DATA_JSON[i]["gross_total"]).ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                    }
                    else
                    {
                        OrderGrossTotalCurrency = FORM_HOME.CURRENCY_SYMBOL + " " + ((double)REJECTED_DATA_JSON[i]["gross_total"]).ToString("N2");
                    }

                    // Option 4 gives red rows and a view button that calls PrintOrder with
                    // PrintInstantly false.
                    OrderItems.Add(AddTableRow(OrderID, OrderDeliveryDateString, OrderDeliveryTimeString, OrderPaymentID, OrderPaymentType, OrderDeliveryType, OrderGrossTotalCurrency, 4, i));
                }

                // Footer totals for the rejected orders follow the rows.
                OrderItems.AddRange(AddTableFooter(PickupTotal, DeliveryTotal, DineInTotal, GrossTotal));

                orderList.Controls.Add(CreateTableBody(OrderItems), 0, 1);

                // The finished table replaces whatever Panel_Content showed before.
                Panel_Content.BeginInvoke((MethodInvoker)delegate ()
                {
                    Panel_Content.Controls.Clear();
                    Panel_Content.Controls.Add(orderList);
                });
            }
        }

        /// <summary>
        /// Stacks the given controls in a single scrolling column, one 52-pixel row each. For
        /// example, three orders plus the four footer tables make seven rows, 364 pixels in all,
        /// and the body scrolls when its cell is shorter than that.
        /// </summary>
        private Control CreateTableBody(List<Control> OrderItems)
        {
            // Anchored on all four sides instead of docked, with AutoScroll on, so the body
            // scrolls within its cell while the 40-pixel header above stays fixed.
            TableLayoutPanel tableBody = new TableLayoutPanel()
            {
                Name = "TableLayoutPanel_TableBody",
                Dock = DockStyle.None,
                Anchor = AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left,
                AutoScroll = true,
                Margin = new Padding(0, 0, 0, 0),
                Padding = new Padding(0, 0, 0, 0),
                ColumnCount = 1,
                RowCount = OrderItems.Count + 1
            };

            tableBody.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));

            // RowCount reserves one row more than there are items; only the item rows get a fixed
            // style here.
            for (int i = 0; i < OrderItems.Count; i++)
            {
                tableBody.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
                // Each control is placed explicitly at column 0, row i, so the on-screen order
                // matches the list order.
                tableBody.Controls.Add(OrderItems[i], 0, i);
            }

            return tableBody;
        }

        /// <summary>
        /// Builds the localized column header row. It uses the same eight column widths as
        /// AddTableRow, so captions line up with row cells. For Option 3 it adds the report print
        /// button across the last two columns.
        /// </summary>
        private Control AddTableHeader(int Option)
        {
            // Header colours are fixed: blue text on white smoke, whichever list is shown.
            Color HeaderBackgroundColor = Color.WhiteSmoke;
            Color HeaderFontColor = Color.FromArgb(5, 94, 182);

            string Date = "";
            string Time = "";
            string ID = "";
            string PaymentType = "";
            string OrderType = "";
            string Total = "";
            string PrintReport = "";

            // With a language other than en or de, every caption and the print button text stay
            // empty.
            switch (Settings.Default.Language)
            {
                case "en":
                    Date = Resources.Date_English;
                    Time = Resources.Time_English;
                    ID = Resources.ID_English;
                    PaymentType = Resources.PaymentType_English;
                    OrderType = Resources.OrderType_English;
                    Total = Resources.Total_English;
                    PrintReport = Resources.PrintReport_English;

                    break;
                case "de":
                    Date = Resources.Date_German;
                    Time = Resources.Time_German;
                    ID = Resources.ID_German;
                    PaymentType = Resources.PaymentType_German;
                    OrderType = Resources.OrderType_German;
                    Total = Resources.Total_German;
                    PrintReport = Resources.PrintReport_German;

                    break;
            }

            Label Label_Date = new Label() { Text = Date, Name = "Label_Date", ForeColor = HeaderFontColor, BackColor = HeaderBackgroundColor, Anchor = AnchorStyles.None, AutoSize = true, TabIndex = 0 };
            Label Label_Time = new Label() { Text = Time, Name = "Label_Time", ForeColor = HeaderFontColor, BackColor = HeaderBackgroundColor, Anchor = AnchorStyles.None, AutoSize = true, TabIndex = 0 };
            // ID is left-anchored and Total right-anchored, matching the row labels; the other
            // captions are centred by Anchor None.
            Label Label_ID = new Label() { Text = ID, Name = "Label_ID", ForeColor = HeaderFontColor, BackColor = HeaderBackgroundColor, Anchor = AnchorStyles.Left, AutoSize = true, TabIndex = 0 };
            Label Label_PaymentType = new Label() { Text = PaymentType, Name = "Label_PaymentType", ForeColor = HeaderFontColor, BackColor = HeaderBackgroundColor, Anchor = AnchorStyles.None, AutoSize = true, TabIndex = 0 };
            Label Label_OrderType = new Label() { Text = OrderType, Name = "Label_OrderType", ForeColor = HeaderFontColor, BackColor = HeaderBackgroundColor, Anchor = AnchorStyles.None, AutoSize = true, TabIndex = 0 };
            Label Label_Total = new Label() { Text = Total, Name = "Label_Total", ForeColor = HeaderFontColor, BackColor = HeaderBackgroundColor, Anchor = AnchorStyles.Right, Padding = new Padding(5, 2, 5, 2), AutoSize = true, TabIndex = 0 };

            TableLayoutPanel OrderHeaderItems = new TableLayoutPanel()
            {
                Name = "TableLayoutPanel_OrderList_Header",
                Dock = DockStyle.Fill,
                Margin = new Padding(0, 2, 0, 2),
                Padding = new Padding(0, 0, 0, 0),
                ColumnCount = 8,
                RowCount = 1,
                BackColor = HeaderBackgroundColor
            };

            // Widths of 10, 10, 19, 19, 19, 10, 8 and 5 percent add up to 100: date, time, id,
            // payment type, order type, total, action and view.
            OrderHeaderItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            OrderHeaderItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            OrderHeaderItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19F));
            OrderHeaderItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19F));
            OrderHeaderItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19F));
            OrderHeaderItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            OrderHeaderItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            OrderHeaderItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));

            OrderHeaderItems.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // Columns 6 and 7 have no caption; they sit above the row action and view icons.
            OrderHeaderItems.Controls.Add(Label_Date, 0, 0);
            OrderHeaderItems.Controls.Add(Label_Time, 1, 0);
            OrderHeaderItems.Controls.Add(Label_ID, 2, 0);
            OrderHeaderItems.Controls.Add(Label_PaymentType, 3, 0);
            OrderHeaderItems.Controls.Add(Label_OrderType, 4, 0);
            OrderHeaderItems.Controls.Add(Label_Total, 5, 0);

            // Only the today list gets a print button, which is why HTML_STRING and PRINT_DATA are
            // built only there.
            if (Option == 3)
            {
                // Dock Fill with a 4-pixel margin makes the button fill its two columns within the
                // 40-pixel header row.
                Button Button_Print = new Button()
                {
                    Text = PrintReport,
                    Name = "Button_Print",
                    ForeColor = Color.FromArgb(5, 94, 182),
                    BackColor = Color.White,
                    Font = new Font("Roboto", 10.2F, FontStyle.Bold),
                    UseVisualStyleBackColor = false,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(4, 4, 4, 4),
                    TabIndex = 0
                };
                // Checks the report state when clicked, not when created. An empty report shows a
                // localized notice; otherwise the print-view dialog opens with the HTML, the home
                // form and the print lines. With a language other than en or de no notice is shown
                // and nothing happens.
                Button_Print.Click += (s, e) =>
                {
                    // HTML_STRING is only ever set by AddHTMLStringHead and extended afterwards,
                    // so an empty value means no today report has been built.
                    if (string.IsNullOrEmpty(HTML_STRING))
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                // Whichever button is pressed, the box just closes and the using
                                // block disposes it; the result changes nothing else.
                                using (Dialog_MessageBox Dialog_MessageBox_EmptyPrintValues = new Dialog_MessageBox(Resources.PrintView_English, Resources.EmptyPrintValues_English, Resources.OK_English, Resources.Cancel_English, 2))
                                {
                                    DialogResult Result = Dialog_MessageBox_EmptyPrintValues.ShowDialog();

                                    if (Result == DialogResult.OK)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                    else if (Result == DialogResult.Cancel)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                }
                                break;
                            case "de":
                                using (Dialog_MessageBox Dialog_MessageBox_EmptyPrintValues = new Dialog_MessageBox(Resources.PrintView_German, Resources.EmptyPrintValues_German, Resources.OK_German, Resources.Cancel_German, 2))
                                {
                                    DialogResult Result = Dialog_MessageBox_EmptyPrintValues.ShowDialog();

                                    if (Result == DialogResult.OK)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                    else if (Result == DialogResult.Cancel)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                }
                                break;
                        }
                    }
                    else if (PRINT_DATA == null)
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                using (Dialog_MessageBox Dialog_MessageBox_EmptyPrintValues = new Dialog_MessageBox(Resources.PrintView_English, Resources.EmptyPrintValues_English, Resources.OK_English, Resources.Cancel_English, 2))
                                {
                                    DialogResult Result = Dialog_MessageBox_EmptyPrintValues.ShowDialog();

                                    if (Result == DialogResult.OK)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                    else if (Result == DialogResult.Cancel)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                }
                                break;
                            case "de":
                                using (Dialog_MessageBox Dialog_MessageBox_EmptyPrintValues = new Dialog_MessageBox(Resources.PrintView_German, Resources.EmptyPrintValues_German, Resources.OK_German, Resources.Cancel_German, 2))
                                {
                                    DialogResult Result = Dialog_MessageBox_EmptyPrintValues.ShowDialog();

                                    if (Result == DialogResult.OK)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                    else if (Result == DialogResult.Cancel)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                }
                                break;
                        }
                    }
                    else if (PRINT_DATA.Count <= 0)
                    {
                        switch (Settings.Default.Language)
                        {
                            case "en":
                                using (Dialog_MessageBox Dialog_MessageBox_EmptyPrintValues = new Dialog_MessageBox(Resources.PrintView_English, Resources.EmptyPrintValues_English, Resources.OK_English, Resources.Cancel_English, 2))
                                {
                                    DialogResult Result = Dialog_MessageBox_EmptyPrintValues.ShowDialog();

                                    if (Result == DialogResult.OK)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                    else if (Result == DialogResult.Cancel)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                }
                                break;
                            case "de":
                                using (Dialog_MessageBox Dialog_MessageBox_EmptyPrintValues = new Dialog_MessageBox(Resources.PrintView_German, Resources.EmptyPrintValues_German, Resources.OK_German, Resources.Cancel_German, 2))
                                {
                                    DialogResult Result = Dialog_MessageBox_EmptyPrintValues.ShowDialog();

                                    if (Result == DialogResult.OK)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                    else if (Result == DialogResult.Cancel)
                                    {
                                        Dialog_MessageBox_EmptyPrintValues.Close();
                                    }
                                }
                                break;
                        }
                    }
                    else
                    {
                        // HTML_STRING and the shared PRINT_DATA list are passed as they stand at
                        // the click. The dialog is modal and is disposed when it closes.
                        using (Dialog_PrintView_OrderList Dialog_PrintView_OrderList = new Dialog_PrintView_OrderList(HTML_STRING, FORM_HOME, PRINT_DATA))
                        {
                            Dialog_PrintView_OrderList.ShowDialog();
                        }
                    }
                };

                OrderHeaderItems.Controls.Add(Button_Print, 6, 0);
                // Spanning columns 6 and 7 gives the button 8 + 5 = 13 percent of the width.
                OrderHeaderItems.SetColumnSpan(Button_Print, 2);
            }

            // The header is returned unattached; the caller places it in row 0 of the outer table.
            return OrderHeaderItems;
        }

        /// <summary>
        /// Builds one order row in the header's eight-column layout. Option picks the colours and
        /// actions: 1 pending, 2 processing (green, or red when IsLate is true), 3 today in blue,
        /// anything else rejected in red. ID names the controls and is captured by the click
        /// handlers, while the id column shows PaymentID. Count sets the action and view TabIndex
        /// to Count + 1.
        /// </summary>
        private Control AddTableRow(int ID, string Date, string Time, string PaymentID, string PaymentType, string OrderType, string Total, int Option, int Count, bool? IsLate = null)
        {
            // Assigned in every branch below, so column 6 always holds an action icon.
            PictureBox action;

            Color RowBackgroundColor;
            Color RowFontColor;

            if (Option == 1)
            {
                RowBackgroundColor = Color.FloralWhite;
                RowFontColor = Color.FromArgb(198, 211, 0);
            }
            else if (Option == 2)
            {
                // IsLate null, as passed by every list except processing, is treated as not late.
                if (IsLate == null)
                {
                    RowBackgroundColor = Color.Honeydew;
                    RowFontColor = Color.FromArgb(82, 226, 32);
                }
                else
                {
                    if ((bool)IsLate)
                    {
                        RowBackgroundColor = Color.LavenderBlush;
                        RowFontColor = Color.FromArgb(210, 71, 51);
                    }
                    else
                    {
                        RowBackgroundColor = Color.Honeydew;
                        RowFontColor = Color.FromArgb(82, 226, 32);
                    }
                }
            }
            else if (Option == 3)
            {
                // Today rows reuse the header blue for their text.
                RowBackgroundColor = Color.GhostWhite;
                RowFontColor = Color.FromArgb(5, 94, 182);
            }
            else
            {
                // Rejected rows and late processing rows share LavenderBlush with red text.
                RowBackgroundColor = Color.LavenderBlush;
                RowFontColor = Color.FromArgb(210, 71, 51);
            }

            // Control names carry the order ID; for order 42 this gives Label_Date_Item_42. Names
            // are unique per row only while IDs are unique within the list.
            Label Label_Date_Item = new Label() { Name = $"Label_Date_Item_{ID}", Text = Date, ForeColor = RowFontColor, BackColor = RowBackgroundColor, Anchor = AnchorStyles.None, AutoSize = true, TabIndex = 0 };
            Label Label_Time_Item = new Label() { Name = $"Label_Time_Item_{ID}", Text = Time, ForeColor = RowFontColor, BackColor = RowBackgroundColor, Anchor = AnchorStyles.None, AutoSize = true, TabIndex = 0 };
            // The id column shows the payment id; the numeric ID is used only in names and click
            // handlers.
            Label Label_ID_Item = new Label() { Name = $"Label_ID_Item_{ID}", Text = PaymentID, ForeColor = RowFontColor, BackColor = RowBackgroundColor, Anchor = AnchorStyles.Left, AutoSize = true, TabIndex = 0 };
            Label Label_PaymentType_Item = new Label() { Name = $"Label_PaymentType_Item_{ID}", Text = PaymentType, ForeColor = RowFontColor, BackColor = RowBackgroundColor, Anchor = AnchorStyles.None, AutoSize = true, TabIndex = 0 };
            Label Label_OrderType_Item = new Label() { Name = $"Label_OrderType_Item_{ID}", Text = OrderType, ForeColor = RowFontColor, BackColor = RowBackgroundColor, Anchor = AnchorStyles.None, AutoSize = true, TabIndex = 0 };
            // Right-anchored with padding, like the header's Total caption, so amounts line up on
            // the right.
            Label Label_Total_Item = new Label() { Name = $"Label_Total_Item_{ID}", Text = Total, ForeColor = RowFontColor, BackColor = RowBackgroundColor, Anchor = AnchorStyles.Right, Padding = new Padding(5, 2, 5, 2), AutoSize = true, TabIndex = 0 };

            // Each branch creates the action picture box for column 6 and wires its hover images.
            // The handlers capture this row's ID and picture box, so each row acts on its own
            // order.
            if (Option == 1)
            {
                action = new PictureBox()
                {
                    Name = $"Button_Action_Item_{ID}",
                    Text = "",
                    Image = Resources.icon_home_pending,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 5, 0, 5),
                    TabIndex = Count + 1
                };
                // Date is the displayed string, so an ASAP order passes "ASAP" and gets the ASAP
                // dialog.
                action.Click += (s, e) => ProcessPendingOrder(ID, Date);
                // Enter, hover and button-up show the highlighted image; leave and button-down
                // show the plain one, so the icon dims while pressed and lights up again on
                // release.
                action.MouseEnter += (s, e) => { action.Image = Resources.icon_home_pending_click; };
                action.MouseHover += (s, e) => { action.Image = Resources.icon_home_pending_click; };
                action.MouseLeave += (s, e) => { action.Image = Resources.icon_home_pending; };
                action.MouseDown += (s, e) => { action.Image = Resources.icon_home_pending; };
                action.MouseUp += (s, e) => { action.Image = Resources.icon_home_pending_click; };
            }
            else if (Option == 2)
            {
                // Late rows swap both the plain and the highlighted images, so hovering keeps the
                // red look.
                Image actionImage;
                Image actionClickImage;

                if (IsLate == null)
                {
                    actionImage = Resources.icon_home_processing;
                    actionClickImage = Resources.icon_home_processing_click;
                }
                else
                {
                    if ((bool)IsLate)
                    {
                        actionImage = Resources.icon_home_processing_late;
                        actionClickImage = Resources.icon_home_processing_late_click;
                    }
                    else
                    {
                        actionImage = Resources.icon_home_processing;
                        actionClickImage = Resources.icon_home_processing_click;
                    }
                }

                action = new PictureBox()
                {
                    Name = $"Button_Action_Item_{ID}",
                    Text = "",
                    Image = actionImage,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 5, 0, 5),
                    TabIndex = Count + 1
                };
                // Clicking marks the order completed on the server through CompleteOrder, with no
                // confirmation step here.
                action.Click += (s, e) => CompleteOrder(ID);
                action.MouseEnter += (s, e) => { action.Image = actionClickImage; };
                action.MouseHover += (s, e) => { action.Image = actionClickImage; };
                action.MouseLeave += (s, e) => { action.Image = actionImage; };
                action.MouseDown += (s, e) => { action.Image = actionImage; };
                action.MouseUp += (s, e) => { action.Image = actionClickImage; };
            }
            else if (Option == 3)
            {
                action = new PictureBox()
                {
                    Name = $"Button_Action_Item_{ID}",
                    Text = "",
                    Image = Resources.icon_home_today,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 5, 0, 5),
                    TabIndex = Count + 1
                };
                // PrintInstantly is true for the action icon; the view icon in column 7 passes
                // false.
                action.Click += (s, e) => PrintOrder(ID, true);
                action.MouseEnter += (s, e) => { action.Image = Resources.icon_home_today_click; };
                action.MouseHover += (s, e) => { action.Image = Resources.icon_home_today_click; };
                action.MouseLeave += (s, e) => { action.Image = Resources.icon_home_today; };
                action.MouseDown += (s, e) => { action.Image = Resources.icon_home_today; };
                action.MouseUp += (s, e) => { action.Image = Resources.icon_home_today_click; };
            }
            else
            {
                // The rejected action icon has no hover images.
                action = new PictureBox()
                {
                    Name = $"Button_Action_Item_{ID}",
                    Text = "",
                    Image = Resources.icon_home_rejected,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 5, 0, 5),
                    TabIndex = Count + 1
                };
            }

            // Row table with the same column count and percentages as the header, so cells line up
            // under the captions.
            TableLayoutPanel orderList_Item = new TableLayoutPanel()
            {
                Name = $"TableLayoutPanel_OrderList_Row{ID}",
                Dock = DockStyle.Fill,
                Margin = new Padding(0, 2, 0, 2),
                Padding = new Padding(0, 0, 0, 0),
                ColumnCount = 8,
                RowCount = 1,
                BackColor = RowBackgroundColor
            };

            // The widths must stay equal to those in AddTableHeader; changing one without the
            // other shifts captions away from their cells.
            orderList_Item.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            orderList_Item.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            orderList_Item.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19F));
            orderList_Item.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19F));
            orderList_Item.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19F));
            orderList_Item.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            orderList_Item.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8F));
            orderList_Item.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5F));

            orderList_Item.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            orderList_Item.Controls.Add(Label_Date_Item, 0, 0);
            orderList_Item.Controls.Add(Label_Time_Item, 1, 0);
            orderList_Item.Controls.Add(Label_ID_Item, 2, 0);
            orderList_Item.Controls.Add(Label_PaymentType_Item, 3, 0);
            orderList_Item.Controls.Add(Label_OrderType_Item, 4, 0);
            orderList_Item.Controls.Add(Label_Total_Item, 5, 0);
            // The action icon always goes to column 6.
            orderList_Item.Controls.Add(action, 6, 0);

            // Column 7 holds a view button for lists 2, 3 and 4; pending rows leave it empty.
            if (Option == 2)
            {
                Image viewImage;
                Image viewClickImage;

                if (IsLate == null)
                {
                    viewImage = Resources.icon_processing_view;
                    viewClickImage = Resources.icon_processing_view_click;
                }
                else
                {
                    if ((bool)IsLate)
                    {
                        // Late rows reuse the rejected list's red view icons.
                        viewImage = Resources.icon_rejected_view;
                        viewClickImage = Resources.icon_rejected_view_click;
                    }
                    else
                    {
                        viewImage = Resources.icon_processing_view;
                        viewClickImage = Resources.icon_processing_view_click;
                    }
                }

                // The view button gets the same TabIndex as the action icon.
                PictureBox view = new PictureBox()
                {
                    Name = $"Button_View_Item_{ID}",
                    Text = "",
                    Image = viewImage,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 5, 0, 5),
                    TabIndex = Count + 1
                };
                // In the processing list the view button opens the complete-order dialog rather
                // than PrintOrder.
                view.Click += (s, e) => ProcessProcessingOrder(ID);
                view.MouseEnter += (s, e) => { view.Image = viewClickImage; };
                view.MouseHover += (s, e) => { view.Image = viewClickImage; };
                view.MouseLeave += (s, e) => { view.Image = viewImage; };
                view.MouseDown += (s, e) => { view.Image = viewImage; };
                view.MouseUp += (s, e) => { view.Image = viewClickImage; };

                orderList_Item.Controls.Add(view, 7, 0);
            }
            else if (Option == 3)
            {
                PictureBox view = new PictureBox()
                {
                    Name = $"Button_View_Item_{ID}",
                    Text = "",
                    Image = Resources.icon_today_view,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 5, 0, 5),
                    TabIndex = Count + 1
                };
                // Today's view opens the past-order view without printing at once.
                view.Click += (s, e) => PrintOrder(ID, false);
                view.MouseEnter += (s, e) => { view.Image = Resources.icon_today_view_click; };
                view.MouseHover += (s, e) => { view.Image = Resources.icon_today_view_click; };
                view.MouseLeave += (s, e) => { view.Image = Resources.icon_today_view; };
                view.MouseDown += (s, e) => { view.Image = Resources.icon_today_view; };
                view.MouseUp += (s, e) => { view.Image = Resources.icon_today_view_click; };

                orderList_Item.Controls.Add(view, 7, 0);
            }
            else if (Option == 4)
            {
                PictureBox view = new PictureBox()
                {
                    Name = $"Button_View_Item_{ID}",
                    Text = "",
                    Image = Resources.icon_rejected_view,
                    SizeMode = PictureBoxSizeMode.Zoom,
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0, 5, 0, 5),
                    TabIndex = Count + 1
                };
                // Rejected orders open the same past-order view, also without printing at once.
                view.Click += (s, e) => PrintOrder(ID, false);
                view.MouseEnter += (s, e) => { view.Image = Resources.icon_rejected_view_click; };
                view.MouseHover += (s, e) => { view.Image = Resources.icon_rejected_view_click; };
                view.MouseLeave += (s, e) => { view.Image = Resources.icon_rejected_view; };
                view.MouseDown += (s, e) => { view.Image = Resources.icon_rejected_view; };
                view.MouseUp += (s, e) => { view.Image = Resources.icon_rejected_view_click; };

                orderList_Item.Controls.Add(view, 7, 0);
            }

            // The row is returned unattached; CreateTableBody places it.
            return orderList_Item;
        }

        /// <summary>
        /// Returns four one-row tables for pickup, delivery, dine-in and gross. The caller appends
        /// them after the order rows, so CreateTableBody gives each a 52-pixel row. Backgrounds
        /// alternate between two greys. Each table puts the caption in a 77 percent column and the
        /// amount, white on blue, in a 10 percent column, leaving the last 13 percent empty.
        /// </summary>
        private List<Control> AddTableFooter(double PickupTotal, double DeliveryTotal, double DineInTotal, double GrossTotal)
        {
            // The two greys alternate so that adjacent total rows are easy to tell apart.
            Color HeaderOneBackgroundColor = Color.FromArgb(241, 241, 241);
            Color HeaderTwoBackgroundColor = Color.FromArgb(220, 220, 220);

            string Pickup = "";
            string Delivery = "";
            string DineIn = "";
            string GrossTotalLabel = "";

            // Captions reuse the order-type resources, so they read the same as the type column in
            // the rows.
            switch (Settings.Default.Language)
            {
                case "en":
                    Pickup = Resources.Pickup_English;
                    Delivery = Resources.Delivery_English;
                    DineIn = Resources.DineIn_English;
                    GrossTotalLabel = Resources.GrossTotal_English;
                    break;
                case "de":
                    Pickup = Resources.Pickup_German;
                    Delivery = Resources.Delivery_German;
                    DineIn = Resources.DineIn_German;
                    GrossTotalLabel = Resources.GrossTotal_German;
                    break;
            }

            // Captions are right-anchored so they end right next to the amount column.
            Label Label_Pickup = new Label() { Text = Pickup, Name = "Label_Pickup", ForeColor = Color.FromArgb(5, 94, 182), BackColor = HeaderOneBackgroundColor, Anchor = AnchorStyles.Right, AutoSize = true, TabIndex = 0 };
            Label Label_Delivery = new Label() { Text = Delivery, Name = "Label_Delivery", ForeColor = Color.FromArgb(5, 94, 182), BackColor = HeaderTwoBackgroundColor, Anchor = AnchorStyles.Right, AutoSize = true, TabIndex = 0 };
            Label Label_DineIn = new Label() { Text = DineIn, Name = "Label_DineIn", ForeColor = Color.FromArgb(5, 94, 182), BackColor = HeaderOneBackgroundColor, Anchor = AnchorStyles.Right, AutoSize = true, TabIndex = 0 };
            Label Label_GrossTotal = new Label() { Text = GrossTotalLabel, Name = "Label_GrossTotal", ForeColor = Color.FromArgb(5, 94, 182), BackColor = HeaderTwoBackgroundColor, Anchor = AnchorStyles.Right, AutoSize = true, TabIndex = 0 };

            string PickupString;
            string DeliveryString;
            string DineInString;
            string GrossTotalString;

            // Same placement rule as the row totals. With the symbol first, a pickup sum of 20
            // becomes the symbol, a space and 20.00.
            if (FORM_HOME.CURRENCY_POSITION == "after")
            {
                PickupString = PickupTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                DeliveryString = DeliveryTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                DineInString = DineInTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                GrossTotalString = GrossTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
            }
            else
            {
                PickupString = FORM_HOME.CURRENCY_SYMBOL + " " + PickupTotal.ToString("N2");
                DeliveryString = FORM_HOME.CURRENCY_SYMBOL + " " + DeliveryTotal.ToString("N2");
                DineInString = FORM_HOME.CURRENCY_SYMBOL + " " + DineInTotal.ToString("N2");
                GrossTotalString = FORM_HOME.CURRENCY_SYMBOL + " " + GrossTotal.ToString("N2");
            }

            // Amounts are right-anchored in the 10 percent column, which lines up with the total
            // column of the rows (10 percent, fifth to sixth). The 77 percent caption column spans
            // the five columns before it: 10 + 10 + 19 + 19 + 19.
            Label Label_Pickup_Value = new Label() { Text = PickupString, Name = "Label_Pickup_Value", ForeColor = Color.White, BackColor = Color.FromArgb(5, 94, 182), Anchor = AnchorStyles.Right, Padding = new Padding(5, 2, 5, 2), AutoSize = true, TabIndex = 0 };
            Label Label_Delivery_Value = new Label() { Text = DeliveryString, Name = "Label_Delivery_Value", ForeColor = Color.White, BackColor = Color.FromArgb(5, 94, 182), Anchor = AnchorStyles.Right, Padding = new Padding(5, 2, 5, 2), AutoSize = true, TabIndex = 0 };
            Label Label_DineIn_Value = new Label() { Text = DineInString, Name = "Label_DineIn_Value", ForeColor = Color.White, BackColor = Color.FromArgb(5, 94, 182), Anchor = AnchorStyles.Right, Padding = new Padding(5, 2, 5, 2), AutoSize = true, TabIndex = 0 };
            Label Label_GrossTotal_Value = new Label() { Text = GrossTotalString, Name = "Label_GrossTotal_Value", ForeColor = Color.White, BackColor = Color.FromArgb(5, 94, 182), Anchor = AnchorStyles.Right, Padding = new Padding(5, 2, 5, 2), AutoSize = true, TabIndex = 0 };

            // The table names here are fixed strings; code looking controls up by name would match
            // these, not the caption text.
            TableLayoutPanel Table_Pickup = new TableLayoutPanel()
            {
                Name = "TableLayoutPanel_COD_Total",
                Dock = DockStyle.Fill,
                Margin = new Padding(0, 0, 0, 0),
                Padding = new Padding(0, 0, 0, 0),
                ColumnCount = 3,
                RowCount = 1,
                BackColor = HeaderOneBackgroundColor
            };

            // 77 + 10 + 13 = 100 percent, the same split in all four footer tables.
            Table_Pickup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 77F));
            Table_Pickup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            Table_Pickup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13F));

            Table_Pickup.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // Only columns 0 and 1 are filled; column 2 stays empty below the action and view
            // columns.
            Table_Pickup.Controls.Add(Label_Pickup, 0, 0);
            Table_Pickup.Controls.Add(Label_Pickup_Value, 1, 0);

            // Same structure as the pickup table, using the darker grey.
            TableLayoutPanel Table_Delivery = new TableLayoutPanel()
            {
                Name = "TableLayoutPanel_Online_Total",
                Dock = DockStyle.Fill,
                Margin = new Padding(0, 0, 0, 0),
                Padding = new Padding(0, 0, 0, 0),
                ColumnCount = 3,
                RowCount = 1,
                BackColor = HeaderTwoBackgroundColor
            };

            Table_Delivery.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 77F));
            Table_Delivery.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            Table_Delivery.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13F));

            Table_Delivery.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            Table_Delivery.Controls.Add(Label_Delivery, 0, 0);
            Table_Delivery.Controls.Add(Label_Delivery_Value, 1, 0);

            // Same structure, back on the lighter grey.
            TableLayoutPanel Table_DineIn = new TableLayoutPanel()
            {
                Name = "TableLayoutPanel_Online_Total",
                Dock = DockStyle.Fill,
                Margin = new Padding(0, 0, 0, 0),
                Padding = new Padding(0, 0, 0, 0),
                ColumnCount = 3,
                RowCount = 1,
                BackColor = HeaderOneBackgroundColor
            };

            Table_DineIn.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 77F));
            Table_DineIn.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            Table_DineIn.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13F));

            Table_DineIn.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            Table_DineIn.Controls.Add(Label_DineIn, 0, 0);
            Table_DineIn.Controls.Add(Label_DineIn_Value, 1, 0);

            // The gross total comes last, on the darker grey.
            TableLayoutPanel Table_Gross_Total = new TableLayoutPanel()
            {
                Name = "TableLayoutPanel_Gross_Total",
                Dock = DockStyle.Fill,
                Margin = new Padding(0, 0, 0, 0),
                Padding = new Padding(0, 0, 0, 0),
                ColumnCount = 3,
                RowCount = 1,
                BackColor = HeaderTwoBackgroundColor
            };

            Table_Gross_Total.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 77F));
            Table_Gross_Total.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            Table_Gross_Total.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 13F));

            Table_Gross_Total.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            Table_Gross_Total.Controls.Add(Label_GrossTotal, 0, 0);
            Table_Gross_Total.Controls.Add(Label_GrossTotal_Value, 1, 0);

            // The order of this list is the order in which the footer rows appear.
            return new List<Control>() { Table_Pickup, Table_Delivery, Table_DineIn, Table_Gross_Total };
        }

        /// <summary>
        /// Opens the modal dialog for accepting a pending order, choosing the ASAP or timed variant
        /// by the displayed date text. The dialog is disposed when it closes. This method does not
        /// refresh the list itself.
        /// </summary>
        private void ProcessPendingOrder(int ID, string DeliveryDate)
        {
            // Only the exact text ASAP, as set for a blank delivery time, chooses the ASAP dialog.
            if (DeliveryDate == "ASAP")
            {
                using (Dialog_PrintView_ASAPOrder Dialog_PrintView_ASAPOrder = new Dialog_PrintView_ASAPOrder(ID, FORM_HOME))
                {
                    Dialog_PrintView_ASAPOrder.ShowDialog();
                }
            }
            else
            {
                using (Dialog_PrintView_TimedOrder Dialog_PrintView_TimedOrder = new Dialog_PrintView_TimedOrder(ID, FORM_HOME))
                {
                    Dialog_PrintView_TimedOrder.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Opens the modal complete-order dialog for a processing order; this dialog takes
        /// FORM_HOME before ID, unlike the others here.
        /// </summary>
        private void ProcessProcessingOrder(int ID)
        {
            using (Dialog_PrintView_CompleteOrder Dialog_PrintView_CompleteOrder = new Dialog_PrintView_CompleteOrder(FORM_HOME, ID))
            {
                Dialog_PrintView_CompleteOrder.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the past-order view for one order. PrintInstantly is passed through unchanged:
        /// true from the today action icon, false from the view buttons.
        /// </summary>
        private void PrintOrder(int ID, bool PrintInstantly)
        {
            using (Dialog_PrintView_PastOrders Dialog_PrintView_PastOrders = new Dialog_PrintView_PastOrders(ID, PrintInstantly, FORM_HOME))
            {
                Dialog_PrintView_PastOrders.ShowDialog();
            }
        }

        /// <summary>
        /// Declared async void because it runs from a click handler. Awaiting ChangeOrderStatus
        /// frees the UI thread during the request, and the continuation resumes on the UI thread,
        /// so the dialog below is shown from there. A non-blank message means failure and is shown
        /// in a localized box; a null result leads to FORM_HOME.GetProcessingData instead.
        /// </summary>
        private async void CompleteOrder(int OrderID)
        {
            // Never throws from here: ChangeOrderStatus turns every exception into a message
            // string.
            string msg = await ChangeOrderStatus(OrderID);

            // Both null and whitespace-only messages take the success path.
            if (!string.IsNullOrWhiteSpace(msg))
            {
                // With a language other than en or de no box is shown, and the failure passes
                // silently.
                switch (Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.CompleteOrder_English, msg, Resources.OK_English, Resources.Cancel_English, 2))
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
                        using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.CompleteOrder_German, msg, Resources.OK_German, Resources.Cancel_German, 2))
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
                // The list on screen is not touched here; it changes only when Order_Data_Event
                // delivers new processing data.
                FORM_HOME.GetProcessingData();
            }
        }

        /// <summary>
        /// Posts a multipart form to the API's /print-app/order/status path with the saved login
        /// email and password, the order id and the status completed. It returns null when the JSON
        /// reply's status is true, and the reply's msg otherwise. Any exception, such as an empty
        /// or non-JSON body that JObject.Parse rejects or a missing status, is caught and its
        /// message returned.
        /// </summary>
        private async Task<string> ChangeOrderStatus(int OrderID)
        {
            try
            {
                // The path is appended to the base URL from settings, so that setting must not end
                // in a slash that would double up.
                var url = Settings.Default.Login_API_URL + "/print-app/order/status";

                // With ThrowOnAnyError off, HTTP error codes come back as a normal response. The
                // body is still parsed, and any failure there lands in the catch.
                var options = new RestClientOptions(url)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1
                };
                // A new client is made for every call and is not kept between calls.
                var client = new RestClient(options);
                // AlwaysMultipartFormData sends the parameters as multipart form fields even
                // though no file is attached.
                var request = new RestRequest() { AlwaysMultipartFormData = true };

                // Credentials are read from settings at call time, so a changed login is used on
                // the next completion.
                request.AddParameter("email", Settings.Default.Login_Username);
                request.AddParameter("password", Settings.Default.Login_Password);
                request.AddParameter("id", OrderID);
                // The status value is fixed; this method can only mark orders completed.
                request.AddParameter("status", "completed");

                // Awaiting the POST keeps the UI responsive while the request is in flight.
                var response = await client.ExecutePostAsync(request);
                var jsonResponse = JObject.Parse(response.Content);

                // A missing status makes this cast throw, and the catch turns that into a message.
                var status = (bool)jsonResponse["status"];

                if (status)
                {
                    return null;
                }
                else
                {
                    // A msg field that is missing gives null, which the caller treats as success.
                    return (string)jsonResponse["msg"];
                }
            }
            catch (Exception ex)
            {
                // Exception text is shown to the user as it is.
                return ex.Message;
            }
        }

        /// <summary>
        /// Starts a new report: sets HTML_STRING to the page head and style sheet and clears
        /// PRINT_DATA. The 58mm and 80mm sizes get a style sheet with a dashed separator class and
        /// 2-pixel borders; every other size gets 1-pixel borders and a margin-top-8 class instead.
        /// </summary>
        private void AddHTMLStringHead()
        {
            // Any print-size setting other than these two exact strings uses the wide layout.
            if (Settings.Default.Settings_PrintSize == "58mm" || Settings.Default.Settings_PrintSize == "80mm")
            {
                // box-sizing border-box counts the 10-pixel column padding inside each col-N
                // width, so floated columns whose widths add up to 100 percent fit on one line.
                HTML_STRING = "<!DOCTYPE html> <html> <head> <meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\" /> <style> html, body { margin: 0 auto; background: #FFF; color: #000; font-family: Arial, sans-serif; font-size: 15px; padding: 4px; } * { box-sizing: border-box; } .text-align-center { text-align: center; } .text-align-left { text-align: start; text-align: left; } .text-align-right { text-align: end; text-align: right; } .vertical-align-middle { vertical-align: middle; } .vertical-align-top { vertical-align: top; } .vertical-align-bottom { vertical-align: bottom; } .col-5 { width: 5%; } .col-10 { width: 10%; } .col-15 { width: 15%; } .col-16 { width: 16%; } .col-17 { width: 17%; } .col-20 { width: 20%; } .col-25 { width: 25%; } .col-30 { width: 30%; } .col-33 { width: 33%; } .col-34 { width: 34%; } .col-35 { width: 35%; } .col-40 { width: 40%; } .col-45 { width: 45%; } .col-50 { width: 50%; } .col-55 { width: 55%; } .col-60 { width: 60%; } .col-65 { width: 65%; } .col-70 { width: 70%; } .col-75 { width: 75%; } .col-80 { width: 80%; } .col-85 { width: 85%; } .col-90 { width: 90%; } .col-95 { width: 95%; } .col-100 { width: 100%; } .column { float: left; padding-left: 10px; padding-right: 10px; } .row:after { content: \"\"; display: table; clear: both; } .full-width { width: 100%; } .border-bottom-dashed { border-bottom: 3px dashed #000000; border-collapse: collapse; } .border-bottom-solid { border-bottom: 2px solid #000000; border-collapse: collapse; } .border-right { border-right: 2px solid #000000; border-collapse: collapse; } .font-size-12 { font-size: 12px; } .font-size-18 { font-size: 18px; } .padding-y-8 { padding-top: 8px; padding-bottom: 8px; } </style> </head> <body>";
            }
            else
            {
                // This sheet defines margin-top-8, used by the wide header row, and has no
                // dashed-border class, since wide rows are not separated by dashes.
                HTML_STRING = "<!DOCTYPE html> <html> <head> <meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge,chrome=1\" /> <style> html, body { margin: 0 auto; background: #FFF; color: #000; font-family: Arial, sans-serif; font-size: 15px; padding: 4px; } * { box-sizing: border-box; } .text-align-center { text-align: center; } .text-align-left { text-align: start; text-align: left; } .text-align-right { text-align: end; text-align: right; } .vertical-align-middle { vertical-align: middle; } .vertical-align-top { vertical-align: top; } .vertical-align-bottom { vertical-align: bottom; } .col-5 { width: 5%; } .col-10 { width: 10%; } .col-15 { width: 15%; } .col-16 { width: 16%; } .col-17 { width: 17%; } .col-20 { width: 20%; } .col-25 { width: 25%; } .col-30 { width: 30%; } .col-33 { width: 33%; } .col-34 { width: 34%; } .col-35 { width: 35%; } .col-40 { width: 40%; } .col-45 { width: 45%; } .col-50 { width: 50%; } .col-55 { width: 55%; } .col-60 { width: 60%; } .col-65 { width: 65%; } .col-70 { width: 70%; } .col-75 { width: 75%; } .col-80 { width: 80%; } .col-85 { width: 85%; } .col-90 { width: 90%; } .col-95 { width: 95%; } .col-100 { width: 100%; } .column { float: left; padding-left: 10px; padding-right: 10px; } .row:after { content: \"\"; display: table; clear: both; } .full-width { width: 100%; } .border-bottom-solid { border-bottom: 1px solid #000000; border-collapse: collapse; } .border-right { border-right: 1px solid #000000; border-collapse: collapse; } .font-size-12 { font-size: 12px; } .font-size-18 { font-size: 18px; } .padding-y-8 { padding-top: 8px; padding-bottom: 8px; } .margin-top-8 { margin-top: 8px; } </style> </head> <body>";
            }

            // Clearing here, together with resetting HTML_STRING, keeps the HTML and the print
            // lines describing the same rebuild.
            PRINT_DATA.Clear();
        }

        /// <summary>
        /// Adds the report title: a centred bold shop name and a centred date line in the HTML,
        /// plus three matching print entries (name, date and an empty spacer 12 high). For A4 and
        /// A5 it then adds a localized column header and a solid rule; the thermal sizes go
        /// straight to the order entries.
        /// </summary>
        private void AddHTMLStringBody(string ShopName, string DateRange)
        {
            // Both values are placed into the markup as they are, with no encoding.
            HTML_STRING += "<div class=\"row full-width text-align-center\"> <div class=\"column col-100\"> <strong>" + ShopName + "</strong> </div> <div class=\"column col-100\"> " + DateRange + " </div> </div>";

            // Each print entry sets one of String, Strings or Line and leaves the other two null.
            PRINT_DATA.Add(new PrintModel()
            {
                String = new PrintDrawStringModel()
                {
                    Text = ShopName,
                    Font = new Font("Roboto", 12, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 18,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    }
                },
                Strings = null,
                Line = null
            });

            // The date line is regular weight, under the bold name.
            PRINT_DATA.Add(new PrintModel()
            {
                String = new PrintDrawStringModel()
                {
                    Text = DateRange,
                    Font = new Font("Roboto", 12, FontStyle.Regular),
                    Brush = Brushes.Black,
                    Height = 18,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    }
                },
                Strings = null,
                Line = null
            });

            // Blank text with height 12 works as vertical space between the date and what follows.
            PRINT_DATA.Add(new PrintModel()
            {
                String = new PrintDrawStringModel()
                {
                    Text = "",
                    Font = new Font("Roboto", 12, FontStyle.Regular),
                    Brush = Brushes.Black,
                    Height = 12,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    }
                },
                Strings = null,
                Line = null
            });

            // Only the exact strings A4 and A5 get a header. 58mm, 80mm and any other value get
            // none here, even though an unlisted size uses the wide row layout.
            if (Settings.Default.Settings_PrintSize == "A4" || Settings.Default.Settings_PrintSize == "A5")
            {
                // With a language other than en or de neither header row is added, but the rule
                // below still is.
                switch (Settings.Default.Language)
                {
                    case "en":
                        // The "&amp;" shows as a plain "&" in HTML, matching the printed header
                        // text.
                        HTML_STRING += "<div class=\"row full-width margin-top-8 border-bottom-solid\"> <div class=\"column col-25 text-align-center border-right\"> <strong>" + Resources.Date_English + " &amp; " + Resources.Time_English + "</strong> </div> <div class=\"column col-20 text-align-left border-right\"> <strong>" + Resources.ID_English + "</strong> </div> <div class=\"column col-20 text-align-center border-right\"> <strong>" + Resources.OrderType_English + "</strong> </div> <div class=\"column col-20 text-align-center border-right\"> <strong>" + Resources.PaymentType_English + "</strong> </div> <div class=\"column col-15 text-align-right\"> <strong>" + Resources.Total_English + "</strong> </div> </div>";

                        // Cell widths 0.23, 0.18, 0.18, 0.18 and 0.15 plus four 0.02 separators
                        // add up to 1.00. The HTML uses 25, 20, 20, 20 and 15 percent for the same
                        // five columns.
                        List<PrintDrawStringsModel> RowHeader_English = new List<PrintDrawStringsModel>()
                        {
                            new PrintDrawStringsModel()
                            {
                                // Plain "&" here, since this text is drawn directly rather than
                                // read as HTML.
                                Text = Resources.Date_English + " & " + Resources.Time_English,
                                Font = new Font("Roboto", 12, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.23,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = HORIZONTAL_LINE,
                                Font = new Font("Roboto", 12, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.02,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = Resources.ID_English,
                                Font = new Font("Roboto", 12, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.18,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Near,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = HORIZONTAL_LINE,
                                Font = new Font("Roboto", 12, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.02,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = Resources.OrderType_English,
                                Font = new Font("Roboto", 12, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.18,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = HORIZONTAL_LINE,
                                Font = new Font("Roboto", 12, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.02,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = Resources.PaymentType_English,
                                Font = new Font("Roboto", 12, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.18,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = HORIZONTAL_LINE,
                                Font = new Font("Roboto", 12, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.02,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = Resources.Total_English,
                                Font = new Font("Roboto", 12, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.15,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Far,
                                    LineAlignment = StringAlignment.Center
                                }
                            }
                        };

                        // One Strings entry prints the whole header as a single line of cells.
                        PRINT_DATA.Add(new PrintModel()
                        {
                            String = null,
                            Strings = RowHeader_English,
                            Line = null
                        });
                        break;
                    case "de":
                        // Same structure as the English case with the German resource texts; the
                        // two cases must be changed together.
                        HTML_STRING += "<div class=\"row full-width margin-top-8 border-bottom-solid\"> <div class=\"column col-25 text-align-center border-right\"> <strong>" + Resources.Date_German + " &amp; " + Resources.Time_German + "</strong> </div> <div class=\"column col-20 text-align-left border-right\"> <strong>" + Resources.ID_German + "</strong> </div> <div class=\"column col-20 text-align-center border-right\"> <strong>" + Resources.OrderType_German + "</strong> </div> <div class=\"column col-20 text-align-center border-right\"> <strong>" + Resources.PaymentType_German + "</strong> </div> <div class=\"column col-15 text-align-right\"> <strong>" + Resources.Total_German + "</strong> </div> </div>";

                        // Same widths and alignments as the English header, so rows line up under
                        // either language.
                        List<PrintDrawStringsModel> RowHeader_German = new List<PrintDrawStringsModel>()
                        {
                            new PrintDrawStringsModel()
                            {
                                Text = Resources.Date_German + " & " + Resources.Time_German,
                                Font = new Font("Roboto", 12, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.23,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = HORIZONTAL_LINE,
                                Font = new Font("Roboto", 12, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.02,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = Resources.ID_German,
                                Font = new Font("Roboto", 12, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.18,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Near,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = HORIZONTAL_LINE,
                                Font = new Font("Roboto", 12, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.02,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = Resources.OrderType_German,
                                Font = new Font("Roboto", 12, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.18,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = HORIZONTAL_LINE,
                                Font = new Font("Roboto", 12, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.02,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = Resources.PaymentType_German,
                                Font = new Font("Roboto", 12, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.18,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = HORIZONTAL_LINE,
                                Font = new Font("Roboto", 12, FontStyle.Regular),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.02,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center,
                                    LineAlignment = StringAlignment.Center
                                }
                            },
                            new PrintDrawStringsModel()
                            {
                                Text = Resources.Total_German,
                                Font = new Font("Roboto", 12, FontStyle.Bold),
                                Brush = Brushes.Black,
                                Height = 18,
                                WidthPercentage = 0.15,
                                Format = new StringFormat()
                                {
                                    Alignment = StringAlignment.Far,
                                    LineAlignment = StringAlignment.Center
                                }
                            }
                        };

                        // Added as one line of cells, like the English header.
                        PRINT_DATA.Add(new PrintModel()
                        {
                            String = null,
                            Strings = RowHeader_German,
                            Line = null
                        });
                        break;
                }

                // A solid rule under the header for A4 and A5. It is added even when the language
                // is neither en nor de and no header row was added.
                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = null,
                    Line = new PrintDrawLineModel()
                    {
                        Pen = new Pen(Brushes.Black)
                        {
                            Alignment = System.Drawing.Drawing2D.PenAlignment.Center,
                            DashStyle = System.Drawing.Drawing2D.DashStyle.Solid
                        },
                        Height = 2
                    }
                });
            }
        }

        /// <summary>
        /// Adds one order to the report in the layout for the print size. It reads created_at for
        /// the date and time, whereas the on-screen row shows delivery_time_resturent, and labels
        /// payment only as cash on delivery or online. The amount follows the same currency
        /// placement rule. A null value adds nothing.
        /// </summary>
        private void AddHTMLStringBody(JObject Value)
        {
            // A null order adds neither HTML nor print lines, so both halves of the report stay in
            // step.
            if (Value != null)
            {
                // Casting to DateTime throws if created_at is missing or is not a date.
                string D = ((DateTime)Value["created_at"]).ToString("yyyy-MM-dd");
                string T = ((DateTime)Value["created_at"]).ToString("HH:mm");
                // The report id column, like the screen, shows the payment id.
                string I = (string)Value["payment_id"];
                string OT = "";
                string PT = "";

                // Order-type labels follow the same three-way rule as the screen rows.
                if ((string)Value["order_delivery_type"] == "dine_in")
                {
                    switch (Settings.Default.Language)
                    {
                        case "en":
                            OT = Resources.DineIn_English;
                            break;
                        case "de":
                            OT = Resources.DineIn_German;
                            break;
                    }
                }
                else if ((string)Value["order_delivery_type"] == "pickup")
                {
                    switch (Settings.Default.Language)
                    {
                        case "en":
                            OT = Resources.Pickup_English;
                            break;
                        case "de":
                            OT = Resources.Pickup_German;
                            break;
                    }
                }
                else
                {
                    switch (Settings.Default.Language)
                    {
                        case "en":
                            OT = Resources.Delivery_English;
                            break;
                        case "de":
                            OT = Resources.Delivery_German;
                            break;
                    }
                }

                // Every payment type other than cod is labelled online here, including those the
                // today list names separately.
                if ((string)Value["payment_type"] == "cod")
                {
                    switch (Settings.Default.Language)
                    {
                        case "en":
                            PT = Resources.COD_English;
                            break;
                        case "de":
                            PT = Resources.COD_German;
                            break;
                    }
                }
                else
                {
                    switch (Settings.Default.Language)
                    {
                        case "en":
                            PT = Resources.Online_English;
                            break;
                        case "de":
                            PT = Resources.Online_German;
                            break;
                    }
                }

                // Built once and used in both the HTML and the print cells.
                string TOTAL;

                if (FORM_HOME.CURRENCY_POSITION == "after")
                {
                    TOTAL = ((double)Value["gross_total"]).ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                }
                else
                {
                    TOTAL = FORM_HOME.CURRENCY_SYMBOL + " " + ((double)Value["gross_total"]).ToString("N2");
                }

                // Thermal sizes split each order over two lines: date-time and id, then order
                // type, payment and total, followed by a dashed rule.
                if (Settings.Default.Settings_PrintSize == "58mm" || Settings.Default.Settings_PrintSize == "80mm")
                {
                    // col-75 and col-25 on the first visual line, then 34, 33 and 33; the float
                    // layout wraps after each 100 percent.
                    HTML_STRING += "<div class=\"row full-width padding-y-8 border-bottom-dashed\"> <div class=\"column col-75 text-align-center border-right\"> " + D + " " + T + " </div> <div class=\"column col-25 text-align-center\"> " + I + " </div> <div class=\"column col-34 text-align-center border-right\"> " + OT + " </div> <div class=\"column col-33 text-align-center border-right\"> " + PT + " </div> <div class=\"column col-33 text-align-right\"> " + TOTAL + " </div> </div>";

                    // Widths 0.73 + 0.02 + 0.25 = 1.00, against 75 and 25 percent in the HTML.
                    List<PrintDrawStringsModel> RowBody_IDRow = new List<PrintDrawStringsModel>()
                    {
                        new PrintDrawStringsModel()
                        {
                            // Date and time share one centred cell, in yyyy-MM-dd HH:mm form.
                            Text = D + " " + T,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.73,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = HORIZONTAL_LINE,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.02,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = I,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.25,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        }
                    };

                    // The first print line of an order.
                    PRINT_DATA.Add(new PrintModel()
                    {
                        String = null,
                        Strings = RowBody_IDRow,
                        Line = null
                    });

                    // Widths 0.32 + 0.02 + 0.31 + 0.02 + 0.33 = 1.00, against 34, 33 and 33
                    // percent in the HTML.
                    List<PrintDrawStringsModel> RowBody_ProductDetail = new List<PrintDrawStringsModel>()
                    {
                        new PrintDrawStringsModel()
                        {
                            Text = OT,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.32,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = HORIZONTAL_LINE,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.02,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = PT,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.31,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = HORIZONTAL_LINE,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.02,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = TOTAL,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.33,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Far,
                                LineAlignment = StringAlignment.Center
                            }
                        }
                    };

                    // The second print line of the order.
                    PRINT_DATA.Add(new PrintModel()
                    {
                        String = null,
                        Strings = RowBody_ProductDetail,
                        Line = null
                    });

                    // A dashed rule closes each order on thermal paper, mirroring
                    // border-bottom-dashed in the HTML.
                    PRINT_DATA.Add(new PrintModel()
                    {
                        String = null,
                        Strings = null,
                        Line = new PrintDrawLineModel()
                        {
                            Pen = new Pen(Brushes.Black)
                            {
                                Alignment = System.Drawing.Drawing2D.PenAlignment.Center,
                                DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
                            },
                            Height = 10
                        }
                    });
                }
                else
                {
                    // Wide sizes use one line per order in the header's five columns, with no rule
                    // between orders.
                    HTML_STRING += "<div class=\"row full-width\"> <div class=\"column col-25 text-align-center border-right\"> " + D + " " + T + " </div> <div class=\"column col-20 text-align-left border-right\"> " + I + " </div> <div class=\"column col-20 text-align-center border-right\"> " + OT + " </div> <div class=\"column col-20 text-align-center border-right\"> " + PT + " </div> <div class=\"column col-15 text-align-right\"> " + TOTAL + " </div> </div>";

                    // Same widths as the header row, so the cells line up under it: 0.23, three
                    // times 0.18, 0.15 and four 0.02 separators.
                    List<PrintDrawStringsModel> RowBody = new List<PrintDrawStringsModel>()
                    {
                        new PrintDrawStringsModel()
                        {
                            // Date and time share the first cell, under the header's combined date
                            // and time caption.
                            Text = D + " " + T,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.23,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = HORIZONTAL_LINE,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.02,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = I,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.18,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Near,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = HORIZONTAL_LINE,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.02,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = OT,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.18,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = HORIZONTAL_LINE,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.02,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = PT,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.18,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = HORIZONTAL_LINE,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.02,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Center,
                                LineAlignment = StringAlignment.Center
                            }
                        },
                        new PrintDrawStringsModel()
                        {
                            Text = TOTAL,
                            Font = new Font("Roboto", 12, FontStyle.Regular),
                            Brush = Brushes.Black,
                            Height = 18,
                            WidthPercentage = 0.15,
                            Format = new StringFormat()
                            {
                                Alignment = StringAlignment.Far,
                                LineAlignment = StringAlignment.Center
                            }
                        }
                    };

                    // One print line per order in the wide layout.
                    PRINT_DATA.Add(new PrintModel()
                    {
                        String = null,
                        Strings = RowBody,
                        Line = null
                    });
                }
            }
        }

        /// <summary>
        /// Adds the report summary: eleven caption and amount pairs, namely three order-type sums,
        /// seven payment-type sums and the gross total, in that fixed order. Captions are localized
        /// and amounts use the currency placement rule. Zero sums are still listed.
        /// </summary>
        private void AddHTMLStringBody(double PickupTotal, double DeliveryTotal, double DineInTotal, double CODTotal, double ECCardTotal, double MollieTotal, double PaypalTotal, double PointsTotal, double CashHandledByWaiterTotal, double CardHandledByWaiterTotal, double GrossTotal)
        {
            string Pickup = "";
            string Delivery = "";
            string DineIn = "";
            string COD = "";
            string ECCard = "";
            string Mollie = "";
            string Paypal = "";
            string Points = "";
            string CashHandledByWaiter = "";
            string CardHandledByWaiter = "";
            string GT = "";

            // With a language other than en or de every caption stays empty, but the amounts are
            // still printed.
            switch (Settings.Default.Language)
            {
                case "en":
                    Pickup = Resources.Pickup_English;
                    Delivery = Resources.Delivery_English;
                    DineIn = Resources.DineIn_English;
                    COD = Resources.COD_English;
                    ECCard = Resources.EC_Card_English;
                    Mollie = Resources.Mollie_English;
                    Paypal = Resources.Paypal_English;
                    Points = Resources.Points_English;
                    CashHandledByWaiter = Resources.CashHandledByWaiter_English;
                    CardHandledByWaiter = Resources.CardHandledByWaiter_English;
                    GT = Resources.GrossTotal_English;
                    break;
                case "de":
                    Pickup = Resources.Pickup_German;
                    Delivery = Resources.Delivery_German;
                    DineIn = Resources.DineIn_German;
                    COD = Resources.COD_German;
                    ECCard = Resources.EC_Card_German;
                    Mollie = Resources.Mollie_German;
                    Paypal = Resources.Paypal_German;
                    Points = Resources.Points_German;
                    CashHandledByWaiter = Resources.CashHandledByWaiter_German;
                    CardHandledByWaiter = Resources.CardHandledByWaiter_German;
                    GT = Resources.GrossTotal_German;
                    break;
            }

            // For example, with the symbol after, a PointsTotal of 0 becomes "0.00", a space and
            // the symbol.
            string PP, DP, DIP, CODP, ECP, MP, PyP, PoP, CHBW, CaHBW, GP;

            // All eleven amounts follow the one placement rule.
            if (FORM_HOME.CURRENCY_POSITION == "after")
            {
                PP = PickupTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                DP = DeliveryTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                DIP = DineInTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                CODP = CODTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                ECP = ECCardTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                MP = MollieTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                PyP = PaypalTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                PoP = PointsTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                CHBW = CashHandledByWaiterTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                CaHBW = CardHandledByWaiterTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
                GP = GrossTotal.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
            }
            else
            {
                PP = FORM_HOME.CURRENCY_SYMBOL + " " + PickupTotal.ToString("N2");
                DP = FORM_HOME.CURRENCY_SYMBOL + " " + DeliveryTotal.ToString("N2");
                DIP = FORM_HOME.CURRENCY_SYMBOL + " " + DineInTotal.ToString("N2");
                CODP = FORM_HOME.CURRENCY_SYMBOL + " " + CODTotal.ToString("N2");
                ECP = FORM_HOME.CURRENCY_SYMBOL + " " + ECCardTotal.ToString("N2");
                MP = FORM_HOME.CURRENCY_SYMBOL + " " + MollieTotal.ToString("N2");
                PyP = FORM_HOME.CURRENCY_SYMBOL + " " + PaypalTotal.ToString("N2");
                PoP = FORM_HOME.CURRENCY_SYMBOL + " " + PointsTotal.ToString("N2");
                CHBW = FORM_HOME.CURRENCY_SYMBOL + " " + CashHandledByWaiterTotal.ToString("N2");
                CaHBW = FORM_HOME.CURRENCY_SYMBOL + " " + CardHandledByWaiterTotal.ToString("N2");
                GP = FORM_HOME.CURRENCY_SYMBOL + " " + GrossTotal.ToString("N2");
            }

            // Thermal sizes print the caption on the left and the amount on the right, at 0.65 and
            // 0.35 of the width with no separator, followed by a solid rule. The HTML wraps the
            // whole block in one row with a solid bottom border.
            if (Settings.Default.Settings_PrintSize == "58mm" || Settings.Default.Settings_PrintSize == "80mm")
            {
                // Each caption and amount pair fills 65 plus 35 percent, so the floats put one
                // pair on each visual line.
                HTML_STRING += "<div class=\"row full-width padding-y-8 border-bottom-solid\"> <div class=\"column col-65 text-align-left\"> <strong>" + Pickup + "</strong> </div> <div class=\"column col-35 text-align-right\"> " + PP + " </div> <div class=\"column col-65 text-align-left\"> <strong>" + Delivery + "</strong> </div> <div class=\"column col-35 text-align-right\"> " + DP + " </div> <div class=\"column col-65 text-align-left\"> <strong>" + DineIn + "</strong> </div> <div class=\"column col-35 text-align-right\"> " + DIP + " </div> <div class=\"column col-65 text-align-left\"> <strong>" + COD + "</strong> </div> <div class=\"column col-35 text-align-right\"> " + CODP + " </div> <div class=\"column col-65 text-align-left\"> <strong>" + ECCard + "</strong> </div> <div class=\"column col-35 text-align-right\"> " + ECP + " </div> <div class=\"column col-65 text-align-left\"> <strong>" + Mollie + "</strong> </div> <div class=\"column col-35 text-align-right\"> " + MP + " </div> <div class=\"column col-65 text-align-left\"> <strong>" + Paypal + "</strong> </div> <div class=\"column col-35 text-align-right\"> " + PyP + " </div> <div class=\"column col-65 text-align-left\"> <strong>" + Points + "</strong> </div> <div class=\"column col-35 text-align-right\"> " + PoP + " </div> <div class=\"column col-65 text-align-left\"> <strong>" + CashHandledByWaiter + "</strong> </div> <div class=\"column col-35 text-align-right\"> " + CHBW + " </div> <div class=\"column col-65 text-align-left\"> <strong>" + CardHandledByWaiter + "</strong> </div> <div class=\"column col-35 text-align-right\"> " + CaHBW + " </div> <div class=\"column col-65 text-align-left\"> <strong>" + GT + "</strong> </div> <div class=\"column col-35 text-align-right\"> " + GP + " </div> </div>";

                // 0.65 + 0.35 = 1.00; the caption is bold and left-aligned, the amount
                // right-aligned.
                List<PrintDrawStringsModel> Pickup_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = Pickup,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.65,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = PP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.35,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                // The pickup line comes first, matching the HTML order.
                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = Pickup_Row,
                    Line = null
                });

                // Delivery follows, with the same split.
                List<PrintDrawStringsModel> Delivery_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = Delivery,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.65,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = DP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.35,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = Delivery_Row,
                    Line = null
                });

                // Dine-in completes the order-type sums.
                List<PrintDrawStringsModel> DineIn_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = DineIn,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.65,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = DIP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.35,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = DineIn_Row,
                    Line = null
                });

                // The payment sums start with cash on delivery.
                List<PrintDrawStringsModel> COD_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = COD,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.65,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = CODP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.35,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = COD_Row,
                    Line = null
                });

                // The EC card sum.
                List<PrintDrawStringsModel> ECard_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = ECCard,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.65,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = ECP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.35,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = ECard_Row,
                    Line = null
                });

                // The Mollie sum.
                List<PrintDrawStringsModel> Mollie_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = Mollie,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.65,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = MP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.35,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = Mollie_Row,
                    Line = null
                });

                // The PayPal sum.
                List<PrintDrawStringsModel> Paypal_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = Paypal,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.65,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = PyP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.35,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = Paypal_Row,
                    Line = null
                });

                // The points sum.
                List<PrintDrawStringsModel> Points_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = Points,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.65,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = PoP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.35,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = Points_Row,
                    Line = null
                });

                // Cash taken by waiters.
                List<PrintDrawStringsModel> CHBY_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = CashHandledByWaiter,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.65,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = CHBW,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.35,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = CHBY_Row,
                    Line = null
                });

                // Card payments taken by waiters.
                List<PrintDrawStringsModel> CDHBY_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = CardHandledByWaiter,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.65,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = CaHBW,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.35,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = CDHBY_Row,
                    Line = null
                });

                // The gross total comes last, also covering payments that match no listed type.
                List<PrintDrawStringsModel> G_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = GT,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.65,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Near,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = GP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.35,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = G_Row,
                    Line = null
                });

                // A solid rule, height 10, ends the thermal summary, matching the HTML's solid
                // bottom border.
                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = null,
                    Line = new PrintDrawLineModel()
                    {
                        Pen = new Pen(Brushes.Black)
                        {
                            Alignment = System.Drawing.Drawing2D.PenAlignment.Center,
                            DashStyle = System.Drawing.Drawing2D.DashStyle.Solid
                        },
                        Height = 10
                    }
                });
            }
            else
            {
                // Wide sizes right-align the captions into an 85 percent column beside a 15
                // percent amount column, so the totals sit under the report's Total column. There
                // is no closing rule.
                HTML_STRING += "<div class=\"row full-width\"> <div class=\"column col-85 text-align-right border-right\"> <strong>" + Pickup + "</strong> </div> <div class=\"column col-15 text-align-right\">" + PP + "</div> <div class=\"column col-85 text-align-right border-right\"> <strong>" + Delivery + "</strong> </div> <div class=\"column col-15 text-align-right\">" + DP + "</div> <div class=\"column col-85 text-align-right border-right\"> <strong>" + DineIn + "</strong> </div> <div class=\"column col-15 text-align-right\">" + DIP + "</div> <div class=\"column col-85 text-align-right border-right\"> <strong>" + COD + "</strong> </div> <div class=\"column col-15 text-align-right\"> " + CODP + " </div> <div class=\"column col-85 text-align-right border-right\"> <strong>" + ECCard + "</strong> </div> <div class=\"column col-15 text-align-right\"> " + ECP + " </div> <div class=\"column col-85 text-align-right border-right\"> <strong>" + Mollie + "</strong> </div> <div class=\"column col-15 text-align-right\"> " + MP + " </div> <div class=\"column col-85 text-align-right border-right\"> <strong>" + Paypal + "</strong> </div> <div class=\"column col-15 text-align-right\"> " + PyP + " </div> <div class=\"column col-85 text-align-right border-right\"> <strong>" + Points + "</strong> </div> <div class=\"column col-15 text-align-right\"> " + PoP + " </div> <div class=\"column col-85 text-align-right border-right\"> <strong>" + CashHandledByWaiter + "</strong> </div> <div class=\"column col-15 text-align-right\"> " + CHBW + " </div> <div class=\"column col-85 text-align-right border-right\"> <strong>" + CardHandledByWaiter + "</strong> </div> <div class=\"column col-15 text-align-right\"> " + CaHBW + " </div> <div class=\"column col-85 text-align-right border-right\"> <strong>" + GT + "</strong> </div> <div class=\"column col-15 text-align-right\">" + GP + "</div> </div>";

                // 0.83 + 0.02 + 0.15 = 1.00; the 0.15 amount cell has the same width as the Total
                // cell in the order rows.
                List<PrintDrawStringsModel> Pickup_Row = new List<PrintDrawStringsModel>();

                // The caption is right-aligned so that it ends next to the separator.
                Pickup_Row.Add(new PrintDrawStringsModel()
                {
                    Text = Pickup,
                    Font = new Font("Roboto", 12, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 18,
                    WidthPercentage = 0.83,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    }
                });
                // The separator cell mirrors the HTML's border-right on the caption column.
                Pickup_Row.Add(new PrintDrawStringsModel()
                {
                    Text = HORIZONTAL_LINE,
                    Font = new Font("Roboto", 12, FontStyle.Regular),
                    Brush = Brushes.Black,
                    Height = 18,
                    WidthPercentage = 0.02,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    }
                });
                // The amount is right-aligned under the totals column of the order rows.
                Pickup_Row.Add(new PrintDrawStringsModel()
                {
                    Text = PP,
                    Font = new Font("Roboto", 12, FontStyle.Regular),
                    Brush = Brushes.Black,
                    Height = 18,
                    WidthPercentage = 0.15,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    }
                });

                // The pickup line comes first.
                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = Pickup_Row,
                    Line = null
                });

                // Delivery line, same three cells.
                List<PrintDrawStringsModel> Delivery_Row = new List<PrintDrawStringsModel>();

                Delivery_Row.Add(new PrintDrawStringsModel()
                {
                    Text = Delivery,
                    Font = new Font("Roboto", 12, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 18,
                    WidthPercentage = 0.83,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    }
                });
                Delivery_Row.Add(new PrintDrawStringsModel()
                {
                    Text = HORIZONTAL_LINE,
                    Font = new Font("Roboto", 12, FontStyle.Regular),
                    Brush = Brushes.Black,
                    Height = 18,
                    WidthPercentage = 0.02,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    }
                });
                Delivery_Row.Add(new PrintDrawStringsModel()
                {
                    Text = DP,
                    Font = new Font("Roboto", 12, FontStyle.Regular),
                    Brush = Brushes.Black,
                    Height = 18,
                    WidthPercentage = 0.15,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    }
                });

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = Delivery_Row,
                    Line = null
                });

                // Dine-in line, same three cells.
                List<PrintDrawStringsModel> DineIn_Row = new List<PrintDrawStringsModel>();

                DineIn_Row.Add(new PrintDrawStringsModel()
                {
                    Text = DineIn,
                    Font = new Font("Roboto", 12, FontStyle.Bold),
                    Brush = Brushes.Black,
                    Height = 18,
                    WidthPercentage = 0.83,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    }
                });
                DineIn_Row.Add(new PrintDrawStringsModel()
                {
                    Text = HORIZONTAL_LINE,
                    Font = new Font("Roboto", 12, FontStyle.Regular),
                    Brush = Brushes.Black,
                    Height = 18,
                    WidthPercentage = 0.02,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Center,
                        LineAlignment = StringAlignment.Center
                    }
                });
                DineIn_Row.Add(new PrintDrawStringsModel()
                {
                    Text = DIP,
                    Font = new Font("Roboto", 12, FontStyle.Regular),
                    Brush = Brushes.Black,
                    Height = 18,
                    WidthPercentage = 0.15,
                    Format = new StringFormat()
                    {
                        Alignment = StringAlignment.Far,
                        LineAlignment = StringAlignment.Center
                    }
                });

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = DineIn_Row,
                    Line = null
                });

                // The payment sums start here, same layout.
                List<PrintDrawStringsModel> COD_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = COD,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.83,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = HORIZONTAL_LINE,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.02,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = CODP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.15,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = COD_Row,
                    Line = null
                });

                // The EC card line.
                List<PrintDrawStringsModel> ECCard_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = ECCard,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.83,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = HORIZONTAL_LINE,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.02,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = ECP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.15,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = ECCard_Row,
                    Line = null
                });

                // The Mollie line.
                List<PrintDrawStringsModel> Mollie_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = Mollie,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.83,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = HORIZONTAL_LINE,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.02,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = MP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.15,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = Mollie_Row,
                    Line = null
                });

                // The PayPal line.
                List<PrintDrawStringsModel> Paypal_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = Paypal,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.83,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = HORIZONTAL_LINE,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.02,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = PyP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.15,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = Paypal_Row,
                    Line = null
                });

                // The points line.
                List<PrintDrawStringsModel> Points_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = Points,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.83,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = HORIZONTAL_LINE,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.02,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = PoP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.15,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = Points_Row,
                    Line = null
                });

                // Cash taken by waiters.
                List<PrintDrawStringsModel> CHBW_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = CashHandledByWaiter,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.83,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = HORIZONTAL_LINE,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.02,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = CHBW,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.15,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = CHBW_Row,
                    Line = null
                });

                // Card payments taken by waiters.
                List<PrintDrawStringsModel> CaHBW_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = CardHandledByWaiter,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.83,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = HORIZONTAL_LINE,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.02,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = CaHBW,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.15,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = CaHBW_Row,
                    Line = null
                });

                // The gross total, last.
                List<PrintDrawStringsModel> Gross_Row = new List<PrintDrawStringsModel>()
                {
                    new PrintDrawStringsModel()
                    {
                        Text = GT,
                        Font = new Font("Roboto", 12, FontStyle.Bold),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.83,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = HORIZONTAL_LINE,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.02,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Center
                        }
                    },
                    new PrintDrawStringsModel()
                    {
                        Text = GP,
                        Font = new Font("Roboto", 12, FontStyle.Regular),
                        Brush = Brushes.Black,
                        Height = 18,
                        WidthPercentage = 0.15,
                        Format = new StringFormat()
                        {
                            Alignment = StringAlignment.Far,
                            LineAlignment = StringAlignment.Center
                        }
                    }
                };

                // Last print entry of the summary. AddHTMLStringFoot adds no print lines, so this
                // ends PRINT_DATA for the report.
                PRINT_DATA.Add(new PrintModel()
                {
                    String = null,
                    Strings = Gross_Row,
                    Line = null
                });
            }
        }

        /// <summary>
        /// Closes the body and html elements and adds a GetPageHeight script. The script returns
        /// the largest of the body's scroll and offset heights and the root element's client,
        /// scroll and offset heights. This must be the last append to HTML_STRING for a report.
        /// </summary>
        private void AddHTMLStringFoot()
        {
            // Taking the largest of five measures gives the full rendered height, whichever of
            // them the renderer reports most fully.
            HTML_STRING += "<script> function GetPageHeight() { var body = document.body; var html = document.documentElement; var height = Math.max(body.scrollHeight, body.offsetHeight, html.clientHeight, html.scrollHeight, html.offsetHeight); return height; } </script> </body> </html>";
        }

        /// <summary>
        /// Standard form disposal: the components container, when present, is disposed with the
        /// form, and the base class disposes the child controls.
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
        /// Lays out a 1200 by 800 borderless form. A four-column table holds a 120-pixel tab bar of
        /// pending, processing, today and rejected cells, each 25 percent wide. Below it,
        /// Panel_Content spans all four columns with auto-scroll. The method wires the tab click
        /// handlers, Load and FormClosing; the images and caption colours it sets are replaced by
        /// ChangeTab during Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Content_Home));
            TableLayoutPanel_Main = new TableLayoutPanel();
            TableLayoutPanel_Rejected = new TableLayoutPanel();
            PictureBox_Rejected = new PictureBox();
            Label_Rejected = new Label();
            TableLayoutPanel_Today = new TableLayoutPanel();
            PictureBox_Today = new PictureBox();
            Label_Today = new Label();
            TableLayoutPanel_Processing = new TableLayoutPanel();
            PictureBox_Processing = new PictureBox();
            Label_ProcessingCount = new Label();
            Label_Processing = new Label();
            Panel_Content = new Panel();
            TableLayoutPanel_Pending = new TableLayoutPanel();
            PictureBox_Pending = new PictureBox();
            Label_PendingCount = new Label();
            Label_Pending = new Label();
            TableLayoutPanel_Main.SuspendLayout();
            TableLayoutPanel_Rejected.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox_Rejected).BeginInit();
            TableLayoutPanel_Today.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox_Today).BeginInit();
            TableLayoutPanel_Processing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox_Processing).BeginInit();
            TableLayoutPanel_Pending.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox_Pending).BeginInit();
            SuspendLayout();
            // 
            // TableLayoutPanel_Main
            // 
            TableLayoutPanel_Main.ColumnCount = 4;
            TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            TableLayoutPanel_Main.Controls.Add(TableLayoutPanel_Rejected, 3, 0);
            TableLayoutPanel_Main.Controls.Add(TableLayoutPanel_Today, 2, 0);
            TableLayoutPanel_Main.Controls.Add(TableLayoutPanel_Processing, 1, 0);
            TableLayoutPanel_Main.Controls.Add(Panel_Content, 0, 1);
            TableLayoutPanel_Main.Controls.Add(TableLayoutPanel_Pending, 0, 0);
            TableLayoutPanel_Main.Dock = DockStyle.Fill;
            TableLayoutPanel_Main.Location = new Point(0, 0);
            TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
            TableLayoutPanel_Main.RowCount = 2;
            TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TableLayoutPanel_Main.Size = new Size(1200, 800);
            TableLayoutPanel_Main.TabIndex = 0;
            // 
            // TableLayoutPanel_Rejected
            // 
            TableLayoutPanel_Rejected.BackColor = Color.Transparent;
            TableLayoutPanel_Rejected.ColumnCount = 1;
            TableLayoutPanel_Rejected.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            TableLayoutPanel_Rejected.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            TableLayoutPanel_Rejected.Controls.Add(PictureBox_Rejected, 0, 0);
            TableLayoutPanel_Rejected.Controls.Add(Label_Rejected, 0, 1);
            TableLayoutPanel_Rejected.Dock = DockStyle.Fill;
            TableLayoutPanel_Rejected.Location = new Point(903, 3);
            TableLayoutPanel_Rejected.Name = "TableLayoutPanel_Rejected";
            TableLayoutPanel_Rejected.RowCount = 2;
            TableLayoutPanel_Rejected.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TableLayoutPanel_Rejected.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            TableLayoutPanel_Rejected.Size = new Size(294, 114);
            TableLayoutPanel_Rejected.TabIndex = 0;
            // 
            // PictureBox_Rejected
            // 
            PictureBox_Rejected.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            PictureBox_Rejected.BackColor = Color.Transparent;
            PictureBox_Rejected.Image = Resources.icon_pending;
            PictureBox_Rejected.Location = new Point(106, 3);
            PictureBox_Rejected.Name = "PictureBox_Rejected";
            PictureBox_Rejected.Size = new Size(81, 68);
            PictureBox_Rejected.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox_Rejected.TabIndex = 0;
            PictureBox_Rejected.TabStop = false;
            PictureBox_Rejected.Click += PictureBox_Rejected_Click;
            // 
            // Label_Rejected
            // 
            Label_Rejected.Anchor = AnchorStyles.None;
            Label_Rejected.AutoSize = true;
            TableLayoutPanel_Rejected.SetColumnSpan(Label_Rejected, 2);
            Label_Rejected.Font = new Font("Roboto", 16.2F);
            Label_Rejected.ForeColor = Color.Black;
            Label_Rejected.Location = new Point(84, 77);
            Label_Rejected.Name = "Label_Rejected";
            Label_Rejected.Size = new Size(125, 34);
            Label_Rejected.TabIndex = 0;
            Label_Rejected.Text = "Rejected";
            Label_Rejected.Click += Label_Rejected_Click;
            // 
            // TableLayoutPanel_Today
            // 
            TableLayoutPanel_Today.BackColor = Color.Transparent;
            TableLayoutPanel_Today.ColumnCount = 1;
            TableLayoutPanel_Today.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            TableLayoutPanel_Today.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            TableLayoutPanel_Today.Controls.Add(PictureBox_Today, 0, 0);
            TableLayoutPanel_Today.Controls.Add(Label_Today, 0, 1);
            TableLayoutPanel_Today.Dock = DockStyle.Fill;
            TableLayoutPanel_Today.Location = new Point(603, 3);
            TableLayoutPanel_Today.Name = "TableLayoutPanel_Today";
            TableLayoutPanel_Today.RowCount = 2;
            TableLayoutPanel_Today.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TableLayoutPanel_Today.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            TableLayoutPanel_Today.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            TableLayoutPanel_Today.Size = new Size(294, 114);
            TableLayoutPanel_Today.TabIndex = 0;
            // 
            // PictureBox_Today
            // 
            PictureBox_Today.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            PictureBox_Today.BackColor = Color.Transparent;
            PictureBox_Today.Image = Resources.icon_today;
            PictureBox_Today.Location = new Point(106, 3);
            PictureBox_Today.Name = "PictureBox_Today";
            PictureBox_Today.Size = new Size(81, 68);
            PictureBox_Today.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox_Today.TabIndex = 0;
            PictureBox_Today.TabStop = false;
            PictureBox_Today.Click += PictureBox_Today_Click;
            // 
            // Label_Today
            // 
            Label_Today.Anchor = AnchorStyles.None;
            Label_Today.AutoSize = true;
            TableLayoutPanel_Today.SetColumnSpan(Label_Today, 2);
            Label_Today.Font = new Font("Roboto", 16.2F);
            Label_Today.ForeColor = Color.Black;
            Label_Today.Location = new Point(100, 77);
            Label_Today.Name = "Label_Today";
            Label_Today.Size = new Size(93, 34);
            Label_Today.TabIndex = 0;
            Label_Today.Text = "Today";
            Label_Today.Click += Label_Today_Click;
            // 
            // TableLayoutPanel_Processing
            // 
            TableLayoutPanel_Processing.BackColor = Color.Transparent;
            TableLayoutPanel_Processing.ColumnCount = 2;
            TableLayoutPanel_Processing.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            TableLayoutPanel_Processing.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            TableLayoutPanel_Processing.Controls.Add(PictureBox_Processing, 0, 0);
            TableLayoutPanel_Processing.Controls.Add(Label_ProcessingCount, 1, 0);
            TableLayoutPanel_Processing.Controls.Add(Label_Processing, 0, 1);
            TableLayoutPanel_Processing.Dock = DockStyle.Fill;
            TableLayoutPanel_Processing.Location = new Point(303, 3);
            TableLayoutPanel_Processing.Name = "TableLayoutPanel_Processing";
            TableLayoutPanel_Processing.RowCount = 2;
            TableLayoutPanel_Processing.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TableLayoutPanel_Processing.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            TableLayoutPanel_Processing.Size = new Size(294, 114);
            TableLayoutPanel_Processing.TabIndex = 0;
            // 
            // PictureBox_Processing
            // 
            PictureBox_Processing.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            PictureBox_Processing.BackColor = Color.Transparent;
            PictureBox_Processing.Image = Resources.icon_processing;
            PictureBox_Processing.Location = new Point(92, 3);
            PictureBox_Processing.Name = "PictureBox_Processing";
            PictureBox_Processing.Size = new Size(81, 68);
            PictureBox_Processing.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox_Processing.TabIndex = 0;
            PictureBox_Processing.TabStop = false;
            PictureBox_Processing.Click += PictureBox_Processing_Click;
            // 
            // Label_ProcessingCount
            // 
            Label_ProcessingCount.AutoSize = true;
            Label_ProcessingCount.BackColor = Color.FromArgb(0, 154, 205);
            Label_ProcessingCount.Font = new Font("Roboto", 12F);
            Label_ProcessingCount.ForeColor = Color.White;
            Label_ProcessingCount.Location = new Point(179, 5);
            Label_ProcessingCount.Margin = new Padding(3, 5, 3, 0);
            Label_ProcessingCount.Name = "Label_ProcessingCount";
            Label_ProcessingCount.Padding = new Padding(2, 5, 2, 5);
            Label_ProcessingCount.Size = new Size(25, 34);
            Label_ProcessingCount.TabIndex = 0;
            Label_ProcessingCount.Text = "0";
            Label_ProcessingCount.TextAlign = ContentAlignment.MiddleCenter;
            Label_ProcessingCount.Click += Label_ProcessingCount_Click;
            // 
            // Label_Processing
            // 
            Label_Processing.Anchor = AnchorStyles.None;
            Label_Processing.AutoSize = true;
            TableLayoutPanel_Processing.SetColumnSpan(Label_Processing, 2);
            Label_Processing.Font = new Font("Roboto", 16.2F);
            Label_Processing.ForeColor = Color.Black;
            Label_Processing.Location = new Point(68, 77);
            Label_Processing.Name = "Label_Processing";
            Label_Processing.Size = new Size(158, 34);
            Label_Processing.TabIndex = 0;
            Label_Processing.Text = "Processing";
            Label_Processing.Click += Label_Processing_Click;
            // 
            // Panel_Content
            // 
            Panel_Content.Anchor = AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Left;
            Panel_Content.AutoScroll = true;
            TableLayoutPanel_Main.SetColumnSpan(Panel_Content, 4);
            Panel_Content.Location = new Point(3, 123);
            Panel_Content.Name = "Panel_Content";
            Panel_Content.Size = new Size(1194, 674);
            Panel_Content.TabIndex = 0;
            // 
            // TableLayoutPanel_Pending
            // 
            TableLayoutPanel_Pending.BackColor = Color.Transparent;
            TableLayoutPanel_Pending.ColumnCount = 2;
            TableLayoutPanel_Pending.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            TableLayoutPanel_Pending.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            TableLayoutPanel_Pending.Controls.Add(PictureBox_Pending, 0, 0);
            TableLayoutPanel_Pending.Controls.Add(Label_PendingCount, 1, 0);
            TableLayoutPanel_Pending.Controls.Add(Label_Pending, 0, 1);
            TableLayoutPanel_Pending.Dock = DockStyle.Fill;
            TableLayoutPanel_Pending.Location = new Point(3, 3);
            TableLayoutPanel_Pending.Name = "TableLayoutPanel_Pending";
            TableLayoutPanel_Pending.RowCount = 2;
            TableLayoutPanel_Pending.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TableLayoutPanel_Pending.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            TableLayoutPanel_Pending.Size = new Size(294, 114);
            TableLayoutPanel_Pending.TabIndex = 0;
            // 
            // PictureBox_Pending
            // 
            PictureBox_Pending.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            PictureBox_Pending.BackColor = Color.Transparent;
            PictureBox_Pending.Image = Resources.icon_pending;
            PictureBox_Pending.Location = new Point(92, 3);
            PictureBox_Pending.Name = "PictureBox_Pending";
            PictureBox_Pending.Size = new Size(81, 68);
            PictureBox_Pending.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox_Pending.TabIndex = 0;
            PictureBox_Pending.TabStop = false;
            PictureBox_Pending.Click += PictureBox_Pending_Click;
            // 
            // Label_PendingCount
            // 
            Label_PendingCount.AutoSize = true;
            Label_PendingCount.BackColor = Color.FromArgb(0, 154, 205);
            Label_PendingCount.Font = new Font("Roboto", 12F);
            Label_PendingCount.ForeColor = Color.White;
            Label_PendingCount.Location = new Point(179, 5);
            Label_PendingCount.Margin = new Padding(3, 5, 3, 0);
            Label_PendingCount.Name = "Label_PendingCount";
            Label_PendingCount.Padding = new Padding(2, 5, 2, 5);
            Label_PendingCount.Size = new Size(25, 34);
            Label_PendingCount.TabIndex = 0;
            Label_PendingCount.Text = "0";
            Label_PendingCount.TextAlign = ContentAlignment.MiddleCenter;
            Label_PendingCount.Click += Label_PendingCount_Click;
            // 
            // Label_Pending
            // 
            Label_Pending.Anchor = AnchorStyles.None;
            Label_Pending.AutoSize = true;
            TableLayoutPanel_Pending.SetColumnSpan(Label_Pending, 2);
            Label_Pending.Font = new Font("Roboto", 16.2F);
            Label_Pending.ForeColor = Color.Black;
            Label_Pending.Location = new Point(87, 77);
            Label_Pending.Name = "Label_Pending";
            Label_Pending.Size = new Size(119, 34);
            Label_Pending.TabIndex = 0;
            Label_Pending.Text = "Pending";
            Label_Pending.Click += Label_Pending_Click;
            // 
            // Content_Home
            // 
            AutoScaleDimensions = new SizeF(120F, 120F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            BackColor = Color.White;
            ClientSize = new Size(1200, 800);
            Controls.Add(TableLayoutPanel_Main);
            Font = new Font("Roboto", 10.2F);
            ForeColor = Color.FromArgb(5, 94, 182);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Content_Home";
            Text = "Content Home";
            FormClosing += Content_Home_FormClosing;
            Load += Content_Home_Load;
            TableLayoutPanel_Main.ResumeLayout(false);
            TableLayoutPanel_Rejected.ResumeLayout(false);
            TableLayoutPanel_Rejected.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox_Rejected).EndInit();
            TableLayoutPanel_Today.ResumeLayout(false);
            TableLayoutPanel_Today.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox_Today).EndInit();
            TableLayoutPanel_Processing.ResumeLayout(false);
            TableLayoutPanel_Processing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox_Processing).EndInit();
            TableLayoutPanel_Pending.ResumeLayout(false);
            TableLayoutPanel_Pending.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox_Pending).EndInit();
            ResumeLayout(false);
        }
    }
}
