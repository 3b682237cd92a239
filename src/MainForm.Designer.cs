using System;
namespace ThermServiceClient
{
    public partial class MainForm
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
        private System.Windows.Forms.Button newCalculationButton;
        private System.Windows.Forms.TextBox projectIdTextBox;
        private System.Windows.Forms.ComboBox enclosureGroupsComboBox;
        private System.Windows.Forms.ComboBox enclosureArticlesComboBox;
        private System.Windows.Forms.Label Group;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage webServiceTabPage;
        private System.Windows.Forms.TabPage applicationWebServiceTabPage;
        private System.Windows.Forms.TabPage browserWebServiceTabPage;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button initializeButton;
        private System.Windows.Forms.TextBox thermServerTextBox;
        private System.Windows.Forms.GroupBox credentialsGroupBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox onlineVersionCheckBox;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.TextBox userNameTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox languageComboBox;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.newCalculationButton = new System.Windows.Forms.Button();
            this.projectIdTextBox = new System.Windows.Forms.TextBox();
            this.enclosureGroupsComboBox = new System.Windows.Forms.ComboBox();
            this.enclosureArticlesComboBox = new System.Windows.Forms.ComboBox();
            this.Group = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.webServiceTabPage = new System.Windows.Forms.TabPage();
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.thermServerTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.onlineVersionCheckBox = new System.Windows.Forms.CheckBox();
            this.credentialsGroupBox = new System.Windows.Forms.GroupBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.initializeButton = new System.Windows.Forms.Button();
            this.applicationWebServiceTabPage = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.enclosureDetailsTextBox = new System.Windows.Forms.TextBox();
            this.newProjectButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.browserWebServiceTabPage = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.textBoxConfiguration = new System.Windows.Forms.TextBox();
            this.getConfigurationButton = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.webServiceTabPage.SuspendLayout();
            this.credentialsGroupBox.SuspendLayout();
            this.applicationWebServiceTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.browserWebServiceTabPage.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // newCalculationButton
            // 
            this.newCalculationButton.Enabled = false;
            this.newCalculationButton.Location = new System.Drawing.Point(20, 211);
            this.newCalculationButton.Name = "newCalculationButton";
            this.newCalculationButton.Size = new System.Drawing.Size(349, 23);
            this.newCalculationButton.TabIndex = 0;
            this.newCalculationButton.Text = "Add enclosure and go to calculation page";
            this.newCalculationButton.UseVisualStyleBackColor = true;
            this.newCalculationButton.Click += new System.EventHandler(this.newCalculationButton_Click);
            // 
            // projectIdTextBox
            // 
            this.projectIdTextBox.Location = new System.Drawing.Point(95, 30);
            this.projectIdTextBox.Name = "projectIdTextBox";
            this.projectIdTextBox.Size = new System.Drawing.Size(100, 20);
            this.projectIdTextBox.TabIndex = 4;
            // 
            // enclosureGroupsComboBox
            // 
            this.enclosureGroupsComboBox.DisplayMember = "Value";
            this.enclosureGroupsComboBox.FormattingEnabled = true;
            this.enclosureGroupsComboBox.Location = new System.Drawing.Point(68, 24);
            this.enclosureGroupsComboBox.Name = "enclosureGroupsComboBox";
            this.enclosureGroupsComboBox.Size = new System.Drawing.Size(301, 21);
            this.enclosureGroupsComboBox.TabIndex = 6;
            this.enclosureGroupsComboBox.ValueMember = "Key";
            this.enclosureGroupsComboBox.SelectedIndexChanged += new System.EventHandler(this.enclosureGroupsComboBox_SelectedIndexChanged);
            // 
            // enclosureArticlesComboBox
            // 
            this.enclosureArticlesComboBox.DisplayMember = "Value";
            this.enclosureArticlesComboBox.FormattingEnabled = true;
            this.enclosureArticlesComboBox.Location = new System.Drawing.Point(68, 62);
            this.enclosureArticlesComboBox.Name = "enclosureArticlesComboBox";
            this.enclosureArticlesComboBox.Size = new System.Drawing.Size(301, 21);
            this.enclosureArticlesComboBox.TabIndex = 7;
            this.enclosureArticlesComboBox.ValueMember = "Key";
            // 
            // Group
            // 
            this.Group.AutoSize = true;
            this.Group.Location = new System.Drawing.Point(17, 27);
            this.Group.Name = "Group";
            this.Group.Size = new System.Drawing.Size(39, 13);
            this.Group.TabIndex = 8;
            this.Group.Text = "Group:";
            this.Group.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Article:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.webServiceTabPage);
            this.tabControl1.Controls.Add(this.applicationWebServiceTabPage);
            this.tabControl1.Controls.Add(this.browserWebServiceTabPage);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1044, 633);
            this.tabControl1.TabIndex = 11;
            // 
            // webServiceTabPage
            // 
            this.webServiceTabPage.Controls.Add(this.languageComboBox);
            this.webServiceTabPage.Controls.Add(this.label6);
            this.webServiceTabPage.Controls.Add(this.thermServerTextBox);
            this.webServiceTabPage.Controls.Add(this.label1);
            this.webServiceTabPage.Controls.Add(this.onlineVersionCheckBox);
            this.webServiceTabPage.Controls.Add(this.credentialsGroupBox);
            this.webServiceTabPage.Controls.Add(this.initializeButton);
            this.webServiceTabPage.Location = new System.Drawing.Point(4, 22);
            this.webServiceTabPage.Name = "webServiceTabPage";
            this.webServiceTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.webServiceTabPage.Size = new System.Drawing.Size(1036, 607);
            this.webServiceTabPage.TabIndex = 0;
            this.webServiceTabPage.Text = "Web service settings";
            this.webServiceTabPage.UseVisualStyleBackColor = true;
            // 
            // languageComboBox
            // 
            this.languageComboBox.FormattingEnabled = true;
            this.languageComboBox.Items.AddRange(new object[] {
            "deutsch",
            "english",
            "usa",
            "francais",
            "belgfr",
            "belgnl",
            "nederlan",
            "espanol",
            "finish",
            "italiano",
            "svenska",
            "polski",
            "tschechisch",
            "portugues",
            "russisch",
            "norwegisch",
            "dansk",
            "chinese",
            "japanese"});
            this.languageComboBox.Location = new System.Drawing.Point(109, 64);
            this.languageComboBox.Name = "languageComboBox";
            this.languageComboBox.Size = new System.Drawing.Size(301, 21);
            this.languageComboBox.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(23, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "User language:";
            // 
            // thermServerTextBox
            // 
            this.thermServerTextBox.Location = new System.Drawing.Point(109, 27);
            this.thermServerTextBox.Name = "thermServerTextBox";
            this.thermServerTextBox.Size = new System.Drawing.Size(301, 20);
            this.thermServerTextBox.TabIndex = 12;
            this.thermServerTextBox.Text = "http://localhost:8081/therm60";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Therm server:";
            // 
            // onlineVersionCheckBox
            // 
            this.onlineVersionCheckBox.AutoSize = true;
            this.onlineVersionCheckBox.Location = new System.Drawing.Point(24, 100);
            this.onlineVersionCheckBox.Name = "onlineVersionCheckBox";
            this.onlineVersionCheckBox.Size = new System.Drawing.Size(93, 17);
            this.onlineVersionCheckBox.TabIndex = 16;
            this.onlineVersionCheckBox.Text = "Online version";
            this.onlineVersionCheckBox.UseVisualStyleBackColor = true;
            this.onlineVersionCheckBox.CheckedChanged += new System.EventHandler(this.onlineVersionCheckBox_CheckedChanged);
            // 
            // credentialsGroupBox
            // 
            this.credentialsGroupBox.Controls.Add(this.passwordTextBox);
            this.credentialsGroupBox.Controls.Add(this.userNameTextBox);
            this.credentialsGroupBox.Controls.Add(this.label5);
            this.credentialsGroupBox.Controls.Add(this.label4);
            this.credentialsGroupBox.Enabled = false;
            this.credentialsGroupBox.Location = new System.Drawing.Point(24, 134);
            this.credentialsGroupBox.Name = "credentialsGroupBox";
            this.credentialsGroupBox.Size = new System.Drawing.Size(386, 100);
            this.credentialsGroupBox.TabIndex = 15;
            this.credentialsGroupBox.TabStop = false;
            this.credentialsGroupBox.Text = "Credentials";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.Location = new System.Drawing.Point(75, 58);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.Size = new System.Drawing.Size(295, 20);
            this.passwordTextBox.TabIndex = 17;
            this.passwordTextBox.Text = "YOUR_PASSWORD";
            this.passwordTextBox.UseSystemPasswordChar = true;
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.Location = new System.Drawing.Point(75, 23);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new System.Drawing.Size(295, 20);
            this.userNameTextBox.TabIndex = 16;
            this.userNameTextBox.Text = "therm-test@company.example";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "Password:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "User name:";
            // 
            // initializeButton
            // 
            this.initializeButton.Location = new System.Drawing.Point(24, 266);
            this.initializeButton.Name = "initializeButton";
            this.initializeButton.Size = new System.Drawing.Size(386, 23);
            this.initializeButton.TabIndex = 13;
            this.initializeButton.Text = "Connect && get enclosures data";
            this.initializeButton.UseVisualStyleBackColor = true;
            this.initializeButton.Click += new System.EventHandler(this.initializeButton_Click_1);
            // 
            // applicationWebServiceTabPage
            // 
            this.applicationWebServiceTabPage.Controls.Add(this.groupBox1);
            this.applicationWebServiceTabPage.Controls.Add(this.newProjectButton);
            this.applicationWebServiceTabPage.Controls.Add(this.label7);
            this.applicationWebServiceTabPage.Controls.Add(this.projectIdTextBox);
            this.applicationWebServiceTabPage.Location = new System.Drawing.Point(4, 22);
            this.applicationWebServiceTabPage.Name = "applicationWebServiceTabPage";
            this.applicationWebServiceTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.applicationWebServiceTabPage.Size = new System.Drawing.Size(1036, 607);
            this.applicationWebServiceTabPage.TabIndex = 1;
            this.applicationWebServiceTabPage.Text = "Project configuration";
            this.applicationWebServiceTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.enclosureDetailsTextBox);
            this.groupBox1.Controls.Add(this.Group);
            this.groupBox1.Controls.Add(this.enclosureGroupsComboBox);
            this.groupBox1.Controls.Add(this.enclosureArticlesComboBox);
            this.groupBox1.Controls.Add(this.newCalculationButton);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(27, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 250);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "New enclosure";
            // 
            // enclosureDetailsTextBox
            // 
            this.enclosureDetailsTextBox.Location = new System.Drawing.Point(20, 99);
            this.enclosureDetailsTextBox.Multiline = true;
            this.enclosureDetailsTextBox.Name = "enclosureDetailsTextBox";
            this.enclosureDetailsTextBox.ReadOnly = true;
            this.enclosureDetailsTextBox.Size = new System.Drawing.Size(349, 91);
            this.enclosureDetailsTextBox.TabIndex = 10;
            // 
            // newProjectButton
            // 
            this.newProjectButton.Location = new System.Drawing.Point(201, 27);
            this.newProjectButton.Name = "newProjectButton";
            this.newProjectButton.Size = new System.Drawing.Size(209, 23);
            this.newProjectButton.TabIndex = 11;
            this.newProjectButton.Text = "Create new project";
            this.newProjectButton.UseVisualStyleBackColor = true;
            this.newProjectButton.Click += new System.EventHandler(this.newProjectButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(34, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Project Id:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // browserWebServiceTabPage
            // 
            this.browserWebServiceTabPage.Controls.Add(this.webBrowser1);
            this.browserWebServiceTabPage.Location = new System.Drawing.Point(4, 22);
            this.browserWebServiceTabPage.Name = "browserWebServiceTabPage";
            this.browserWebServiceTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.browserWebServiceTabPage.Size = new System.Drawing.Size(1036, 607);
            this.browserWebServiceTabPage.TabIndex = 2;
            this.browserWebServiceTabPage.Text = "Browser";
            this.browserWebServiceTabPage.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(1053, 638);
            this.webBrowser1.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textBoxConfiguration);
            this.tabPage1.Controls.Add(this.getConfigurationButton);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1036, 607);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Summary";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textBoxConfiguration
            // 
            this.textBoxConfiguration.Location = new System.Drawing.Point(27, 79);
            this.textBoxConfiguration.Multiline = true;
            this.textBoxConfiguration.Name = "textBoxConfiguration";
            this.textBoxConfiguration.ReadOnly = true;
            this.textBoxConfiguration.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxConfiguration.Size = new System.Drawing.Size(970, 502);
            this.textBoxConfiguration.TabIndex = 1;
            // 
            // getConfigurationButton
            // 
            this.getConfigurationButton.Location = new System.Drawing.Point(27, 30);
            this.getConfigurationButton.Name = "getConfigurationButton";
            this.getConfigurationButton.Size = new System.Drawing.Size(183, 23);
            this.getConfigurationButton.TabIndex = 0;
            this.getConfigurationButton.Text = "Get project configuration object";
            this.getConfigurationButton.UseVisualStyleBackColor = true;
            this.getConfigurationButton.Click += new System.EventHandler(this.getConfigurationButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 655);
            this.Controls.Add(this.tabControl1);
            this.Name = "MainForm";
            this.Text = "Therm Service Client";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.webServiceTabPage.ResumeLayout(false);
            this.webServiceTabPage.PerformLayout();
            this.credentialsGroupBox.ResumeLayout(false);
            this.credentialsGroupBox.PerformLayout();
            this.applicationWebServiceTabPage.ResumeLayout(false);
            this.applicationWebServiceTabPage.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.browserWebServiceTabPage.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Button newProjectButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox enclosureDetailsTextBox;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox textBoxConfiguration;
        private System.Windows.Forms.Button getConfigurationButton;
        #endregion
    }
}
