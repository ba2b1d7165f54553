namespace ZenbeVel
{
    partial class Content_Settings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Content_Settings));
            this.Label_Threshold = new System.Windows.Forms.Label();
            this.NumericUpDown_Threshold = new System.Windows.Forms.NumericUpDown();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Label_Printer = new System.Windows.Forms.Label();
            this.TableLayoutPanel_Settings_Row1 = new System.Windows.Forms.TableLayoutPanel();
            this.Label_SecondaryPrinter = new System.Windows.Forms.Label();
            this.ComboBox_SecondaryPrinter = new System.Windows.Forms.ComboBox();
            this.NumericUpDown_Copies = new System.Windows.Forms.NumericUpDown();
            this.Label_Sound = new System.Windows.Forms.Label();
            this.Label_Copies = new System.Windows.Forms.Label();
            this.ComboBox_Sound = new System.Windows.Forms.ComboBox();
            this.ComboBox_PrintSize = new System.Windows.Forms.ComboBox();
            this.Label_PrintSize = new System.Windows.Forms.Label();
            this.ComboBox_Printer = new System.Windows.Forms.ComboBox();
            this.TableLayoutPanel_Settings_Row3 = new System.Windows.Forms.TableLayoutPanel();
            this.NumericUpDown_DeliveryPrepareTime = new System.Windows.Forms.NumericUpDown();
            this.Label_DeliveryPrepareTime = new System.Windows.Forms.Label();
            this.NumericUpDown_PickupPrepareTime = new System.Windows.Forms.NumericUpDown();
            this.Label_PickupPrepareTime = new System.Windows.Forms.Label();
            this.TableLayoutPanel_Settings_Row2 = new System.Windows.Forms.TableLayoutPanel();
            this.Label_58mmCharacterLimit = new System.Windows.Forms.Label();
            this.Label_A5CharacterLimit = new System.Windows.Forms.Label();
            this.Label_80mmCharacterLimit = new System.Windows.Forms.Label();
            this.Label_A4CharacterLimit = new System.Windows.Forms.Label();
            this.NumericUpDown_A5CharacterLimit = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDown_A4CharacterLimit = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDown_80mmCharacterLimit = new System.Windows.Forms.NumericUpDown();
            this.NumericUpDown_58mmCharacterLimit = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_Threshold)).BeginInit();
            this.TableLayoutPanel_Settings_Row1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_Copies)).BeginInit();
            this.TableLayoutPanel_Settings_Row3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_DeliveryPrepareTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_PickupPrepareTime)).BeginInit();
            this.TableLayoutPanel_Settings_Row2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_A5CharacterLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_A4CharacterLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_80mmCharacterLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_58mmCharacterLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // Label_Threshold
            // 
            this.Label_Threshold.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_Threshold.AutoSize = true;
            this.Label_Threshold.Location = new System.Drawing.Point(5, 10);
            this.Label_Threshold.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_Threshold.Name = "Label_Threshold";
            this.Label_Threshold.Size = new System.Drawing.Size(83, 20);
            this.Label_Threshold.TabIndex = 0;
            this.Label_Threshold.Text = "Threshold";
            // 
            // NumericUpDown_Threshold
            // 
            this.NumericUpDown_Threshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericUpDown_Threshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumericUpDown_Threshold.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.NumericUpDown_Threshold.Location = new System.Drawing.Point(5, 46);
            this.NumericUpDown_Threshold.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.NumericUpDown_Threshold.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDown_Threshold.Name = "NumericUpDown_Threshold";
            this.NumericUpDown_Threshold.Size = new System.Drawing.Size(316, 27);
            this.NumericUpDown_Threshold.TabIndex = 1;
            // 
            // Button_Save
            // 
            this.Button_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Save.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.Button_Save.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Button_Save.FlatAppearance.BorderSize = 0;
            this.Button_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(205)))));
            this.Button_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(205)))));
            this.Button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Save.ForeColor = System.Drawing.Color.White;
            this.Button_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Button_Save.Location = new System.Drawing.Point(993, 45);
            this.Button_Save.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(178, 30);
            this.Button_Save.TabIndex = 6;
            this.Button_Save.Text = "Save";
            this.Button_Save.UseVisualStyleBackColor = false;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // Label_Printer
            // 
            this.Label_Printer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_Printer.AutoSize = true;
            this.Label_Printer.Location = new System.Drawing.Point(249, 10);
            this.Label_Printer.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_Printer.Name = "Label_Printer";
            this.Label_Printer.Size = new System.Drawing.Size(59, 20);
            this.Label_Printer.TabIndex = 0;
            this.Label_Printer.Text = "Printer";
            // 
            // TableLayoutPanel_Settings_Row1
            // 
            this.TableLayoutPanel_Settings_Row1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanel_Settings_Row1.ColumnCount = 5;
            this.TableLayoutPanel_Settings_Row1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.TableLayoutPanel_Settings_Row1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.TableLayoutPanel_Settings_Row1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TableLayoutPanel_Settings_Row1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.TableLayoutPanel_Settings_Row1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.TableLayoutPanel_Settings_Row1.Controls.Add(this.Label_SecondaryPrinter, 4, 0);
            this.TableLayoutPanel_Settings_Row1.Controls.Add(this.ComboBox_SecondaryPrinter, 4, 1);
            this.TableLayoutPanel_Settings_Row1.Controls.Add(this.NumericUpDown_Copies, 3, 1);
            this.TableLayoutPanel_Settings_Row1.Controls.Add(this.Label_Sound, 0, 0);
            this.TableLayoutPanel_Settings_Row1.Controls.Add(this.Label_Copies, 3, 0);
            this.TableLayoutPanel_Settings_Row1.Controls.Add(this.ComboBox_Sound, 0, 1);
            this.TableLayoutPanel_Settings_Row1.Controls.Add(this.Label_Printer, 1, 0);
            this.TableLayoutPanel_Settings_Row1.Controls.Add(this.ComboBox_PrintSize, 2, 1);
            this.TableLayoutPanel_Settings_Row1.Controls.Add(this.Label_PrintSize, 2, 0);
            this.TableLayoutPanel_Settings_Row1.Controls.Add(this.ComboBox_Printer, 1, 1);
            this.TableLayoutPanel_Settings_Row1.Location = new System.Drawing.Point(12, 12);
            this.TableLayoutPanel_Settings_Row1.Name = "TableLayoutPanel_Settings_Row1";
            this.TableLayoutPanel_Settings_Row1.RowCount = 2;
            this.TableLayoutPanel_Settings_Row1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_Settings_Row1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_Settings_Row1.Size = new System.Drawing.Size(1176, 80);
            this.TableLayoutPanel_Settings_Row1.TabIndex = 9;
            // 
            // Label_SecondaryPrinter
            // 
            this.Label_SecondaryPrinter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_SecondaryPrinter.AutoSize = true;
            this.Label_SecondaryPrinter.Location = new System.Drawing.Point(894, 10);
            this.Label_SecondaryPrinter.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_SecondaryPrinter.Name = "Label_SecondaryPrinter";
            this.Label_SecondaryPrinter.Size = new System.Drawing.Size(143, 20);
            this.Label_SecondaryPrinter.TabIndex = 11;
            this.Label_SecondaryPrinter.Text = "Secondary Printer";
            // 
            // ComboBox_SecondaryPrinter
            // 
            this.ComboBox_SecondaryPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBox_SecondaryPrinter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ComboBox_SecondaryPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_SecondaryPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ComboBox_SecondaryPrinter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.ComboBox_SecondaryPrinter.FormattingEnabled = true;
            this.ComboBox_SecondaryPrinter.Location = new System.Drawing.Point(894, 48);
            this.ComboBox_SecondaryPrinter.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ComboBox_SecondaryPrinter.Name = "ComboBox_SecondaryPrinter";
            this.ComboBox_SecondaryPrinter.Size = new System.Drawing.Size(277, 28);
            this.ComboBox_SecondaryPrinter.TabIndex = 12;
            // 
            // NumericUpDown_Copies
            // 
            this.NumericUpDown_Copies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericUpDown_Copies.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumericUpDown_Copies.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.NumericUpDown_Copies.Location = new System.Drawing.Point(714, 46);
            this.NumericUpDown_Copies.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.NumericUpDown_Copies.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDown_Copies.Name = "NumericUpDown_Copies";
            this.NumericUpDown_Copies.Size = new System.Drawing.Size(170, 27);
            this.NumericUpDown_Copies.TabIndex = 4;
            // 
            // Label_Sound
            // 
            this.Label_Sound.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_Sound.AutoSize = true;
            this.Label_Sound.Location = new System.Drawing.Point(5, 10);
            this.Label_Sound.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_Sound.Name = "Label_Sound";
            this.Label_Sound.Size = new System.Drawing.Size(56, 20);
            this.Label_Sound.TabIndex = 0;
            this.Label_Sound.Text = "Sound";
            // 
            // Label_Copies
            // 
            this.Label_Copies.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_Copies.AutoSize = true;
            this.Label_Copies.Location = new System.Drawing.Point(714, 10);
            this.Label_Copies.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_Copies.Name = "Label_Copies";
            this.Label_Copies.Size = new System.Drawing.Size(61, 20);
            this.Label_Copies.TabIndex = 0;
            this.Label_Copies.Text = "Copies";
            // 
            // ComboBox_Sound
            // 
            this.ComboBox_Sound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBox_Sound.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ComboBox_Sound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Sound.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ComboBox_Sound.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.ComboBox_Sound.FormattingEnabled = true;
            this.ComboBox_Sound.Location = new System.Drawing.Point(5, 48);
            this.ComboBox_Sound.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ComboBox_Sound.Name = "ComboBox_Sound";
            this.ComboBox_Sound.Size = new System.Drawing.Size(234, 28);
            this.ComboBox_Sound.TabIndex = 5;
            this.ComboBox_Sound.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Sound_SelectedIndexChanged);
            // 
            // ComboBox_PrintSize
            // 
            this.ComboBox_PrintSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBox_PrintSize.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ComboBox_PrintSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_PrintSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ComboBox_PrintSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.ComboBox_PrintSize.FormattingEnabled = true;
            this.ComboBox_PrintSize.Items.AddRange(new object[] {
            "58mm",
            "80mm",
            "A4",
            "A5"});
            this.ComboBox_PrintSize.Location = new System.Drawing.Point(534, 48);
            this.ComboBox_PrintSize.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ComboBox_PrintSize.Name = "ComboBox_PrintSize";
            this.ComboBox_PrintSize.Size = new System.Drawing.Size(170, 28);
            this.ComboBox_PrintSize.TabIndex = 3;
            // 
            // Label_PrintSize
            // 
            this.Label_PrintSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_PrintSize.AutoSize = true;
            this.Label_PrintSize.Location = new System.Drawing.Point(534, 10);
            this.Label_PrintSize.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_PrintSize.Name = "Label_PrintSize";
            this.Label_PrintSize.Size = new System.Drawing.Size(82, 20);
            this.Label_PrintSize.TabIndex = 0;
            this.Label_PrintSize.Text = "Print Size";
            // 
            // ComboBox_Printer
            // 
            this.ComboBox_Printer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBox_Printer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ComboBox_Printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Printer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ComboBox_Printer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.ComboBox_Printer.FormattingEnabled = true;
            this.ComboBox_Printer.Location = new System.Drawing.Point(249, 48);
            this.ComboBox_Printer.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.ComboBox_Printer.Name = "ComboBox_Printer";
            this.ComboBox_Printer.Size = new System.Drawing.Size(275, 28);
            this.ComboBox_Printer.TabIndex = 2;
            // 
            // TableLayoutPanel_Settings_Row3
            // 
            this.TableLayoutPanel_Settings_Row3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanel_Settings_Row3.ColumnCount = 4;
            this.TableLayoutPanel_Settings_Row3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanel_Settings_Row3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.TableLayoutPanel_Settings_Row3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.TableLayoutPanel_Settings_Row3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.TableLayoutPanel_Settings_Row3.Controls.Add(this.Button_Save, 3, 1);
            this.TableLayoutPanel_Settings_Row3.Controls.Add(this.NumericUpDown_DeliveryPrepareTime, 2, 1);
            this.TableLayoutPanel_Settings_Row3.Controls.Add(this.Label_DeliveryPrepareTime, 2, 0);
            this.TableLayoutPanel_Settings_Row3.Controls.Add(this.Label_Threshold, 0, 0);
            this.TableLayoutPanel_Settings_Row3.Controls.Add(this.NumericUpDown_Threshold, 0, 1);
            this.TableLayoutPanel_Settings_Row3.Controls.Add(this.NumericUpDown_PickupPrepareTime, 1, 1);
            this.TableLayoutPanel_Settings_Row3.Controls.Add(this.Label_PickupPrepareTime, 1, 0);
            this.TableLayoutPanel_Settings_Row3.Location = new System.Drawing.Point(12, 184);
            this.TableLayoutPanel_Settings_Row3.Name = "TableLayoutPanel_Settings_Row3";
            this.TableLayoutPanel_Settings_Row3.RowCount = 2;
            this.TableLayoutPanel_Settings_Row3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_Settings_Row3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_Settings_Row3.Size = new System.Drawing.Size(1176, 80);
            this.TableLayoutPanel_Settings_Row3.TabIndex = 10;
            // 
            // NumericUpDown_DeliveryPrepareTime
            // 
            this.NumericUpDown_DeliveryPrepareTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericUpDown_DeliveryPrepareTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumericUpDown_DeliveryPrepareTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.NumericUpDown_DeliveryPrepareTime.Location = new System.Drawing.Point(667, 46);
            this.NumericUpDown_DeliveryPrepareTime.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.NumericUpDown_DeliveryPrepareTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDown_DeliveryPrepareTime.Name = "NumericUpDown_DeliveryPrepareTime";
            this.NumericUpDown_DeliveryPrepareTime.Size = new System.Drawing.Size(316, 27);
            this.NumericUpDown_DeliveryPrepareTime.TabIndex = 14;
            // 
            // Label_DeliveryPrepareTime
            // 
            this.Label_DeliveryPrepareTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_DeliveryPrepareTime.AutoSize = true;
            this.Label_DeliveryPrepareTime.Location = new System.Drawing.Point(667, 10);
            this.Label_DeliveryPrepareTime.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_DeliveryPrepareTime.Name = "Label_DeliveryPrepareTime";
            this.Label_DeliveryPrepareTime.Size = new System.Drawing.Size(188, 20);
            this.Label_DeliveryPrepareTime.TabIndex = 13;
            this.Label_DeliveryPrepareTime.Text = "Prepare Time (Delivery)";
            // 
            // NumericUpDown_PickupPrepareTime
            // 
            this.NumericUpDown_PickupPrepareTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericUpDown_PickupPrepareTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumericUpDown_PickupPrepareTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.NumericUpDown_PickupPrepareTime.Location = new System.Drawing.Point(331, 46);
            this.NumericUpDown_PickupPrepareTime.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.NumericUpDown_PickupPrepareTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDown_PickupPrepareTime.Name = "NumericUpDown_PickupPrepareTime";
            this.NumericUpDown_PickupPrepareTime.Size = new System.Drawing.Size(326, 27);
            this.NumericUpDown_PickupPrepareTime.TabIndex = 12;
            // 
            // Label_PickupPrepareTime
            // 
            this.Label_PickupPrepareTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_PickupPrepareTime.AutoSize = true;
            this.Label_PickupPrepareTime.Location = new System.Drawing.Point(331, 10);
            this.Label_PickupPrepareTime.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_PickupPrepareTime.Name = "Label_PickupPrepareTime";
            this.Label_PickupPrepareTime.Size = new System.Drawing.Size(177, 20);
            this.Label_PickupPrepareTime.TabIndex = 11;
            this.Label_PickupPrepareTime.Text = "Prepare Time (Pickup)";
            // 
            // TableLayoutPanel_Settings_Row2
            // 
            this.TableLayoutPanel_Settings_Row2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanel_Settings_Row2.ColumnCount = 4;
            this.TableLayoutPanel_Settings_Row2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel_Settings_Row2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel_Settings_Row2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel_Settings_Row2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TableLayoutPanel_Settings_Row2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel_Settings_Row2.Controls.Add(this.NumericUpDown_A5CharacterLimit, 3, 1);
            this.TableLayoutPanel_Settings_Row2.Controls.Add(this.NumericUpDown_A4CharacterLimit, 2, 1);
            this.TableLayoutPanel_Settings_Row2.Controls.Add(this.NumericUpDown_80mmCharacterLimit, 1, 1);
            this.TableLayoutPanel_Settings_Row2.Controls.Add(this.NumericUpDown_58mmCharacterLimit, 0, 1);
            this.TableLayoutPanel_Settings_Row2.Controls.Add(this.Label_58mmCharacterLimit, 0, 0);
            this.TableLayoutPanel_Settings_Row2.Controls.Add(this.Label_A5CharacterLimit, 3, 0);
            this.TableLayoutPanel_Settings_Row2.Controls.Add(this.Label_80mmCharacterLimit, 1, 0);
            this.TableLayoutPanel_Settings_Row2.Controls.Add(this.Label_A4CharacterLimit, 2, 0);
            this.TableLayoutPanel_Settings_Row2.Location = new System.Drawing.Point(12, 98);
            this.TableLayoutPanel_Settings_Row2.Name = "TableLayoutPanel_Settings_Row2";
            this.TableLayoutPanel_Settings_Row2.RowCount = 2;
            this.TableLayoutPanel_Settings_Row2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_Settings_Row2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TableLayoutPanel_Settings_Row2.Size = new System.Drawing.Size(1176, 80);
            this.TableLayoutPanel_Settings_Row2.TabIndex = 11;
            // 
            // Label_58mmCharacterLimit
            // 
            this.Label_58mmCharacterLimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_58mmCharacterLimit.AutoSize = true;
            this.Label_58mmCharacterLimit.Location = new System.Drawing.Point(5, 10);
            this.Label_58mmCharacterLimit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_58mmCharacterLimit.Name = "Label_58mmCharacterLimit";
            this.Label_58mmCharacterLimit.Size = new System.Drawing.Size(176, 20);
            this.Label_58mmCharacterLimit.TabIndex = 0;
            this.Label_58mmCharacterLimit.Text = "58mm Character Limit";
            // 
            // Label_A5CharacterLimit
            // 
            this.Label_A5CharacterLimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_A5CharacterLimit.AutoSize = true;
            this.Label_A5CharacterLimit.Location = new System.Drawing.Point(887, 10);
            this.Label_A5CharacterLimit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_A5CharacterLimit.Name = "Label_A5CharacterLimit";
            this.Label_A5CharacterLimit.Size = new System.Drawing.Size(150, 20);
            this.Label_A5CharacterLimit.TabIndex = 0;
            this.Label_A5CharacterLimit.Text = "A5 Character Limit";
            // 
            // Label_80mmCharacterLimit
            // 
            this.Label_80mmCharacterLimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_80mmCharacterLimit.AutoSize = true;
            this.Label_80mmCharacterLimit.Location = new System.Drawing.Point(299, 10);
            this.Label_80mmCharacterLimit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_80mmCharacterLimit.Name = "Label_80mmCharacterLimit";
            this.Label_80mmCharacterLimit.Size = new System.Drawing.Size(176, 20);
            this.Label_80mmCharacterLimit.TabIndex = 0;
            this.Label_80mmCharacterLimit.Text = "80mm Character Limit";
            // 
            // Label_A4CharacterLimit
            // 
            this.Label_A4CharacterLimit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label_A4CharacterLimit.AutoSize = true;
            this.Label_A4CharacterLimit.Location = new System.Drawing.Point(593, 10);
            this.Label_A4CharacterLimit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Label_A4CharacterLimit.Name = "Label_A4CharacterLimit";
            this.Label_A4CharacterLimit.Size = new System.Drawing.Size(150, 20);
            this.Label_A4CharacterLimit.TabIndex = 0;
            this.Label_A4CharacterLimit.Text = "A4 Character Limit";
            // 
            // NumericUpDown_A5CharacterLimit
            // 
            this.NumericUpDown_A5CharacterLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericUpDown_A5CharacterLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumericUpDown_A5CharacterLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.NumericUpDown_A5CharacterLimit.Location = new System.Drawing.Point(887, 46);
            this.NumericUpDown_A5CharacterLimit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.NumericUpDown_A5CharacterLimit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDown_A5CharacterLimit.Name = "NumericUpDown_A5CharacterLimit";
            this.NumericUpDown_A5CharacterLimit.Size = new System.Drawing.Size(284, 27);
            this.NumericUpDown_A5CharacterLimit.TabIndex = 12;
            // 
            // NumericUpDown_A4CharacterLimit
            // 
            this.NumericUpDown_A4CharacterLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericUpDown_A4CharacterLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumericUpDown_A4CharacterLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.NumericUpDown_A4CharacterLimit.Location = new System.Drawing.Point(593, 46);
            this.NumericUpDown_A4CharacterLimit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.NumericUpDown_A4CharacterLimit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDown_A4CharacterLimit.Name = "NumericUpDown_A4CharacterLimit";
            this.NumericUpDown_A4CharacterLimit.Size = new System.Drawing.Size(284, 27);
            this.NumericUpDown_A4CharacterLimit.TabIndex = 13;
            // 
            // NumericUpDown_80mmCharacterLimit
            // 
            this.NumericUpDown_80mmCharacterLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericUpDown_80mmCharacterLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumericUpDown_80mmCharacterLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.NumericUpDown_80mmCharacterLimit.Location = new System.Drawing.Point(299, 46);
            this.NumericUpDown_80mmCharacterLimit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.NumericUpDown_80mmCharacterLimit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDown_80mmCharacterLimit.Name = "NumericUpDown_80mmCharacterLimit";
            this.NumericUpDown_80mmCharacterLimit.Size = new System.Drawing.Size(284, 27);
            this.NumericUpDown_80mmCharacterLimit.TabIndex = 14;
            // 
            // NumericUpDown_58mmCharacterLimit
            // 
            this.NumericUpDown_58mmCharacterLimit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NumericUpDown_58mmCharacterLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumericUpDown_58mmCharacterLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.NumericUpDown_58mmCharacterLimit.Location = new System.Drawing.Point(5, 46);
            this.NumericUpDown_58mmCharacterLimit.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.NumericUpDown_58mmCharacterLimit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NumericUpDown_58mmCharacterLimit.Name = "NumericUpDown_58mmCharacterLimit";
            this.NumericUpDown_58mmCharacterLimit.Size = new System.Drawing.Size(284, 27);
            this.NumericUpDown_58mmCharacterLimit.TabIndex = 15;
            // 
            // Content_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.TableLayoutPanel_Settings_Row2);
            this.Controls.Add(this.TableLayoutPanel_Settings_Row3);
            this.Controls.Add(this.TableLayoutPanel_Settings_Row1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(94)))), ((int)(((byte)(182)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Content_Settings";
            this.Text = "Content Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Content_Settings_FormClosing);
            this.Load += new System.EventHandler(this.Content_Settings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_Threshold)).EndInit();
            this.TableLayoutPanel_Settings_Row1.ResumeLayout(false);
            this.TableLayoutPanel_Settings_Row1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_Copies)).EndInit();
            this.TableLayoutPanel_Settings_Row3.ResumeLayout(false);
            this.TableLayoutPanel_Settings_Row3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_DeliveryPrepareTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_PickupPrepareTime)).EndInit();
            this.TableLayoutPanel_Settings_Row2.ResumeLayout(false);
            this.TableLayoutPanel_Settings_Row2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_A5CharacterLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_A4CharacterLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_80mmCharacterLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_58mmCharacterLimit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label Label_Threshold;
        private System.Windows.Forms.NumericUpDown NumericUpDown_Threshold;
        private System.Windows.Forms.Button Button_Save;
        private System.Windows.Forms.Label Label_Printer;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_Settings_Row1;
        private System.Windows.Forms.ComboBox ComboBox_Sound;
        private System.Windows.Forms.Label Label_Sound;
        private System.Windows.Forms.ComboBox ComboBox_Printer;
        private System.Windows.Forms.Label Label_PrintSize;
        private System.Windows.Forms.Label Label_Copies;
        private System.Windows.Forms.NumericUpDown NumericUpDown_Copies;
        private System.Windows.Forms.ComboBox ComboBox_PrintSize;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_Settings_Row3;
        private System.Windows.Forms.NumericUpDown NumericUpDown_DeliveryPrepareTime;
        private System.Windows.Forms.Label Label_DeliveryPrepareTime;
        private System.Windows.Forms.NumericUpDown NumericUpDown_PickupPrepareTime;
        private System.Windows.Forms.Label Label_PickupPrepareTime;
        private System.Windows.Forms.Label Label_SecondaryPrinter;
        private System.Windows.Forms.ComboBox ComboBox_SecondaryPrinter;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_Settings_Row2;
        private System.Windows.Forms.Label Label_58mmCharacterLimit;
        private System.Windows.Forms.Label Label_A5CharacterLimit;
        private System.Windows.Forms.Label Label_80mmCharacterLimit;
        private System.Windows.Forms.Label Label_A4CharacterLimit;
        private System.Windows.Forms.NumericUpDown NumericUpDown_A5CharacterLimit;
        private System.Windows.Forms.NumericUpDown NumericUpDown_A4CharacterLimit;
        private System.Windows.Forms.NumericUpDown NumericUpDown_80mmCharacterLimit;
        private System.Windows.Forms.NumericUpDown NumericUpDown_58mmCharacterLimit;
    }
}
