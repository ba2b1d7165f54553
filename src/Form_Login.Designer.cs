namespace ZenbeVel
{
    partial class Form_Login
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Login));
            this.Panel_ControlBox = new System.Windows.Forms.Panel();
            this.Button_Close = new System.Windows.Forms.Button();
            this.Button_Maximize = new System.Windows.Forms.Button();
            this.Button_Minimize = new System.Windows.Forms.Button();
            this.TableLayoutPanel_LoginForm = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Authenticate = new System.Windows.Forms.Panel();
            this.Button_Authenticate = new System.Windows.Forms.Button();
            this.Panel_Password = new System.Windows.Forms.Panel();
            this.TextBox_Password = new System.Windows.Forms.TextBox();
            this.Button_TogglePasswordVisibility = new System.Windows.Forms.Button();
            this.PictureBox_Password = new System.Windows.Forms.PictureBox();
            this.Panel_Username = new System.Windows.Forms.Panel();
            this.TextBox_Username = new System.Windows.Forms.TextBox();
            this.PictureBox_Username = new System.Windows.Forms.PictureBox();
            this.Panel_API = new System.Windows.Forms.Panel();
            this.TextBox_API = new System.Windows.Forms.TextBox();
            this.PictureBox_API = new System.Windows.Forms.PictureBox();
            this.Label_Language = new System.Windows.Forms.Label();
            this.ComboBox_Language = new System.Windows.Forms.ComboBox();
            this.PictureBox_Logo = new System.Windows.Forms.PictureBox();
            this.TableLayoutPanel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_ControlBox.SuspendLayout();
            this.TableLayoutPanel_LoginForm.SuspendLayout();
            this.Panel_Authenticate.SuspendLayout();
            this.Panel_Password.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Password)).BeginInit();
            this.Panel_Username.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Username)).BeginInit();
            this.Panel_API.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_API)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Logo)).BeginInit();
            this.TableLayoutPanel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_ControlBox
            // 
            this.Panel_ControlBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TableLayoutPanel_Main.SetColumnSpan(this.Panel_ControlBox, 2);
            this.Panel_ControlBox.Controls.Add(this.Button_Close);
            this.Panel_ControlBox.Controls.Add(this.Button_Maximize);
            this.Panel_ControlBox.Controls.Add(this.Button_Minimize);
            this.Panel_ControlBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_ControlBox.Location = new System.Drawing.Point(0, 0);
            this.Panel_ControlBox.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_ControlBox.Name = "Panel_ControlBox";
            this.Panel_ControlBox.Size = new System.Drawing.Size(1582, 46);
            this.Panel_ControlBox.TabIndex = 0;
            this.Panel_ControlBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_ControlBox_MouseDown);
            // 
            // Button_Close
            // 
            this.Button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Close.BackgroundImage = global::ZenbeVel.Properties.Resources.icon_close_dark;
            this.Button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Close.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.Button_Close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Snow;
            this.Button_Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.Button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Close.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button_Close.Location = new System.Drawing.Point(1539, 3);
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Size = new System.Drawing.Size(40, 40);
            this.Button_Close.TabIndex = 9;
            this.Button_Close.UseVisualStyleBackColor = true;
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            // 
            // Button_Maximize
            // 
            this.Button_Maximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Maximize.BackgroundImage = global::ZenbeVel.Properties.Resources.icon_open_maximize_dark;
            this.Button_Maximize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Maximize.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.Button_Maximize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Snow;
            this.Button_Maximize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.Button_Maximize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Maximize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button_Maximize.Location = new System.Drawing.Point(1493, 3);
            this.Button_Maximize.Name = "Button_Maximize";
            this.Button_Maximize.Size = new System.Drawing.Size(40, 40);
            this.Button_Maximize.TabIndex = 8;
            this.Button_Maximize.UseVisualStyleBackColor = true;
            this.Button_Maximize.Click += new System.EventHandler(this.Button_Maximize_Click);
            // 
            // Button_Minimize
            // 
            this.Button_Minimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Minimize.BackgroundImage = global::ZenbeVel.Properties.Resources.icon_minimize_dark;
            this.Button_Minimize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_Minimize.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.Button_Minimize.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Snow;
            this.Button_Minimize.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.Button_Minimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Minimize.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button_Minimize.Location = new System.Drawing.Point(1447, 3);
            this.Button_Minimize.Name = "Button_Minimize";
            this.Button_Minimize.Size = new System.Drawing.Size(40, 40);
            this.Button_Minimize.TabIndex = 7;
            this.Button_Minimize.UseVisualStyleBackColor = true;
            this.Button_Minimize.Click += new System.EventHandler(this.Button_Minimize_Click);
            // 
            // TableLayoutPanel_LoginForm
            // 
            this.TableLayoutPanel_LoginForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanel_LoginForm.ColumnCount = 1;
            this.TableLayoutPanel_Main.SetColumnSpan(this.TableLayoutPanel_LoginForm, 2);
            this.TableLayoutPanel_LoginForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_LoginForm.Controls.Add(this.Panel_Authenticate, 0, 3);
            this.TableLayoutPanel_LoginForm.Controls.Add(this.Panel_Password, 0, 2);
            this.TableLayoutPanel_LoginForm.Controls.Add(this.Panel_Username, 0, 1);
            this.TableLayoutPanel_LoginForm.Controls.Add(this.Panel_API, 0, 0);
            this.TableLayoutPanel_LoginForm.Location = new System.Drawing.Point(0, 439);
            this.TableLayoutPanel_LoginForm.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel_LoginForm.Name = "TableLayoutPanel_LoginForm";
            this.TableLayoutPanel_LoginForm.RowCount = 4;
            this.TableLayoutPanel_LoginForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.TableLayoutPanel_LoginForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.TableLayoutPanel_LoginForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.TableLayoutPanel_LoginForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.TableLayoutPanel_LoginForm.Size = new System.Drawing.Size(1582, 244);
            this.TableLayoutPanel_LoginForm.TabIndex = 2;
            // 
            // Panel_Authenticate
            // 
            this.Panel_Authenticate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.Panel_Authenticate.Controls.Add(this.Button_Authenticate);
            this.Panel_Authenticate.Location = new System.Drawing.Point(491, 177);
            this.Panel_Authenticate.Name = "Panel_Authenticate";
            this.Panel_Authenticate.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.Panel_Authenticate.Size = new System.Drawing.Size(600, 64);
            this.Panel_Authenticate.TabIndex = 3;
            // 
            // Button_Authenticate
            // 
            this.Button_Authenticate.BackColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.Button_Authenticate.Dock = System.Windows.Forms.DockStyle.Right;
            this.Button_Authenticate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.Button_Authenticate.FlatAppearance.BorderSize = 0;
            this.Button_Authenticate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0, 154, 205);
            this.Button_Authenticate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 125, 205);
            this.Button_Authenticate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Authenticate.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
            this.Button_Authenticate.ForeColor = System.Drawing.Color.White;
            this.Button_Authenticate.Image = global::ZenbeVel.Properties.Resources.icon_login_light;
            this.Button_Authenticate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Button_Authenticate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button_Authenticate.Location = new System.Drawing.Point(386, 8);
            this.Button_Authenticate.Name = "Button_Authenticate";
            this.Button_Authenticate.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.Button_Authenticate.Size = new System.Drawing.Size(214, 48);
            this.Button_Authenticate.TabIndex = 5;
            this.Button_Authenticate.Text = "LOGIN";
            this.Button_Authenticate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Button_Authenticate.UseVisualStyleBackColor = false;
            this.Button_Authenticate.Click += new System.EventHandler(this.Button_Authenticate_Click);
            // 
            // Panel_Password
            // 
            this.Panel_Password.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.Panel_Password.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_Password.Controls.Add(this.TextBox_Password);
            this.Panel_Password.Controls.Add(this.Button_TogglePasswordVisibility);
            this.Panel_Password.Controls.Add(this.PictureBox_Password);
            this.Panel_Password.Location = new System.Drawing.Point(491, 119);
            this.Panel_Password.Name = "Panel_Password";
            this.Panel_Password.Size = new System.Drawing.Size(600, 52);
            this.Panel_Password.TabIndex = 2;
            // 
            // TextBox_Password
            // 
            this.TextBox_Password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox_Password.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Password.Font = new System.Drawing.Font("Roboto", 13.8F);
            this.TextBox_Password.ForeColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.TextBox_Password.Location = new System.Drawing.Point(37, 12);
            this.TextBox_Password.Name = "TextBox_Password";
            this.TextBox_Password.Size = new System.Drawing.Size(524, 28);
            this.TextBox_Password.TabIndex = 3;
            this.TextBox_Password.Text = "Enter Password...";
            this.TextBox_Password.Enter += new System.EventHandler(this.TextBox_Password_Enter);
            this.TextBox_Password.Leave += new System.EventHandler(this.TextBox_Password_Leave);
            // 
            // Button_TogglePasswordVisibility
            // 
            this.Button_TogglePasswordVisibility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_TogglePasswordVisibility.BackgroundImage = global::ZenbeVel.Properties.Resources.icon_show_password_dark;
            this.Button_TogglePasswordVisibility.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Button_TogglePasswordVisibility.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button_TogglePasswordVisibility.Location = new System.Drawing.Point(567, 12);
            this.Button_TogglePasswordVisibility.Name = "Button_TogglePasswordVisibility";
            this.Button_TogglePasswordVisibility.Size = new System.Drawing.Size(28, 28);
            this.Button_TogglePasswordVisibility.TabIndex = 4;
            this.Button_TogglePasswordVisibility.UseVisualStyleBackColor = true;
            this.Button_TogglePasswordVisibility.Click += new System.EventHandler(this.Button_TogglePasswordVisibility_Click);
            // 
            // PictureBox_Password
            // 
            this.PictureBox_Password.Image = global::ZenbeVel.Properties.Resources.icon_password_dark;
            this.PictureBox_Password.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PictureBox_Password.Location = new System.Drawing.Point(3, 12);
            this.PictureBox_Password.Name = "PictureBox_Password";
            this.PictureBox_Password.Size = new System.Drawing.Size(28, 28);
            this.PictureBox_Password.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Password.TabIndex = 1;
            this.PictureBox_Password.TabStop = false;
            // 
            // Panel_Username
            // 
            this.Panel_Username.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.Panel_Username.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_Username.Controls.Add(this.TextBox_Username);
            this.Panel_Username.Controls.Add(this.PictureBox_Username);
            this.Panel_Username.Location = new System.Drawing.Point(491, 61);
            this.Panel_Username.Name = "Panel_Username";
            this.Panel_Username.Size = new System.Drawing.Size(600, 52);
            this.Panel_Username.TabIndex = 1;
            // 
            // TextBox_Username
            // 
            this.TextBox_Username.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox_Username.BackColor = System.Drawing.Color.White;
            this.TextBox_Username.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_Username.Font = new System.Drawing.Font("Roboto", 13.8F);
            this.TextBox_Username.ForeColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.TextBox_Username.Location = new System.Drawing.Point(37, 12);
            this.TextBox_Username.Name = "TextBox_Username";
            this.TextBox_Username.Size = new System.Drawing.Size(558, 28);
            this.TextBox_Username.TabIndex = 2;
            this.TextBox_Username.Text = "Enter Username or Email...";
            this.TextBox_Username.Enter += new System.EventHandler(this.TextBox_Username_Enter);
            this.TextBox_Username.Leave += new System.EventHandler(this.TextBox_Username_Leave);
            // 
            // PictureBox_Username
            // 
            this.PictureBox_Username.Image = global::ZenbeVel.Properties.Resources.icon_username_dark;
            this.PictureBox_Username.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PictureBox_Username.Location = new System.Drawing.Point(3, 12);
            this.PictureBox_Username.Name = "PictureBox_Username";
            this.PictureBox_Username.Size = new System.Drawing.Size(28, 28);
            this.PictureBox_Username.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Username.TabIndex = 1;
            this.PictureBox_Username.TabStop = false;
            // 
            // Panel_API
            // 
            this.Panel_API.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.Panel_API.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_API.Controls.Add(this.TextBox_API);
            this.Panel_API.Controls.Add(this.PictureBox_API);
            this.Panel_API.Location = new System.Drawing.Point(491, 3);
            this.Panel_API.Name = "Panel_API";
            this.Panel_API.Size = new System.Drawing.Size(600, 52);
            this.Panel_API.TabIndex = 0;
            // 
            // TextBox_API
            // 
            this.TextBox_API.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox_API.BackColor = System.Drawing.Color.White;
            this.TextBox_API.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextBox_API.Font = new System.Drawing.Font("Roboto", 13.8F);
            this.TextBox_API.ForeColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.TextBox_API.Location = new System.Drawing.Point(37, 12);
            this.TextBox_API.Name = "TextBox_API";
            this.TextBox_API.Size = new System.Drawing.Size(558, 28);
            this.TextBox_API.TabIndex = 1;
            this.TextBox_API.Text = "Enter API URL...";
            this.TextBox_API.Enter += new System.EventHandler(this.TextBox_API_Enter);
            this.TextBox_API.Leave += new System.EventHandler(this.TextBox_API_Leave);
            // 
            // PictureBox_API
            // 
            this.PictureBox_API.Image = global::ZenbeVel.Properties.Resources.icon_api_dark;
            this.PictureBox_API.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PictureBox_API.Location = new System.Drawing.Point(3, 12);
            this.PictureBox_API.Name = "PictureBox_API";
            this.PictureBox_API.Size = new System.Drawing.Size(28, 28);
            this.PictureBox_API.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_API.TabIndex = 0;
            this.PictureBox_API.TabStop = false;
            // 
            // Label_Language
            // 
            this.Label_Language.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Language.AutoSize = true;
            this.Label_Language.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label_Language.Location = new System.Drawing.Point(1290, 76);
            this.Label_Language.Name = "Label_Language";
            this.Label_Language.Size = new System.Drawing.Size(89, 20);
            this.Label_Language.TabIndex = 3;
            this.Label_Language.Text = "Language:";
            // 
            // ComboBox_Language
            // 
            this.ComboBox_Language.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ComboBox_Language.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ComboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Language.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ComboBox_Language.ForeColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.ComboBox_Language.FormattingEnabled = true;
            this.ComboBox_Language.Items.AddRange(new object[] {
            "Deutsch",
            "English"});
            this.ComboBox_Language.Location = new System.Drawing.Point(1385, 73);
            this.ComboBox_Language.Name = "ComboBox_Language";
            this.ComboBox_Language.Size = new System.Drawing.Size(150, 28);
            this.ComboBox_Language.TabIndex = 6;
            this.ComboBox_Language.SelectedIndexChanged += new System.EventHandler(this.ComboBox_Language_SelectedIndexChanged);
            // 
            // PictureBox_Logo
            // 
            this.PictureBox_Logo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TableLayoutPanel_Main.SetColumnSpan(this.PictureBox_Logo, 2);
            this.PictureBox_Logo.Image = global::ZenbeVel.Properties.Resources.logo_full_width;
            this.PictureBox_Logo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PictureBox_Logo.Location = new System.Drawing.Point(0, 236);
            this.PictureBox_Logo.Margin = new System.Windows.Forms.Padding(0);
            this.PictureBox_Logo.Name = "PictureBox_Logo";
            this.PictureBox_Logo.Size = new System.Drawing.Size(1582, 150);
            this.PictureBox_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox_Logo.TabIndex = 1;
            this.PictureBox_Logo.TabStop = false;
            // 
            // TableLayoutPanel_Main
            // 
            this.TableLayoutPanel_Main.ColumnCount = 2;
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.TableLayoutPanel_Main.Controls.Add(this.Panel_ControlBox, 0, 0);
            this.TableLayoutPanel_Main.Controls.Add(this.TableLayoutPanel_LoginForm, 0, 5);
            this.TableLayoutPanel_Main.Controls.Add(this.Label_Language, 0, 1);
            this.TableLayoutPanel_Main.Controls.Add(this.PictureBox_Logo, 0, 3);
            this.TableLayoutPanel_Main.Controls.Add(this.ComboBox_Language, 1, 1);
            this.TableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.TableLayoutPanel_Main.Name = "TableLayoutPanel_Main";
            this.TableLayoutPanel_Main.RowCount = 7;
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.TableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.TableLayoutPanel_Main.Size = new System.Drawing.Size(1582, 853);
            this.TableLayoutPanel_Main.TabIndex = 7;
            // 
            // Form_Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1582, 853);
            this.Controls.Add(this.TableLayoutPanel_Main);
            this.Font = new System.Drawing.Font("Roboto", 10.2F);
            this.ForeColor = System.Drawing.Color.FromArgb(5, 94, 182);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1600, 900);
            this.Name = "Form_Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.Form_Login_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_Login_MouseDown);
            this.Resize += new System.EventHandler(this.Form_Login_Resize);
            this.Panel_ControlBox.ResumeLayout(false);
            this.TableLayoutPanel_LoginForm.ResumeLayout(false);
            this.Panel_Authenticate.ResumeLayout(false);
            this.Panel_Password.ResumeLayout(false);
            this.Panel_Password.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Password)).EndInit();
            this.Panel_Username.ResumeLayout(false);
            this.Panel_Username.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Username)).EndInit();
            this.Panel_API.ResumeLayout(false);
            this.Panel_API.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_API)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Logo)).EndInit();
            this.TableLayoutPanel_Main.ResumeLayout(false);
            this.TableLayoutPanel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Panel_ControlBox;
        private System.Windows.Forms.PictureBox PictureBox_Logo;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_LoginForm;
        private System.Windows.Forms.Panel Panel_Authenticate;
        private System.Windows.Forms.Button Button_Authenticate;
        private System.Windows.Forms.Panel Panel_Password;
        private System.Windows.Forms.Button Button_TogglePasswordVisibility;
        private System.Windows.Forms.PictureBox PictureBox_Password;
        private System.Windows.Forms.Panel Panel_Username;
        private System.Windows.Forms.PictureBox PictureBox_Username;
        private System.Windows.Forms.Panel Panel_API;
        private System.Windows.Forms.PictureBox PictureBox_API;
        private System.Windows.Forms.TextBox TextBox_Password;
        private System.Windows.Forms.TextBox TextBox_Username;
        private System.Windows.Forms.TextBox TextBox_API;
        private System.Windows.Forms.Label Label_Language;
        private System.Windows.Forms.ComboBox ComboBox_Language;
        private System.Windows.Forms.Button Button_Minimize;
        private System.Windows.Forms.Button Button_Maximize;
        private System.Windows.Forms.Button Button_Close;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_Main;
    }
}
