using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZenbeVel
{
    /// <summary>
    /// The borderless message dialog of all forms. Type 1 tells of a success and shows OK alone;
    /// type 2 tells of an error or a notice and shows both buttons, each of which only closes it;
    /// type 4 asks a Yes/No question: only the first button answers OK, the second, Escape and a
    /// plain close answer Cancel, and Cancel is the default.
    /// </summary>
    public partial class Dialog_MessageBox : Form
    {
        public enum ButtonClicks
        {
            OK = 2,
            OKCancel = 4
        }

        public enum TYPE
        {
            OK_CANCEL_BUTTONS = 2
        }

        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);

        public Dialog_MessageBox(string Title, string Message, string OKText, string CancelText, int Type)
        {
            InitializeComponent();

            Label_Title.Text = Title;
            Label_Message.Text = Message;
            Button_OK.Text = OKText;
            Button_Cancel.Text = CancelText;

            switch (Type)
            {
                case 1:
                    Button_Cancel.Visible = false;
                    AcceptButton = Button_OK;
                    CancelButton = Button_OK;
                    break;
                case 4:
                    AcceptButton = Button_Cancel;
                    CancelButton = Button_Cancel;
                    break;
                default:
                    Label_Title.BackColor = Color.FromArgb(205, 51, 51);
                    BackColor = Color.FromArgb(205, 51, 51);
                    AcceptButton = Button_OK;
                    CancelButton = Button_Cancel;
                    break;
            }
        }

        public Dialog_MessageBox(string Title, string Message, string OKText, string CancelText, ButtonClicks Type)
            : this(Title, Message, OKText, CancelText, (int)Type)
        {
        }

        public Dialog_MessageBox(string Title, string Message, string OKText, string CancelText, TYPE Type)
            : this(Title, Message, OKText, CancelText, (int)Type)
        {
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Label_Title_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(Handle, 0x112, 0xf012, 0);
        }
    }
}
