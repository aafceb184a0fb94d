using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DialerClient.Tests
{
    /// <summary>
    /// Starts the dialer stand-in and the program's main window on a UI thread of its own, once
    /// for all tests, and lets a test act on the window as a user would.
    /// </summary>
    static class Ui
    {
        static Process server;
        static readonly List<string> serverOutput = new List<string>();
        public static string Root { get { return root; } }
        static string root;
        static bool started;
        /// <summary>
        /// The forms a test met; the dialogs among them stay undisposed after closing.
        /// </summary>
        static readonly List<Form> seen = new List<Form>();

        /// <summary>
        /// Not a static constructor: the stand-in's output handler must be able to run while this
        /// waits for it.
        /// </summary>
        static void EnsureStarted()
        {
            lock (serverOutput)
            {
                if (started)
                    return;
                started = true;
            }
            string dir = Path.GetDirectoryName(typeof(Ui).Assembly.Location);
            Environment.CurrentDirectory = dir;
            root = dir;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            StartServer();
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = null;
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
            {
                StopServer();
                // Closed dialogs keep their owner until disposed; Mono's finalizer would remove
                // them from it at shutdown, when drawing no longer works.
                FormMain.Get().Invoke(new MethodInvoker(() =>
                {
                    List<Form> forms = seen.Concat(Application.OpenForms.Cast<Form>()).ToList();
                    for (int i = 0; i < forms.Count; i++)
                        forms.AddRange(forms[i].OwnedForms.Except(forms));
                    foreach (Form form in forms.Where(f => !f.IsDisposed && f != FormMain.Get()))
                        form.Dispose();
                    Application.Exit();
                }));
                thread.Join(10000);
            };
            thread = new Thread(() =>
            {
                FormMain.Get().Shown += (s, e) => shown.Set();
                Application.Run(FormMain.Get());
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            shown.WaitOne();
        }

        public static void StartServer()
        {
            string exe = Directory.GetFiles(Path.Combine(root, "stubs/DialerServer/bin"), "DialerServer.exe", SearchOption.AllDirectories).First();
            server = new Process { StartInfo = new ProcessStartInfo("mono", exe) { UseShellExecute = false, RedirectStandardOutput = true } };
            server.OutputDataReceived += (s, e) => { lock (serverOutput) { if (e.Data != null) serverOutput.Add(e.Data); } };
            // A restarted stand-in must print its own "listening".
            ClearServerOutput();
            server.Start();
            server.BeginOutputReadLine();
            WaitServer("listening");
        }

        public static void StopServer()
        {
            if (!server.HasExited)
            {
                server.Kill();
                server.WaitForExit();
            }
        }

        /// <summary>
        /// Waits until the stand-in has printed a line holding text, and returns that line.
        /// </summary>
        public static string WaitServer(string text, int seconds = 15)
        {
            string line = null;
            try
            {
                Until(() => { lock (serverOutput) { line = serverOutput.LastOrDefault(l => l.Contains(text)); } return line != null; }, seconds);
            }
            catch (TimeoutException)
            {
                lock (serverOutput) { throw new TimeoutException("The stand-in did not print '" + text + "'; it printed:\n" + string.Join("\n", serverOutput)); }
            }
            return line;
        }

        public static void ClearServerOutput()
        {
            lock (serverOutput) { serverOutput.Clear(); }
        }

        public static FormMain Main
        {
            get
            {
                EnsureStarted();
                return FormMain.Get();
            }
        }

        public static T Run<T>(Func<T> f)
        {
            return (T)Main.Invoke(f);
        }

        public static void Run(Action a)
        {
            Main.Invoke(a);
        }

        /// <summary>
        /// For actions that open a modal dialog: the call returns while the dialog is open.
        /// </summary>
        public static void Post(Action a)
        {
            Main.BeginInvoke(a);
        }

        public static void Until(Func<bool> condition, int seconds = 15, string what = "Condition")
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException(what + " not met in " + seconds + " s");
                Thread.Sleep(100);
            }
        }

        public static T Find<T>(int seconds = 15) where T : Form
        {
            T form = null;
            Until(() => (form = Run(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible))) != null, seconds);
            seen.Add(form);
            return form;
        }

        /// <summary>
        /// Waits for a message box, closes it, with the named button if one is given, and returns
        /// its text.
        /// </summary>
        public static string CloseMessageBox(int seconds = 15, string button = null)
        {
            Form box = null;
            Until(() => (box = Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible))) != null, seconds, "A message box");
            seen.Add(box);
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            if (button == null)
                Run(() => box.Close());
            else
                Run(() => Field<Button[]>(box, "buttons").First(b => b != null && b.Text.Replace("&", "") == button).PerformClick());
            Until(() => !Run(() => box.Visible));
            return text;
        }

        public static bool MessageBoxOpen()
        {
            return Run(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"));
        }

        public static T Field<T>(object o, string name)
        {
            Type type = o.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static void Click(Form form, string button)
        {
            Post(() => Field<Button>(form, button).PerformClick());
        }

        /// <summary>
        /// Opens a list window afresh from its menu and waits for the server's list to arrive.
        /// </summary>
        public static T OpenList<T>(string menu, string request) where T : Form
        {
            LoginAcme();
            foreach (T old in Run(() => Application.OpenForms.OfType<T>().ToArray()))
                Run(() => old.Close());
            ClearServerOutput();
            ClickMenu(menu);
            T list = Find<T>();
            WaitServer("[acme] " + request);
            Thread.Sleep(1500);
            return list;
        }

        /// <summary>
        /// The grid's rows, each as its cells' values by column name.
        /// </summary>
        public static List<Dictionary<string, string>> Rows(Form form, string grid = "dataGridViewList")
        {
            return Run(() => Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().ToDictionary(c => c.OwningColumn.Name, c => Convert.ToString(c.Value))).ToList());
        }

        /// <summary>
        /// Clicks the form's browse button and picks the file in its open file dialog.
        /// </summary>
        public static void ChooseFile(Form form, string browseButton, string dialogField, string path)
        {
            FileDialog dialog = Field<FileDialog>(form, dialogField);
            Click(form, browseButton);
            Form dialogForm = null;
            Until(() => (dialogForm = Run(() => Field<Form>(dialog, "form"))) != null && Run(() => dialogForm.Visible), 15, "The file dialog");
            seen.Add(dialogForm);
            Run(() =>
            {
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Field<Button>(dialog, "openSaveButton").PerformClick();
            });
            Until(() => !Run(() => dialogForm.Visible));
        }

        /// <summary>
        /// Adds a campaign through the Campaigns window and returns its id.
        /// </summary>
        public static string AddCampaign(string name)
        {
            FormCampaignList list = OpenList<FormCampaignList>("campaignsToolStripMenuItem", "get_campaigns$");
            Click(list, "buttonAdd");
            FormCampaignDetail detail = Find<FormCampaignDetail>();
            Until(() => Run(() => detail.comboBoxType.Items.Count) > 0);
            Run(() => { detail.textBoxName.Text = name; detail.maskedTextBoxCallerId.Text = "5551234567"; detail.maskedTextBoxLinkBack.Text = "5559876543"; });
            Click(detail, "buttonOk");
            Until(() => !Run(() => detail.Visible));
            string id = Rows(list).Last()["ColumnId"];
            Run(() => list.Close());
            return id;
        }

        /// <summary>
        /// Fills the new call list dialog of an import and confirms it.
        /// </summary>
        public static void NewCallList(string name, string campaign, string restriction)
        {
            FormNewCallList ncl = Find<FormNewCallList>();
            Until(() => Run(() => ncl.comboBoxCampaign.Items.Cast<object>().Any(c => c.ToString() == campaign)));
            Run(() =>
            {
                ncl.textBoxCallListName.Text = name;
                ncl.comboBoxCampaign.SelectedItem = ncl.comboBoxCampaign.Items.Cast<object>().First(c => c.ToString() == campaign);
                Field<RadioButton>(ncl, restriction).Checked = true;
            });
            Click(ncl, "buttonOK");
        }

        /// <summary>
        /// Imports a CSV call list, with no restriction, through the CSV import window.
        /// </summary>
        public static void ImportCsv(string campaign, string list, string csv)
        {
            string file = Path.Combine(Path.GetTempPath(), list.Replace(' ', '_') + ".csv");
            File.WriteAllText(file, csv);
            ClickMenu("importCallListCSVToolStripMenuItem");
            FormImportCallListCSV import = Find<FormImportCallListCSV>();
            ChooseFile(import, "buttonBrowse", "openFileDialogCSV", file);
            Click(import, "buttonImport");
            NewCallList(list, campaign, "radioButtonNoRestriction");
            Assert.Equal("No errors found.", CloseMessageBox(30));
            Run(() => import.Close());
        }

        public static void Select(Form form, string column, string value, string grid = "dataGridViewList")
        {
            Run(() =>
            {
                DataGridView view = Field<DataGridView>(form, grid);
                view.ClearSelection();
                view.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value).Selected = true;
            });
        }

        public static void ClickMenu(string item)
        {
            Post(() => Field<ToolStripMenuItem>(Main, item).PerformClick());
        }

        public static string Status()
        {
            return Run(() => Field<ToolStripStatusLabel>(Main, "toolStripStatusLabelLogin").Text);
        }

        /// <summary>
        /// Logs in through the Login menu and its dialog; the dialog stays open when the server
        /// refuses.
        /// </summary>
        public static FormLogin Login(string user, string password)
        {
            if (Status() != "Offline")
                Logoff();
            ClickMenu("loginToolStripMenuItem");
            FormLogin login = Find<FormLogin>();
            Run(() =>
            {
                login.textBoxUsername.Text = user;
                login.textBoxPassword.Text = password;
            });
            Post(() => login.buttonOk.PerformClick());
            return login;
        }

        public static void LoginAcme()
        {
            if (Status() == "Online - acme")
                return;
            Login("acme", "acme123");
            Until(() => Status() == "Online - acme");
        }

        public static void Logoff()
        {
            ClickMenu("loginToolStripMenuItem");
            Until(() => Status() == "Offline");
        }
    }
}
