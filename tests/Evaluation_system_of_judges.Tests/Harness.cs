/*
 * Drives the program's WinForms forms from xunit tests. App.Run runs each test body on a new STA
 * thread after Fresh has deleted the data files and registry keys, cleared the keypad-feed
 * variable and reset the static fields the forms share; it then disposes any form still open and
 * rethrows a failure on the caller's thread. The helpers reach private fields and protected On…
 * methods by reflection to click buttons and raise events, and Pump or WaitUntil keep the message
 * loop turning so those actions take effect. A Dialogs made inside that thread polls with a forms
 * timer and answers the newest modal window. Test parallelism is off because all of this state is
 * process-wide.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DataClass;
using Microsoft.Win32;
using MyProject;
using QuizshowRegClass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Evaluation_system_of_judges.Tests
{
    /// <summary>
    /// Each test runs on its own STA thread against a fresh data folder (the program's folder:
    /// judges.db, config.ini, the keypad log) and fresh registry values, with the shared state
    /// cleared, as on a new machine. Dialogs are answered by Dialogs.
    /// </summary>
    public static class App
    {
        /// <summary>
        /// One instance is shared by every test; Count and Seed send their SQL through it.
        /// </summary>
        public static readonly MyModule Db = new MyModule();

        public static string Dir
        {
            get { return Application.StartupPath; }
        }

        public static void Run(Action body)
        {
            // Holds the body's exception so it can cross back to the calling thread after Join.
            Exception error = null;
            // WinForms needs a single-threaded apartment for its forms and common dialogs, and a
            // new thread per test also gives each test its own message queue.
            Thread t = new Thread(() =>
            {
                try
                {
                    Fresh();
                    body();
                }
                catch (Exception e)
                {
                    error = e;
                }
                // Runs whether the body passed or failed, so no form left open by one test lives
                // into the next. ToList copies the collection first because disposing a form
                // removes it from OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    f.Dispose();
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (error != null)
            {
                // Wrapping keeps the original exception and its stack trace as InnerException,
                // while xunit reports the message.
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>
        /// File.Delete does nothing for a missing file, and the false argument stops
        /// DeleteSubKeyTree from throwing for a missing key, so this works on a clean machine too.
        /// </summary>
        private static void Fresh()
        {
            File.Delete(Path.Combine(Dir, "judges.db"));
            File.Delete(Path.Combine(Dir, "config.ini"));
            if (Directory.Exists(Path.Combine(Dir, "打分数据")))
            {
                Directory.Delete(Path.Combine(Dir, "打分数据"), true);
            }
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Baidu", false);
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\angel", false);
            Environment.SetEnvironmentVariable("JUDGES_KEYPAD_FEED", null);
            // The static fields are set back to fixed values so that no test sees forms or
            // settings left by the one before.
            MyPublicVar.Frm_main = null;
            MyPublicVar.Frm_score = null;
            MyPublicVar.Frm_result = null;
            MyPublicVar.Frm_home = null;
            MyPublicVar.Frm_choose = null;
            MyProjectPublicVar.bool_start = false;
            MyProjectPublicVar.toolbar = null;
            MyProjectPublicVar.id_huanjie = 0;
            MyProjectPublicVar.dou_bili = 0;
            MyProjectPublicVar.Str_huanjiename = null;
            PublicRegVar.boolreg = false;
            Class_Function.int_guize = 0;
            // Two decimal places, e.g. 8.5 is shown as 8.50.
            Class_Function.str_format = "{0:.00}";
        }

        /// <summary>Lets the forms handle their messages for a while.</summary>
        public static void Pump(int ms)
        {
            // Runs for a fixed time rather than until idle, so timers and BeginInvoke calls queued
            // by a click get a chance to fire. The 10 ms sleep keeps the loop from spinning.
            Stopwatch w = Stopwatch.StartNew();
            while (w.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void WaitUntil(Func<bool> done, int ms = 8000)
        {
            // If done is already true, this returns at once. Otherwise the assert fails the test
            // with "timed out" once ms milliseconds have passed (8 seconds by default), checking
            // before each pass of the message loop.
            Stopwatch w = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(w.ElapsedMilliseconds < ms, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>The console as the program starts it (Program.Main), shown.</summary>
        public static Form3 Console()
        {
            // Stored in MyPublicVar.Frm_main, where Fresh clears it and StartTests looks for it.
            // The 200 ms pump lets start-up dialogs open and be answered by a live Dialogs.
            MyPublicVar.Frm_main = new Form3();
            MyPublicVar.Frm_main.Show();
            Pump(200);
            return MyPublicVar.Frm_main;
        }

        public static int Count(string sql)
        {
            int n;
            // getnumsql reports the number through its out parameter; this wraps that as a return
            // value for asserts.
            Db.getnumsql(sql, out n);
            return n;
        }

        /// <summary>Contestants 数据1 = names, judges with 打分器编码 = their number.</summary>
        public static void Seed(int players, int judges)
        {
            // Numbering starts at 1, so Seed(3, 4) adds 选手1 to 选手3, plus judges 评委1 to 评委4 with
            // keypad numbers "1" to "4". The ? placeholders take the values in order.
            for (int i = 1; i <= players; i++)
            {
                Db.getsqlcom("insert into 选手信息 (序号,数据1) values (?,?)", new object[] { i, "选手" + i });
            }
            for (int i = 1; i <= judges; i++)
            {
                Db.getsqlcom("insert into 评委信息 (序号,评委姓名,打分器编码,分数占比) values (?,?,?,1)", new object[] { i, "评委" + i, i.ToString() });
            }
        }

        /// <summary>A field of a form, such as one of the console's controls.</summary>
        public static T Get<T>(object form, string field)
        {
            // Searches instance fields, public or not, because designer controls are private
            // fields. A wrong name gives a null FieldInfo and so a NullReferenceException; a wrong
            // T gives an InvalidCastException.
            return (T)form.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(form);
        }

        /// <summary>Clicks a tool strip button or menu item of a form.</summary>
        public static void Tool(object form, string field)
        {
            // PerformClick runs the item's Click handlers directly, and the pump lets whatever
            // they queued take effect.
            Get<ToolStripItem>(form, field).PerformClick();
            Pump(100);
        }

        /// <summary>Raises a control's event as the window system would, e.g. "Click".</summary>
        public static void Raise(Control c, string name, EventArgs e)
        {
            // Finds the protected On<name> method whose single parameter is e's runtime type and
            // calls it, so the event's handlers fire as a real message would fire them. For
            // example, Raise(c, "Click", EventArgs.Empty) calls c.OnClick(EventArgs.Empty).
            c.GetType().GetMethod("On" + name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            Pump(20);
        }

        /// <summary>Brings one of the console's tabs to the front.</summary>
        public static void Tab(Form3 console, string page)
        {
            // Setting SelectedTab raises the tab control's selection change, so any handler on it
            // runs as if the user had picked the page.
            Get<TabControl>(console, "tab_xingxi").SelectedTab = Get<TabPage>(console, page);
            Pump(50);
        }

        /// <summary>A new 4×4 PNG file, for the file dialogs that ask for a picture.</summary>
        public static string Picture()
        {
            // A GUID name keeps each picture distinct in the shared temp folder. The file is left
            // there after the test.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(4, 4))
            {
                b.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all nested controls by Name and takes the first match; no match throws
            // IndexOutOfRangeException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string name)
        {
            // Button.PerformClick does nothing for a hidden or disabled button, just as a user
            // could not click it.
            Find<Button>(parent, name).PerformClick();
            Pump(50);
        }

        public static void Menu(ContextMenuStrip menu, string text)
        {
            // Items walks into submenus, so text can name a nested entry. First throws when no
            // entry has exactly this text.
            ToolStripItem item = Items(menu.Items).First(i => i.Text == text);
            item.PerformClick();
            Pump(50);
        }

        /// <summary>
        /// Yields each item before its drop-down items, depth first, so a top-level match wins when
        /// captions repeat.
        /// </summary>
        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                ToolStripMenuItem m = i as ToolStripMenuItem;
                if (m != null)
                {
                    foreach (ToolStripItem c in Items(m.DropDownItems))
                    {
                        yield return c;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Answers the dialogs that open while it lives, newest first, as a user would: it notes each message and
    /// clicks the button with the next queued caption (确定 / OK by default). File dialogs get the
    /// queued path typed into their name box.
    /// </summary>
    public class Dialogs : IDisposable
    {
        /// <summary>
        /// The text of each answered dialog, in the order it was handled.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// Button captions to press. A caption is used up only by a dialog that has a button with
        /// that caption; any other dialog gets its default button and the caption stays queued.
        /// </summary>
        private readonly Queue<string> answers = new Queue<string>();
        /// <summary>
        /// A forms timer ticks on the thread that created it, and only while that thread pumps
        /// messages: inside a modal dialog's own loop, or in Pump and WaitUntil.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 40 };
        /// <summary>
        /// Set from scheduling a click until the click runs, so later ticks don't answer the same
        /// dialog twice.
        /// </summary>
        private bool clicking;

        public Dialogs(params string[] answers)
        {
            foreach (string a in answers)
            {
                this.answers.Enqueue(a);
            }
            timer.Tick += Tick;
            timer.Start();
        }

        public bool Saw(string text)
        {
            return Seen.Any(s => s.Contains(text));
        }

        public void Expect(string text)
        {
            Assert.True(Saw(text), "dialogs seen: " + string.Join(" | ", Seen));
        }

        private void Tick(object sender, EventArgs e)
        {
            if (clicking)
            {
                return;
            }
            // OpenForms lists forms in opening order, so Reverse puts the newest dialog first.
            // Each tick handles only one dialog.
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                if (!f.Visible || !f.Modal)
                {
                    continue;
                }
                // Only peeked here; it is dequeued once it is actually used.
                string answer = answers.Count > 0 ? answers.Peek() : null;
                if (AllControls(f).Any(c => c.GetType().Name == "MWFFileView"))
                {
                    Seen.Add(f.Text);
                    // A file dialog always consumes an answer, so one must be queued; with an
                    // empty queue Dequeue throws.
                    answers.Dequeue();
                    // The editable combo box is the file name box, and its text is what the accept
                    // button acts on.
                    AllControls(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
                    Later(f, AllControls(f).OfType<Button>().First(b => b == f.AcceptButton));
                    return;
                }
                // Notes the title, every label and text box text, and any message box text, e.g.
                // "Title:line1 line2" followed by the message.
                Seen.Add(f.Text + ":" + string.Join(" ", AllControls(f).Where(l => l is Label || l is TextBox).Select(l => l.Text)) + MessageBoxText(f));
                Button button = AllControls(f).OfType<Button>().FirstOrDefault(b => b.Text == answer);
                if (button != null)
                {
                    answers.Dequeue();
                }
                else
                {
                    // Falls back to the first button captioned 确定 or OK, or set as the form's
                    // accept button.
                    button = AllControls(f).OfType<Button>().FirstOrDefault(b => b.Text == "确定" || b.Text == "OK" || b == f.AcceptButton);
                }
                if (button == null)
                {
                    // A dialog with no button to press is closed instead.
                    f.Close();
                    return;
                }
                Later(f, button);
                return;
            }
        }

        /// <summary>
        /// Clicks after this tick returns, so that a dialog the click opens is answered too.
        /// </summary>
        private void Later(Form f, Button button)
        {
            // The flag is cleared before the click because a click that opens another modal dialog
            // does not return until that dialog closes. The next tick, pumped by the new dialog's
            // loop, can then answer it.
            clicking = true;
            f.BeginInvoke(new Action(() =>
            {
                clicking = false;
                button.PerformClick();
            }));
        }

        private static string MessageBoxText(Form f)
        {
            // A message box's text is not held in a Label or TextBox, so it is read from a private
            // msgbox_text field where the form has one; forms without that field add nothing.
            var field = f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).FirstOrDefault(x => x.Name == "msgbox_text");
            return field == null ? "" : (string)field.GetValue(f);
        }

        private static IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in AllControls(child))
                {
                    yield return d;
                }
            }
        }

        public void Dispose()
        {
            // Stops the timer, so dialogs that open after the using block are not answered.
            timer.Dispose();
        }
    }
}
