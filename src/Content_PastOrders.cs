/*
 * Shows completed orders for a chosen date range and payment filter. Find checks the filters,
 * builds the payment_method and time fields and posts them with the stored login to the
 * order-completed list endpoint. On a true status ShowOrders rebuilds Panel_Content as an
 * eight-column table of order rows and total rows; otherwise the server's msg or the exception
 * message goes to a message box. Texts follow Settings.Default.Language, and the page
 * re-translates while open through the home form's language selector. Amounts use the home form's
 * currency symbol and position.
 */
using ZenbeVel.Properties;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVel
{
    /// <summary>
    /// This is the past orders page: completed orders of a date range, by payment type, listed as
    /// the today tab lists them, each with a view and a print picture.
    /// </summary>
    public partial class Content_PastOrders : Form
    {
        /// <summary>
        /// The hosting home form supplies the language selector, the currency settings and the menu
        /// buttons, and is passed on to the order dialog.
        /// </summary>
        private readonly Form_Home FORM_HOME;

        public Content_PastOrders(Form_Home FormHome)
        {
            FORM_HOME = FormHome;
            InitializeComponent();
            MenuButtonsBackgroundColor();
        }

        #region Page Load Events

        private void Content_PastOrders_Load(object sender, EventArgs e)
        {
            Translate();

            // Subscribed here and removed in FormClosing, so a closed page is no longer
            // re-translated when the home form's selector changes.
            FORM_HOME.LANGUAGE_SELECTOR.SelectedIndexChanged += Translate_Event;
        }

        private void Content_PastOrders_FormClosing(object sender, FormClosingEventArgs e)
        {
            FORM_HOME.LANGUAGE_SELECTOR.SelectedIndexChanged -= Translate_Event;
        }

        public void Translate_Event(object sender, EventArgs e)
        {
            Translate();
        }

        #endregion

        private void Button_Find_Click(object sender, EventArgs e)
        {
            // Only the calendar dates are compared, so the pickers' time of day is ignored and a
            // one-day range, with start equal to end, passes.
            if (DateTimePicker_StartDate.Value.Date > DateTimePicker_EndDate.Value.Date)
            {
                ShowMessage(Resources.InvalidDateRange_English, Resources.InvalidDateRange_German);
            }
            else if (!CheckBox_Cash.Checked && !CheckBox_Online.Checked)
            {
                ShowMessage(Resources.AtLeastOnePaymentTypeShouldBeSelected_English, Resources.AtLeastOnePaymentTypeShouldBeSelected_German);
            }
            else
            {
                // Both boxes give "both", and one box gives "cash" or "online"; the neither case
                // is stopped by the branch above.
                string paymentMethod = CheckBox_Cash.Checked && CheckBox_Online.Checked ? "both" : (CheckBox_Cash.Checked ? "cash" : "online");
                // The range is sent as one string: start and end as yyyy-MM-dd joined by " - ".
                string time = DateTimePicker_StartDate.Value.ToString("yyyy-MM-dd") + " - " + DateTimePicker_EndDate.Value.ToString("yyyy-MM-dd");
                GetPastOrders(paymentMethod, time);
            }
        }

        #region API Requests

        /// <summary>
        /// async void lets the click handler fire it without awaiting; the await resumes on the UI
        /// thread, which ShowOrders and ShowMessage need because they touch controls. Any exception
        /// from the request, the JSON parse or the casts, such as an empty body or a missing
        /// status, lands in the catch and its message is shown.
        /// </summary>
        private async void GetPastOrders(string PaymentMethod, string Time)
        {
            try
            {
                string url = Settings.Default.Login_API_URL + "/print-app/order-completed/list";

                // With ThrowOnAnyError false, an HTTP error does not throw by itself; its body
                // still goes to the JSON parse below.
                var options = new RestClientOptions(url)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1,
                };
                var client = new RestClient(options);
                var request = new RestRequest
                {
                    AlwaysMultipartFormData = true,
                };

                // Fields travel as multipart form data, and the stored login goes along with each
                // search.
                request.AddParameter("email", Settings.Default.Login_Username, true);
                request.AddParameter("password", Settings.Default.Login_Password, true);
                request.AddParameter("payment_method", PaymentMethod, true);
                request.AddParameter("time", Time, true);

                var response = await client.ExecutePostAsync(request);

                JObject jsonResponse = JObject.Parse(response.Content.Trim());
                if ((bool)jsonResponse["status"] == true)
                {
                    ShowOrders((JArray)jsonResponse["data"]);
                }
                else
                {
                    // The server's msg is passed as both the English and the German text, so it is
                    // shown as it is in either language.
                    ShowMessage((string)jsonResponse["msg"], (string)jsonResponse["msg"]);
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message, ex.Message);
            }
        }

        #endregion

        #region Order List

        /// <summary>
        /// Replaces whatever Panel_Content held with either a no-orders label or a freshly built
        /// table.
        /// </summary>
        private void ShowOrders(JArray Orders)
        {
            Panel_Content.Controls.Clear();

            if (Orders.Count == 0)
            {
                Panel_Content.Controls.Add(new Label()
                {
                    Name = "Label_NoOrdersMessage",
                    Text = Translated(Resources.NoOrdersAtTheMoment_English, Resources.NoOrdersAtTheMoment_German),
                    Padding = new Padding(0, 36, 0, 0),
                    TextAlign = ContentAlignment.TopCenter,
                    Font = new Font("Roboto", 15F, FontStyle.Bold),
                    Dock = DockStyle.Fill
                });
                return;
            }

            // AutoSize with Dock Top lets the table grow with its rows, while Panel_Content's
            // AutoScroll scrolls it.
            TableLayoutPanel orderList = new TableLayoutPanel()
            {
                Name = "TableLayoutPanel_OrderList",
                Dock = DockStyle.Top,
                AutoSize = true,
                ColumnCount = 8,
                BackColor = Color.White
            };
            // Percent shares summing to 100: id, date, time, payment type, order type and total,
            // then the view and print pictures.
            float[] widths = { 16, 12, 10, 16, 14, 16, 8, 8 };
            foreach (float width in widths)
            {
                orderList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, width));
            }

            // The header row gets six text cells; columns 6 and 7 stay empty in it.
            AddRow(orderList, Color.FromArgb(220, 220, 220), Translated(Resources.ID_English, Resources.ID_German), Translated(Resources.Date_English, Resources.Date_German),
                Translated(Resources.Time_English, Resources.Time_German), Translated(Resources.PaymentType_English, Resources.PaymentType_German),
                Translated(Resources.OrderType_English, Resources.OrderType_German), Translated(Resources.Total_English, Resources.Total_German));

            // Each order adds its total to one delivery bucket and one payment bucket, so pickup
            // plus delivery plus dine-in, and cash plus online, each equal GrossTotal. For
            // example, a 12.50 dine_in cod order adds 12.50 to DineInTotal, CashTotal and
            // GrossTotal.
            double PickupTotal = 0, DeliveryTotal = 0, DineInTotal = 0, CashTotal = 0, OnlineTotal = 0, GrossTotal = 0;

            foreach (JToken order in Orders)
            {
                // id keys the picture names and the dialog; the first visible column shows
                // payment_id instead.
                int OrderID = (int)order["id"];
                // Parsed with Convert.ToDateTime under the current culture; only month-day and
                // hour:minute are shown.
                DateTime OrderDeliveryTime = Convert.ToDateTime((string)order["delivery_time_resturent"]);
                double total = (double)order["gross_total"];
                string deliveryType = (string)order["order_delivery_type"];
                string paymentType = (string)order["payment_type"];
                GrossTotal += total;

                string OrderDeliveryType;
                if (deliveryType == "dine_in")
                {
                    OrderDeliveryType = Translated(Resources.DineIn_English, Resources.DineIn_German);
                    DineInTotal += total;
                }
                else if (deliveryType == "pickup")
                {
                    OrderDeliveryType = Translated(Resources.Pickup_English, Resources.Pickup_German);
                    PickupTotal += total;
                }
                else
                {
                    // Any type other than dine_in or pickup, including a missing one, is listed
                    // and summed as delivery.
                    OrderDeliveryType = Translated(Resources.Delivery_English, Resources.Delivery_German);
                    DeliveryTotal += total;
                }

                string OrderPaymentType;
                // Only cod and cash_handled_by_waiter count as cash; every other value, null
                // included, counts as online.
                if (paymentType == "cod" || paymentType == "cash_handled_by_waiter")
                {
                    OrderPaymentType = Translated(Resources.Cash_English, Resources.Cash_German);
                    CashTotal += total;
                }
                else
                {
                    OrderPaymentType = Translated(Resources.Online_English, Resources.Online_German);
                    OnlineTotal += total;
                }

                AddRow(orderList, Color.GhostWhite, (string)order["payment_id"], OrderDeliveryTime.ToString("MM-dd"), OrderDeliveryTime.ToString("HH:mm"), OrderPaymentType, OrderDeliveryType, Currency(total));
                // These calls must follow AddRow, because AddPicture places into the last row
                // added. OrderID is a per-iteration local, so each lambda opens its own order.
                AddPicture(orderList, 6, "PictureBox_View_" + OrderID, Resources.icon_today_view, () => OpenOrder(OrderID, false));
                AddPicture(orderList, 7, "PictureBox_Print_" + OrderID, Resources.icon_print, () => OpenOrder(OrderID, true));
            }

            // Summary rows leave the first four cells blank, put the label under order type and
            // the amount under total, and alternate two greys.
            AddRow(orderList, Color.FromArgb(241, 241, 241), "", "", "", "", Translated(Resources.Pickup_English, Resources.Pickup_German), Currency(PickupTotal));
            AddRow(orderList, Color.FromArgb(220, 220, 220), "", "", "", "", Translated(Resources.Delivery_English, Resources.Delivery_German), Currency(DeliveryTotal));
            AddRow(orderList, Color.FromArgb(241, 241, 241), "", "", "", "", Translated(Resources.DineIn_English, Resources.DineIn_German), Currency(DineInTotal));
            AddRow(orderList, Color.FromArgb(220, 220, 220), "", "", "", "", Translated(Resources.Cash_English, Resources.Cash_German), Currency(CashTotal));
            AddRow(orderList, Color.FromArgb(241, 241, 241), "", "", "", "", Translated(Resources.Online_English, Resources.Online_German), Currency(OnlineTotal));
            AddRow(orderList, Color.FromArgb(220, 220, 220), "", "", "", "", Translated(Resources.GrossTotal_English, Resources.GrossTotal_German), Currency(GrossTotal));

            Panel_Content.Controls.Add(orderList);
        }

        private void AddRow(TableLayoutPanel Table, Color BackgroundColor, params string[] Cells)
        {
            // The post-increment returns the current count as the new row's index and grows
            // RowCount, so the first call fills row 0. Each row is fixed at 40 pixels, and cells
            // beyond Cells.Length stay empty.
            int rowIndex = Table.RowCount++;
            Table.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            for (int i = 0; i < Cells.Length; i++)
            {
                Table.Controls.Add(new Label()
                {
                    Text = Cells[i],
                    BackColor = BackgroundColor,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0),
                    TextAlign = ContentAlignment.MiddleCenter
                }, i, rowIndex);
            }
        }

        private void AddPicture(TableLayoutPanel Table, int Column, string Name, Image Picture, Action Click)
        {
            PictureBox picture = new PictureBox()
            {
                Name = Name,
                Image = Picture,
                SizeMode = PictureBoxSizeMode.Zoom,
                Dock = DockStyle.Fill,
                Cursor = Cursors.Hand
            };
            // Wraps the Action so the PictureBox's Click just runs it, ignoring sender and args.
            picture.Click += (s, e) => Click();
            // Table.RowCount - 1 is the row AddRow just created, so call this right after it.
            Table.Controls.Add(picture, Column, Table.RowCount - 1);
        }

        private void OpenOrder(int ID, bool PrintInstantly)
        {
            // The dialog is modal; PrintInstantly is true from the print picture and false from
            // the view picture, and using disposes the dialog once it closes.
            using (Dialog_PrintView_PastOrders Dialog_PrintView_PastOrders = new Dialog_PrintView_PastOrders(ID, PrintInstantly, FORM_HOME))
            {
                Dialog_PrintView_PastOrders.ShowDialog();
            }
        }

        #endregion

        private string Currency(double Value)
        {
            // N2 gives two decimals with the current culture's grouping; for example, 1234.5
            // becomes "1,234.50 €" when the position is "after" under a comma-grouping culture,
            // and "€ 1,234.50" otherwise.
            if (FORM_HOME.CURRENCY_POSITION == "after")
            {
                return Value.ToString("N2") + " " + FORM_HOME.CURRENCY_SYMBOL;
            }
            return FORM_HOME.CURRENCY_SYMBOL + " " + Value.ToString("N2");
        }

        private static string Translated(string English, string German)
        {
            // Picks by Settings.Default.Language; any code other than "en" or "de" yields an empty
            // string.
            switch (Settings.Default.Language)
            {
                case "en":
                    return English;
                case "de":
                    return German;
            }
            return "";
        }

        private void ShowMessage(string English, string German)
        {
            // Translates the title, message and button captions, then blocks until the dialog
            // closes.
            using (Dialog_MessageBox OBJECT = new Dialog_MessageBox(
                Translated(Resources.PastOrders_English, Resources.PastOrders_German),
                Translated(English, German),
                Translated(Resources.OK_English, Resources.OK_German),
                Translated(Resources.Cancel_English, Resources.Cancel_German),
                2))
            {
                OBJECT.ShowDialog();
            }
        }

        private void Translate()
        {
            // Retitles the filter bar only; for a language other than en or de the texts stay as
            // they are. Order rows already shown keep their language until the next Find.
            switch (Settings.Default.Language)
            {
                case "en":
                    Label_TimeRange.Text = Resources.TimeRange_English;
                    Label_StartDate.Text = Resources.StartDate_English;
                    Label_EndDate.Text = Resources.EndDate_English;
                    Label_Status.Text = Resources.Status_English;
                    CheckBox_Cash.Text = Resources.Cash_English;
                    CheckBox_Online.Text = Resources.Online_English;
                    Button_Find.Text = Resources.Find_English;
                    break;
                case "de":
                    Label_TimeRange.Text = Resources.TimeRange_German;
                    Label_StartDate.Text = Resources.StartDate_German;
                    Label_EndDate.Text = Resources.EndDate_German;
                    Label_Status.Text = Resources.Status_German;
                    CheckBox_Cash.Text = Resources.Cash_German;
                    CheckBox_Online.Text = Resources.Online_German;
                    Button_Find.Text = Resources.Find_German;
                    break;
            }
        }

        private void MenuButtonsBackgroundColor()
        {
            // Gives the past-order menu button a lighter blue and sets home and settings back to
            // the darker one.
            FORM_HOME.MENU_BUTTON_HOME.BackColor = Color.FromArgb(0, 125, 205);
            FORM_HOME.MENU_BUTTON_PAST_ORDER.BackColor = Color.FromArgb(0, 154, 205);
            FORM_HOME.MENU_BUTTON_SETTINGS.BackColor = Color.FromArgb(0, 125, 205);
        }
    }
}
