/*
 * Runs a borderless login window that moves and resizes itself, keeps the credentials and language
 * in application settings, and signs in against a remote API. On load, the saved language picks
 * the combo box entry. That entry's change handler fills the three text boxes with localized
 * placeholder text, and the stored credentials then overwrite it. If the settings show no logout
 * and all three stored values are non-blank, Login runs at once. Enter and Leave handlers swap the
 * placeholder text in and out, and the Authenticate button checks the fields before calling Login.
 * Login posts the credentials with a hardware-derived device ID, then either saves the accepted
 * values and opens the home form or shows a localized dialog.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZenbeVel.Properties;

namespace ZenbeVel
{
    public partial class Form_Login : Form
    {
        ////////////////////////////////////////////////////////////
        /// 
        /// Make Form Movable
        /// Make Ans Resizable
        /// 
        ////////////////////////////////////////////////////////////

        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        /// <summary>
        /// The mouse-down handlers call this together with ReleaseCapture so that Windows takes
        /// over dragging the window.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Handles three messages itself: hit-testing turns a 10-pixel band along each edge into
        /// resize handles, the frame-size calculation is swallowed, and the maximize and restore
        /// system commands save and reapply Form_Size.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x84)  // Trap WM_NCHITTEST
            {
                // The default hit test runs first so that m.Result holds the system's answer. Only
                // a client-area result is reassigned below, so every other area keeps its default
                // meaning.
                base.WndProc(ref m);
                // In maximized or minimized state no resize handles are offered, and the edges
                // behave as ordinary client area.
                if (this.WindowState == FormWindowState.Normal)	// Resize the form if it is in normal state
                {
                    if ((int)m.Result == 0x1)	// Result is HT_CLIENT i.e. Client Area
                    {
                        // LParam packs the screen coordinates into one value. The Point(int)
                        // constructor takes X from the low 16 bits and Y from the high 16 bits,
                        // and the unchecked cast truncates the 64-bit value instead of throwing.
                        Point screenPoint = new Point(unchecked((int)m.LParam.ToInt64()));
                        Point clientPoint = this.PointToClient(screenPoint);
                        // Example: on a form 1600 pixels wide, a pointer at client point (5, 4)
                        // gets the top-left handle, (800, 4) the top edge, and (1595, 4) the
                        // top-right corner, because 1595 is not below 1600 - 10.
                        if (clientPoint.Y <= 10)	// If the pointer is at the top of the form within the resize region i.e. it is within the boundaries of our resize region
                        {
                            if (clientPoint.X <= 10) // If the pointer is at the extreme top-left i.e. within the range of top-left resize region
                                m.Result = (IntPtr)13; // Resize diagonally to left i.e. Windows operating system will resize the window doagonally to left if mouse is at top-left
                            else if (clientPoint.X < (Size.Width - 10))	// If the pointer is at the top of the form but not within the range of top-left and top-right resize region i.e. it is at the center of the form
                                m.Result = (IntPtr)12;	// Resize vertically only
                            else // If the pointer is at the extreme top-right i.e. within the range of top-right resize region
                                m.Result = (IntPtr)14;	// Resize diagonally to right i.e. Windows operating system will resize the window diagonally to right if mouse is at top-right
                        }
                        else
                        {
                            // Between the top band and the bottom 10 pixels only the left and
                            // right edges become handles. Points further inside keep the client
                            // result, so clicks still reach the controls.
                            if (clientPoint.Y <= (Size.Height - 10)) //If the pointer is within the form at the vertical center i.e after the top border and before the bottom border
                            {
                                if (clientPoint.X <= 10)	// If the pointer is at the left border of the form
                                    m.Result = (IntPtr)10;	// Resize horizontally to the left
                                else if (clientPoint.X > (this.Width - 10))	// If the pointer is at the right border of the form
                                    m.Result = (IntPtr)11;	// Resize horizontally to the right
                            }
                            else
                            {
                                // The bottom band mirrors the top one: the same 10-pixel tests on
                                // X choose the bottom-left corner, the bottom edge, or the
                                // bottom-right corner.
                                if (clientPoint.X <= 10)	// If the pointer is at the extreme bottom left i.e. within the range of bottom left resize region
                                    m.Result = (IntPtr)16;  // Resize diagonally to left i.e. Windows operating system will resize the window diagonally to left if mouse is at bottom-left
                                else if (clientPoint.X < (Size.Width - 10))	// If the pointer is at the bottom of form but not within the range of bottom-left and bottom-right resize region i.e. it is at the bottom center of the form
                                    m.Result = (IntPtr)15;	// Resize vertically only
                                else // If the pointer is at the extreme bottom right i.e. within the range of bottom right resize region
                                    m.Result = (IntPtr)17;  // Resize diagonally to right i.e. Windows operating system will resize the window diagonally to right if mouse is at bottom right
                            }
                        }
                    }
                }
                // Returning here skips the base call at the end, because the base handler has
                // already run for this message.
                return;
            }
            // When wParam is 1, returning without the base call leaves the result at zero. Windows
            // then reserves no non-client frame, so the client area covers the whole window.
            if (m.Msg == 0x0083 && m.WParam.ToInt32() == 1) // Trap WM_NCCALCSIZE
            {
                return; // Suppress the message
            }
            if (m.Msg == 0x0112) // Trap WM_SYSCOMMAND
            {
                // Windows uses the low four bits of a system command value internally, so they are
                // masked off before comparing with the maximize and restore codes.
                int command = m.WParam.ToInt32() & 0xfff0;
                // Saving the client size here and reapplying it on restore mirrors
                // Button_Maximize_Click. A maximize made through a system command therefore keeps
                // Form_Size in step with one made through the button.
                if (command == 0xf030) // Before Maximizing form
                    Form_Size = this.ClientSize;
                if (command == 0xf120) // Before Restoring form
                    this.Size = Form_Size;
            }
            // All other messages get default handling, as do the maximize and restore commands
            // once their size bookkeeping is done.
            base.WndProc(ref m);
        }



        ////////////////////////////////////////////////////////////
        /// 
        /// Variables
        /// 
        ////////////////////////////////////////////////////////////
        private readonly int Border_Size = 2;
        /// <summary>
        /// The size to return to after leaving the maximized state. The constructor,
        /// Button_Maximize_Click and the maximize system command write it; the restore paths read
        /// it.
        /// </summary>
        private Size Form_Size;



        ////////////////////////////////////////////////////////////
        /// 
        /// Constructor
        /// 
        ////////////////////////////////////////////////////////////
        public Form_Login()
        {
            // Padding is set after InitializeComponent. Form_Size is seeded from the designer's
            // client size, so a restore before any maximize still has a size to go back to.
            InitializeComponent();
            this.Padding = new Padding(Border_Size);
            this.Form_Size = this.ClientSize;
        }



        ////////////////////////////////////////////////////////////
        /// 
        /// Form Events
        /// 
        ////////////////////////////////////////////////////////////

        private void Form_Login_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises ComboBox_Language_SelectedIndexChanged, which saves the
            // language and writes placeholder text into all three boxes. An unknown language code
            // leaves the selection empty and the designer text in place.
            switch (Settings.Default.Language)
            {
                case "de":
                    this.ComboBox_Language.SelectedIndex = 0;
                    break;
                case "en":
                    this.ComboBox_Language.SelectedIndex = 1;
                    break;
                default:
                    break;
            }

            // These assignments must come after the language selection, or the change handler
            // would replace the stored values with placeholders. Empty settings leave the boxes
            // blank rather than showing placeholders.
            this.TextBox_API.Text = Settings.Default.Login_API_URL;
            this.TextBox_Username.Text = Settings.Default.Login_Username;
            this.TextBox_Password.Text = Settings.Default.Login_Password;

            // The password box starts masked and shows the show-password icon, the same state
            // TextBox_Password_Enter sets.
            this.TextBox_Password.PasswordChar = '\u26AB';
            this.Button_TogglePasswordVisibility.BackgroundImage = Resources.icon_show_password_dark;

            // Auto-login needs a last session that did not end in logout and three non-blank
            // stored values. A successful Login writes Is_Logout back to false.
            if (!Settings.Default.Is_Logout &&
                !String.IsNullOrWhiteSpace(Settings.Default.Login_API_URL) &&
                !String.IsNullOrWhiteSpace(Settings.Default.Login_Username) &&
                !String.IsNullOrWhiteSpace(Settings.Default.Login_Password))
            {
                // Login is async void and returns at its first await, so the load handler finishes
                // while the request is still running.
                Login(Settings.Default.Login_API_URL, Settings.Default.Login_Username, Settings.Default.Login_Password);
            }
        }

        private void Form_Login_Resize(object sender, EventArgs e)
        {
            // Keeps the padding and the maximize icon in step with the window state after every
            // size change, including changes made through WndProc.
            AdjustForm();
        }

        private void Form_Login_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing mouse capture and sending WM_SYSCOMMAND with the move command plus the
            // caption hit-test code makes Windows drag the window as if its title bar had been
            // grabbed.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }


        private void Panel_ControlBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts the same drag as the form background does, so the control-box strip acts as a
            // title bar.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            // Application.Exit ends the whole application, not only this form.
            Application.Exit();
        }

        private void Button_Maximize_Click(object sender, EventArgs e)
        {
            // The client size is saved before maximizing. On the way back it is assigned to Size,
            // and the Resize handler then runs AdjustForm.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.Form_Size = ClientSize;
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                this.Size = Form_Size;
            }
        }

        private void Button_Minimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void Button_TogglePasswordVisibility_Click(object sender, EventArgs e)
        {
            // If the saved language is neither "de" nor "en", the placeholder stays empty, and
            // only blank text matches the first test.
            string placeholder = "";
            switch (Settings.Default.Language)
            {
                case "de":
                    placeholder = Resources.EnterPassword_German;
                    break;
                case "en":
                    placeholder = Resources.EnterPassword_English;
                    break;
            }

            // Masking flips only for real input. Example: the placeholder is ignored; a masked
            // "secret" is unmasked and the button shows the hide icon; a second click masks it
            // again and shows the show icon.
            if (this.TextBox_Password.Text.Trim() == placeholder)
            {
                // ignore if its the placeholder
            }
            else if (this.TextBox_Password.Text.Trim().Length > 0)
            {
                // A PasswordChar of '\0' means no masking, so the current masking state is read
                // straight from PasswordChar.
                if (this.TextBox_Password.PasswordChar == '\u26AB')
                {
                    this.TextBox_Password.PasswordChar = '\0';
                    this.Button_TogglePasswordVisibility.BackgroundImage = Resources.icon_hide_password_dark;
                }
                else
                {
                    this.TextBox_Password.PasswordChar = '\u26AB';
                    this.Button_TogglePasswordVisibility.BackgroundImage = Resources.icon_show_password_dark;
                }
            }
        }

        private void Button_Authenticate_Click(object sender, EventArgs e)
        {
            // Username and password are passed on as typed, without trimming; only the URL is
            // trimmed before Login.
            string api_url = this.TextBox_API.Text;
            string username = this.TextBox_Username.Text;
            string password = this.TextBox_Password.Text;


            // For a language other than "de" or "en" these placeholders stay empty, so only blank
            // fields fail the checks below.
            string API_placeholder = "";
            string username_placeholder = "";
            string password_placeholder = "";
            switch (Settings.Default.Language)
            {
                case "de":
                    API_placeholder = Resources.EnterAPI_German;
                    username_placeholder = Resources.EnterUsername_German;
                    password_placeholder = Resources.EnterPassword_German;
                    break;
                case "en":
                    API_placeholder = Resources.EnterAPI_English;
                    username_placeholder = Resources.EnterUsername_English;
                    password_placeholder = Resources.EnterPassword_English;
                    break;
            }

 

            // The API URL, username and password are checked in that order. Only the first failure
            // gets a dialog, and Login runs only when all three pass.
            if (string.IsNullOrWhiteSpace(api_url) || api_url == API_placeholder)
            {
                switch (Settings.Default.Language)
                {
                    case "de":
                        {
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_German, Resources.APIURLCantBeEmpty_German, Resources.OK_German, Resources.Cancel_German, 2))
                            {
                                DialogResult dialogResult = dialogMessageBox.ShowDialog();

                                // Both dialog buttons just close the dialog, and the method
                                // returns without logging in whatever the user picks.
                                if (dialogResult == DialogResult.OK)
                                {
                                    dialogMessageBox.Close();
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    dialogMessageBox.Close();
                                }
                            };
                            break;
                        }
                    case "en":
                        {
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_English, Resources.APIURLCantBeEmpty_English, Resources.OK_English, Resources.Cancel_English, 2))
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
                            };
                            break;
                        }
                }
            }
            else if (string.IsNullOrWhiteSpace(username) || username == username_placeholder)
            {
                switch (Settings.Default.Language)
                {
                    case "de":
                        {
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_German, Resources.UsernameOrEmailCantBeEmpty_German, Resources.OK_German, Resources.Cancel_German, 2))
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
                            };
                            break;
                        }
                    case "en":
                        {
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_English, Resources.UsernameOrEmailCantBeEmpty_English, Resources.OK_English, Resources.Cancel_English, 2))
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
                            };
                            break;
                        }
                }
            }
            else if (string.IsNullOrWhiteSpace(password) || password == password_placeholder)
            {
                switch (Settings.Default.Language)
                {
                    case "de":
                        {
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_German, Resources.PasswordCantBeEmpty_German, Resources.OK_German, Resources.Cancel_German, 2))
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
                            };
                            break;
                        }
                    case "en":
                        {
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_English, Resources.PasswordCantBeEmpty_English, Resources.OK_English, Resources.Cancel_English, 2))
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
                            };
                            break;
                        }
                }
            }
            else
            {
                Login(api_url.Trim().TrimEnd('/').TrimEnd('\\'), username, password);
            }
        }

        /// <summary>
        /// Clears the box only when it holds exactly the localized placeholder, so real input
        /// survives focus changes.
        /// </summary>
        private void TextBox_API_Enter(object sender, EventArgs e)
        {
            string placeholder = "";
            switch (Settings.Default.Language)
            {
                case "de":
                    placeholder = Resources.EnterAPI_German;
                    break;
                case "en":
                    placeholder = Resources.EnterAPI_English;
                    break;
            }


            if (this.TextBox_API.Text == placeholder)
            {
                this.TextBox_API.Text = "";
            }
        }

        private void TextBox_API_Leave(object sender, EventArgs e)
        {
            string placeholder = "";
            switch (Settings.Default.Language)
            {
                case "de":
                    placeholder = Resources.EnterAPI_German;
                    break;
                case "en":
                    placeholder = Resources.EnterAPI_English;
                    break;
            }

            // Only an exactly empty box gets the placeholder back. Whitespace-only text stays and
            // is later rejected by the blank check in Button_Authenticate_Click.
            if (this.TextBox_API.Text == "")
            {
                this.TextBox_API.Text = placeholder;
            }
        }

        private void TextBox_Username_Enter(object sender, EventArgs e)
        {
            string placeholder = "";
            switch (Settings.Default.Language)
            {
                case "de":
                    placeholder = Resources.EnterUsername_German;
                    break;
                case "en":
                    placeholder = Resources.EnterUsername_English;
                    break;
            }

            // Same rule as the API box: only the exact localized placeholder is cleared on focus.
            if (this.TextBox_Username.Text == placeholder)
            {
                this.TextBox_Username.Text = "";
            }
        }

        private void TextBox_Username_Leave(object sender, EventArgs e)
        {
            string placeholder = "";
            switch (Settings.Default.Language)
            {
                case "de":
                    placeholder = Resources.EnterUsername_German;
                    break;
                case "en":
                    placeholder = Resources.EnterUsername_English;
                    break;
            }

            if (this.TextBox_Username.Text == "")
            {
                this.TextBox_Username.Text = placeholder;
            }
        }

        private void TextBox_Password_Enter(object sender, EventArgs e)
        {
            string placeholder = "";
            switch (Settings.Default.Language)
            {
                case "de":
                    placeholder = Resources.EnterPassword_German;
                    break;
                case "en":
                    placeholder = Resources.EnterPassword_English;
                    break;
            }

            // Masking is turned on before the box is cleared, so the first typed character is
            // already hidden.
            if (this.TextBox_Password.Text == placeholder)
            {
                this.TextBox_Password.PasswordChar = '\u26AB';
                this.TextBox_Password.Text = "";
                this.Button_TogglePasswordVisibility.BackgroundImage = Resources.icon_show_password_dark;
            }
        }

        private void TextBox_Password_Leave(object sender, EventArgs e)
        {
            string placeholder = "";
            switch (Settings.Default.Language)
            {
                case "de":
                    placeholder = Resources.EnterPassword_German;
                    break;
                case "en":
                    placeholder = Resources.EnterPassword_English;
                    break;
            }

            if (this.TextBox_Password.Text == "")
            {
                // Masking is turned off so the placeholder reads as plain text, and the hide icon
                // marks this unmasked state.
                this.TextBox_Password.PasswordChar = '\0';
                this.TextBox_Password.Text = placeholder;
                this.Button_TogglePasswordVisibility.BackgroundImage = Resources.icon_hide_password_dark;
            }
        }

        private void ComboBox_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 and 1 follow the designer's item order, Deutsch then English. Any other
            // index, such as -1, keeps the saved language.
            switch (this.ComboBox_Language.SelectedIndex)
            {
                case 0:
                    Settings.Default.Language = "de";
                    // Saving at once keeps the choice even if no login follows.
                    Settings.Default.Save();
                    break;
                case 1:
                    Settings.Default.Language = "en";
                    Settings.Default.Save();
                    break;
                default:
                    break;
            }
            // Every language change rewrites all three boxes with placeholders and discards
            // anything typed. Form_Login_Load relies on assigning the stored credentials again
            // afterwards.
            switch (Settings.Default.Language)
            {
                case "de":
                    {
                        this.TextBox_API.Text = Resources.EnterAPI_German;
                        this.TextBox_Username.Text = Resources.EnterUsername_German;
                        this.TextBox_Password.Text = Resources.EnterPassword_German;
                        this.Label_Language.Text = Resources.Language_German;
                        this.Button_Authenticate.Text = Resources.Login_German;
                        break;
                    }
                case "en":
                    {
                        this.TextBox_API.Text = Resources.EnterAPI_English;
                        this.TextBox_Username.Text = Resources.EnterUsername_English;
                        this.TextBox_Password.Text = Resources.EnterPassword_English;
                        this.Label_Language.Text = Resources.Language_English;
                        this.Button_Authenticate.Text = Resources.Login_English;
                        break;
                    }
            }
        }




        ////////////////////////////////////////////////////////////
        ///
        /// Methods
        /// 
        ////////////////////////////////////////////////////////////

        private void AdjustForm()
        {
            // The minimized state matches no case and changes nothing.
            switch (this.WindowState)
            {
                case FormWindowState.Maximized:
                    // In the maximized state the padding is left 0, top 8, right 8, bottom 0, and
                    // the maximize button switches to its restore icon.
                    this.Padding = new Padding(0, 8, 8, 0);
                    this.Button_Maximize.BackgroundImage = Resources.icon_close_maximize_dark;
                    break;
                case FormWindowState.Normal:
                    // Checking only the top value tells the maximized padding (top 8) apart from
                    // the normal one (2 on every side). It also avoids reassigning Padding on
                    // every resize in the normal state.
                    if (this.Padding.Top != Border_Size)
                        this.Padding = new Padding(Border_Size);
                    this.Button_Maximize.BackgroundImage = Resources.icon_open_maximize_dark;
                    break;
            }
            return;
        }

        /// <summary>
        /// Builds a hardware identifier from WMI queries: the processor ID followed by the
        /// baseboard serial number.
        /// </summary>
        private string GetDeviceID()
        {
            // "NON" stays in place for a part whose query returns nothing or only null values.
            string cpuSerialKey = "NON";
            string motherboardSerialKey = "NON";

            ManagementObjectSearcher searcher1 = new ManagementObjectSearcher("Select * From Win32_processor");
            foreach (ManagementObject mo in searcher1.Get())
            {
                // When several processors are returned, each one overwrites the last, so the last
                // non-null ID wins.
                cpuSerialKey = mo["ProcessorID"]?.ToString() ?? cpuSerialKey;
            }

            ManagementObjectSearcher searcher2 = new ManagementObjectSearcher("Select * From Win32_BaseBoard");
            foreach (ManagementObject mo in searcher2.Get())
            {
                motherboardSerialKey = mo["SerialNumber"]?.ToString() ?? motherboardSerialKey;
            }

            // Example: processor ID "ABC" and no baseboard serial give "ABCNON".
            return (cpuSerialKey + motherboardSerialKey);
        }

        private static int GetOrderThreshold(JObject Response, int Value)
        {
            try
            {
                // A missing data or restaurant node, or a threshold that cannot convert to int,
                // throws inside the try, and Value is returned instead. Login passes 40, so a
                // response without order_threshold stores 40.
                return ((int)Response["data"]["restaurant"]["order_threshold"]);
            }
            catch (Exception)
            {
                return Value;
            }
        }

        /// <summary>
        /// Because the method is async void, callers cannot await it, and every failure is caught
        /// and shown in a dialog. In WinForms the code after the await resumes on the UI thread, so
        /// the form and dialog calls below run directly.
        /// </summary>
        private async void Login(string API_URL, string Username, string Password)
        {
            try
            {
                // API_URL must have no trailing slash. The button path trims it, and the
                // auto-login path reuses a value saved by an earlier successful call.
                string url = API_URL + "/print-app/login";
                // With ThrowOnAnyError false, HTTP and transport failures come back as an
                // unsuccessful response handled below instead of jumping to the catch block.
                RestClientOptions options = new RestClientOptions(url)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1
                };
                using RestClient client = new RestClient(options);
                // Every request is sent as multipart form data, with email, password and device_id
                // as the form parts.
                RestRequest request = new RestRequest
                {
                    AlwaysMultipartFormData = true
                };
                request.AddParameter("email", Username);
                request.AddParameter("password", Password);
                // GetDeviceID runs its WMI queries synchronously on the UI thread before the
                // request starts.
                request.AddParameter("device_id", GetDeviceID());
                RestResponse response = await client.ExecutePostAsync(request);
                // IsSuccessful needs both a completed request and a success status code. Anything
                // else, including an unreachable host, leads to the invalid-URL dialog.
                if (response.IsSuccessful)
                {
                    // A body that is not a JSON object throws here and ends in the catch dialog
                    // with the parser's message.
                    JObject jsonResponse = JObject.Parse(response.Content.Trim());
    
                    // A missing status or current_status, or a missing data or restaurant object,
                    // throws on the cast or index. Control then goes to the catch block before any
                    // setting is saved.
                    bool status = (bool)jsonResponse["status"];
                    if (status)
                    {
                        string restuarant = (string)jsonResponse["data"]["restaurant"]["name"];
                        string currency = (string)jsonResponse["data"]["currency"];
                        string currencySymbol = (string)jsonResponse["data"]["currency_symbol"];
                        string currencyPosition = (string)jsonResponse["data"]["currency_position"];
                        bool currentStatus = (bool)jsonResponse["data"]["restaurant"]["current_status"];
                        // Settings are written only after the response fields above were read, so
                        // a rejected response leaves the earlier saved credentials untouched.
                        Settings.Default.Login_API_URL = API_URL;
                        Settings.Default.Login_Username = Username;
                        Settings.Default.Login_Password = Password;
                        Settings.Default.Settings_Threshold = GetOrderThreshold(jsonResponse, 40);
                        Settings.Default.Settings_PrintSize = (string)jsonResponse["data"]["restaurant"]["print_view"];
                        // Clearing Is_Logout and saving lets the next start log in automatically
                        // from Form_Login_Load.
                        Settings.Default.Is_Logout = false;
                        Settings.Default.Save();
                        // This form is hidden rather than closed and is passed to Form_Home, so it
                        // stays alive behind the home form.
                        this.Hide();
                        Form_Home form_Home = new Form_Home(this, restuarant, currency, currencySymbol, currencyPosition, currentStatus);
                        form_Home.Show();
                    }
                    else
                    {
                        string message = "";
                        // msg must be a JSON array of strings, and each entry becomes one line of
                        // the dialog. For example, ["Wrong password","Try again"] gives "Wrong
                        // password\nTry again\n". A plain string or a missing msg throws and
                        // reaches the catch dialog.
                        List<string> messages = JsonConvert.DeserializeObject<List<string>>(jsonResponse["msg"].ToString());
                        foreach (string msg in messages)
                        {
                            message += (msg + "\n");
                        }
                        switch (Settings.Default.Language)
                        {
                            case "de":
                                {
                                    using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_German, message, Resources.OK_German, Resources.Cancel_German, 2))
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
                                    };
                                    break;
                                }
                            case "en":
                                {
                                    using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_English, message, Resources.OK_English, Resources.Cancel_English, 2))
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
                                    };
                                    break;
                                }
                        }
                    }
                }
                else
                {
                    // Covers every unsuccessful request whatever its cause, and always shows the
                    // invalid-URL text.
                    switch (Settings.Default.Language)
                    {
                        case "de":
                            {
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_German, Resources.InvalidAPIURL_German, Resources.OK_German, Resources.Cancel_German, 2))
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
                                };
                                break;
                            }
                        case "en":
                            {
                                using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_English, Resources.InvalidAPIURL_English, Resources.OK_English, Resources.Cancel_English, 2))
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
                                };
                                break;
                            }
                        }
                    }
            }
            catch (Exception ex)
            {
                // Shows the exception's own message, so parser and network errors appear in their
                // raw wording inside the localized dialog frame.
                switch (Settings.Default.Language)
                {
                    case "de":
                        {
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_German, ex.Message, Resources.OK_German, Resources.Cancel_German, 2))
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
                            };
                            break;
                        }
                    case "en":
                        {
                            using (Dialog_MessageBox dialogMessageBox = new Dialog_MessageBox(Resources.LoginValidation_English, ex.Message, Resources.OK_English, Resources.Cancel_English, 2))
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
                            };
                            break;
                        }
                }
            }
        }
    }
}
