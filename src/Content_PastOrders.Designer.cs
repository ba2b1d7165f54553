namespace ZenbeVel
{
    partial class Content_PastOrders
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
            this.FlowLayoutPanel_Filter = new System.Windows.Forms.FlowLayoutPanel();
            this.Label_TimeRange = new System.Windows.Forms.Label();
            this.Label_StartDate = new System.Windows.Forms.Label();
            this.DateTimePicker_StartDate = new System.Windows.Forms.DateTimePicker();
            this.Label_EndDate = new System.Windows.Forms.Label();
            this.DateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.Label_Status = new System.Windows.Forms.Label();
            this.CheckBox_Cash = new System.Windows.Forms.CheckBox();
            this.CheckBox_Online = new System.Windows.Forms.CheckBox();
            this.Button_Find = new System.Windows.Forms.Button();
            this.Panel_Content = new System.Windows.Forms.Panel();
            this.TableLayoutPanel_Main.SuspendLayout();
            this.FlowLayoutPanel_Filter.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayoutPanel_Main
            // 
            this.TableLayoutPanel_Main.ColumnCount = 1;
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Main.Controls.Add(this.FlowLayoutPanel_Filter, 0, 0);
            this.TableLayoutPanel_Main.Controls.Add(this.Panel_Content, 0, 1);
            this.TableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
            this.TableLayoutPanel_Main.RowCount = 2;
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Main.TabIndex = 0;
            // 
            // FlowLayoutPanel_Filter
            // 
            this.FlowLayoutPanel_Filter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.FlowLayoutPanel_Filter.Controls.Add(this.Label_TimeRange);
            this.FlowLayoutPanel_Filter.Controls.Add(this.Label_StartDate);
            this.FlowLayoutPanel_Filter.Controls.Add(this.DateTimePicker_StartDate);
            this.FlowLayoutPanel_Filter.Controls.Add(this.Label_EndDate);
            this.FlowLayoutPanel_Filter.Controls.Add(this.DateTimePicker_EndDate);
            this.FlowLayoutPanel_Filter.Controls.Add(this.Label_Status);
            this.FlowLayoutPanel_Filter.Controls.Add(this.CheckBox_Cash);
            this.FlowLayoutPanel_Filter.Controls.Add(this.CheckBox_Online);
            this.FlowLayoutPanel_Filter.Controls.Add(this.Button_Find);
            this.FlowLayoutPanel_Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel_Filter.Name = "FlowLayoutPanel_Filter";
            this.FlowLayoutPanel_Filter.Padding = new System.Windows.Forms.Padding(8, 10, 8, 0);
            this.FlowLayoutPanel_Filter.TabIndex = 0;
            // 
            // Label_TimeRange
            // 
            this.Label_TimeRange.AutoSize = true;
            this.Label_TimeRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold);
            this.Label_TimeRange.Margin = new System.Windows.Forms.Padding(3, 8, 12, 0);
            this.Label_TimeRange.Name = "Label_TimeRange";
            this.Label_TimeRange.Text = "Time Range";
            // 
            // Label_StartDate
            // 
            this.Label_StartDate.AutoSize = true;
            this.Label_StartDate.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.Label_StartDate.Name = "Label_StartDate";
            this.Label_StartDate.Text = "Start Date";
            // 
            // DateTimePicker_StartDate
            // 
            this.DateTimePicker_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePicker_StartDate.CustomFormat = "yyyy-MM-dd";
            this.DateTimePicker_StartDate.Name = "DateTimePicker_StartDate";
            this.DateTimePicker_StartDate.Size = new System.Drawing.Size(140, 27);
            this.DateTimePicker_StartDate.TabIndex = 1;
            // 
            // Label_EndDate
            // 
            this.Label_EndDate.AutoSize = true;
            this.Label_EndDate.Margin = new System.Windows.Forms.Padding(12, 8, 3, 0);
            this.Label_EndDate.Name = "Label_EndDate";
            this.Label_EndDate.Text = "End Date";
            // 
            // DateTimePicker_EndDate
            // 
            this.DateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimePicker_EndDate.CustomFormat = "yyyy-MM-dd";
            this.DateTimePicker_EndDate.Name = "DateTimePicker_EndDate";
            this.DateTimePicker_EndDate.Size = new System.Drawing.Size(140, 27);
            this.DateTimePicker_EndDate.TabIndex = 2;
            // 
            // Label_Status
            // 
            this.Label_Status.AutoSize = true;
            this.Label_Status.Margin = new System.Windows.Forms.Padding(24, 8, 3, 0);
            this.Label_Status.Name = "Label_Status";
            this.Label_Status.Text = "Status";
            // 
            // CheckBox_Cash
            // 
            this.CheckBox_Cash.AutoSize = true;
            this.CheckBox_Cash.Checked = true;
            this.CheckBox_Cash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_Cash.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.CheckBox_Cash.Name = "CheckBox_Cash";
            this.CheckBox_Cash.TabIndex = 3;
            this.CheckBox_Cash.Text = "Cash";
            // 
            // CheckBox_Online
            // 
            this.CheckBox_Online.AutoSize = true;
            this.CheckBox_Online.Checked = true;
            this.CheckBox_Online.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_Online.Margin = new System.Windows.Forms.Padding(6, 6, 3, 0);
            this.CheckBox_Online.Name = "CheckBox_Online";
            this.CheckBox_Online.TabIndex = 4;
            this.CheckBox_Online.Text = "Online";
            // 
            // Button_Find
            // 
            this.Button_Find.BackColor = System.Drawing.Color.White;
            this.Button_Find.Image = ZenbeVel.Properties.Resources.icon_search;
            this.Button_Find.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Button_Find.Margin = new System.Windows.Forms.Padding(24, 0, 3, 0);
            this.Button_Find.Name = "Button_Find";
            this.Button_Find.Size = new System.Drawing.Size(120, 36);
            this.Button_Find.TabIndex = 5;
            this.Button_Find.Text = "Find";
            this.Button_Find.UseVisualStyleBackColor = false;
            this.Button_Find.Click += new System.EventHandler(this.Button_Find_Click);
            // 
            // Panel_Content
            // 
            this.Panel_Content.AutoScroll = true;
            this.Panel_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Content.Name = "Panel_Content";
            this.Panel_Content.TabIndex = 1;
            // 
            // Content_PastOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1226, 720);
            this.Controls.Add(this.TableLayoutPanel_Main);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Content_PastOrders";
            this.Text = "Past Orders";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Content_PastOrders_FormClosing);
            this.Load += new System.EventHandler(this.Content_PastOrders_Load);
            this.FlowLayoutPanel_Filter.ResumeLayout(false);
            this.FlowLayoutPanel_Filter.PerformLayout();
            this.TableLayoutPanel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_Main;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Filter;
        private System.Windows.Forms.Label Label_TimeRange;
        private System.Windows.Forms.Label Label_StartDate;
        private System.Windows.Forms.DateTimePicker DateTimePicker_StartDate;
        private System.Windows.Forms.Label Label_EndDate;
        private System.Windows.Forms.DateTimePicker DateTimePicker_EndDate;
        private System.Windows.Forms.Label Label_Status;
        private System.Windows.Forms.CheckBox CheckBox_Cash;
        private System.Windows.Forms.CheckBox CheckBox_Online;
        private System.Windows.Forms.Button Button_Find;
        private System.Windows.Forms.Panel Panel_Content;
    }
}
