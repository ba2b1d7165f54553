/*
 * Shows the stored print and order settings for editing and writes them back once the server
 * accepts them. The constructor highlights the Settings menu button on the host form. Load copies
 * stored values into the numeric boxes and print size, then calls Translate, which sets label
 * texts, rebuilds the printer and sound lists and selects the stored entries. Translate runs again
 * whenever the host's language selector changes; that subscription is added in Load and removed in
 * FormClosing. Save posts four of the values to the server, and only if the reply's status is true
 * are all twelve values written to user settings and saved. FormLoad keeps the sound preview from
 * playing while the code itself changes the sound selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace ZenbeVel
{
    public partial class Content_Settings : Form
    {
        /// <summary>
        /// Host window; this form reads its language selector and recolours its menu buttons.
        /// </summary>
        private readonly Form_Home FORM_HOME;
        /// <summary>
        /// True while the code fills or selects controls itself, so
        /// ComboBox_Sound_SelectedIndexChanged plays no preview then. Translate sets and clears it
        /// around each rebuild.
        /// </summary>
        private bool FormLoad;

        /// <summary>
        /// FormLoad is set before InitializeComponent, so any selection event raised before Load
        /// finishes is ignored.
        /// </summary>
        public Content_Settings(Form_Home FormHome)
        {
            FORM_HOME = FormHome;
            FormLoad = true;
            InitializeComponent();
            MenuButtonsBackgroundColor();
        }

        #region Page Load Events

        private void Content_Settings_Load(object sender, EventArgs e)
        {
            // Every numeric box keeps the default Minimum of 0 and has Maximum 100000, so a stored
            // value outside 0..100000 makes the Value setter throw here.
            NumericUpDown_Threshold.Value = Properties.Settings.Default.Settings_Threshold;
            NumericUpDown_PickupPrepareTime.Value = Properties.Settings.Default.Settings_Pickup_Prepare_Time;
            NumericUpDown_DeliveryPrepareTime.Value = Properties.Settings.Default.Settings_Delivery_Prepare_Time;

            NumericUpDown_58mmCharacterLimit.Value = Properties.Settings.Default.Settings_58mmCharacterLimit;
            NumericUpDown_80mmCharacterLimit.Value = Properties.Settings.Default.Settings_80mmCharacterLimit;
            NumericUpDown_A4CharacterLimit.Value = Properties.Settings.Default.Settings_A4CharacterLimit;
            NumericUpDown_A5CharacterLimit.Value = Properties.Settings.Default.Settings_A5CharacterLimit;

            // Selects the item whose text equals the stored print size. If the stored text matches
            // none of "58mm", "80mm", "A4" or "A5", nothing is selected, ComboBox_PrintSize.Text
            // stays empty, and a later Save sends "print_view": "".
            foreach (var item in ComboBox_PrintSize.Items)
            {
                if (Properties.Settings.Default.Settings_PrintSize == item.ToString())
                {
                    ComboBox_PrintSize.SelectedItem = item;
                }
            }
            NumericUpDown_Copies.Value = Properties.Settings.Default.Settings_Copies;

            // Translate also fills the printer and sound lists and selects the stored printer,
            // secondary printer and sound. It clears FormLoad when it ends, so the flag is already
            // false before the next assignment.
            Translate();

            // Language changes on the host form rebuild this form's texts and lists. The matching
            // removal in FormClosing stops the host from calling into this form after it closes.
            FORM_HOME.LANGUAGE_SELECTOR.SelectedIndexChanged += Translate_Event;

            FormLoad = false;
        }

        private void Content_Settings_FormClosing(object sender, FormClosingEventArgs e)
        {
            FORM_HOME.LANGUAGE_SELECTOR.SelectedIndexChanged -= Translate_Event;
        }

        /// <summary>
        /// Plays a preview only for a change the user makes.
        /// </summary>
        private void ComboBox_Sound_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!FormLoad)
            {
                PlaySoundEffect(ComboBox_Sound.SelectedIndex);
            }
        }
        #endregion

        /// <summary>
        /// An empty printer combo sends "" for that printer. The print size is taken from the
        /// displayed text. The decimal values are cast to int, and the boxes hold whole numbers
        /// because DecimalPlaces is left at 0.
        /// </summary>
        private void Button_Save_Click(object sender, EventArgs e)
        {
            string printer = "", secondaryPrinter = "";
            if (ComboBox_Printer.SelectedItem != null)
            {
                printer = ComboBox_Printer.SelectedItem.ToString();
            }
            if (ComboBox_SecondaryPrinter.SelectedItem != null)
            {
                secondaryPrinter = ComboBox_SecondaryPrinter.SelectedItem.ToString();
            }
            CallSettingsAPIAsync((int)NumericUpDown_Threshold.Value, (int)NumericUpDown_PickupPrepareTime.Value, (int)NumericUpDown_DeliveryPrepareTime.Value, printer, secondaryPrinter, ComboBox_PrintSize.Text, (int)NumericUpDown_Copies.Value, ComboBox_Sound.SelectedIndex, (int)NumericUpDown_58mmCharacterLimit.Value, (int)NumericUpDown_80mmCharacterLimit.Value, (int)NumericUpDown_A4CharacterLimit.Value, (int)NumericUpDown_A5CharacterLimit.Value);
        }

        /// <summary>
        /// Handler attached to the host's language selector in Load.
        /// </summary>
        public void Translate_Event(object sender, EventArgs e)
        {
            Translate();
        }

        #region API Requests

        /// <summary>
        /// Sends threshold, pickup time, delivery time and print size to the server. Local settings
        /// change only when the reply's status is true. Every outcome ends in a dialog: success,
        /// server refusal or exception.
        /// </summary>
        private async void CallSettingsAPIAsync(int OrderThreshold, int PickupPrepareTime, int DeliveryPrepareTime, string Printer, string SecondaryPrinter, string PrintSize, int Copies, int Sound, int CharacterLimit58mm, int CharacterLimit80mm, int CharacterLimitA4, int CharacterLimitA5)
        {
            try
            {
                // The endpoint is built from the stored login API base URL.
                var url = Properties.Settings.Default.Login_API_URL + "/print-app/restaurant/edit";
                // With ThrowOnAnyError false, an HTTP error status does not throw. A failed reply
                // surfaces instead when its content is parsed below.
                var options = new RestClientOptions(url)
                {
                    ThrowOnAnyError = false,
                    MaxTimeout = -1,
                };
                using var client = new RestClient(options);
                var request = new RestRequest();
                // The request is identified by the stored login email and password, sent as
                // query-string parameters.
                request.AddParameter("email", Properties.Settings.Default.Login_Username, ParameterType.QueryString);
                request.AddParameter("password", Properties.Settings.Default.Login_Password, ParameterType.QueryString);
                // The body is written by hand, and the parameter name serves as its content type.
                // With threshold 50, pickup 20, delivery 45 and size "80mm" the body is {
                // "order_threshold": 50, "pickup_prepare_time": 20, "delivery_prepare_time": 45,
                // "print_view": "80mm" }. Printers, copies, sound and character limits are not
                // sent.
                request.AddParameter("application/json", "{ \"order_threshold\": " + OrderThreshold + ", \"pickup_prepare_time\": " + PickupPrepareTime + ", \"delivery_prepare_time\": " + DeliveryPrepareTime + ", \"print_view\": \"" + PrintSize + "\" }", ParameterType.RequestBody);
                var response = await client.ExecutePostAsync(request);
                // A null Content, such as when no connection was made, or a reply that is not JSON
                // throws here. The catch below shows the exception message and nothing is saved.
                JObject jsonResponse = JObject.Parse(response.Content.Trim());
                // A missing "status" key or a value that cannot be read as bool also throws into
                // the catch.
                bool status = (bool)jsonResponse["status"];
                // A false status leaves every local setting as it was.
                if (status)
                {
                    // A blank primary printer keeps the previously stored printer. The "None"
                    // entry in either language is stored as "".
                    if (!string.IsNullOrWhiteSpace(Printer))
                    {
                        if (Printer == Properties.Resources.None_English || Printer == Properties.Resources.None_German)
                        {
                            Properties.Settings.Default.Settings_Printer = "";
                        }
                        else
                        {
                            Properties.Settings.Default.Settings_Printer = Printer;
                        }
                    }
                    // Unlike the primary printer, a blank secondary printer clears the stored
                    // value. Both blank and "None" end up as "".
                    if (!string.IsNullOrWhiteSpace(SecondaryPrinter))
                    {
                        if (SecondaryPrinter == Properties.Resources.None_English || SecondaryPrinter == Properties.Resources.None_German)
                        {
                            Properties.Settings.Default.Settings_SecondaryPrinter = "";
                        }
                        else
                        {
                            Properties.Settings.Default.Settings_SecondaryPrinter = SecondaryPrinter;
                        }
                    }
                    else
                    {
                        Properties.Settings.Default.Settings_SecondaryPrinter = "";
                    }
                    // The remaining values are stored exactly as sent, including those the server
                    // never received.
                    Properties.Settings.Default.Settings_Threshold = OrderThreshold;
                    Properties.Settings.Default.Settings_Pickup_Prepare_Time = PickupPrepareTime;
                    Properties.Settings.Default.Settings_Delivery_Prepare_Time = DeliveryPrepareTime;
                    Properties.Settings.Default.Settings_PrintSize = PrintSize;
                    Properties.Settings.Default.Settings_Copies = Copies;
                    Properties.Settings.Default.Settings_Sound = Sound;
                    Properties.Settings.Default.Settings_58mmCharacterLimit = CharacterLimit58mm;
                    Properties.Settings.Default.Settings_80mmCharacterLimit = CharacterLimit80mm;
                    Properties.Settings.Default.Settings_A4CharacterLimit = CharacterLimitA4;
                    Properties.Settings.Default.Settings_A5CharacterLimit = CharacterLimitA5;
                    // The assignments above stay in memory until Save persists them.
                    Properties.Settings.Default.Save();
                    // Only "en" and "de" are handled; any other language saves the settings but
                    // shows no dialog.
                    switch (Properties.Settings.Default.Language)
                    {
                        case "en":
                            // The dialog shows the server's "msg". The success branch passes 1 as
                            // the last argument, while the failure and exception branches pass 2.
                            // OK and Cancel both just close it, and using disposes it.
                            using (Dialog_MessageBox MESSAGE_BOX = new Dialog_MessageBox(Properties.Resources.SettingsUpdate_English, (string)jsonResponse["msg"], Properties.Resources.OK_English, Properties.Resources.Cancel_English, 1))
                            {
                                DialogResult dialogResult = MESSAGE_BOX.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    MESSAGE_BOX.Close();
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    MESSAGE_BOX.Close();
                                }
                            }
                            break;
                        case "de":
                            using (Dialog_MessageBox MESSAGE_BOX = new Dialog_MessageBox(Properties.Resources.SettingsUpdate_German, (string)jsonResponse["msg"], Properties.Resources.OK_German, Properties.Resources.Cancel_German, 1))
                            {
                                DialogResult dialogResult = MESSAGE_BOX.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    MESSAGE_BOX.Close();
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    MESSAGE_BOX.Close();
                                }
                            }
                            break;
                    }
                }
                else
                {
                    switch (Properties.Settings.Default.Language)
                    {
                        case "en":
                            // Server refusal: the server's "msg" is shown and no setting was
                            // changed.
                            using (Dialog_MessageBox MESSAGE_BOX = new Dialog_MessageBox(Properties.Resources.SettingsUpdate_English, (string)jsonResponse["msg"], Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                            {
                                DialogResult dialogResult = MESSAGE_BOX.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    MESSAGE_BOX.Close();
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    MESSAGE_BOX.Close();
                                }
                            }
                            break;
                        case "de":
                            using (Dialog_MessageBox MESSAGE_BOX = new Dialog_MessageBox(Properties.Resources.SettingsUpdate_German, (string)jsonResponse["msg"], Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                            {
                                DialogResult dialogResult = MESSAGE_BOX.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    MESSAGE_BOX.Close();
                                }
                                else if (dialogResult == DialogResult.Cancel)
                                {
                                    MESSAGE_BOX.Close();
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the request, the parsing or the settings save ends here, and
                // its message is shown in the current language.
                switch (Properties.Settings.Default.Language)
                {
                    case "en":
                        using (Dialog_MessageBox MESSAGE_BOX = new Dialog_MessageBox(Properties.Resources.SettingsUpdate_English, ex.Message, Properties.Resources.OK_English, Properties.Resources.Cancel_English, 2))
                        {
                            DialogResult dialogResult = MESSAGE_BOX.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                MESSAGE_BOX.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                MESSAGE_BOX.Close();
                            }
                        }
                        break;
                    case "de":
                        using (Dialog_MessageBox MESSAGE_BOX = new Dialog_MessageBox(Properties.Resources.SettingsUpdate_German, ex.Message, Properties.Resources.OK_German, Properties.Resources.Cancel_German, 2))
                        {
                            DialogResult dialogResult = MESSAGE_BOX.ShowDialog();
                            if (dialogResult == DialogResult.OK)
                            {
                                MESSAGE_BOX.Close();
                            }
                            else if (dialogResult == DialogResult.Cancel)
                            {
                                MESSAGE_BOX.Close();
                            }
                        }
                        break;
                }
            }
        }

        #endregion

        #region Sound

        /// <summary>
        /// The index is the sound combo's position, and the order of cases must match the option
        /// list built in Translate and the stored Settings_Sound. An index outside 0..6, such as -1
        /// when nothing is selected, plays nothing.
        /// </summary>
        private void PlaySoundEffect(int Index)
        {
            switch (Index)
            {
                case 0:
                    using (SoundPlayer PLAYER = new SoundPlayer(Properties.Resources.sound_bell_ring_1))
                    {
                        PLAYER.Play();
                    }
                    break;
                case 1:
                    using (SoundPlayer PLAYER = new SoundPlayer(Properties.Resources.sound_bell_ring_2))
                    {
                        PLAYER.Play();
                    }
                    break;
                case 2:
                    using (SoundPlayer PLAYER = new SoundPlayer(Properties.Resources.sound_door_bell_ring_1))
                    {
                        PLAYER.Play();
                    }
                    break;
                case 3:
                    using (SoundPlayer PLAYER = new SoundPlayer(Properties.Resources.sound_door_bell_ring_2))
                    {
                        PLAYER.Play();
                    }
                    break;
                case 4:
                    using (SoundPlayer PLAYER = new SoundPlayer(Properties.Resources.sound_magic_ring))
                    {
                        PLAYER.Play();
                    }
                    break;
                case 5:
                    using (SoundPlayer PLAYER = new SoundPlayer(Properties.Resources.sound_phone_ring))
                    {
                        PLAYER.Play();
                    }
                    break;
                case 6:
                    using (SoundPlayer PLAYER = new SoundPlayer(Properties.Resources.sound_warning_alarm))
                    {
                        PLAYER.Play();
                    }
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Clears and refills the printer and sound lists, so repeated calls, such as one per
        /// language change, do not duplicate entries. FormLoad stays true throughout so setting the
        /// sound index plays nothing.
        /// </summary>
        private void Translate()
        {
            FormLoad = true;
            ComboBox_Printer.Items.Clear();
            ComboBox_SecondaryPrinter.Items.Clear();
            ComboBox_Sound.Items.Clear();
            ComboBox_Sound.DisplayMember = "Text";
            ComboBox_Sound.ValueMember = "Value";

            // Stays empty if the language is neither "en" nor "de". No "None" entry is then added,
            // and selecting noneValue below matches no item.
            string noneValue = string.Empty;
            List<string> options = new List<string>();
            switch (Properties.Settings.Default.Language)
            {
                case "en":
                    Label_Threshold.Text = Properties.Resources.Threshold_English;
                    Label_PickupPrepareTime.Text = Properties.Resources.PickupPrepareTime_English;
                    Label_DeliveryPrepareTime.Text = Properties.Resources.DeliveryPrepareTime_English;
                    Label_Printer.Text = Properties.Resources.Printer_English;
                    Label_SecondaryPrinter.Text = Properties.Resources.SecondaryPrinter_English;
                    Label_PrintSize.Text = Properties.Resources.PrintSize_English;
                    Label_Copies.Text = Properties.Resources.Copies_English;
                    Label_Sound.Text = Properties.Resources.Sound_English;
                    Label_58mmCharacterLimit.Text = "58mm " + Properties.Resources.CharacterLimit_English;
                    Label_80mmCharacterLimit.Text = "80mm " + Properties.Resources.CharacterLimit_English;
                    Label_A4CharacterLimit.Text = "A4 " + Properties.Resources.CharacterLimit_English;
                    Label_A5CharacterLimit.Text = "A5 " + Properties.Resources.CharacterLimit_English;
                    Button_Save.Text = Properties.Resources.Save_English;
                    ComboBox_Printer.Items.Add(Properties.Resources.None_English);
                    ComboBox_SecondaryPrinter.Items.Add(Properties.Resources.None_English);
                    noneValue = Properties.Resources.None_English;
                    // Seven entries in the order PlaySoundEffect expects. The first two share one
                    // label, as do the next two, so they differ only by index.
                    options.Add(Properties.Resources.BellRing_English);
                    options.Add(Properties.Resources.BellRing_English);
                    options.Add(Properties.Resources.DoorBellRing_English);
                    options.Add(Properties.Resources.DoorBellRing_English);
                    options.Add(Properties.Resources.MagicRing_English);
                    options.Add(Properties.Resources.PhoneRing_English);
                    options.Add(Properties.Resources.WarningAlarm_English);
                    break;
                case "de":
                    Label_Threshold.Text = Properties.Resources.Threshold_German;
                    Label_PickupPrepareTime.Text = Properties.Resources.PickupPrepareTime_German;
                    Label_DeliveryPrepareTime.Text = Properties.Resources.DeliveryPrepareTime_German;
                    Label_Printer.Text = Properties.Resources.Printer_German;
                    Label_SecondaryPrinter.Text = Properties.Resources.SecondaryPrinter_German;
                    Label_PrintSize.Text = Properties.Resources.PrintSize_German;
                    Label_Copies.Text = Properties.Resources.Copies_German;
                    Label_Sound.Text = Properties.Resources.Sound_German;
                    Label_58mmCharacterLimit.Text = "58mm " + Properties.Resources.CharacterLimit_German;
                    Label_80mmCharacterLimit.Text = "80mm " + Properties.Resources.CharacterLimit_German;
                    Label_A4CharacterLimit.Text = "A4 " + Properties.Resources.CharacterLimit_German;
                    Label_A5CharacterLimit.Text = "A5 " + Properties.Resources.CharacterLimit_German;
                    Button_Save.Text = Properties.Resources.Save_German;
                    ComboBox_Printer.Items.Add(Properties.Resources.None_German);
                    ComboBox_SecondaryPrinter.Items.Add(Properties.Resources.None_German);
                    noneValue = Properties.Resources.None_German;
                    options.Add(Properties.Resources.BellRing_German);
                    options.Add(Properties.Resources.BellRing_German);
                    options.Add(Properties.Resources.DoorBellRing_German);
                    options.Add(Properties.Resources.DoorBellRing_German);
                    options.Add(Properties.Resources.MagicRing_German);
                    options.Add(Properties.Resources.PhoneRing_German);
                    options.Add(Properties.Resources.WarningAlarm_German);
                    break;
            }
            // These flags record whether each stored printer name is still among the installed
            // printers.
            bool preselectedPrinter = false, preselectedSecondaryPrinter = false;
            try
            {
                // Each installed printer is added to both lists after the "None" entry. If
                // enumeration throws, the exception is swallowed and the lists keep "None" plus
                // any names added so far.
                foreach (string printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    ComboBox_Printer.Items.Add(printer);
                    ComboBox_SecondaryPrinter.Items.Add(printer);
                    if (Properties.Settings.Default.Settings_Printer == printer)
                    {
                        preselectedPrinter = true;
                    }
                    if (Properties.Settings.Default.Settings_SecondaryPrinter == printer)
                    {
                        preselectedSecondaryPrinter = true;
                    }
                }
            }
            catch (Exception) { }

            // An empty stored printer selects "None", and so does a stored printer that is no
            // longer installed. Example: a stored "X" that is not installed shows "None", and
            // saving then stores "".
            if (string.IsNullOrWhiteSpace(Properties.Settings.Default.Settings_Printer))
            {
                ComboBox_Printer.SelectedItem = noneValue;
            }
            else
            {
                if (preselectedPrinter)
                {
                    ComboBox_Printer.SelectedItem = Properties.Settings.Default.Settings_Printer;
                }
                else
                {
                    ComboBox_Printer.SelectedItem = noneValue;
                }
            }
            // The secondary printer follows the same selection rules as the primary.
            if (string.IsNullOrWhiteSpace(Properties.Settings.Default.Settings_SecondaryPrinter))
            {
                ComboBox_SecondaryPrinter.SelectedItem = noneValue;
            }
            else
            {
                if (preselectedSecondaryPrinter)
                {
                    ComboBox_SecondaryPrinter.SelectedItem = Properties.Settings.Default.Settings_SecondaryPrinter;
                }
                else
                {
                    ComboBox_SecondaryPrinter.SelectedItem = noneValue;
                }
            }

            foreach (string option in options)
            {
                ComboBox_Sound.Items.Add(option);
            }
            // SelectedIndex accepts -1 through 6 here. A stored value outside that range throws
            // ArgumentOutOfRangeException.
            ComboBox_Sound.SelectedIndex = Properties.Settings.Default.Settings_Sound;
            // From here on, sound changes come from the user and play a preview.
            FormLoad = false;
        }

        /// <summary>
        /// The Settings button gets a lighter blue (0, 154, 205) than Home and Past Orders (0, 125,
        /// 205), marking it as the open page.
        /// </summary>
        private void MenuButtonsBackgroundColor()
        {
            FORM_HOME.MENU_BUTTON_HOME.BackColor = Color.FromArgb(0, 125, 205);
            FORM_HOME.MENU_BUTTON_PAST_ORDER.BackColor = Color.FromArgb(0, 125, 205);
            FORM_HOME.MENU_BUTTON_SETTINGS.BackColor = Color.FromArgb(0, 154, 205);
        }
    }
}
