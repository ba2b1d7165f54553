/*
 * Runs the main window after login: a borderless form that draws its own title bar, is resized and
 * dragged through Win32 messages, and hosts one content page at a time in Panel_Contents. Four
 * timers poll the server every 5 s for pending, accepted, completed and rejected orders and hand
 * each returned array to ORDER_DATA_TIMER_EVENT with category 1 to 4. A pending order plays a
 * sound, arms a 30 s timer that turns the sound into a loop, and opens a print dialog; pending
 * polling resumes only when that dialog closes. The header switch posts the open or closed status,
 * and logout returns to the login form.
 */
#region NameSpaces

using ZenbeVel.CustomControls;
using ZenbeVel.CustomEvents;
using ZenbeVel.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Drawing;
using System.IO;
using System.Management;
using System.Media;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;

#endregion NameSpaces

namespace ZenbeVel
{
    /// <summary>
    /// This is the Home Page.
    /// </summary>
    public partial class Form_Home : Form
    {
        #region Members

        /// <summary>
        /// Padding in pixels applied on every side while the window is in the normal state;
        /// AdjustForm puts it back after a maximize.
        /// </summary>
        private readonly int Border_Size = 2;
        /// <summary>
        /// Client size remembered before minimizing or maximizing and written back as Size on
        /// restore, so the window returns to its earlier dimensions.
        /// </summary>
        private Size Form_Size;
        /// <summary>
        /// Login form this window was opened from; Logout shows it again after this form is closed
        /// and disposed.
        /// </summary>
        private readonly Form_Login FORM_LOGIN;
        /// <summary>
        /// Page currently docked in Panel_Contents; null until Load shows the first one, and
        /// ChangeMenuOption closes and disposes it before putting in the next.
        /// </summary>
        private Form CONTENT_FORM = null;
        /// <summary>
        /// Polls pending orders. Unlike the other three timers its tick does not restart it;
        /// GetPendingData or ProcessPendingOrder does that once the current order has been dealt
        /// with.
        /// </summary>
        private System.Timers.Timer PENDING_DATA_TIMER;
        /// <summary>
        /// Poll timers for accepted, completed-today and rejected-today orders; each restarts
        /// itself as soon as its fetch has been launched.
        /// </summary>
        private System.Timers.Timer PROCESSING_DATA_TIMER;
        private System.Timers.Timer TODAY_DATA_TIMER;
        private System.Timers.Timer REJECTED_DATA_TIMER;
        /// <summary>
        /// Poll interval in milliseconds used after the first tick, so after the immediate first
        /// fetch each list is requested every 5 s.
        /// </summary>
        private readonly int TIMER_COUNT = 5000;
        /// <summary>
        /// Exists only while a new pending order is ringing; fires once after 30 s to switch to
        /// looping playback, and is null otherwise.
        /// </summary>
        private System.Timers.Timer SOUND_PLAYER_TIMER;
        /// <summary>
        /// One player serves both the one-shot and the looping sounds, so setting a new Stream
        /// replaces whatever is playing; FormClosing disposes it and sets it to null, which the
        /// play methods check for.
        /// </summary>
        private SoundPlayer SOUND_PLAYER;
        /// <summary>
        /// Fixed at construction and public; within this file only RESTUARANT_NAME is read, as the
        /// text of the header label.
        /// </summary>
        public readonly string RESTUARANT_NAME;
        public readonly string CURRENCY;
        public readonly string CURRENCY_SYMBOL;
        public readonly string CURRENCY_POSITION;
        /// <summary>
        /// Open state last confirmed by the server; SetStatusAPIAsync changes it only when the
        /// status post comes back with status true.
        /// </summary>
        public bool CURRENT_STATUS;
        /// <summary>
        /// Receives every polled list through UpdateData, tagged 1 for pending, 2 for accepted, 3
        /// for completed today and 4 for rejected today.
        /// </summary>
        public OrderDataTimerEvent ORDER_DATA_TIMER_EVENT;
        /// <summary>
        /// Public aliases of designer menu controls, assigned in the constructor once
        /// InitializeComponent has created them.
        /// </summary>
        public Button MENU_BUTTON_HOME;
        public Button MENU_BUTTON_PAST_ORDER;
        public Button MENU_BUTTON_SETTINGS;
        public ComboBox LANGUAGE_SELECTOR;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Setting Constructor
        /// </summary>
        /// <param name="FormLogin"></param>
        public Form_Home(Form_Login FormLogin, string RestuarantName, string Currency, string CurrencySymbol, string CurrencyPosition, bool CurrentStatus)
        {
            FORM_LOGIN = FormLogin;

            RESTUARANT_NAME = RestuarantName;
            CURRENCY = Currency;
            CURRENCY_SYMBOL = CurrencySymbol;
            CURRENCY_POSITION = CurrencyPosition;

            CURRENT_STATUS = CurrentStatus;

            // InitializeComponent has to run before the aliases and Form_Size below, which read
            // designer-created controls and the designer client size of 1582 x 853.
            InitializeComponent();

            SOUND_PLAYER = new SoundPlayer();

            // Starts with the normal-state border on every side, the same value AdjustForm applies
            // after a restore.
            Padding = new Padding(Border_Size);

            Form_Size = ClientSize;

            MENU_BUTTON_HOME = Button_MenuHome;
            MENU_BUTTON_PAST_ORDER = Button_MenuPastOrders;
            MENU_BUTTON_SETTINGS = Button_MenuSettings;

            LANGUAGE_SELECTOR = ComboBox_MenuLanguage;

            ORDER_DATA_TIMER_EVENT = new OrderDataTimerEvent();

            // Each poll timer starts at a 1 ms interval so its first fetch happens right after
            // construction, then switches to TIMER_COUNT inside that first tick.
            PENDING_DATA_TIMER = new System.Timers.Timer
            {
                Interval = 1,
            };
            PENDING_DATA_TIMER.Elapsed += new System.Timers.ElapsedEventHandler((o, e) =>
            {
                // The tick stops the timer before fetching so no second tick arrives while this
                // one runs. FormClosing sets the field to null, and this check keeps a tick that
                // was already queued from touching the disposed timer.
                if (PENDING_DATA_TIMER != null)
                {
                    PENDING_DATA_TIMER.Stop();
                    // The interval is changed while the timer is stopped, so the next Start,
                    // wherever it comes from, waits the full 5000 ms.
                    PENDING_DATA_TIMER.Interval = TIMER_COUNT;
                    GetPendingData();
                }
            });
            // All four timers start here, so opening the window sends four requests almost at
            // once.
            PENDING_DATA_TIMER.Start();

            PROCESSING_DATA_TIMER = new System.Timers.Timer
            {
                Interval = 1,
            };
            PROCESSING_DATA_TIMER.Elapsed += new System.Timers.ElapsedEventHandler((o, e) =>
            {
                if (PROCESSING_DATA_TIMER != null)
                {
                    PROCESSING_DATA_TIMER.Stop();
                    PROCESSING_DATA_TIMER.Interval = TIMER_COUNT;
                    GetProcessingData();
                    // GetProcessingData returns at its first await, so this restart comes right
                    // after the request is sent and the 5 s gap is counted from the send; the
                    // second null check covers the form closing during the call.
                    if (PROCESSING_DATA_TIMER != null)
                    {
                        PROCESSING_DATA_TIMER.Start();
                    }
                }
            });
            PROCESSING_DATA_TIMER.Start();

            TODAY_DATA_TIMER = new System.Timers.Timer
            {
                Interval = 1,
            };
            TODAY_DATA_TIMER.Elapsed += new System.Timers.ElapsedEventHandler((o, e) =>
            {
                if (TODAY_DATA_TIMER != null)
                {
                    TODAY_DATA_TIMER.Stop();
                    TODAY_DATA_TIMER.Interval = TIMER_COUNT;
                    // Same pattern as the accepted-orders timer, for the list of orders completed
                    // today.
                    GetTodayData();
                    if (TODAY_DATA_TIMER != null)
                    {
                        TODAY_DATA_TIMER.Start();
                    }
                }
            });
            TODAY_DATA_TIMER.Start();

            REJECTED_DATA_TIMER = new System.Timers.Timer
            {
                Interval = 1,
            };
            REJECTED_DATA_TIMER.Elapsed += new System.Timers.ElapsedEventHandler((o, e) =>
            {
                if (REJECTED_DATA_TIMER != null)
                {
                    REJECTED_DATA_TIMER.Stop();
                    REJECTED_DATA_TIMER.Interval = TIMER_COUNT;
                    // Same pattern again, for the list of orders rejected today.
                    GetRejectedData();
                    if (REJECTED_DATA_TIMER != null)
                    {
                        REJECTED_DATA_TIMER.Start();
                    }
                }
            });
            REJECTED_DATA_TIMER.Start();
        }

        #endregion Constructors

        #region Window Settings

        /// <summary>
        /// This handles the window settings:
        /// 
        /// 1. Borders/Drag Form/Etc
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // WM_NCHITTEST: the default handler answers first, and only an HTCLIENT (1) answer in
            // the normal state is rewritten into a resize edge, so a maximized window cannot be
            // resized from its edges.
            if (m.Msg == 0x84) // WM_NCHITTEST
            {
                base.WndProc(ref m);
                if (this.WindowState == FormWindowState.Normal)
                {
                    if ((int)m.Result == 0x1)
                    {
                        // LParam packs the screen point as two signed 16-bit values; the
                        // Point(int) constructor unpacks them, and the unchecked cast keeps
                        // negative coordinates on a monitor left of or above the primary one.
                        Point screenPoint = new Point(unchecked((int)m.LParam.ToInt64()));
                        Point clientPoint = PointToClient(screenPoint);
                        // A 10-pixel band on each side picks the Win32 hit codes: top row 13, 12,
                        // 14 for top-left, top, top-right; middle rows 10 left and 11 right;
                        // bottom row 16, 15, 17. In a 1600 x 900 window, (5, 5) gives 13, (800, 5)
                        // gives 12, (1595, 450) gives 11, (800, 895) gives 15, and (800, 450)
                        // stays HTCLIENT.
                        if (clientPoint.Y <= 10)
                        {
                            if (clientPoint.X <= 10)
                            {
                                m.Result = (IntPtr)13;
                            }
                            else if (clientPoint.X < (Size.Width - 10))
                            {
                                m.Result = (IntPtr)12;
                            }
                            else
                            {
                                m.Result = (IntPtr)14;
                            }
                        }
                        else if (clientPoint.Y <= Size.Height - 10)
                        {
                            if (clientPoint.X <= 10)
                            {
                                m.Result = (IntPtr)10;
                            }
                            else if (clientPoint.X > (this.Width - 10))
                            {
                                m.Result = (IntPtr)11;
                            }
                        }
                        else if (clientPoint.X <= 10)
                        {
                            m.Result = (IntPtr)16;
                        }
                        else if (clientPoint.X < (Size.Width - 10))
                        {
                            m.Result = (IntPtr)15;
                        }
                        else
                        {
                            m.Result = (IntPtr)17;
                        }
                    }
                }
                // Returns without calling the base handler again, since it already ran above and
                // m.Result now holds the final answer.
                return;
            }
            else if (m.Msg == 0x0083 /*WM_NCCALCSIZE*/ && (int)m.WParam == 1)
            {
                // WM_NCCALCSIZE with wParam 1 skips the base handler, so Windows reserves no
                // non-client area and the client area covers the whole window; this is what
                // removes the standard title bar and frame.
                return;
            }
            else if (m.Msg == 0x112 /*WM_SYSCOMMAND*/)
            {
                // The low four bits of a system command are used by Windows internally and are
                // masked off before comparing; 0xF020 is SC_MINIMIZE and 0xF120 is SC_RESTORE.
                int wparam = (m.WParam.ToInt32() & 0xFFF0);
                if (wparam == 0xF020) // Minimized
                {
                    Form_Size = ClientSize;
                }
                if (wparam == 0xF120) // Restored
                {
                    // On restore the saved size is written back before the base handler below
                    // carries out the restore itself.
                    Size = Form_Size;
                }
            }
            base.WndProc(ref m);
        }

        #endregion Window Settings

        #region Form Events

        private void Form_Home_Load(object sender, EventArgs e)
        {
            // Item 0 is Deutsch and item 1 English. Setting the index raises SelectedIndexChanged,
            // which saves the same language again and relabels the menu; a stored value other than
            // en or de selects nothing and leaves the English designer texts.
            switch (Settings.Default.Language)
            {
                case "en":
                    ComboBox_MenuLanguage.SelectedIndex = 1;

                    break;

                case "de":
                    ComboBox_MenuLanguage.SelectedIndex = 0;

                    break;
            }

            Label_RestaurantName.Text = RESTUARANT_NAME;

            // Shows the home page first, handing it this form.
            ChangeMenuOption(new Content_Home(this));

            // The designer starts the switch checked, so only a closed status changes its value
            // here; if the control raises CheckedChanged for that assignment,
            // ChangeRestaurantStatus relabels it and posts false to the server.
            if (CURRENT_STATUS == true)
            {
                ToggleSwitchButton_RestaurantStatus.Checked = true;
            }
            else
            {
                ToggleSwitchButton_RestaurantStatus.Checked = false;
            }
        }

        /// <summary>
        /// Reached from the close button, from Application.Exit and from Logout. The player is
        /// disposed and each timer nulled so that any callback still queued finds null and does
        /// nothing; StopSoundTimer handles the sound timer the same way.
        /// </summary>
        private void Form_Home_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SOUND_PLAYER != null)
            {
                SOUND_PLAYER.Dispose();
                SOUND_PLAYER = null;
            }

            StopSoundTimer();

            if (PENDING_DATA_TIMER != null)
            {
                PENDING_DATA_TIMER.Stop();
                PENDING_DATA_TIMER.Dispose();
                PENDING_DATA_TIMER = null;
            }
            if (PROCESSING_DATA_TIMER != null)
            {
                PROCESSING_DATA_TIMER.Stop();
                PROCESSING_DATA_TIMER.Dispose();
                PROCESSING_DATA_TIMER = null;
            }
            if (TODAY_DATA_TIMER != null)
            {
                TODAY_DATA_TIMER.Stop();
                TODAY_DATA_TIMER.Dispose();
                TODAY_DATA_TIMER = null;
            }
            if (REJECTED_DATA_TIMER != null)
            {
                REJECTED_DATA_TIMER.Stop();
                REJECTED_DATA_TIMER.Dispose();
                REJECTED_DATA_TIMER = null;
            }
        }

        private void Form_Home_Resize(object sender, EventArgs e)
        {
            // Runs on every size change, including maximize and restore, to swap the padding and
            // the maximize icon.
            AdjustForm();
        }

        /// <summary>
        /// user32 imports that hand a mouse press over to Windows as a title-bar drag.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);

        private void Form_Home_MouseDown(object sender, MouseEventArgs e)
        {
            // Releases the mouse capture taken on the press, then sends WM_SYSCOMMAND with 0xF012
            // (SC_MOVE combined with the caption hit code) so Windows runs its own move loop as if
            // the title bar were being dragged.
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012 /*seccaption*/, 0);
        }

        private void Panel_ControlBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Same drag for the blue control-box strip across the top, which takes the place of
            // the title bar.
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012 /*seccaption*/, 0);
        }

        #endregion Form Events

        #region Button Menu Events

        private void Button_Close_Click(object sender, EventArgs e)
        {
            // Ends the whole application rather than only this window; open forms still get
            // FormClosing, so the timers and sound stop.
            Application.Exit();
        }

        private void Button_Maximize_Click(object sender, EventArgs e)
        {
            // The client size is saved before maximizing so the restore branch can put it back;
            // AdjustForm, reached through Resize, then swaps padding and icon.
            if (WindowState == FormWindowState.Normal)
            {
                Form_Size = ClientSize;
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                WindowState = FormWindowState.Normal;
                Size = Form_Size;
            }
        }

        private void Button_Minimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void Button_MenuHome_Click(object sender, EventArgs e)
        {
            // Each menu click builds a fresh page, and ChangeMenuOption disposes the previous one,
            // so nothing from an earlier visit stays on screen.
            ChangeMenuOption(new Content_Home(this));
        }

        private void Button_MenuPastOrders_Click(object sender, EventArgs e)
        {
            ChangeMenuOption(new Content_PastOrders(this));
        }

        private void Button_MenuSettings_Click(object sender, EventArgs e)
        {
            ChangeMenuOption(new Content_Settings(this));
        }

        private void TableLayoutPanel_Logout_Click(object sender, EventArgs e)
        {
            // Logout is wired to the panel, its label and its icon, so a click anywhere on the
            // item logs out.
            Logout();
        }

        private void Label_MenuLogout_Click(object sender, EventArgs e)
        {
            Logout();
        }

        private void PictureBox_MenuLogout_Click(object sender, EventArgs e)
        {
            Logout();
        }

        private void ComboBox_MenuLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index maps to de or en and is saved at once; any other index leaves the saved
            // language unchanged.
            switch (ComboBox_MenuLanguage.SelectedIndex)
            {
                case 0:
                    Settings.Default.Language = "de";
                    Settings.Default.Save();

                    break;

                case 1:
                    Settings.Default.Language = "en";
                    Settings.Default.Save();

                    break;
            }

            // Texts are chosen from the saved setting rather than the index, so the same code
            // serves both the user's choice and the selection made in Load.
            switch (Settings.Default.Language)
            {
                case "en":
                    Label_MenuLanguage.Text = Resources.Language_English;
                    Label_MenuLogout.Text = Resources.Logout_English;
                    Button_MenuHome.Text = Resources.Home_English;
                    Button_MenuPastOrders.Text = Resources.PastOrders_English;
                    Button_MenuSettings.Text = Resources.Settings_English;

                    break;

                case "de":
                    Label_MenuLanguage.Text = Resources.Language_German;
                    Label_MenuLogout.Text = Resources.Logout_German;
                    Button_MenuHome.Text = Resources.Home_German;
                    Button_MenuPastOrders.Text = Resources.PastOrders_German;
                    Button_MenuSettings.Text = Resources.Settings_German;

                    break;
            }

            // Repeats the status label text from ChangeRestaurantStatus without posting anything,
            // so a language change only relabels.
            if (ToggleSwitchButton_RestaurantStatus.Checked == true)
            {
                Label_RestaurantStatus.ForeColor = Color.FromArgb(5, 94, 182);
                switch (Settings.Default.Language)
                {
                    case "en":
                        Label_RestaurantStatus.Text = Resources.OPEN_English;

                        break;

                    case "de":
                        Label_RestaurantStatus.Text = Resources.OPEN_German;

                        break;
                }
            }
            else
            {
                Label_RestaurantStatus.ForeColor = Color.Gray;
                switch (Settings.Default.Language)
                {
                    case "en":
                        Label_RestaurantStatus.Text = Resources.CLOSED_English;

                        break;

                    case "de":
                        Label_RestaurantStatus.Text = Resources.CLOSED_German;

                        break;
                }
            }
        }

        private void ToggleSwitchButton_RestaurantStatus_CheckedChanged(object sender, EventArgs e)
        {
            // Every change of the switch, by the user or by Load, goes to the server through
            // ChangeRestaurantStatus.
            ChangeRestaurantStatus();
        }

        #endregion Button Menu Events

        #region Private Functions

        private void Logout()
        {
            // Is_Logout is saved first; Close then raises FormClosing, which stops timers and
            // sound, Dispose frees the window, and the kept login form reference is shown again.
            Settings.Default.Is_Logout = true;
            Settings.Default.Save();

            Close();

            Dispose();

            FORM_LOGIN.Show();
        }

        private void ChangeMenuOption(Form Content)
        {
            // The old page is closed and disposed before the new one is added, so Panel_Contents
            // holds one page at a time.
            if (CONTENT_FORM != null)
            {
                CONTENT_FORM.Close();
                CONTENT_FORM.Dispose();
            }

            CONTENT_FORM = Content;
            // Windows Forms accepts a form as a child control only once it is no longer top-level;
            // without a border and docked to fill, it then looks like part of this window.
            CONTENT_FORM.TopLevel = false;
            CONTENT_FORM.FormBorderStyle = FormBorderStyle.None;
            CONTENT_FORM.Dock = DockStyle.Fill;
            Panel_Contents.Controls.Add(CONTENT_FORM);
            // Tag keeps a reference to the page on show; nothing in this file reads it back.
            Panel_Contents.Tag = CONTENT_FORM;
            CONTENT_FORM.BringToFront();
            CONTENT_FORM.Show();
        }

        private void AdjustForm()
        {
            // Maximized uses 8 px on the top and right only; Normal goes back to Border_Size on
            // every side, reassigned only when the top value differs. Minimized changes nothing.
            switch (WindowState)
            {
                case FormWindowState.Maximized:
                    Padding = new Padding(0, 8, 8, 0);
                    Button_Maximize.BackgroundImage = ZenbeVel.Properties.Resources.icon_close_maximize_light;
                    break;

                case FormWindowState.Normal:
                    if (Padding.Top != Border_Size)
                        Padding = new Padding(Border_Size);
                    Button_Maximize.BackgroundImage = ZenbeVel.Properties.Resources.icon_open_maximize_light;
                    break;
            }
        }

        private void ChangeRestaurantStatus()
        {
            // The label changes at once, before the server answers; SetStatusAPIAsync returns at
            // its first await, and a failure is reported later in a dialog.
            if (ToggleSwitchButton_RestaurantStatus.Checked == true)
            {
                Label_RestaurantStatus.ForeColor = Color.FromArgb(5, 94, 182);
                switch (Settings.Default.Language)
                {
                    case "en":
                        Label_RestaurantStatus.Text = Resources.OPEN_English;

                        break;

                    case "de":
                        Label_RestaurantStatus.Text = Resources.OPEN_German;

                        break;
                }

                SetStatusAPIAsync("true");
            }
            else
            {
                Label_RestaurantStatus.ForeColor = Color.Gray;
                switch (Settings.Default.Language)
                {
                    case "en":
                        Label_RestaurantStatus.Text = Resources.CLOSED_English;

                        break;

                    case "de":
                        Label_RestaurantStatus.Text = Resources.CLOSED_German;

                        break;
                }

                SetStatusAPIAsync("false");
            }
        }

        private async void SetStatusAPIAsync(string Status)
        {
            try
            {
                // Posts email, password and the text true or false as form fields to the status
                // endpoint under the configured base URL.
                string url = Settings.Default.Login_API_URL + "/print-app/restaurant/status";

                var options = new RestClientOptions(url)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1,
                };
                // With ThrowOnAnyError off, an HTTP error status does not throw; success is judged
                // only from the status field of the JSON body.
                var client = new RestClient(options);
                var request = new RestRequest();

                request.AddParameter("email", Settings.Default.Login_Username, true);
                request.AddParameter("password", Settings.Default.Login_Password, true);
                request.AddParameter("status", Status, true);

                var response = await client.ExecutePostAsync(request);

                // success starts true and each failure path clears it: no response, an empty body,
                // or status false. Only status true updates CURRENT_STATUS, to the value just
                // sent.
                bool success = true;
                if (response != null)
                {
                    if (!string.IsNullOrWhiteSpace(response.Content))
                    {
                        JObject jsonResponse = JObject.Parse(response.Content.Trim());
                        // A body that is not JSON, or one with no status field, throws here and
                        // ends in the catch, which shows the exception message instead.
                        bool status = (bool)jsonResponse["status"];
                        if (status == true)
                        {
                            if (Status == "true")
                            {
                                CURRENT_STATUS = true;
                            }
                            else
                            {
                                CURRENT_STATUS = false;
                            }
                        }
                        else
                        {
                            success = false;
                        }
                    }
                    else
                    {
                        success = false;
                    }
                }
                else
                {
                    success = false;
                }

                // On failure a two-button dialog opens in the current language; OK and Cancel both
                // just close it, and no dialog opens if the language is neither en nor de.
                if (success == false)
                {
                    switch (Settings.Default.Language)
                    {
                        case "en":
                            using (Dialog_MessageBox OBJECT = new Dialog_MessageBox(
                                Resources.ChangingRestaurantStatus_English,
                                Resources.ChangingRestaurantStatusFailed_English,
                                Resources.OK_English,
                                Resources.Cancel_English,
                                2))
                            {
                                DialogResult result = OBJECT.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    OBJECT.Close();
                                }
                                else if (result == DialogResult.Cancel)
                                {
                                    OBJECT.Close();
                                }
                            }

                            break;

                        case "de":
                            using (Dialog_MessageBox OBJECT = new Dialog_MessageBox(
                                Resources.ChangingRestaurantStatus_German,
                                Resources.ChangingRestaurantStatusFailed_German,
                                Resources.OK_German,
                                Resources.Cancel_German,
                                2))
                            {
                                DialogResult result = OBJECT.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    OBJECT.Close();
                                }
                                else if (result == DialogResult.Cancel)
                                {
                                    OBJECT.Close();
                                }
                            }

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the request or the parsing shows the same dialog with the
                // exception message as its text.
                switch (Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox OBJECT = new Dialog_MessageBox(
                            Resources.ChangingRestaurantStatus_English,
                            ex.Message,
                            Resources.OK_English,
                            Resources.Cancel_English,
                            2))
                        {
                            DialogResult result = OBJECT.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                OBJECT.Close();
                            }
                            else if (result == DialogResult.Cancel)
                            {
                                OBJECT.Close();
                            }
                        }

                        break;

                    case "de":
                        using (Dialog_MessageBox OBJECT = new Dialog_MessageBox(
                            Resources.ChangingRestaurantStatus_German,
                            ex.Message,
                            Resources.OK_German,
                            Resources.Cancel_German,
                            2))
                        {
                            DialogResult result = OBJECT.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                OBJECT.Close();
                            }
                            else if (result == DialogResult.Cancel)
                            {
                                OBJECT.Close();
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Appends a message to a daily log file; the empty catch swallows every error, including
        /// failures to write the log, so a poll that logs cannot throw from here.
        /// </summary>
        private void UpdateLog(string ErrorMessage)
        {
            try
            {
                // Logs go to a "ZenbeVel Configs" folder at the root of the system drive, which is
                // created on first use.
                string PATH = Path.Combine(Path.GetPathRoot(Environment.SystemDirectory), "ZenbeVel Configs");

                if (!Directory.Exists(PATH))
                {
                    Directory.CreateDirectory(PATH);
                }

                // One file per local day, named Log yyyy-MM-dd.txt.
                string path = Path.Combine(PATH, "Log " + DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
                string add_text = "";

                if (File.Exists(path))
                {
                    // The whole file is read and rewritten with the new entry after two newlines,
                    // so each entry is set off by a blank line.
                    add_text = File.ReadAllText(path) + "\n\n";
                }

                add_text += ErrorMessage;

                File.WriteAllText(path, add_text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Posts the login and the device ID to order/list. With status true, data.today names the
        /// key of today's array inside data.order_list; if that array has entries, the first is
        /// handled and the pending timer stays stopped until ProcessPendingOrder closes its dialog.
        /// Every other path restarts the timer right away and stops any sound.
        /// </summary>
        private async void GetPendingData()
        {
            try
            {
                string url = Settings.Default.Login_API_URL + "/print-app/order/list";

                var options = new RestClientOptions(url)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1,
                };
                // The client is disposed when the method ends, after the awaited request has
                // completed.
                using var client = new RestClient(options);
                var request = new RestRequest
                {
                    AlwaysMultipartFormData = true,
                };

                request.AddParameter("email", Settings.Default.Login_Username, true);
                request.AddParameter("password", Settings.Default.Login_Password, true);
                // Each poll runs the two WMI queries in GetDeviceID again.
                request.AddParameter("device_id", GetDeviceID(), true);

                var response = await client.ExecutePostAsync(request);
                if (response != null)
                {
                    if (!string.IsNullOrWhiteSpace(response.Content))
                    {
                        JObject jsonResponse = JObject.Parse(response.Content.Trim());
                        bool status = (bool)jsonResponse["status"];

                        if (status == true)
                        {
                            // For example, data.today = "d" selects data.order_list["d"]. A
                            // missing key gives a null array, whose Count throws and ends in the
                            // catch, which restarts polling.
                            string today = (string)(jsonResponse["data"]["today"]);
                            if (((JArray)jsonResponse["data"]["order_list"][today]).Count > 0)
                            {
                                PlaySoundEffect();

                                // PlaySoundEffect rings once; the 30 s timer is armed only when
                                // none is running, and it is null again after it fires or after
                                // StopSoundEffect, so a later order arms a new one.
                                if (SOUND_PLAYER_TIMER == null)
                                {
                                    StartSoundTimer();
                                }

                                // Only the first listed order is opened per poll; its id and
                                // delivery_time choose the dialog, and the remaining orders come
                                // up on later polls after the dialog closes.
                                int orderId = (int)((JArray)jsonResponse["data"]["order_list"][today])[0]["id"];
                                string deliveryDate = (string)((JArray)jsonResponse["data"]["order_list"][today])[0]["delivery_time"];
                                ProcessPendingOrder(orderId, deliveryDate);
                            }
                            else
                            {
                                if (PENDING_DATA_TIMER != null)
                                {
                                    PENDING_DATA_TIMER.Start();
                                }
                                StopSoundEffect();
                            }
                            // The full pending list goes out as category 1 whether or not it is
                            // empty, so listeners also see a list that has become empty.
                            ORDER_DATA_TIMER_EVENT.UpdateData((JArray)jsonResponse["data"]["order_list"][today], 1);
                        }
                        else
                        {
                            // status false, an empty body, no response and exceptions all restart
                            // polling, silence the sound and write the reason to the log.
                            if (PENDING_DATA_TIMER != null)
                            {
                                PENDING_DATA_TIMER.Start();
                            }
                            StopSoundEffect();
                            UpdateLog("order/list: " + response.Content.Trim());
                        }
                    }
                    else
                    {
                        if (PENDING_DATA_TIMER != null)
                        {
                            PENDING_DATA_TIMER.Start();
                        }
                        StopSoundEffect();
                        UpdateLog("order/list: Empty Response Content");
                    }
                }
                else
                {
                    if (PENDING_DATA_TIMER != null)
                    {
                        PENDING_DATA_TIMER.Start();
                    }
                    StopSoundEffect();
                    UpdateLog("order/list: Empty Response");
                }
            }
            catch (Exception ex)
            {
                if (PENDING_DATA_TIMER != null)
                {
                    PENDING_DATA_TIMER.Start();
                }
                StopSoundEffect();
                UpdateLog(ex.ToString());
            }
        }

        /// <summary>
        /// Accepted orders, passed on as category 2. Failures are only logged; its timer restarts
        /// itself from the tick, and this method does not touch the timer or the sound.
        /// </summary>
        public async void GetProcessingData()
        {
            try
            {
                string url = Settings.Default.Login_API_URL + "/print-app/order-accepted/list";

                var options = new RestClientOptions(url)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1,
                };
                using var client = new RestClient(options);
                var request = new RestRequest
                {
                    AlwaysMultipartFormData = true,
                };

                request.AddParameter("email", Settings.Default.Login_Username, true);
                request.AddParameter("password", Settings.Default.Login_Password, true);
                request.AddParameter("device_id", GetDeviceID(), true);

                var response = await client.ExecutePostAsync(request);
                if (response != null)
                {
                    if (!string.IsNullOrWhiteSpace(response.Content))
                    {
                        JObject jsonResponse = JObject.Parse(response.Content.Trim());
                        bool status = (bool)jsonResponse["status"];

                        if (status == true)
                        {
                            ORDER_DATA_TIMER_EVENT.UpdateData((JArray)jsonResponse["data"], 2);
                        }
                        else
                        {
                            UpdateLog("order-accepted/list: " + response.Content.Trim());
                        }
                    }
                    else
                    {
                        UpdateLog("order-accepted/list: Empty Response Content");
                    }
                }
                else
                {
                    UpdateLog("order-accepted/list: Empty Response");
                }
            }
            catch (Exception ex)
            {
                UpdateLog(ex.ToString());
            }
        }

        /// <summary>
        /// Orders completed today for both payment methods, passed on as category 3; same handling
        /// as the accepted list, and no device_id is sent.
        /// </summary>
        private async void GetTodayData()
        {
            try
            {
                string url = Settings.Default.Login_API_URL + "/print-app/order-completed/list";

                var options = new RestClientOptions(url)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1,
                };
                using var client = new RestClient(options);
                var request = new RestRequest
                {
                    AlwaysMultipartFormData = true,
                };

                request.AddParameter("email", Settings.Default.Login_Username, true);
                request.AddParameter("password", Settings.Default.Login_Password, true);

                request.AddParameter("payment_method", "both", true);
                request.AddParameter("time", "today", true);

                var response = await client.ExecutePostAsync(request);
                if (response != null)
                {
                    if (!string.IsNullOrWhiteSpace(response.Content))
                    {
                        JObject jsonResponse = JObject.Parse(response.Content.Trim());
                        bool status = (bool)jsonResponse["status"];

                        if (status == true)
                        {
                            ORDER_DATA_TIMER_EVENT.UpdateData((JArray)jsonResponse["data"], 3);
                        }
                        else
                        {
                            UpdateLog("order-completed/list: " + response.Content.Trim());
                        }
                    }
                    else
                    {
                        UpdateLog("order-completed/list: Empty Response Content");
                    }
                }
                else
                {
                    UpdateLog("order-completed/list: Empty Response");
                }
            }
            catch (Exception ex)
            {
                UpdateLog(ex.ToString());
            }
        }

        /// <summary>
        /// Orders rejected today, passed on as category 4, with the same request fields and
        /// handling as the completed list.
        /// </summary>
        private async void GetRejectedData()
        {
            try
            {
                string url = Settings.Default.Login_API_URL + "/print-app/order-rejected/today/list";

                var options = new RestClientOptions(url)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1,
                };
                using var client = new RestClient(options);
                var request = new RestRequest
                {
                    AlwaysMultipartFormData = true,
                };

                request.AddParameter("email", Settings.Default.Login_Username, true);
                request.AddParameter("password", Settings.Default.Login_Password, true);

                request.AddParameter("payment_method", "both", true);
                request.AddParameter("time", "today", true);

                var response = await client.ExecutePostAsync(request);

                if (response != null)
                {
                    if (!string.IsNullOrWhiteSpace(response.Content))
                    {
                        JObject jsonResponse = JObject.Parse(response.Content.Trim());
                        bool status = (bool)jsonResponse["status"];
                        if (status == true)
                        {
                            ORDER_DATA_TIMER_EVENT.UpdateData((JArray)jsonResponse["data"], 4);
                        }
                        else
                        {
                            UpdateLog("order-rejected/today/list: " + response.Content.Trim());
                        }
                    }
                    else
                    {
                        UpdateLog("order-rejected/today/list: Empty Response Content");
                    }
                }
                else
                {
                    UpdateLog("order-rejected/today/list: Empty Response");
                }
            }
            catch (Exception ex)
            {
                UpdateLog(ex.ToString());
            }
        }

        /// <summary>
        /// With several processors or boards, the last one with a value wins, and "NON" stays where
        /// WMI returns none or only null values. The ID is the two values joined without a separator.
        /// </summary>
        private string GetDeviceID()
        {
            // For example, one processor reporting P1 and a board with no serial number give
            // P1NON.
            string CPUID = "NON";
            string MotherBoardID = "NON";

            // ProcessorId
            ManagementObjectSearcher ProcessorSearcher = new ManagementObjectSearcher("Select * From Win32_processor");
            foreach (ManagementObject mo in ProcessorSearcher.Get()) CPUID = mo["ProcessorID"]?.ToString() ?? CPUID;

            // MotherboardId
            ManagementObjectSearcher MotherboardSearcher = new ManagementObjectSearcher("Select * From Win32_BaseBoard");
            foreach (ManagementObject mo in MotherboardSearcher.Get()) MotherBoardID = mo["SerialNumber"]?.ToString() ?? MotherBoardID;

            // The two parts are joined with no separator.
            return CPUID + MotherBoardID;
        }

        private void PlaySoundEffect()
        {
            // Settings_Sound 0 to 6 picks one of seven embedded sounds and any other value plays
            // nothing. Play starts one pass without waiting and replaces whatever the shared
            // player was playing; the null checks skip playback once FormClosing has disposed the
            // player.
            switch (Settings.Default.Settings_Sound)
            {
                case 0:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_bell_ring_1;
                        SOUND_PLAYER.Play();
                    }

                    break;

                case 1:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_bell_ring_2;
                        SOUND_PLAYER.Play();
                    }

                    break;

                case 2:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_door_bell_ring_1;
                        SOUND_PLAYER.Play();
                    }

                    break;

                case 3:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_door_bell_ring_2;
                        SOUND_PLAYER.Play();
                    }

                    break;

                case 4:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_magic_ring;
                        SOUND_PLAYER.Play();
                    }

                    break;

                case 5:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_phone_ring;
                        SOUND_PLAYER.Play();
                    }

                    break;

                case 6:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_warning_alarm;
                        SOUND_PLAYER.Play();
                    }

                    break;
            }
        }

        private void PlayLoopingSoundEffect()
        {
            // Same mapping as PlaySoundEffect, but PlayLooping repeats the sound until
            // StopSoundEffect or closing stops the player.
            switch (Settings.Default.Settings_Sound)
            {
                case 0:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_bell_ring_1;
                        SOUND_PLAYER.PlayLooping();
                    }

                    break;

                case 1:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_bell_ring_2;
                        SOUND_PLAYER.PlayLooping();
                    }

                    break;

                case 2:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_door_bell_ring_1;
                        SOUND_PLAYER.PlayLooping();
                    }

                    break;

                case 3:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_door_bell_ring_2;
                        SOUND_PLAYER.PlayLooping();
                    }

                    break;

                case 4:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_magic_ring;
                        SOUND_PLAYER.PlayLooping();
                    }

                    break;

                case 5:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_phone_ring;
                        SOUND_PLAYER.PlayLooping();
                    }

                    break;

                case 6:
                    if (SOUND_PLAYER != null)
                    {
                        SOUND_PLAYER.Stream = ZenbeVel.Properties.Resources.sound_warning_alarm;
                        SOUND_PLAYER.PlayLooping();
                    }

                    break;
            }
        }

        private void StopSoundEffect()
        {
            // Silences the player and drops a waiting 30 s timer so an order already handled does
            // not start looping later.
            if (SOUND_PLAYER != null)
            {
                SOUND_PLAYER.Stop();
            }
            StopSoundTimer();
        }

        private void StartSoundTimer()
        {
            try
            {
                // Any running timer is replaced, so at most one is ever armed.
                if (SOUND_PLAYER_TIMER != null)
                {
                    StopSoundTimer();
                }
                // 30000 ms = 30 s from the first ring to the start of the loop; the handler
                // disposes the timer, so it fires only once.
                SOUND_PLAYER_TIMER = new System.Timers.Timer
                {
                    Interval = 30000,
                };
                SOUND_PLAYER_TIMER.Elapsed += new ElapsedEventHandler(SoundTimerElapsed);
                // The timer has no synchronizing object, so SoundTimerElapsed runs on a
                // thread-pool thread.
                SOUND_PLAYER_TIMER.Start();
            }
            catch (Exception ex)
            {
                Console.WriteLine("StartSoundPlayer: " + ex.Message);
            }
        }

        private void StopSoundTimer()
        {
            try
            {
                if (SOUND_PLAYER_TIMER != null)
                {
                    SOUND_PLAYER_TIMER.Stop();
                    SOUND_PLAYER_TIMER.Dispose();
                    SOUND_PLAYER_TIMER = null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("StopSoundTimer: " + ex.Message);
            }
        }

        private void SoundTimerElapsed(Object sender, ElapsedEventArgs e)
        {
            try
            {
                // Stopping the timer first makes it one-shot; the sound then loops until the next
                // poll finds no pending order or the form closes.
                StopSoundTimer();
                PlayLoopingSoundEffect();
            }
            catch (Exception ex)
            {
                Console.WriteLine("StopSoundTimer: " + ex.Message);
            }
        }

        private void ProcessPendingOrder(int ID, string DeliveryDate)
        {
            // The poll continues off the UI thread, so BeginInvoke queues the dialog onto the
            // form's thread; this call returns at once and the modal dialog blocks only the queued
            // delegate.
            BeginInvoke((MethodInvoker)delegate ()
            {
                // Only the exact text asap opens the ASAP dialog; any other delivery_time opens
                // the timed-order dialog. Both get the order id and this form, and the pending
                // timer restarts only after the dialog closes, so the next poll comes 5 s later.
                if (DeliveryDate == "asap")
                {
                    using (Dialog_PrintView_ASAPOrder OBJECT = new Dialog_PrintView_ASAPOrder(ID, this))
                    {
                        OBJECT.ShowDialog();
                    }
                    if (PENDING_DATA_TIMER != null)
                    {
                        PENDING_DATA_TIMER.Start();
                    }
                }
                else
                {
                    using (Dialog_PrintView_TimedOrder OBJECT = new Dialog_PrintView_TimedOrder(ID, this))
                    {
                        OBJECT.ShowDialog();
                    }
                    if (PENDING_DATA_TIMER != null)
                    {
                        PENDING_DATA_TIMER.Start();
                    }
                }
            });
        }

        #endregion Private Functions

        #region Designer

        #region Components

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Components

        #region Member Functions

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the timers and the sound player are
            // released in FormClosing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Member Functions

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Home));
            this.Panel_ControlBox = new Panel();
            this.Button_Minimize = new Button();
            this.Button_Maximize = new Button();
            this.Button_Close = new Button();
            this.TableLayoutPanel_Main = new TableLayoutPanel();
            this.TableLayoutPanel_Menu = new TableLayoutPanel();
            this.Panel_MenuLogout = new Panel();
            this.TableLayoutPanel_Logout = new TableLayoutPanel();
            this.Label_MenuLogout = new Label();
            this.PictureBox_MenuLogout = new PictureBox();
            this.Label_MenuVersion = new Label();
            this.Button_MenuSettings = new Button();
            this.PictureBox_Logo = new PictureBox();
            this.Button_MenuPastOrders = new Button();
            this.Panel_MenuLanguage = new Panel();
            this.ComboBox_MenuLanguage = new ComboBox();
            this.Label_MenuLanguage = new Label();
            this.Button_MenuHome = new Button();
            this.TableLayoutPanel_Content = new TableLayoutPanel();
            this.TableLayoutPanel_RestaurantStatus = new TableLayoutPanel();
            this.Label_RestaurantStatus = new Label();
            this.ToggleSwitchButton_RestaurantStatus = new ToggleSwitchButton();
            this.Panel_Contents = new Panel();
            this.Label_RestaurantName = new Label();
            this.Panel_ControlBox.SuspendLayout();
            this.TableLayoutPanel_Main.SuspendLayout();
            this.TableLayoutPanel_Menu.SuspendLayout();
            this.Panel_MenuLogout.SuspendLayout();
            this.TableLayoutPanel_Logout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_MenuLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Logo)).BeginInit();
            this.Panel_MenuLanguage.SuspendLayout();
            this.TableLayoutPanel_Content.SuspendLayout();
            this.TableLayoutPanel_RestaurantStatus.SuspendLayout();
            this.SuspendLayout();
            //
            // Panel_ControlBox
            //
            this.Panel_ControlBox.BackColor = Color.FromArgb(5, 94, 182);
            this.TableLayoutPanel_Main.SetColumnSpan(this.Panel_ControlBox, 2);
            this.Panel_ControlBox.Controls.Add(this.Button_Minimize);
            this.Panel_ControlBox.Controls.Add(this.Button_Maximize);
            this.Panel_ControlBox.Controls.Add(this.Button_Close);
            this.Panel_ControlBox.Dock = DockStyle.Fill;
            this.Panel_ControlBox.Location = new Point(0, 0);
            this.Panel_ControlBox.Margin = new Padding(0);
            this.Panel_ControlBox.Name = "Panel_ControlBox";
            this.Panel_ControlBox.Size = new Size(1582, 46);
            this.Panel_ControlBox.TabIndex = 1;
            this.Panel_ControlBox.MouseDown += new MouseEventHandler(this.Panel_ControlBox_MouseDown);
            //
            // Button_Minimize
            //
            this.Button_Minimize.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Button_Minimize.BackColor = Color.FromArgb(5, 94, 182);
            this.Button_Minimize.BackgroundImage = ZenbeVel.Properties.Resources.icon_minimize_light;
            this.Button_Minimize.BackgroundImageLayout = ImageLayout.Zoom;
            this.Button_Minimize.FlatAppearance.BorderColor = Color.White;
            this.Button_Minimize.FlatStyle = FlatStyle.Flat;
            this.Button_Minimize.ImeMode = ImeMode.NoControl;
            this.Button_Minimize.Location = new Point(1447, 3);
            this.Button_Minimize.Name = "Button_Minimize";
            this.Button_Minimize.Size = new Size(40, 40);
            this.Button_Minimize.TabIndex = 0;
            this.Button_Minimize.UseVisualStyleBackColor = false;
            this.Button_Minimize.Click += new EventHandler(this.Button_Minimize_Click);
            //
            // Button_Maximize
            //
            this.Button_Maximize.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Button_Maximize.BackColor = Color.FromArgb(5, 94, 182);
            this.Button_Maximize.BackgroundImage = ZenbeVel.Properties.Resources.icon_open_maximize_light;
            this.Button_Maximize.BackgroundImageLayout = ImageLayout.Zoom;
            this.Button_Maximize.FlatAppearance.BorderColor = Color.White;
            this.Button_Maximize.FlatStyle = FlatStyle.Flat;
            this.Button_Maximize.ImeMode = ImeMode.NoControl;
            this.Button_Maximize.Location = new Point(1493, 3);
            this.Button_Maximize.Name = "Button_Maximize";
            this.Button_Maximize.Size = new Size(40, 40);
            this.Button_Maximize.TabIndex = 0;
            this.Button_Maximize.UseVisualStyleBackColor = false;
            this.Button_Maximize.Click += new EventHandler(this.Button_Maximize_Click);
            //
            // Button_Close
            //
            this.Button_Close.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.Button_Close.BackColor = Color.FromArgb(5, 94, 182);
            this.Button_Close.BackgroundImage = ZenbeVel.Properties.Resources.icon_close_light;
            this.Button_Close.BackgroundImageLayout = ImageLayout.Zoom;
            this.Button_Close.FlatAppearance.BorderColor = Color.White;
            this.Button_Close.FlatStyle = FlatStyle.Flat;
            this.Button_Close.ImeMode = ImeMode.NoControl;
            this.Button_Close.Location = new Point(1539, 3);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new Size(40, 40);
            this.Button_Close.TabIndex = 0;
            this.Button_Close.UseVisualStyleBackColor = false;
            this.Button_Close.Click += new EventHandler(this.Button_Close_Click);
            //
            // TableLayoutPanel_Main
            //
            this.TableLayoutPanel_Main.ColumnCount = 2;
            this.TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 350F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel_Main.Controls.Add(this.Panel_ControlBox, 0, 0);
            this.TableLayoutPanel_Main.Controls.Add(this.TableLayoutPanel_Menu, 0, 1);
            this.TableLayoutPanel_Main.Controls.Add(this.TableLayoutPanel_Content, 1, 1);
            this.TableLayoutPanel_Main.Dock = DockStyle.Fill;
            this.TableLayoutPanel_Main.Location = new Point(0, 0);
            this.TableLayoutPanel_Main.Margin = new Padding(0);
            this.TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
            this.TableLayoutPanel_Main.RowCount = 2;
            this.TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.TableLayoutPanel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel_Main.Size = new Size(1582, 853);
            this.TableLayoutPanel_Main.TabIndex = 2;
            //
            // TableLayoutPanel_Menu
            //
            this.TableLayoutPanel_Menu.BackColor = Color.FromArgb(5, 94, 182);
            this.TableLayoutPanel_Menu.ColumnCount = 1;
            this.TableLayoutPanel_Menu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel_Menu.Controls.Add(this.Panel_MenuLogout, 0, 7);
            this.TableLayoutPanel_Menu.Controls.Add(this.Button_MenuSettings, 0, 4);
            this.TableLayoutPanel_Menu.Controls.Add(this.PictureBox_Logo, 0, 0);
            this.TableLayoutPanel_Menu.Controls.Add(this.Button_MenuPastOrders, 0, 3);
            this.TableLayoutPanel_Menu.Controls.Add(this.Panel_MenuLanguage, 0, 6);
            this.TableLayoutPanel_Menu.Controls.Add(this.Button_MenuHome, 0, 2);
            this.TableLayoutPanel_Menu.Dock = DockStyle.Fill;
            this.TableLayoutPanel_Menu.Location = new Point(0, 46);
            this.TableLayoutPanel_Menu.Margin = new Padding(0);
            this.TableLayoutPanel_Menu.Name = "TableLayoutPanel_Menu";
            this.TableLayoutPanel_Menu.RowCount = 8;
            this.TableLayoutPanel_Menu.RowStyles.Add(new RowStyle(SizeType.Absolute, 81F));
            this.TableLayoutPanel_Menu.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.TableLayoutPanel_Menu.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.TableLayoutPanel_Menu.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.TableLayoutPanel_Menu.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.TableLayoutPanel_Menu.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            this.TableLayoutPanel_Menu.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.TableLayoutPanel_Menu.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.TableLayoutPanel_Menu.Size = new Size(350, 807);
            this.TableLayoutPanel_Menu.TabIndex = 2;
            //
            // Panel_MenuLogout
            //
            this.Panel_MenuLogout.BackColor = Color.WhiteSmoke;
            this.Panel_MenuLogout.Controls.Add(this.TableLayoutPanel_Logout);
            this.Panel_MenuLogout.Controls.Add(this.Label_MenuVersion);
            this.Panel_MenuLogout.Dock = DockStyle.Fill;
            this.Panel_MenuLogout.Location = new Point(0, 736);
            this.Panel_MenuLogout.Margin = new Padding(0);
            this.Panel_MenuLogout.Name = "Panel_MenuLogout";
            this.Panel_MenuLogout.Size = new Size(350, 71);
            this.Panel_MenuLogout.TabIndex = 7;
            //
            // TableLayoutPanel_Logout
            //
            this.TableLayoutPanel_Logout.BackColor = Color.FromArgb(5, 94, 182);
            this.TableLayoutPanel_Logout.ColumnCount = 2;
            this.TableLayoutPanel_Logout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel_Logout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.TableLayoutPanel_Logout.Controls.Add(this.Label_MenuLogout, 0, 0);
            this.TableLayoutPanel_Logout.Controls.Add(this.PictureBox_MenuLogout, 1, 0);
            this.TableLayoutPanel_Logout.ForeColor = Color.White;
            this.TableLayoutPanel_Logout.Location = new Point(171, 7);
            this.TableLayoutPanel_Logout.Name = "TableLayoutPanel_Logout";
            this.TableLayoutPanel_Logout.RowCount = 1;
            this.TableLayoutPanel_Logout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel_Logout.Size = new Size(168, 40);
            this.TableLayoutPanel_Logout.TabIndex = 8;
            this.TableLayoutPanel_Logout.Click += new EventHandler(this.TableLayoutPanel_Logout_Click);
            //
            // Label_MenuLogout
            //
            this.Label_MenuLogout.Anchor = AnchorStyles.None;
            this.Label_MenuLogout.AutoSize = true;
            this.Label_MenuLogout.Location = new Point(29, 10);
            this.Label_MenuLogout.Name = "Label_MenuLogout";
            this.Label_MenuLogout.Size = new Size(60, 20);
            this.Label_MenuLogout.TabIndex = 8;
            this.Label_MenuLogout.Text = "Logout";
            this.Label_MenuLogout.Click += new EventHandler(this.Label_MenuLogout_Click);
            //
            // PictureBox_MenuLogout
            //
            this.PictureBox_MenuLogout.Dock = DockStyle.Fill;
            this.PictureBox_MenuLogout.Image = ZenbeVel.Properties.Resources.icon_logout_light;
            this.PictureBox_MenuLogout.Location = new Point(121, 3);
            this.PictureBox_MenuLogout.Name = "PictureBox_MenuLogout";
            this.PictureBox_MenuLogout.Size = new Size(44, 34);
            this.PictureBox_MenuLogout.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox_MenuLogout.TabIndex = 2;
            this.PictureBox_MenuLogout.TabStop = false;
            this.PictureBox_MenuLogout.Click += new EventHandler(this.PictureBox_MenuLogout_Click);
            //
            // Label_MenuVersion
            //
            this.Label_MenuVersion.AutoSize = true;
            this.Label_MenuVersion.Location = new Point(17, 13);
            this.Label_MenuVersion.Margin = new Padding(8, 0, 3, 0);
            this.Label_MenuVersion.Name = "Label_MenuVersion";
            this.Label_MenuVersion.Size = new Size(60, 20);
            this.Label_MenuVersion.TabIndex = 0;
            this.Label_MenuVersion.Text = "V 1.3.0";
            //
            // Button_MenuSettings
            //
            this.Button_MenuSettings.BackColor = Color.FromArgb(0, 125, 205);
            this.Button_MenuSettings.Dock = DockStyle.Fill;
            this.Button_MenuSettings.FlatAppearance.BorderColor = Color.White;
            this.Button_MenuSettings.FlatAppearance.BorderSize = 0;
            this.Button_MenuSettings.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 139, 205);
            this.Button_MenuSettings.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 154, 205);
            this.Button_MenuSettings.FlatStyle = FlatStyle.Flat;
            this.Button_MenuSettings.ForeColor = Color.White;
            this.Button_MenuSettings.Image = ZenbeVel.Properties.Resources.icon_settings;
            this.Button_MenuSettings.ImageAlign = ContentAlignment.MiddleLeft;
            this.Button_MenuSettings.Location = new Point(0, 340);
            this.Button_MenuSettings.Margin = new Padding(0, 4, 0, 4);
            this.Button_MenuSettings.Name = "Button_MenuSettings";
            this.Button_MenuSettings.Padding = new Padding(4, 0, 0, 0);
            this.Button_MenuSettings.Size = new Size(350, 62);
            this.Button_MenuSettings.TabIndex = 6;
            this.Button_MenuSettings.Text = "Settings";
            this.Button_MenuSettings.UseVisualStyleBackColor = false;
            this.Button_MenuSettings.Click += new EventHandler(this.Button_MenuSettings_Click);
            //
            // PictureBox_Logo
            //
            this.PictureBox_Logo.BackColor = Color.White;
            this.PictureBox_Logo.Dock = DockStyle.Fill;
            this.PictureBox_Logo.Image = ZenbeVel.Properties.Resources.logo_full_width;
            this.PictureBox_Logo.Location = new Point(0, 0);
            this.PictureBox_Logo.Margin = new Padding(0);
            this.PictureBox_Logo.Name = "PictureBox_Logo";
            this.PictureBox_Logo.Size = new Size(350, 81);
            this.PictureBox_Logo.SizeMode = PictureBoxSizeMode.Zoom;
            this.PictureBox_Logo.TabIndex = 5;
            this.PictureBox_Logo.TabStop = false;
            //
            // Button_MenuPastOrders
            //
            this.Button_MenuPastOrders.BackColor = Color.FromArgb(0, 125, 205);
            this.Button_MenuPastOrders.Dock = DockStyle.Fill;
            this.Button_MenuPastOrders.FlatAppearance.BorderColor = Color.White;
            this.Button_MenuPastOrders.FlatAppearance.BorderSize = 0;
            this.Button_MenuPastOrders.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 139, 205);
            this.Button_MenuPastOrders.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 154, 205);
            this.Button_MenuPastOrders.FlatStyle = FlatStyle.Flat;
            this.Button_MenuPastOrders.ForeColor = Color.White;
            this.Button_MenuPastOrders.Image = ZenbeVel.Properties.Resources.icon_past_orders;
            this.Button_MenuPastOrders.ImageAlign = ContentAlignment.MiddleLeft;
            this.Button_MenuPastOrders.Location = new Point(0, 270);
            this.Button_MenuPastOrders.Margin = new Padding(0, 4, 0, 4);
            this.Button_MenuPastOrders.Name = "Button_MenuPastOrders";
            this.Button_MenuPastOrders.Padding = new Padding(4, 0, 0, 0);
            this.Button_MenuPastOrders.Size = new Size(350, 62);
            this.Button_MenuPastOrders.TabIndex = 2;
            this.Button_MenuPastOrders.Text = "Past Orders";
            this.Button_MenuPastOrders.UseVisualStyleBackColor = false;
            this.Button_MenuPastOrders.Click += new EventHandler(this.Button_MenuPastOrders_Click);
            //
            // Panel_MenuLanguage
            //
            this.Panel_MenuLanguage.BackColor = Color.WhiteSmoke;
            this.Panel_MenuLanguage.Controls.Add(this.ComboBox_MenuLanguage);
            this.Panel_MenuLanguage.Controls.Add(this.Label_MenuLanguage);
            this.Panel_MenuLanguage.Dock = DockStyle.Fill;
            this.Panel_MenuLanguage.Location = new Point(0, 676);
            this.Panel_MenuLanguage.Margin = new Padding(0);
            this.Panel_MenuLanguage.Name = "Panel_MenuLanguage";
            this.Panel_MenuLanguage.Size = new Size(350, 60);
            this.Panel_MenuLanguage.TabIndex = 6;
            //
            // ComboBox_MenuLanguage
            //
            this.ComboBox_MenuLanguage.BackColor = Color.WhiteSmoke;
            this.ComboBox_MenuLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboBox_MenuLanguage.FlatStyle = FlatStyle.Flat;
            this.ComboBox_MenuLanguage.ForeColor = Color.FromArgb(5, 94, 182);
            this.ComboBox_MenuLanguage.FormattingEnabled = true;
            this.ComboBox_MenuLanguage.Items.AddRange(new object[] { "Deutsch", "English" });
            this.ComboBox_MenuLanguage.Location = new Point(112, 16);
            this.ComboBox_MenuLanguage.Name = "ComboBox_MenuLanguage";
            this.ComboBox_MenuLanguage.Size = new Size(217, 28);
            this.ComboBox_MenuLanguage.TabIndex = 7;
            this.ComboBox_MenuLanguage.SelectedIndexChanged += new EventHandler(this.ComboBox_MenuLanguage_SelectedIndexChanged);
            //
            // Label_MenuLanguage
            //
            this.Label_MenuLanguage.AutoSize = true;
            this.Label_MenuLanguage.Location = new Point(17, 20);
            this.Label_MenuLanguage.Margin = new Padding(8, 0, 3, 0);
            this.Label_MenuLanguage.Name = "Label_MenuLanguage";
            this.Label_MenuLanguage.Size = new Size(87, 20);
            this.Label_MenuLanguage.TabIndex = 0;
            this.Label_MenuLanguage.Text = "Language:";
            //
            // Button_MenuHome
            //
            this.Button_MenuHome.BackColor = Color.FromArgb(0, 125, 205);
            this.Button_MenuHome.Dock = DockStyle.Fill;
            this.Button_MenuHome.FlatAppearance.BorderColor = Color.White;
            this.Button_MenuHome.FlatAppearance.BorderSize = 0;
            this.Button_MenuHome.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 139, 205);
            this.Button_MenuHome.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 154, 205);
            this.Button_MenuHome.FlatStyle = FlatStyle.Flat;
            this.Button_MenuHome.ForeColor = Color.White;
            this.Button_MenuHome.Image = ZenbeVel.Properties.Resources.icon_dashboard;
            this.Button_MenuHome.ImageAlign = ContentAlignment.MiddleLeft;
            this.Button_MenuHome.Location = new Point(0, 200);
            this.Button_MenuHome.Margin = new Padding(0, 4, 0, 4);
            this.Button_MenuHome.Name = "Button_MenuHome";
            this.Button_MenuHome.Padding = new Padding(4, 0, 0, 0);
            this.Button_MenuHome.Size = new Size(350, 62);
            this.Button_MenuHome.TabIndex = 1;
            this.Button_MenuHome.Text = "Home";
            this.Button_MenuHome.UseVisualStyleBackColor = false;
            this.Button_MenuHome.Click += new EventHandler(this.Button_MenuHome_Click);
            //
            // TableLayoutPanel_Content
            //
            this.TableLayoutPanel_Content.ColumnCount = 2;
            this.TableLayoutPanel_Content.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel_Content.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 350F));
            this.TableLayoutPanel_Content.Controls.Add(this.TableLayoutPanel_RestaurantStatus, 1, 0);
            this.TableLayoutPanel_Content.Controls.Add(this.Panel_Contents, 0, 1);
            this.TableLayoutPanel_Content.Controls.Add(this.Label_RestaurantName, 0, 0);
            this.TableLayoutPanel_Content.Dock = DockStyle.Fill;
            this.TableLayoutPanel_Content.Location = new Point(353, 49);
            this.TableLayoutPanel_Content.Name = "TableLayoutPanel_Content";
            this.TableLayoutPanel_Content.RowCount = 2;
            this.TableLayoutPanel_Content.RowStyles.Add(new RowStyle(SizeType.Absolute, 81F));
            this.TableLayoutPanel_Content.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel_Content.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.TableLayoutPanel_Content.Size = new Size(1226, 801);
            this.TableLayoutPanel_Content.TabIndex = 3;
            //
            // TableLayoutPanel_RestaurantStatus
            //
            this.TableLayoutPanel_RestaurantStatus.ColumnCount = 2;
            this.TableLayoutPanel_RestaurantStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel_RestaurantStatus.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96F));
            this.TableLayoutPanel_RestaurantStatus.Controls.Add(this.Label_RestaurantStatus, 0, 0);
            this.TableLayoutPanel_RestaurantStatus.Controls.Add(this.ToggleSwitchButton_RestaurantStatus, 1, 0);
            this.TableLayoutPanel_RestaurantStatus.Dock = DockStyle.Fill;
            this.TableLayoutPanel_RestaurantStatus.Location = new Point(879, 3);
            this.TableLayoutPanel_RestaurantStatus.Name = "TableLayoutPanel_RestaurantStatus";
            this.TableLayoutPanel_RestaurantStatus.RowCount = 1;
            this.TableLayoutPanel_RestaurantStatus.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.TableLayoutPanel_RestaurantStatus.Size = new Size(344, 75);
            this.TableLayoutPanel_RestaurantStatus.TabIndex = 5;
            //
            // Label_RestaurantStatus
            //
            this.Label_RestaurantStatus.Anchor = AnchorStyles.Right;
            this.Label_RestaurantStatus.AutoSize = true;
            this.Label_RestaurantStatus.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label_RestaurantStatus.Location = new Point(173, 25);
            this.Label_RestaurantStatus.Name = "Label_RestaurantStatus";
            this.Label_RestaurantStatus.Size = new Size(72, 25);
            this.Label_RestaurantStatus.TabIndex = 1;
            this.Label_RestaurantStatus.Text = "OPEN";
            //
            // ToggleSwitchButton_RestaurantStatus
            //
            this.ToggleSwitchButton_RestaurantStatus.Anchor = AnchorStyles.None;
            this.ToggleSwitchButton_RestaurantStatus.AutoSize = true;
            this.ToggleSwitchButton_RestaurantStatus.Checked = true;
            this.ToggleSwitchButton_RestaurantStatus.CheckState = CheckState.Checked;
            this.ToggleSwitchButton_RestaurantStatus.Location = new Point(251, 15);
            this.ToggleSwitchButton_RestaurantStatus.MinimumSize = new Size(90, 44);
            this.ToggleSwitchButton_RestaurantStatus.Name = "ToggleSwitchButton_RestaurantStatus";
            this.ToggleSwitchButton_RestaurantStatus.OffBackColor = Color.Gray;
            this.ToggleSwitchButton_RestaurantStatus.OffToggleColor = Color.Gainsboro;
            this.ToggleSwitchButton_RestaurantStatus.OnBackColor = Color.FromArgb(5, 94, 182);
            this.ToggleSwitchButton_RestaurantStatus.OnToggleColor = Color.WhiteSmoke;
            this.ToggleSwitchButton_RestaurantStatus.Size = new Size(90, 44);
            this.ToggleSwitchButton_RestaurantStatus.TabIndex = 0;
            this.ToggleSwitchButton_RestaurantStatus.UseVisualStyleBackColor = true;
            this.ToggleSwitchButton_RestaurantStatus.CheckedChanged += new EventHandler(this.ToggleSwitchButton_RestaurantStatus_CheckedChanged);
            //
            // Panel_Contents
            //
            this.TableLayoutPanel_Content.SetColumnSpan(this.Panel_Contents, 2);
            this.Panel_Contents.Dock = DockStyle.Fill;
            this.Panel_Contents.Location = new Point(0, 81);
            this.Panel_Contents.Margin = new Padding(0);
            this.Panel_Contents.Name = "Panel_Contents";
            this.Panel_Contents.Size = new Size(1226, 720);
            this.Panel_Contents.TabIndex = 4;
            //
            // Label_RestaurantName
            //
            this.Label_RestaurantName.Anchor = AnchorStyles.None;
            this.Label_RestaurantName.AutoSize = true;
            this.Label_RestaurantName.Font = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label_RestaurantName.Location = new Point(331, 26);
            this.Label_RestaurantName.Name = "Label_RestaurantName";
            this.Label_RestaurantName.Size = new Size(214, 29);
            this.Label_RestaurantName.TabIndex = 6;
            this.Label_RestaurantName.Text = "Restaurant Name";
            //
            // Form_Home
            //
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1582, 853);
            this.Controls.Add(this.TableLayoutPanel_Main);
            this.Font = new Font("Microsoft Sans Serif", 10.2F);
            this.ForeColor = Color.FromArgb(5, 94, 182);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.MinimumSize = new Size(1600, 900);
            this.Name = "Form_Home";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Home";
            this.FormClosing += new FormClosingEventHandler(this.Form_Home_FormClosing);
            this.Load += new EventHandler(this.Form_Home_Load);
            this.MouseDown += new MouseEventHandler(this.Form_Home_MouseDown);
            this.Resize += new EventHandler(this.Form_Home_Resize);
            this.Panel_ControlBox.ResumeLayout(false);
            this.TableLayoutPanel_Main.ResumeLayout(false);
            this.TableLayoutPanel_Menu.ResumeLayout(false);
            this.Panel_MenuLogout.ResumeLayout(false);
            this.Panel_MenuLogout.PerformLayout();
            this.TableLayoutPanel_Logout.ResumeLayout(false);
            this.TableLayoutPanel_Logout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_MenuLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Logo)).EndInit();
            this.Panel_MenuLanguage.ResumeLayout(false);
            this.Panel_MenuLanguage.PerformLayout();
            this.TableLayoutPanel_Content.ResumeLayout(false);
            this.TableLayoutPanel_Content.PerformLayout();
            this.TableLayoutPanel_RestaurantStatus.ResumeLayout(false);
            this.TableLayoutPanel_RestaurantStatus.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        #endregion Designer

        private Panel Panel_ControlBox;
        private Button Button_Minimize;
        private Button Button_Maximize;
        private Button Button_Close;
        private TableLayoutPanel TableLayoutPanel_Main;
        private TableLayoutPanel TableLayoutPanel_Menu;
        private PictureBox PictureBox_Logo;
        private Button Button_MenuPastOrders;
        private Button Button_MenuSettings;
        private Panel Panel_MenuLanguage;
        private Label Label_MenuLanguage;
        /// <summary>
        /// Lists Deutsch then English, which is the order the de and en index mapping relies on.
        /// </summary>
        private ComboBox ComboBox_MenuLanguage;
        private Panel Panel_MenuLogout;
        private Label Label_MenuVersion;
        private TableLayoutPanel TableLayoutPanel_Logout;
        private Label Label_MenuLogout;
        private PictureBox PictureBox_MenuLogout;
        private Button Button_MenuHome;
        private TableLayoutPanel TableLayoutPanel_Content;
        /// <summary>
        /// Holds the page that ChangeMenuOption docks into it.
        /// </summary>
        private Panel Panel_Contents;
        private TableLayoutPanel TableLayoutPanel_RestaurantStatus;
        private Label Label_RestaurantStatus;
        /// <summary>
        /// Starts checked from the designer; each change of its value goes through
        /// ChangeRestaurantStatus to the server.
        /// </summary>
        private ToggleSwitchButton ToggleSwitchButton_RestaurantStatus;
        private Label Label_RestaurantName;
    }
}
