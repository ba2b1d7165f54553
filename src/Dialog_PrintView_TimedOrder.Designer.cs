namespace ZenbeVel
{
    partial class Dialog_PrintView_TimedOrder
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dialog_PrintView_TimedOrder));
            this.TableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Button_Print = new System.Windows.Forms.Button();
            this.Button_Reject = new System.Windows.Forms.Button();
            this.Button_Accept = new System.Windows.Forms.Button();
            this.Panel_Header = new System.Windows.Forms.Panel();
            this.Button_Close = new System.Windows.Forms.Button();
            this.Label_Title = new System.Windows.Forms.Label();
            this.WebBrowser_PrintView = new System.Windows.Forms.WebBrowser();
            this.TableLayoutPanel_Main.SuspendLayout();
            this.Panel_Header.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel_Main
            // 
            this.TableLayoutPanel_Main.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TableLayoutPanel_Main.ColumnCount = 3;
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel_Main.Controls.Add(this.WebBrowser_PrintView, 0, 1);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_Print, 2, 2);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_Reject, 1, 2);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_Accept, 0, 2);
            this.TableLayoutPanel_Main.Controls.Add(this.Panel_Header, 0, 0);
            this.TableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Main.Location = new System.Drawing.Point(2, 2);
            this.TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
            this.TableLayoutPanel_Main.RowCount = 3;
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel_Main.Size = new System.Drawing.Size(446, 746);
            this.TableLayoutPanel_Main.TabIndex = 3;
            // 
            // Button_Print
            // 
            this.Button_Print.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.Button_Print.BackColor = System.Drawing.Color.White;
            this.Button_Print.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_Print.Location = new System.Drawing.Point(312, 700);
            this.Button_Print.Margin = new System.Windows.Forms.Padding(4);
            this.Button_Print.Name = "Button_Print";
            this.Button_Print.Size = new System.Drawing.Size(120, 42);
            this.Button_Print.TabIndex = 2;
            this.Button_Print.Text = "Print";
            this.Button_Print.UseVisualStyleBackColor = false;
            this.Button_Print.Visible = false;
            this.Button_Print.Click += new System.EventHandler(this.Button_Print_Click);
            // 
            // Button_Reject
            // 
            this.Button_Reject.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.Button_Reject.BackColor = System.Drawing.Color.FromArgb(203, 69, 19);
            this.Button_Reject.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Button_Reject.FlatAppearance.BorderSize = 0;
            this.Button_Reject.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(203, 69, 19);
            this.Button_Reject.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(203, 69, 19);
            this.Button_Reject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Reject.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_Reject.ForeColor = System.Drawing.Color.White;
            this.Button_Reject.Location = new System.Drawing.Point(164, 700);
            this.Button_Reject.Margin = new System.Windows.Forms.Padding(4);
            this.Button_Reject.Name = "Button_Reject";
            this.Button_Reject.Size = new System.Drawing.Size(120, 42);
            this.Button_Reject.TabIndex = 5;
            this.Button_Reject.Text = "REJECT";
            this.Button_Reject.UseVisualStyleBackColor = false;
            this.Button_Reject.Visible = false;
            this.Button_Reject.Click += new System.EventHandler(this.Button_Reject_Click);
            // 
            // Button_Accept
            // 
            this.Button_Accept.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.Button_Accept.BackColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.Button_Accept.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Button_Accept.FlatAppearance.BorderSize = 0;
            this.Button_Accept.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.Button_Accept.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.Button_Accept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold);
            this.Button_Accept.ForeColor = System.Drawing.Color.White;
            this.Button_Accept.Location = new System.Drawing.Point(15, 700);
            this.Button_Accept.Margin = new System.Windows.Forms.Padding(4);
            this.Button_Accept.Name = "Button_Accept";
            this.Button_Accept.Size = new System.Drawing.Size(120, 42);
            this.Button_Accept.TabIndex = 6;
            this.Button_Accept.Text = "ACCEPT";
            this.Button_Accept.UseVisualStyleBackColor = false;
            this.Button_Accept.Visible = false;
            this.Button_Accept.Click += new System.EventHandler(this.Button_Accept_Click);
            // 
            // Panel_Header
            // 
            this.Panel_Header.BackColor = System.Drawing.Color.FromArgb(0, 154, 205);
            this.TableLayoutPanel_Main.SetColumnSpan(this.Panel_Header, 3);
            this.Panel_Header.Controls.Add(this.Button_Close);
            this.Panel_Header.Controls.Add(this.Label_Title);
            this.Panel_Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold);
            this.Panel_Header.ForeColor = System.Drawing.Color.White;
            this.Panel_Header.Location = new System.Drawing.Point(0, 0);
            this.Panel_Header.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Header.Name = "Panel_Header";
            this.Panel_Header.Size = new System.Drawing.Size(446, 40);
            this.Panel_Header.TabIndex = 7;
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.FromArgb(0, 154, 205);
            this.Button_Close.BackgroundImage = global::ZenbeVel.Properties.Resources.icon_close_light;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Close.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button_Close.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Close.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button_Close.Location = new System.Drawing.Point(406, 0);
            this.Button_Close.Margin = new System.Windows.Forms.Padding(0);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(40, 40);
            this.Button_Close.TabIndex = 1;
            this.Button_Close.UseVisualStyleBackColor = false;
            this.Button_Close.Visible = false;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // Label_Title
            // 
            this.Label_Title.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Title.BackColor = System.Drawing.Color.FromArgb(0, 154, 205);
            this.Label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Title.ForeColor = System.Drawing.Color.White;
            this.Label_Title.Location = new System.Drawing.Point(75, 0);
            this.Label_Title.Margin = new System.Windows.Forms.Padding(75, 0, 75, 0);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.Size = new System.Drawing.Size(296, 40);
            this.Label_Title.TabIndex = 0;
            this.Label_Title.Text = "Accept Order";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_Title_MouseDown);
            // 
            // WebBrowser_PrintView
            // 
            this.TableLayoutPanel_Main.SetColumnSpan(this.WebBrowser_PrintView, 3);
            this.WebBrowser_PrintView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser_PrintView.Location = new System.Drawing.Point(3, 43);
            this.WebBrowser_PrintView.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser_PrintView.Name = "WebBrowser_PrintView";
            this.WebBrowser_PrintView.Size = new System.Drawing.Size(440, 650);
            this.WebBrowser_PrintView.TabIndex = 8;
            this.WebBrowser_PrintView.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser_PrintView_DocumentCompleted);
            // 
            // Dialog_PrintView_TimedOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(0, 154, 205);
            this.ClientSize = new System.Drawing.Size(450, 750);
            this.Controls.Add(this.TableLayoutPanel_Main);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.ForeColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Dialog_PrintView_TimedOrder";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accept Order";
            this.Load += new System.EventHandler(this.Dialog_PrintView_TimedOrder_Load);
            this.TableLayoutPanel_Main.ResumeLayout(false);
            this.Panel_Header.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_Main;
        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Button Button_Reject;
        private System.Windows.Forms.Button Button_Print;
        private System.Windows.Forms.Button Button_Accept;
        private System.Windows.Forms.Panel Panel_Header;
        private System.Windows.Forms.Button Button_Close;
        private System.Windows.Forms.WebBrowser WebBrowser_PrintView;
    }
}
