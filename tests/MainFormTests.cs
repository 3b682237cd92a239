/*
 * Drives the main window through its named controls against a ThermServer started for each test.
 * Each test first calls Open, which finds a free loopback port, starts the server there and points
 * the form at it. Button presses go through Click, which selects the button's tab and uses a
 * WinForms timer to close any other open form, counting that as a message box. xUnit builds a new
 * instance for every test, and Dispose closes that test's form and server. Tests depend on the
 * server's in-memory state, where project ids count from 1 in creation order.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ThermServiceClient.ThermService;
using ThermStub;
using Xunit;

namespace ThermServiceClient.Tests
{
    /// <summary>
    /// Works the main window as a user would, against the stand-in server on a free loopback port.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        #region Fields
        private ThermServer _server;
        private MainForm _form;
        private string _url;
        #endregion
        #region Helpers
        private void Open(string user = null, string password = null)
        {
            // Port 0 lets the operating system pick a free port; the listener is stopped again so
            // that the ThermServer's HttpListener can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            _url = "http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/therm60";
            listener.Stop();
            // HttpListener prefixes must end in a slash, so one is added here, while the form gets
            // the URL without it.
            _server = new ThermServer(_url + "/", user, password);
            _server.Start();
            _form = new MainForm();
            _form.Show();
            Get<TextBox>("thermServerTextBox").Text = _url;
        }
        private T Get<T>(string name) where T : Control
        {
            // Passing true searches nested containers such as tab pages and group boxes; Single
            // fails if the name is missing or used twice.
            return (T)_form.Controls.Find(name, true).Single();
        }
        // Selects the button's tab and clicks it; a message box that opens is closed, and fails the test unless it is expected.
        private void Click(string tabPage, string button, bool messageBoxExpected = false)
        {
            Get<TabControl>("tabControl1").SelectedTab = Get<TabPage>(tabPage);
            var messageBoxOpened = false;
            // This is the WinForms timer, whose Tick runs through the UI message loop; a modal
            // message box pumps that loop, so the tick can close the box while PerformClick is
            // still blocked inside it.
            var timer = new Timer { Interval = 2000 };
            timer.Tick += (sender, e) =>
            {
                // Every open form other than the main window counts; ToList copies the list first
                // because closing a form changes Application.OpenForms.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != _form).ToList())
                {
                    messageBoxOpened = true;
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                Get<Button>(button).PerformClick();
            }
            finally
            {
                // Disposing stops the timer so it cannot close forms during later steps.
                timer.Dispose();
            }
            // Both directions fail: an unexpected box, and an expected box that never appeared.
            Assert.True(messageBoxOpened == messageBoxExpected, "Message box opened on " + button + ": " + messageBoxOpened);
        }
        private void Connect()
        {
            Open();
            Click("webServiceTabPage", "initializeButton");
        }
        private TabPage SelectedTab => Get<TabControl>("tabControl1").SelectedTab;
        public void Dispose()
        {
            // Either field can still be null if Open threw before assigning it.
            _form?.Dispose();
            _server?.Stop();
        }
        #endregion
        #region Jobs
        [Fact]
        public void StartSetsEnglishAndListsTheExampleDevices()
        {
            Open();
            Assert.Equal(new[] { "Web service settings", "Project configuration", "Browser", "Summary" }, Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
            Assert.Equal("english", Get<ComboBox>("languageComboBox").SelectedItem);
            Assert.Contains("Name = 'Example device3', HeatLoss = 350, Factor = 100, Quantity = 1", Get<TextBox>("enclosureDetailsTextBox").Text);
        }
        [Fact]
        public void OnlineVersionSendsTheCredentials()
        {
            // The server gets these credentials, so it answers service calls lacking the matching
            // Basic header with 401.
            Open("planner", "secret");
            Get<CheckBox>("onlineVersionCheckBox").Checked = true;
            Assert.True(Get<GroupBox>("credentialsGroupBox").Enabled);
            Get<TextBox>("userNameTextBox").Text = "planner";
            Get<TextBox>("passwordTextBox").Text = "secret";
            Click("webServiceTabPage", "initializeButton");
            Assert.True(Get<Button>("newCalculationButton").Enabled);
        }
        [Fact]
        public void ConnectLoadsGroupsAndArticlesInTheChosenLanguage()
        {
            Open();
            Get<ComboBox>("languageComboBox").SelectedItem = "deutsch";
            Click("webServiceTabPage", "initializeButton");
            var groups = Get<ComboBox>("enclosureGroupsComboBox");
            // The server's catalogue holds three groups; the test expects the last group and its
            // first article to end up selected.
            Assert.Equal(3, groups.Items.Count);
            Assert.Equal("Klemmenkästen", ((KeyValueElement)groups.SelectedItem).Value);
            Assert.Equal("Klemmenkasten 150x150x80", ((KeyValueElement)Get<ComboBox>("enclosureArticlesComboBox").SelectedItem).Value);
            Assert.True(Get<Button>("newCalculationButton").Enabled);
            Assert.Same(Get<TabPage>("applicationWebServiceTabPage"), SelectedTab);
        }
        [Fact]
        public void ChoosingAnotherGroupReloadsItsArticles()
        {
            Connect();
            // Changing the group must replace the article list with that group's articles and
            // select the first one.
            Get<ComboBox>("enclosureGroupsComboBox").SelectedIndex = 0;
            var articles = Get<ComboBox>("enclosureArticlesComboBox");
            Assert.Equal(new[] { "WM-3030", "WM-6060" }, articles.Items.Cast<KeyValueElement>().Select(a => a.Key));
            Assert.Equal(0, articles.SelectedIndex);
        }
        [Fact]
        public void CreateNewProjectShowsTheNewId()
        {
            Connect();
            Click("applicationWebServiceTabPage", "newProjectButton");
            // Two projects are created, and the server numbers them 1 and 2, so the field must
            // show the second id.
            Click("applicationWebServiceTabPage", "newProjectButton");
            Assert.Equal("2", Get<TextBox>("projectIdTextBox").Text);
        }
        [Fact]
        public void AddEnclosureAddsItWithTheExampleDevicesAndOpensTheBrowser()
        {
            Connect();
            Click("applicationWebServiceTabPage", "newProjectButton");
            // Index 1 picks the second article of the preselected group, stored below as TB-3015.
            Get<ComboBox>("enclosureArticlesComboBox").SelectedIndex = 1;
            Click("applicationWebServiceTabPage", "newCalculationButton");
            Assert.Same(Get<TabPage>("browserWebServiceTabPage"), SelectedTab);
            // A separate proxy reads the stored data straight from the server, so the check does
            // not rely on what the form shows; project 1 is the one created above.
            var enclosure = new ProjectManager { Url = _url + "/html/service.php" }.GetConfiguration(1).Enclosures.Single();
            Assert.Equal(new[] { "TB", "TB-3015", "2" }, new[] { enclosure.Group, enclosure.ArtNr, enclosure.Position.ToString() });
            Assert.Equal(new[] { "Example device1 100 100 1", "Example device2 75 75 2", "Example device3 350 100 1" },
                enclosure.Devices.Select(d => string.Join(" ", d.Name, d.HeatLoss, d.Factor, d.Quantity)));
        }
        [Fact]
        public void GetProjectConfigurationShowsItsEnclosuresAsXml()
        {
            Connect();
            Click("applicationWebServiceTabPage", "newProjectButton");
            Click("applicationWebServiceTabPage", "newCalculationButton");
            Click("tabPage1", "getConfigurationButton");
            var xml = Get<TextBox>("textBoxConfiguration").Text;
            // The stored configuration must hold the project name, the preselected article TB-1515
            // and the device names.
            Assert.Contains(">Web service Project</Name>", xml);
            Assert.Contains("<ArtNr>TB-1515</ArtNr>", xml);
            Assert.Contains("<Name>Example device2</Name>", xml);
        }
        #endregion
        #region Error paths
        [Fact]
        public void AnUnknownProjectFaultIsShownAndChangesNothing()
        {
            Connect();
            // No project 7 exists, so the server answers both calls with a fault; each must show a
            // message box and leave the tab and text unchanged.
            Get<TextBox>("projectIdTextBox").Text = "7";
            Click("applicationWebServiceTabPage", "newCalculationButton", true);
            Assert.Same(Get<TabPage>("applicationWebServiceTabPage"), SelectedTab);
            Click("tabPage1", "getConfigurationButton", true);
            Assert.Equal(string.Empty, Get<TextBox>("textBoxConfiguration").Text);
        }
        [Fact]
        public void AGroupWithoutArticlesAddsNoEnclosure()
        {
            Connect();
            Click("applicationWebServiceTabPage", "newProjectButton");
            var groups = Get<ComboBox>("enclosureGroupsComboBox");
            // A key the server's catalogue does not contain, for which it returns an empty article
            // list.
            groups.SelectedIndex = groups.Items.Add(new KeyValueElement { Key = "EMPTY", Value = "Empty group" });
            Click("applicationWebServiceTabPage", "newCalculationButton");
            Assert.Same(Get<TabPage>("applicationWebServiceTabPage"), SelectedTab);
            // After the click returns without adding an enclosure, the cursor must be back to
            // Default.
            Assert.Same(Cursors.Default, _form.Cursor);
        }
        #endregion
    }
}
