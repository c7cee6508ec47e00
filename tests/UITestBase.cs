using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.com.BrateNix.Lic.V1;
using WinUI.Classes;
using WinUI.Forms;

namespace Tests
{
    /// <summary>
    /// Drives the program's screens as a user would. Message boxes are closed as they appear and
    /// their texts kept in Messages; other dialogs get the answer a test gives with WhenShown.
    /// </summary>
    public abstract class UITestBase : TestBase
    {
        /// <summary>
        /// The date of commencement most test policies share.
        /// </summary>
        protected static readonly DateTime Doc = new DateTime(2015, 3, 10);

        protected readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The texts of Messages that a thread other than the test's showed.
        /// </summary>
        protected readonly List<string> WorkerMessages = new List<string>();
        private readonly Dictionary<Type, Action<Form>> answers = new Dictionary<Type, Action<Form>>();
        private readonly Timer answerer = new Timer { Interval = 50 };

        protected UITestBase()
        {
            answerer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    Action<Form> answer;
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        if (form.InvokeRequired)
                        {
                            WorkerMessages.Add(Messages.Last());
                        }
                        form.Close();
                    }
                    else if (form.Visible && answers.TryGetValue(form.GetType(), out answer))
                    {
                        answers.Remove(form.GetType());
                        // Posted, so that message boxes the answer opens are closed by later ticks.
                        form.BeginInvoke(answer, form);
                    }
                }
            };
            answerer.Start();
        }

        public override void Dispose()
        {
            answerer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            base.Dispose();
        }

        protected void WhenShown<T>(Action<T> answer) where T : Form
        {
            answers[typeof(T)] = delegate(Form form) { answer((T)form); };
        }

        /// <summary>
        /// Lets the program work until a message box has said one more thing, for a minute at most.
        /// </summary>
        protected void WaitForMessage()
        {
            int count = Messages.Count;
            DateTime end = DateTime.Now.AddMinutes(1);
            while (Messages.Count == count && DateTime.Now < end)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Shows the program's main form; its Load runs the local sync and the activation check.
        /// Returns once the update check that Load starts is done, as the tests share its client.
        /// </summary>
        protected static LandingForm Start()
        {
            LandingForm form = new LandingForm();
            try
            {
                form.Show();
            }
            catch (ObjectDisposedException)
            {
                // The form closed itself while loading.
            }
            BackgroundWorker checker = (BackgroundWorker)typeof(LandingForm).GetField("bwUpdateChecker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            while (checker.IsBusy)
            {
                Application.DoEvents();
            }
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Clicks the shown ribbon button with this text (in the panel of that caption, when given),
        /// after opening its tab, or the quick-access button with this text.
        /// </summary>
        protected static void Click(Form form, string text, string panel = null)
        {
            Control ribbon = form.Controls.OfType<Ribbon>().First();
            foreach (ToolStripItem item in ribbon.GetAllControls(typeof(ToolStrip)).Cast<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()))
            {
                if (item.Text == text)
                {
                    item.PerformClick();
                    return;
                }
            }
            Button button = ribbon.GetAllControls(typeof(Button)).Cast<Button>().First(b => b.Text == text && (panel == null || b.Parent.Parent.Text == panel));
            TabPage page = (TabPage)button.Parent.Parent.Parent.Parent;
            ((TabControl)page.Parent).SelectedTab = page;
            button.PerformClick();
        }

        /// <summary>
        /// The screen the main form shows in its main panel.
        /// </summary>
        protected static Control Shown(Form form)
        {
            return form.Controls.Find("pnlMain", true)[0].Controls[0];
        }

        /// <summary>
        /// Clicks a cell of the first grid in a screen.
        /// </summary>
        protected static void ClickCell(Control screen, string column, int row)
        {
            DataGridView dgv = (DataGridView)screen.GetAllControls(typeof(DataGridView)).First();
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns[column].Index, row) });
        }

        /// <summary>
        /// A policy listed in GlobalVariable.POLICYS, of the listed contact of that name or else of
        /// a new one.
        /// </summary>
        protected static Policy AddPolicy(long policyNumber, string holder, PolicyMode mode, DateTime doc, DateTime fup)
        {
            Contact contact = GlobalVariable.CONTACTS.Find(c => c.Name == holder);
            if (contact == null)
            {
                contact = new Contact { Id = GlobalVariable.CONTACTS.Count + 1, Name = holder };
                GlobalVariable.CONTACTS.Add(contact);
            }
            Policy policy = new Policy { PolicyNumber = policyNumber, PlanNo = 14, Term = 20, Mode = mode, SumAssured = 200000, Premium = 2500, DOC = doc, FUP = fup, Contact = contact };
            GlobalVariable.POLICYS.Add(policy);
            return policy;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// The values of a column of the first grid in a screen, as they are shown.
        /// </summary>
        protected static List<string> Column(Control screen, string column)
        {
            DataGridView dgv = (DataGridView)screen.GetAllControls(typeof(DataGridView)).First();
            return dgv.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells[column].Value)).ToList();
        }
    }
}
