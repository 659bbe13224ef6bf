/*
 * Runs the program's own entry point on the test thread. A timer reads the row counts of the
 * console's two grids once the console is visible, then closes the console so Main returns.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Evaluation_system_of_judges.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheStartShowsTheConsoleWithTheStoredContestantsAndJudges() => App.Run(() =>
        {
            App.Seed(3, 4);
            // The -1 values remain if the console never became visible.
            int players = -1, judges = -1;
            using (new Dialogs())
            {
                // Main blocks in its message loop, so the counts have to be read from a timer tick
                // inside that loop; closing the console then ends the loop.
                Timer t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    Form3 console = MyPublicVar.Frm_main;
                    if (console != null && console.Visible)
                    {
                        t.Stop();
                        players = console.GridView_UserInfo.Rows.Count;
                        judges = App.Get<DataGridView>(console, "GridView_PingWeiInfo").Rows.Count;
                        console.Close();
                    }
                };
                t.Start();
                typeof(Form3).Assembly.GetType("Evaluation_system_of_judges.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }
            // Three seeded contestants and four seeded judges each appear as one row.
            Assert.Equal(3, players);
            Assert.Equal(4, judges);
        });
    }
}
