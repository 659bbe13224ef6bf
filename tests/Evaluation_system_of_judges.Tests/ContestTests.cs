/*
 * Drives the judges' scoring program through its real forms. Each test seeds the database through
 * App, opens the console (Form3) and presses its start tool. It then works the score screen, round
 * chooser and ranking screen the way an operator would, and checks both the controls and the 分数
 * and 成绩 tables. The shared screens are read from the static MyPublicVar and MyProjectPublicVar
 * fields once start has run. Protected handlers such as ProcessCmdKey and timer3_Tick are invoked
 * by reflection, so those names must match the forms. Restart disposes every open form and starts
 * again, so saved layout, colours and exported files can be checked.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MyProject;
using QuizshowRegClass;
using Xunit;

namespace Evaluation_system_of_judges.Tests
{
    public class ContestTests
    {
        /// <summary>
        /// With three contestants, Right and Down step forward and Left and Up step back, wrapping
        /// at both ends. From 选手1, Right gives 2, Down 3, Right wraps to 1, Left wraps to 3 and Up
        /// gives 2. Then btn_up gives 1 and two btn_next clicks give 3, so the console grid's
        /// current row ends at index 2.
        /// </summary>
        [Fact]
        public void TheScoreScreenMovesBetweenContestantsByArrowKeysAndTheConsoleButtons() => App.Run(() =>
        {
            App.Seed(3, 4);
            using (new Dialogs())
            {
                Form3 c = Start();
                Form1 s = MyPublicVar.Frm_score;
                Assert.True(s.Visible && MyPublicVar.Frm_result.Visible && MyPublicVar.Frm_home.Visible);
                // No Rounds call is made here, so the round chooser is expected to stay null while
                // the other three screens open.
                Assert.Null(MyPublicVar.Frm_choose);
                // Four judges were seeded, so the score screen holds four judge boxes.
                Assert.Equal(4, s.list.Count);
                string seen = s.list1[0].Str_name;
                foreach (Keys k in new[] { Keys.Right, Keys.Down, Keys.Right, Keys.Left, Keys.Up })
                {
                    Key(s, k);
                    seen += s.list1[0].Str_name;
                }
                App.Click(c, "btn_up");
                seen += s.list1[0].Str_name;
                App.Click(c, "btn_next");
                App.Click(c, "btn_next");
                seen += s.list1[0].Str_name;
                Assert.Equal("选手1选手2选手3选手1选手3选手2选手1选手3", seen);
                Assert.Equal(2, c.GridView_UserInfo.CurrentCell.RowIndex);
            }
        });

        /// <summary>
        /// Each row gives the rule by zero-based index (the radio button is check_ plus one), the
        /// judges' weights and scores (a blank entry leaves an empty box), the registered flag, the
        /// decimals and the round's share. It then gives the expected label text and the stored
        /// total, highest and lowest. The last two rows expect no 成绩 row at all: either every
        /// weight is zero or every box is blank. In the rule 3 row the expected highest, 18, is the
        /// second judge's 9 times its weight 2, and the lowest is 8 rather than the zero-weighted
        /// 7.
        /// </summary>
        [Theory]
        [InlineData(0, "1,1,1,1", "8,9,7,10", false, 2, 1.0, "9.50", 9.5, 10.0, 7.0)]
        [InlineData(0, "1,1,1,1", "8,,7,10", false, 1, 0.5, "4.5", 4.5, 10.0, 7.0)]
        [InlineData(0, "1,1", "8,9", true, 2, 1.0, "0.00", 0.0, 9.0, 8.0)]
        [InlineData(1, "1,1,1,1", "8,9,,10", false, 2, 2.0, "20.00", 20.0, 10.0, 8.0)]
        [InlineData(2, "1,1,1,1", "8,9,7,10", false, 0, 1.0, "35", 35.0, 10.0, 7.0)]
        [InlineData(3, "1,2,0,1", "8,9,7,10", true, 2, 1.0, "9.00", 9.0, 18.0, 8.0)]
        [InlineData(3, "0,0,0,0", "8,9,7,10", false, 2, 1.0, "", null, null, null)]
        [InlineData(0, "1,1,1,1", ",,,", false, 2, 1.0, "", null, null, null)]
        public void EachRuleComputesShowsAndStoresTheRoundsResult(int rule, string weights, string scores, bool registered, int decimals, double share, string shown, double? stored, double? max, double? min) => App.Run(() =>
        {
            string[] w = weights.Split(',');
            // One contestant and as many judges as weights; the weight at index i is written to
            // judge id i + 1, so weights match the seeded judges in order.
            App.Seed(1, w.Length);
            for (int i = 0; i < w.Length; i++)
            {
                App.Db.getsqlcom("update 评委信息 set 分数占比=? where id=?", new object[] { double.Parse(w[i]), i + 1 });
            }
            // Two rounds are added and round 1 takes this row's share; only round 1 is scored and
            // read back.
            Rounds(share, 1.0);
            using (new Dialogs())
            {
                Form3 c = App.Console();
                PublicRegVar.boolreg = registered;
                App.Get<RadioButton>(c, "check_" + (rule + 1)).Checked = true;
                App.Get<NumericUpDown>(c, "numric1").Value = decimals;
                App.Tool(c, "toolbtn_start");
                // Picking the first round on the chooser puts the score screen on round 1 before
                // any scores are typed.
                App.Raise(MyPublicVar.Frm_choose.list[0], "Click", EventArgs.Empty);
                Form1 s = MyPublicVar.Frm_score;
                string[] v = scores.Split(',');
                for (int i = 0; i < v.Length; i++)
                {
                    s.list[i].tb_score.Text = v[i];
                }
                // Enter on the score screen computes the total for the current contestant and
                // stores it.
                Key(s, Keys.Return);
                Assert.Equal(shown, App.Get<Control_BQ>(s, "Lb_score").Str_name);
                DataRow r = App.Db.getDataRow("select * from 成绩 where 选手=1 and 环节=1");
                // A missing row maps to null, so the no-result rows compare against their null
                // expectations.
                Assert.Equal(stored, r == null ? (double?)null : (double)r["分数"]);
                Assert.Equal(max, r == null ? (double?)null : (double)r["最高分"]);
                Assert.Equal(min, r == null ? (double?)null : (double)r["最低分"]);
            }
        });

        /// <summary>
        /// In the unregistered copy, scores typed into the console's txt_score and entered land in
        /// the judges' boxes in turn. btn_score then computes the total after showing the trial
        /// notice.
        /// </summary>
        [Fact]
        public void ScoresTypedOnTheConsoleAreComputedByItsScoreButtonInTheTrialCopy() => App.Run(() =>
        {
            App.Seed(1, 3);
            using (Dialogs d = new Dialogs("继续试用"))
            {
                Form3 c = Start();
                App.Tab(c, "tab_pingwei");
                TextBox t = App.Get<TextBox>(c, "txt_score");
                foreach (string v in new[] { "8", "9.5", "7" })
                {
                    t.Text = v;
                    // A KeyPress of '\r' is Enter. The three values end up in judges 1, 2 and 3 as
                    // asserted below, so the selected judge row moves on after each entry.
                    App.Raise(t, "KeyPress", new KeyPressEventArgs('\r'));
                }
                // With no judge selected Enter changes nothing.
                App.Get<DataGridView>(c, "GridView_PingWeiInfo").CurrentCell = null;
                t.Text = "6";
                App.Raise(t, "KeyPress", new KeyPressEventArgs('\r'));
                Form1 s = MyPublicVar.Frm_score;
                Assert.Equal(new[] { "8", "9.5", "7" }, s.list.Select(p => p.tb_score.Text));
                App.Click(c, "btn_score");
                // The trial notice must have been shown by the score button.
                d.Expect("试用版成绩会有误差");
                Assert.Equal("9.00", App.Get<Control_BQ>(s, "Lb_score").Str_name);
                Assert.Equal(9.0, App.Db.getnumsql("select 分数 from 成绩 where 选手=1 and 环节=1"));
                // One 分数 row is expected per judge, three in all, next to the single 成绩 total.
                Assert.Equal(3, App.Count("select count(*) from 分数 where 选手=1 and 环节=1"));
            }
        });

        /// <summary>
        /// After Enter stores a total for contestant 1, gmbtn_ok applies the console's tb_score to
        /// it: the stored total plus -0.5 gives the 8.50 checked on the label and in 成绩. Contestant
        /// 2 has no stored total, so the same click must neither insert a row nor show a value.
        /// </summary>
        [Fact]
        public void TheConsoleAdjustsAStoredTotalOnlyWhereOneExists() => App.Run(() =>
        {
            App.Seed(2, 3);
            using (new Dialogs())
            {
                Form3 c = Start();
                Form1 s = MyPublicVar.Frm_score;
                s.list[0].tb_score.Text = "8";
                s.list[1].tb_score.Text = "9";
                s.list[2].tb_score.Text = "7";
                Key(s, Keys.Return);
                App.Get<TextBox>(c, "tb_score").Text = "-0.5";
                App.Click(c, "gmbtn_ok");
                Assert.Equal("8.50", App.Get<Control_BQ>(s, "Lb_score").Str_name);
                Assert.Equal(8.5, App.Db.getnumsql("select 分数 from 成绩 where 选手=1"));
                App.Click(c, "btn_next");
                App.Click(c, "gmbtn_ok");
                Assert.Equal(0, App.Count("select count(*) from 成绩 where 选手=2"));
                Assert.Equal("", App.Get<Control_BQ>(s, "Lb_score").Str_name);
            }
        });

        /// <summary>
        /// Scores and a total for round 2 are written straight to the tables. Picking that round on
        /// the chooser must then load its per-judge scores and total into the score screen and show
        /// its alias in control_flag. Round 1 has nothing stored, so its boxes come back empty.
        /// </summary>
        [Fact]
        public void ClickingARoundShowsItsScoresAndNameOnTheScoreScreen() => App.Run(() =>
        {
            App.Seed(1, 3);
            Rounds(1.0, 1.0);
            for (int i = 1; i <= 3; i++)
            {
                // Judges 1 to 3 get 7, 8 and 9 in round 2.
                App.Db.getsqlcom("insert into 分数 (分数,选手,评委,环节) values (?,1,?,2)", new object[] { 6.0 + i, i });
            }
            App.Db.getsqlcom("insert into 成绩 (分数,最高分,最低分,选手,环节) values (9,9,7,1,2)");
            using (new Dialogs())
            {
                Start();
                Frm_Choose f = MyPublicVar.Frm_choose;
                Form1 s = MyPublicVar.Frm_score;
                Assert.True(f.Visible);
                // The chooser lists rounds by their 别名 column, not by the 第n轮 name.
                Assert.Equal(new[] { "初赛", "决赛" }, f.list.Select(b => b.Str_name));
                // Clicking the name label inside a round button must act like clicking the button
                // itself, which the Click on list[0] below checks.
                App.Raise(f.list[1].Lb_Name, "Click", EventArgs.Empty);
                Assert.Equal(new[] { "7", "8", "9" }, s.list.Select(p => p.tb_score.Text));
                Assert.Equal("9.00", App.Get<Control_BQ>(s, "Lb_score").Str_name);
                Assert.Equal("决赛", s.control_flag.Str_name);
                Assert.True(s.control_flag.Visible);
                App.Raise(f.list[0], "Click", EventArgs.Empty);
                Assert.Equal(new[] { "", "", "" }, s.list.Select(p => p.tb_score.Text));
                Assert.Equal("初赛", s.control_flag.Str_name);
            }
        });

        /// <summary>
        /// Digits typed on the chooser build a round number that Enter selects. A number past the
        /// last round, such as 9 with two rounds, leaves the choice unchanged. The typed digits
        /// start over after each Enter, since the 1 typed after 9 picks round 1 rather than 91.
        /// Space discards pending digits too: if the 1 were kept, 12 would be out of range and
        /// round 1 would stay chosen.
        /// </summary>
        [Fact]
        public void TypingARoundsNumberAndEnterChoosesIt() => App.Run(() =>
        {
            App.Seed(1, 3);
            Rounds(1.0, 1.0);
            using (new Dialogs())
            {
                Start();
                Frm_Choose f = MyPublicVar.Frm_choose;
                // Sends each character to the chooser form as a KeyPress.
                Action<string> type = keys =>
                {
                    foreach (char k in keys)
                    {
                        App.Raise(f, "KeyPress", new KeyPressEventArgs(k));
                    }
                };
                type("2");
                Key(f, Keys.Return);
                Assert.Equal(2, MyProjectPublicVar.id_huanjie);
                Assert.Equal("决赛", MyPublicVar.Frm_score.control_flag.Str_name);
                type("9");
                Key(f, Keys.Return);
                Assert.Equal(2, MyProjectPublicVar.id_huanjie);
                type("1");
                Key(f, Keys.Return);
                Assert.Equal(1, MyProjectPublicVar.id_huanjie);
                type("1");
                Key(f, Keys.Space);
                type("2");
                Key(f, Keys.Return);
                Assert.Equal(2, MyProjectPublicVar.id_huanjie);
                Assert.Equal("决赛", MyPublicVar.Frm_score.control_flag.Str_name);
            }
        });

        /// <summary>
        /// A clock of 0 minutes and 2 seconds counts down on timer1 from 00:02. btn_kaishi starts
        /// it, then reads 重新计时 and restarts at every press, resetting miao to 2. btn_pause stops
        /// it, and a second press resumes it to 00:00. With check_time1 the clock counts up on
        /// timer3 to the target, and moving to another contestant stops either timer and shows
        /// 00:00.
        /// </summary>
        [Fact]
        public void TheClockCountsDownPausesRestartsAndCountsUp() => App.Run(() =>
        {
            App.Seed(2, 3);
            using (new Dialogs())
            {
                Form3 c = App.Console();
                // check_time turns the clock on; num_time1 and num_time2 are its minutes and
                // seconds, as 0 and 2 giving 00:02 and later 1 and 0 giving 01:00 show.
                App.Get<CheckBox>(c, "check_time").Checked = true;
                App.Get<NumericUpDown>(c, "num_time1").Value = 0;
                App.Get<NumericUpDown>(c, "num_time2").Value = 2;
                App.Tool(c, "toolbtn_start");
                Form1 s = MyPublicVar.Frm_score;
                Control_BQ clock = App.Get<Control_BQ>(s, "control_time");
                Timer down = App.Get<Timer>(s, "timer1");
                Assert.Equal("00:02", clock.Str_name);
                App.Click(c, "btn_kaishi");
                Assert.Equal("重新计时", App.Find<Button>(c, "btn_kaishi").Text);
                App.WaitUntil(() => clock.Str_name == "00:01");
                App.Click(c, "btn_pause");
                Assert.False(down.Enabled);
                Assert.Equal("继   续", App.Find<Button>(c, "btn_pause").Text);
                App.Click(c, "btn_pause");
                // Once resumed, the countdown runs on to zero and turns timer1 off by itself.
                App.WaitUntil(() => !down.Enabled);
                Assert.Equal("00:00", clock.Str_name);
                App.Click(c, "btn_kaishi");
                Assert.True(down.Enabled);
                Assert.Equal(2, s.miao);
                // Every later press restarts too.
                App.WaitUntil(() => s.miao == 1);
                App.Click(c, "btn_kaishi");
                Assert.Equal(2, s.miao);
                Assert.Equal("重新计时", App.Find<Button>(c, "btn_kaishi").Text);
                App.Get<CheckBox>(c, "check_time1").Checked = true;
                App.Click(c, "btn_next");
                Assert.False(down.Enabled);
                Assert.Equal("00:00", clock.Str_name);
                App.Click(c, "btn_kaishi");
                Timer up = App.Get<Timer>(s, "timer3");
                App.WaitUntil(() => !up.Enabled);
                Assert.Equal("00:02", clock.Str_name);
                // A count-up left running stops when the next contestant comes up.
                App.Get<NumericUpDown>(c, "num_time1").Value = 1;
                App.Get<NumericUpDown>(c, "num_time2").Value = 0;
                App.Click(c, "btn_kaishi");
                Assert.True(up.Enabled);
                App.Click(c, "btn_up");
                Assert.False(up.Enabled);
                Assert.Equal("00:00", clock.Str_name);
                // A whole-minute target stops on the tick that shows it.
                App.Click(c, "btn_kaishi");
                // timer3_Tick is called directly so a one-minute target needs no real minute. A
                // WinForms Timer only ticks through the message loop, and this loop does not pump,
                // so these calls are the only ticks counted. After 59 calls the timer is still on;
                // the 60th stops it at 01:00.
                MethodInfo tick = typeof(Form1).GetMethod("timer3_Tick", BindingFlags.Instance | BindingFlags.NonPublic);
                for (int i = 1; i < 60; i++)
                {
                    tick.Invoke(s, new object[] { up, EventArgs.Empty });
                }
                Assert.True(up.Enabled);
                tick.Invoke(s, new object[] { up, EventArgs.Empty });
                Assert.False(up.Enabled);
                Assert.Equal("01:00", clock.Str_name);
            }
        });

        /// <summary>
        /// The exit button on the score screen's bar ends the contest: it disposes the score,
        /// result and home screens, clears the chooser and the console's list_form, and sets
        /// bool_start to false. The console stays visible. Its 退出系统 menu then asks for
        /// confirmation, and the 取消 answer keeps it open.
        /// </summary>
        [Fact]
        public void LeavingTheContestClosesTheScreensAndTheConsoleAsksBeforeExiting() => App.Run(() =>
        {
            App.Seed(1, 3);
            Rounds(1.0, 1.0);
            using (Dialogs d = new Dialogs("取消"))
            {
                Form3 c = App.Console();
                App.Get<CheckBox>(c, "check_time").Checked = true;
                App.Tool(c, "toolbtn_start");
                Form1 s = MyPublicVar.Frm_score;
                Form2 r = MyPublicVar.Frm_result;
                Frm_Home h = MyPublicVar.Frm_home;
                // On one screen the score screen shows its button bar; 退出比赛 must be clickable there.
                s.pl_btn.Visible = true;
                App.Pump(50);
                // GetChildAtPoint returns the topmost child at each point along the bar's middle
                // line, so finding the button this way shows it can be hit there. First throws if
                // no point lands on it.
                Button exit = Enumerable.Range(0, s.pl_btn.Width).Select(x => s.pl_btn.GetChildAtPoint(new Point(x, s.pl_btn.Height / 2))).OfType<Button>().First(b => b.Text == "退出比赛");
                exit.PerformClick();
                App.Pump(50);
                Assert.True(s.IsDisposed && r.IsDisposed && h.IsDisposed);
                Assert.Null(MyPublicVar.Frm_choose);
                Assert.Null(c.list_form);
                Assert.False(MyProjectPublicVar.bool_start);
                Assert.True(c.Visible);
                App.Menu(App.Get<ContextMenuStrip>(c, "contextMenuStrip1"), "退出系统");
                d.Expect("您确定要退出吗？");
                Assert.True(c.Visible);
            }
        });

        /// <summary>
        /// Round-1 totals of 90, 80 and 70 give the ranking order 选手1, 2, 3. The export writes to
        /// the temp file handed to the dialogs. The grid colour choices must take effect at once
        /// and survive Restart.
        /// </summary>
        [Fact]
        public void TheRankingScreenExportsItsVisibleCellsAndKeepsItsColours() => App.Run(() =>
        {
            App.Seed(3, 3);
            App.Db.getsqlcom("insert into 成绩 (分数,选手,环节) values (90,1,1),(80,2,1),(70,3,1)");
            // A fresh temp name per run keeps exports apart; the file is deleted once read.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            using (Dialogs d = new Dialogs(file))
            {
                Start();
                Form2 r = MyPublicVar.Frm_result;
                // The ranking grid fills on Activated, so that event is raised before the rows are
                // read.
                App.Raise(r, "Activated", EventArgs.Empty);
                DataGridView g = r.dataGridView1;
                Assert.Equal(new[] { "选手1", "选手2", "选手3" }, g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[1].Value));
                App.Menu(r.contextMenuStrip1, "导出数据到EXCEL");
                // The last prompt seen is the folder prompt, which Dialogs was built with file to
                // answer.
                Assert.Equal("请选择要保存的目录", d.Seen.Last());
                ContextMenuStrip grid = App.Get<ContextMenuStrip>(r, "contextMenuStrip2");
                App.Menu(grid, "设置表格头背景颜色");
                App.Menu(grid, "设置表格背景颜色");
                // After 设置表格背景颜色 the grid's empty background matches its cell colour.
                Assert.Equal(g.DefaultCellStyle.BackColor, g.BackgroundColor);
                Restart();
            }
            using (FileStream f = File.OpenRead(file))
            {
                NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(f).GetSheetAt(0);
                // LastRowNum is zero-based, so 2 means three rows. Row 1 holds rank 2, 选手2 and its
                // score 80 in column 10, while column 9 has no cell at all.
                Assert.Equal(2, sheet.LastRowNum);
                Assert.Equal(new[] { "2", "选手2", "80" }, new[] { 0, 1, 10 }.Select(i => sheet.GetRow(1).GetCell(i).StringCellValue));
                Assert.Null(sheet.GetRow(1).GetCell(9));
            }
            File.Delete(file);
            // This is the result screen opened by Restart, so the colour checks below read what
            // was saved.
            DataGridView again = MyPublicVar.Frm_result.dataGridView1;
            // Neither colour may still be the OrangeRed header or Gold cell colour, so the choices
            // made before Restart were kept.
            Assert.NotEqual(Color.OrangeRed.ToArgb(), again.ColumnHeadersDefaultCellStyle.BackColor.ToArgb());
            Assert.NotEqual(Color.Gold.ToArgb(), again.DefaultCellStyle.BackColor.ToArgb());
        });

        /// <summary>
        /// Totals add the round scores: 50+40 and 60+30 both give 90 and tie at rank 1, and 80 gets
        /// rank 3, so the place after a tie is skipped. Each round gets its own column, named by
        /// its alias plus 得分 with two decimals, ahead of 最后得分. A round with no score shows blank.
        /// </summary>
        [Fact]
        public void TiesShareARankAndEachRoundHasItsOwnColumn() => App.Run(() =>
        {
            App.Seed(3, 3);
            Rounds(1.0, 1.0);
            App.Db.getsqlcom("insert into 成绩 (分数,选手,环节) values (50,1,1),(40,1,2),(60,2,1),(30,2,2),(80,3,1)");
            using (new Dialogs())
            {
                Start();
                App.Raise(MyPublicVar.Frm_result, "Activated", EventArgs.Empty);
                DataGridView g = MyPublicVar.Frm_result.dataGridView1;
                Assert.Equal(new[] { "初赛得分", "决赛得分", "最后得分" }, new[] { 10, 11, 12 }.Select(i => g.Columns[i].HeaderText));
                // Round columns take the width of column 2.
                Assert.Equal(g.Columns[2].Width, g.Columns[10].Width);
                // Tied rows have no fixed order, so each row is joined into one string and the
                // strings are sorted before comparing.
                string[] rows = g.Rows.Cast<DataGridViewRow>().Select(x => string.Join("|", new[] { 0, 1, 10, 11, 12 }.Select(i => x.Cells[i].Value))).OrderBy(x => x).ToArray();
                Assert.Equal(new[] { "1|选手1|50.00|40.00|90", "1|选手2|60.00|30.00|90", "3|选手3|80.00||80" }, rows);
            }
        });

        /// <summary>
        /// Adding a judge opens its name box, and Enter commits the name. A rename commits through
        /// button1. Deleting removes the box from both list and the form's controls, and the row
        /// from 评委信息. The three remaining boxes still take scores, and Enter computes 9.00 from 8,
        /// 9 and 7.
        /// </summary>
        [Fact]
        public void JudgesAreAddedRenamedAndDeletedOnTheScoreScreen() => App.Run(() =>
        {
            App.Seed(1, 3);
            using (new Dialogs())
            {
                Start();
                Form1 s = MyPublicVar.Frm_score;
                App.Menu(s.contextMenuStrip1, "添加评委");
                Control_Pw added = s.list[3];
                TextBox name = App.Get<TextBox>(added, "tb_name");
                Assert.True(name.Visible);
                name.Text = "新评委";
                App.Raise(name, "KeyDown", new KeyEventArgs(Keys.Return));
                Assert.False(name.Visible);
                Assert.Equal("新评委", added.Str_name);
                Control_Pw first = s.list[0];
                App.Menu(first.ContextMenuStrip, "重命名");
                App.Get<TextBox>(first, "tb_name").Text = "王评委";
                App.Click(first, "button1");
                Control_Pw second = s.list[1];
                App.Menu(second.ContextMenuStrip, "删除评委");
                Assert.DoesNotContain(second, s.list);
                Assert.DoesNotContain(second, s.Controls.Cast<Control>());
                DataTable t = App.Db.getDataTable("select 评委姓名 from 评委信息 order by id");
                // Names in id order show that 评委2's row is gone, the rename was saved and the new
                // judge sits last.
                Assert.Equal(new[] { "王评委", "评委3", "新评委" }, t.Rows.Cast<DataRow>().Select(x => x[0]));
                string[] v = { "8", "9", "7" };
                for (int i = 0; i < 3; i++)
                {
                    s.list[i].tb_score.Text = v[i];
                }
                Assert.Equal(v, s.list.Select(p => p.tb_score.Text));
                Key(s, Keys.Return);
                Assert.Equal("9.00", App.Get<Control_BQ>(s, "Lb_score").Str_name);
            }
        });

        /// <summary>
        /// Layout, alignment, colours, pictures and the grid position set on the screens must come
        /// back after Restart. The first judge starts at left1 and top1 from the ini. One judge per
        /// row stacks the boxes 29 pixels apart: 100, 129, 158.
        /// </summary>
        [Fact]
        public void LayoutChangesComeBackAfterRestarting() => App.Run(() =>
        {
            App.Seed(1, 3);
            Rounds(1.0, 1.0);
            DataClass.Class_Function.WriteIni("评委", "left1", "100");
            DataClass.Class_Function.WriteIni("评委", "top1", "100");
            // The file from App.Picture answers both picture dialogs; a width of 4 after Restart
            // marks the images it replaced.
            string png = App.Picture();
            Point grid;
            Color back;
            using (new Dialogs(png, png))
            {
                Start();
                Form1 s = MyPublicVar.Frm_score;
                MyProjectPublicVar.toolbar.txt_geshu.Text = "1";
                Assert.Equal(new[] { 100, 129, 158 }, s.list.Select(p => p.Top));
                Assert.Equal(127, MyPublicVar.Frm_choose.list[1].Top);
                // A count of 0 per row leaves both layouts as they are.
                MyProjectPublicVar.toolbar.txt_geshu.Text = "0";
                Assert.Equal(new[] { 100, 129, 158 }, s.list.Select(p => p.Top));
                Assert.Equal(127, MyPublicVar.Frm_choose.list[1].Top);
                // A judge made movable before it loads is fixed again when editing ends.
                Control_Pw early = new Control_Pw { Bool_Edit = true };
                s.Controls.Add(early);
                early.Bool_Edit = false;
                Point at = early.Location;
                App.Raise(early, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                App.Raise(early, "MouseMove", new MouseEventArgs(MouseButtons.Left, 1, 25, 45, 0));
                Assert.Equal(at, early.Location);
                s.Controls.Remove(early);
                // Dragging a rectangle across the form from (50,50) to (600,600) must put every
                // judge box into edit mode, which the alignment and drag below rely on.
                App.Raise(s, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 50, 50, 0));
                App.Raise(s, "MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 600, 600, 0));
                Assert.True(s.list.All(p => p.Bool_Edit));
                // Horizontal alignment puts the boxes on the first one's top, 33 pixels apart at x
                // 100, 133 and 166. Dragging the third box from (5,5) to (25,45) then moves it by
                // (20,40) to (186,140), the location checked after Restart.
                App.Menu(App.Get<ContextMenuStrip>(s, "contextMenuStrip2"), "水平对齐");
                Control_Pw third = s.list[2];
                App.Raise(third, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                App.Raise(third, "MouseMove", new MouseEventArgs(MouseButtons.Left, 1, 25, 45, 0));
                Control_BQ score = App.Get<Control_BQ>(s, "Lb_score");
                App.Menu(score.ContextMenuStrip, "垂直居下水平居右");
                Control_BQ clock = App.Get<Control_BQ>(s, "control_time");
                App.Menu(clock.ContextMenuStrip, "设置背景颜色");
                back = clock.BackColor;
                App.Menu(s.contextMenuStrip1, "更换背景图片");
                App.Menu(s.list[0].ContextMenuStrip, "更换评委照片");
                Form2 r = MyPublicVar.Frm_result;
                App.Menu(r.contextMenuStrip1, "编辑表格");
                // The grid is expected to move by the mouse offset, (40,30) minus (10,10).
                grid = r.dataGridView1.Location + new Size(30, 20);
                App.Raise(r.dataGridView1, "MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                App.Raise(r.dataGridView1, "MouseMove", new MouseEventArgs(MouseButtons.Left, 1, 40, 30, 0));
                Restart();
            }
            File.Delete(png);
            Form1 again = MyPublicVar.Frm_score;
            Assert.Equal(new[] { new Point(100, 100), new Point(133, 100), new Point(186, 140) }, again.list.Select(p => p.Location));
            // Edit mode is not saved: the dragged box is fixed again after Restart.
            Assert.False(again.list[2].Bool_Edit);
            Assert.Equal(ContentAlignment.BottomRight, App.Get<Label>(App.Get<Control_BQ>(again, "Lb_score"), "lab").TextAlign);
            Assert.NotEqual(Color.White.ToArgb(), back.ToArgb());
            Assert.Equal(back, App.Get<Control_BQ>(again, "control_time").BackColor);
            Assert.Equal(4, again.BackgroundImage.Width);
            Assert.Equal(4, App.Get<PictureBox>(again.list[0], "pic_Zp").BackgroundImage.Width);
            // Only the first judge's photo was replaced, so the second keeps its own picture.
            Assert.NotEqual(4, App.Get<PictureBox>(again.list[1], "pic_Zp").BackgroundImage.Width);
            Assert.Equal(grid, MyPublicVar.Frm_result.dataGridView1.Location);
            // The chooser layout, left unchanged by txt_geshu, comes back at the same top.
            Assert.Equal(127, MyPublicVar.Frm_choose.list[1].Top);
        });

        /// <summary>
        /// Inserts one round per share, named 第1轮, 第2轮 and so on, with its alias taken from names.
        /// More than two shares would run past names and throw IndexOutOfRangeException.
        /// </summary>
        private static void Rounds(params double[] shares)
        {
            string[] names = { "初赛", "决赛" };
            for (int i = 0; i < shares.Length; i++)
            {
                App.Db.getsqlcom("insert into 环节设置 (环节名称,别名,分数占比) values (?,?,?)", new object[] { "第" + (i + 1) + "轮", names[i], shares[i] });
            }
        }

        /// <summary>
        /// Opens the console and presses its start tool, after which the contest screens can be
        /// read through MyPublicVar.
        /// </summary>
        private static Form3 Start()
        {
            Form3 c = App.Console();
            App.Tool(c, "toolbtn_start");
            return c;
        }

        /// <summary>
        /// Application.OpenForms changes as forms are disposed, so it is copied to a list first.
        /// Start then builds new screens from the saved settings, and MyPublicVar points at those.
        /// </summary>
        private static void Restart()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            Start();
        }

        /// <summary>
        /// ProcessCmdKey is the protected Form hook for command keys. Invoking it by reflection
        /// with an empty Message reaches the form's override without real keyboard input, and
        /// App.Pump(20) runs before the caller asserts.
        /// </summary>
        private static void Key(Form f, Keys k)
        {
            f.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { new Message(), k });
            App.Pump(20);
        }
    }
}
