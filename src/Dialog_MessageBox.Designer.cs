namespace ZenbeVel
{
    partial class Dialog_MessageBox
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

        private void InitializeComponent()
        {
            this.TableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Label_Title = new System.Windows.Forms.Label();
            this.Label_Message = new System.Windows.Forms.Label();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Button_Cancel = new System.Windows.Forms.Button();
            this.TableLayoutPanel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel_Main
            // 
            this.TableLayoutPanel_Main.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TableLayoutPanel_Main.ColumnCount = 2;
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_Main.Controls.Add(this.Label_Title, 0, 0);
            this.TableLayoutPanel_Main.Controls.Add(this.Label_Message, 0, 1);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_OK, 0, 2);
            this.TableLayoutPanel_Main.Controls.Add(this.Button_Cancel, 1, 2);
            this.TableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
            this.TableLayoutPanel_Main.RowCount = 3;
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayoutPanel_Main.TabIndex = 0;
            // 
            // Label_Title
            // 
            this.Label_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(205)))));
            this.TableLayoutPanel_Main.SetColumnSpan(this.Label_Title, 2);
            this.Label_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_Title.ForeColor = System.Drawing.Color.White;
            this.Label_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.TabIndex = 0;
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_Title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Label_Title_MouseDown);
            // 
            // Label_Message
            // 
            this.TableLayoutPanel_Main.SetColumnSpan(this.Label_Message, 2);
            this.Label_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_Message.Margin = new System.Windows.Forms.Padding(12);
            this.Label_Message.Name = "Label_Message";
            this.Label_Message.TabIndex = 0;
            this.Label_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button_OK
            // 
            this.Button_OK.BackColor = System.Drawing.Color.White;
            this.Button_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_OK.Margin = new System.Windows.Forms.Padding(18, 8, 18, 8);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.TabIndex = 1;
            this.Button_OK.UseVisualStyleBackColor = false;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Button_Cancel
            // 
            this.Button_Cancel.BackColor = System.Drawing.Color.White;
            this.Button_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Button_Cancel.Margin = new System.Windows.Forms.Padding(18, 8, 18, 8);
            this.Button_Cancel.Name = "Button_Cancel";
            this.Button_Cancel.TabIndex = 2;
            this.Button_Cancel.UseVisualStyleBackColor = false;
            this.Button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // Dialog_MessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(154)))), ((int)(((byte)(205)))));
            this.ClientSize = new System.Drawing.Size(450, 230);
            this.Controls.Add(this.TableLayoutPanel_Main);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Dialog_MessageBox";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.TableLayoutPanel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_Main;
        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Label Label_Message;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.Button Button_Cancel;
    }
}
