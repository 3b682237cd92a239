/*
 * Runs a client form for the Therm web service. On the settings tab, connecting sets the service
 * URL, optional credentials and language on one shared ProjectManager, checks the link and loads
 * enclosure groups; picking a group reloads its articles. A project id, either created through the
 * service or typed in, is parsed into _projectId by SetProjectId before an example enclosure is
 * added or the configuration is fetched. After an enclosure is added, the browser tab opens the
 * server page for that project, and the summary tab shows the configuration serialized to XML.
 * Connect must succeed first, since it sets the URL and enables the add-enclosure button.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using ThermServiceClient.ThermService;

namespace ThermServiceClient
{
    public partial class MainForm : Form
    {
        #region Fields
        /// <summary>
        /// One proxy is shared by all handlers; its Url and Credentials are set on connect and
        /// reused by every later call.
        /// </summary>
        private readonly ProjectManager _projectManager = new ProjectManager();
        /// <summary>
        /// Set by CreateProject or by SetProjectId parsing the text box; a failed parse in
        /// SetProjectId overwrites it with 0.
        /// </summary>
        private int _projectId;
        #endregion
        #region Constructor
        public MainForm()
        {
            InitializeComponent();
        }
        #endregion
        #region Methods
            #region Private
        /// <summary>
        /// Clears the articles first so that a null group selection leaves the box empty rather
        /// than stale; otherwise it loads that group's articles and selects the first, if any.
        /// </summary>
        private void RefreshEnclosuresArticles()
        {
            KeyValueElement elem = (KeyValueElement)enclosureGroupsComboBox.SelectedItem;
            enclosureArticlesComboBox.Items.Clear();
            enclosureArticlesComboBox.Text = string.Empty;
            if (elem == null)
                return;
            enclosureArticlesComboBox.Items.AddRange(_projectManager.GetEnclosureArticles(elem.Key));
            if(enclosureArticlesComboBox.Items.Count>0)
                enclosureArticlesComboBox.SelectedIndex = 0;
        }
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Index 1 is "english" in the designer's item list; connect passes the selected string
            // to SetLanguage.
            languageComboBox.SelectedIndex = 1;
            enclosureDetailsTextBox.Text = "Enclosure will be add with the following devices:" + Environment.NewLine + Environment.NewLine + "Name = 'Example device1', HeatLoss = 100, Factor = 100, Quantity = 1" + Environment.NewLine + "Name = 'Example device2', HeatLoss = 75, Factor = 75, Quantity = 2" + Environment.NewLine + "Name = 'Example device3', HeatLoss = 350, Factor = 100, Quantity = 1";
        }
        private void onlineVersionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            credentialsGroupBox.Enabled = onlineVersionCheckBox.Checked;
        }
        private void initializeButton_Click_1(object sender, EventArgs e)
        {
            _projectManager.Url = thermServerTextBox.Text + "/html/service.php";
            // Credentials are set only when the box is checked; unchecking it later does not clear
            // ones already set.
            if (onlineVersionCheckBox.Checked) _projectManager.Credentials = new NetworkCredential(userNameTextBox.Text, passwordTextBox.Text);
            try
            {
                Cursor = Cursors.WaitCursor;
                // Round-trip check: any reply other than the expected greeting is treated as a
                // connection failure and reported by the catch below.
                if (_projectManager.Test("john") != "Hello john")
                    throw new WebException("Error accessing Therm web service!");
                _projectManager.SetLanguage((string) languageComboBox.SelectedItem);
                enclosureGroupsComboBox.Items.Clear();
                enclosureGroupsComboBox.Items.AddRange(_projectManager.GetEnclosureGroups());
                // Selects the last group; the selection change can raise SelectedIndexChanged, and
                // the explicit refresh below still runs when there are no groups, clearing the
                // articles.
                if (enclosureGroupsComboBox.Items.Count > 0)
                    enclosureGroupsComboBox.SelectedIndex = enclosureGroupsComboBox.Items.Count-1; 
                RefreshEnclosuresArticles();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString() + " " + ex.Message);
                // Returning here keeps the add button disabled until a connect succeeds; the
                // finally block still restores the cursor.
                return;
            }
            finally 
            {
                Cursor = Cursors.Default;
            }
            newCalculationButton.Enabled = true;
            tabControl1.SelectedTab = applicationWebServiceTabPage;
        }
        private void newCalculationButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // SetProjectId shows its own message for bad input; a missing article returns without
            // a message.
            if (!SetProjectId() || enclosureArticlesComboBox.SelectedItem == null)
            {
                Cursor = Cursors.Default;
                return;
            }
            // Group and article keys come from the selected KeyValueElement items; Position is
            // fixed at 2.
            var enclosure = new Enclosure()
                                {
                                    ArtNr = ((KeyValueElement) enclosureArticlesComboBox.SelectedItem).Key,
                                    Group = ((KeyValueElement) enclosureGroupsComboBox.SelectedItem).Key,
                                    Position = 2
                                };
            // These are the same three devices listed in the text set on load, so change both
            // together.
            var devices = new List<Device>();
            devices.Add(new Device() { Name = "Example device1", HeatLoss = 100, Factor = 100, Quantity = 1 });
            devices.Add(new Device() { Name = "Example device2", HeatLoss = 75, Factor = 75, Quantity = 2 });
            devices.Add(new Device() { Name = "Example device3", HeatLoss = 350, Factor = 100, Quantity = 1 });
            enclosure.Devices = devices.ToArray();
            try
            {
                _projectManager.AddEnclosure(_projectId, enclosure);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.ToString() + " " + ex.Message);
                return;
            }
            // Passes the project id and the URL-escaped user name and password as query
            // parameters, even when the online version box is unchecked.
            webBrowser1.Navigate(thermServerTextBox.Text + string.Format("/html/titel.php?zauber=3&Index_Projekt={0}&userLogin={1}&userPassword={2}", _projectId.ToString(), Uri.EscapeDataString(userNameTextBox.Text), Uri.EscapeDataString(passwordTextBox.Text)));
            tabControl1.SelectedTab = browserWebServiceTabPage;
            Cursor = Cursors.Default;
        }
        private void enclosureGroupsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshEnclosuresArticles(); 
        }
        private void newProjectButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                _projectId = _projectManager.CreateProject("Web service Project");
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.ToString() + " " + ex.Message);
                return;
            }
            projectIdTextBox.Text = _projectId.ToString();
            Cursor = Cursors.Default;
        }
        private void getConfigurationButton_Click(object sender, EventArgs e)
        {
            if (!SetProjectId())
                return;
            Configuration config;
            try
            {
                config = _projectManager.GetConfiguration(_projectId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString() + " " + ex.Message);
                return;
            }
            // The XML written to the stream is decoded as UTF-8 for display in the read-only box.
            var ms = new MemoryStream();
            var xmlSerializer = new XmlSerializer(typeof(Configuration));
            xmlSerializer.Serialize(ms, config);
            textBoxConfiguration.Text = Encoding.UTF8.GetString(ms.ToArray());
        }
            #endregion
        /// <summary>
        /// Returns false after a message when the text is not an integer; on success _projectId
        /// holds the parsed value for the caller.
        /// </summary>
        private bool SetProjectId()
        {
            if (!int.TryParse(projectIdTextBox.Text, out _projectId))
            {
                MessageBox.Show("Invalid project number!");
                return false;
            }
            return true;
        }
        #endregion
    }
}
