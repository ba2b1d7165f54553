namespace ZenbeVel
{
    partial class Dialog_PrintView_OrderList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dialog_PrintView_OrderList));
            this.TableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.WebBrowser_PrintView = new System.Windows.Forms.WebBrowser();
            this.TextBox_PrintSize = new System.Windows.Forms.TextBox();
            this.Label_PrintSize = new System.Windows.Forms.Label();
            this.Label_Printer = new System.Windows.Forms.Label();
            this.Label_Title = new System.Windows.Forms.Label();
            this.TextBox_Printer = new System.Windows.Forms.TextBox();
            this.Button_Print = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.TableLayoutPanel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel_Main
            // 
            this.TableLayoutPanel_Main.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TableLayoutPanel_Main.ColumnCount = 4;
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel_Main.Controls.Add(this.WebBrowser_PrintView, 0, 3);
            this.TableLayoutPanel_Main.Controls.Add(this.TextBox_PrintSize, 1, 2);
            this.TableLayoutPanel_Main.Controls.Add(this.Label_PrintSize, 1, 1);
            this.TableLayoutPanel_Main.Controls.Add(this.Label_Printer, 0, 1);
            this.TableLayoutPanel_Main.Controls.Add(this.Label_Title, 0, 0);
            this.TableLayoutPanel_Main.Controls.Add(this.TextBox_Printer, 0, 2);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_Print, 2, 2);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_Cancel, 3, 2);
            this.TableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Main.Location = new System.Drawing.Point(2, 2);
            this.TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
            this.TableLayoutPanel_Main.RowCount = 4;
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Main.Size = new System.Drawing.Size(446, 746);
            this.TableLayoutPanel_Main.TabIndex = 1;
            // 
            // WebBrowser_PrintView
            // 
            this.TableLayoutPanel_Main.SetColumnSpan(this.WebBrowser_PrintView, 4);
            this.WebBrowser_PrintView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowser_PrintView.Location = new System.Drawing.Point(3, 113);
            this.WebBrowser_PrintView.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowser_PrintView.Name = "WebBrowser_PrintView";
            this.WebBrowser_PrintView.Size = new System.Drawing.Size(440, 630);
            this.WebBrowser_PrintView.TabIndex = 3;
            this.WebBrowser_PrintView.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser_PrintView_DocumentCompleted);
            // 
            // TextBox_PrintSize
            // 
            this.TextBox_PrintSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.TextBox_PrintSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_PrintSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.TextBox_PrintSize.Location = new System.Drawing.Point(136, 76);
            this.TextBox_PrintSize.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.TextBox_PrintSize.Name = "TextBox_PrintSize";
            this.TextBox_PrintSize.ReadOnly = true;
            this.TextBox_PrintSize.Size = new System.Drawing.Size(83, 27);
            this.TextBox_PrintSize.TabIndex = 0;
            // 
            // Label_PrintSize
            // 
            this.Label_PrintSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_PrintSize.Location = new System.Drawing.Point(136, 43);
            this.Label_PrintSize.Margin = new System.Windows.Forms.Padding(3);
            this.Label_PrintSize.Name = "Label_PrintSize";
            this.Label_PrintSize.Size = new System.Drawing.Size(83, 24);
            this.Label_PrintSize.TabIndex = 0;
            this.Label_PrintSize.Text = "Print Size";
            this.Label_PrintSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Printer
            // 
            this.Label_Printer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Printer.Location = new System.Drawing.Point(3, 43);
            this.Label_Printer.Margin = new System.Windows.Forms.Padding(3);
            this.Label_Printer.Name = "Label_Printer";
            this.Label_Printer.Size = new System.Drawing.Size(127, 24);
            this.Label_Printer.TabIndex = 0;
            this.Label_Printer.Text = "Printer";
            this.Label_Printer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Title
            // 
            this.Label_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(205)))));
            this.TableLayoutPanel_Main.SetColumnSpan(this.Label_Title, 4);
            this.Label_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Title.ForeColor = System.Drawing.Color.White;
            this.Label_Title.Location = new System.Drawing.Point(0, 0);
            this.Label_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.Size = new System.Drawing.Size(446, 40);
            this.Label_Title.TabIndex = 0;
            this.Label_Title.Text = "Report View";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_Title_MouseDown);
            // 
            // TextBox_Printer
            // 
            this.TextBox_Printer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.TextBox_Printer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TextBox_Printer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.TextBox_Printer.Location = new System.Drawing.Point(3, 76);
            this.TextBox_Printer.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.TextBox_Printer.Name = "TextBox_Printer";
            this.TextBox_Printer.ReadOnly = true;
            this.TextBox_Printer.Size = new System.Drawing.Size(127, 27);
            this.TextBox_Printer.TabIndex = 0;
            // 
            // Button_Print
            // 
            this.Button_Print.BackColor = System.Drawing.Color.White;
            this.Button_Print.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_Print.Location = new System.Drawing.Point(240, 74);
            this.Button_Print.Margin = new System.Windows.Forms.Padding(18, 4, 18, 4);
            this.Button_Print.Name = "Button_Print";
            this.Button_Print.Size = new System.Drawing.Size(75, 32);
            this.Button_Print.TabIndex = 1;
            this.Button_Print.Text = "Print";
            this.Button_Print.UseVisualStyleBackColor = false;
            this.Button_Print.Visible = false;
            this.Button_Print.Click += new System.EventHandler(this.Button_Print_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.BackColor = System.Drawing.Color.White;
            this.Button_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_Cancel.Location = new System.Drawing.Point(351, 74);
            this.Button_Cancel.Margin = new System.Windows.Forms.Padding(18, 4, 18, 4);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.Size = new System.Drawing.Size(77, 32);
            this.Button_Cancel.TabIndex = 2;
            this.Button_Cancel.Text = "Cancel";
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Dialog_PrintView_OrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(205)))));
            this.ClientSize = new System.Drawing.Size(450, 750);
            this.Controls.Add(this.TableLayoutPanel_Main);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Dialog_PrintView_OrderList";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report View";
            this.Load += new System.EventHandler(this.Dialog_PrintView_OrderList_Load);
            this.TableLayoutPanel_Main.ResumeLayout(false);
            this.TableLayoutPanel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_Main;
        private System.Windows.Forms.TextBox TextBox_PrintSize;
        private System.Windows.Forms.Label Label_PrintSize;
        private System.Windows.Forms.Label Label_Printer;
        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.TextBox TextBox_Printer;
        private System.Windows.Forms.Button Button_Print;
        private System.Windows.Forms.Button Button_Cancel;
        private System.Windows.Forms.WebBrowser WebBrowser_PrintView;
    }
}
