/*
 * Tests that drive the judges' console form (Form3) through its controls, found by name, and then
 * check the grids, the database tables and the settings file. Each test runs inside App.Run and
 * opens a Dialogs scope, which is given the file paths the test needs and told, through Expect,
 * which message text must appear. Changes are typed into text boxes, a grid cell is selected, and
 * a button is clicked in the same order a user would follow. Several tests dispose the console and
 * open a new one, so their assertions show what was stored rather than what the open form still
 * holds.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataClass;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Evaluation_system_of_judges.Tests
{
    public class ConsoleTests
    {
        /// <summary>
        /// Sets the Text of the control named box directly, so a value reaches the form without any
        /// key events.
        /// </summary>
        private static void Type(Form3 c, string box, string text)
        {
            App.Get<Control>(c, box).Text = text;
        }

        /// <summary>
        /// Makes the given cell current, so the console's row-based buttons act on that row, then
        /// calls App.Pump(50) before the test goes on.
        /// </summary>
        private static void Select(DataGridView grid, int row, int column)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            App.Pump(50);
        }

        /// <summary>
        /// Writes a one-sheet .xls file to the temp folder and returns its path. The file is named
        /// after its header, so two calls with the same header write the same file. Sheet("评委姓名",
        /// "赵一", "钱二") gives the header in row 0 and the two names in rows 1 and 2, all in column
        /// 0.
        /// </summary>
        private static string Sheet(string column, params string[] names)
        {
            string path = Path.Combine(Path.GetTempPath(), column + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("评委");
            sheet.CreateRow(0).CreateCell(0).SetCellValue(column);
            for (int i = 0; i < names.Length; i++)
            {
                sheet.CreateRow(i + 1).CreateCell(0).SetCellValue(names[i]);
            }
            using (FileStream f = File.Create(path))
            {
                book.Write(f);
            }
            return path;
        }

        [Fact]
        public void ContestantsAreAddedEditedDeletedAndTheirColumnsKeptAfterARestart() => App.Run(() =>
        {
            using (Dialogs d = new Dialogs(App.Picture()))
            {
                Form3 c = App.Console();
                DataGridView grid = c.GridView_UserInfo;
                foreach (string name in new[] { "张三", "李四", "王五" })
                {
                    App.Click(c, "bt_add");
                    Type(c, "txt_data1", name);
                    Type(c, "txt_data2", name + "中学");
                    App.Click(c, "bt_keep");
                }
                // An add that is saved with empty fields and then cancelled must leave no row,
                // which is why the count that follows is still 3.
                App.Click(c, "bt_add");
                App.Click(c, "bt_keep");
                App.Click(c, "bt_cancel");
                Assert.Equal(3, App.Count("select count(*) from 选手信息"));
                Select(grid, 0, 0);
                // Clicking the photo box with the first row selected must store a picture for 张三
                // only; the Dialogs scope was given App.Picture() for this step.
                App.Raise(App.Get<PictureBox>(c, "pic_Zp"), "Click", EventArgs.Empty);
                Assert.Equal(1, App.Count("select count(*) from 选手信息 where 照片 is not null and 数据1='张三'"));
                Select(grid, 1, 0);
                App.Click(c, "bt_update");
                Type(c, "txt_data1", "李四四");
                App.Click(c, "bt_keep");
                Select(grid, 2, 0);
                App.Click(c, "bt_delete");
                d.Expect("确定要删除选中的选手吗？");
                // Selecting a cell in column 3 picks the column to rename; after the restart, the
                // new name 学校 appears both as the grid header and as the label lb_2.
                Select(grid, 0, 3);
                App.Click(c, "btn_updata");
                Type(c, "txt_name", "学校");
                Type(c, "txt_width", "20");
                App.Click(c, "btn_keep");
                // Deleting column 4 is checked after the restart: the column is hidden in the
                // grid, and its text box txt_data3 is hidden too.
                Select(grid, 0, 4);
                App.Click(c, "btn_del");
                c.Dispose();
                c = App.Console();
                grid = c.GridView_UserInfo;
                // Cell 2 of each row holds 数据1. 王五 was deleted, and 李四 was renamed, which leaves
                // two rows in 序号 order.
                Assert.Equal(new[] { "张三", "李四四" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
                Assert.Equal(new[] { "张三", "李四四" }, App.Db.getDataTable("select 数据1 from 选手信息 order by 序号").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal("学校", grid.Columns[3].HeaderText);
                Assert.Equal("学校:", App.Get<Label>(c, "lb_2").Text);
                Assert.False(grid.Columns[4].Visible);
                Assert.False(App.Get<TextBox>(c, "txt_data3").Visible);
                // The ranking names and hides the same columns.
                App.Tool(c, "toolbtn_result");
                App.Raise(MyPublicVar.Frm_result, "Activated", EventArgs.Empty);
                DataGridView ranking = MyPublicVar.Frm_result.dataGridView1;
                Assert.Equal("学校", ranking.Columns[2].HeaderText);
                Assert.False(ranking.Columns[3].Visible);
            }
        });

        [Fact]
        public void JudgesAreAddedEditedDeletedAndImportedFromASheetWithTheirNameColumn() => App.Run(() =>
        {
            // The first sheet has only a 姓名 column, so the first import must be rejected with the
            // message below. The second sheet has the 评委姓名 column and adds 赵一 and 钱二.
            using (Dialogs d = new Dialogs(Sheet("姓名", "错"), Sheet("评委姓名", "赵一", "钱二")))
            {
                Form3 c = App.Console();
                App.Tab(c, "tab_pingwei");
                DataGridView grid = App.Get<DataGridView>(c, "GridView_PingWeiInfo");
                foreach (string name in new[] { "甲", "乙" })
                {
                    App.Click(c, "b_add");
                    Type(c, "t_name", name);
                    App.Click(c, "b_keep");
                }
                // 甲 is edited to scorer code 12 and share 1.5, and 乙 (row 1) is deleted. That
                // leaves 甲 followed by the two imported names.
                Select(grid, 0, 0);
                App.Click(c, "b_update");
                Type(c, "t_bianhao", "12");
                App.Get<NumericUpDown>(c, "t_bili").Value = 1.5m;
                App.Click(c, "b_keep");
                Select(grid, 1, 0);
                App.Click(c, "b_del");
                App.Click(c, "btn_pingweiinfo");
                d.Expect("文件中没有包含“评委姓名”的数据列");
                App.Click(c, "btn_pingweiinfo");
                Assert.Equal(new[] { "甲", "赵一", "钱二" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()));
                DataRow row = App.Db.getDataRow("select * from 评委信息 where 评委姓名='甲'");
                Assert.Equal("12", row["打分器编码"].ToString());
                Assert.Equal(1.5, Convert.ToDouble(row["分数占比"]));
            }
        });

        [Fact]
        public void RoundsAreAddedEditedAndDeleted() => App.Run(() =>
        {
            using (new Dialogs())
            {
                Form3 c = App.Console();
                App.Tab(c, "tab_huanjie");
                DataGridView grid = App.Get<DataGridView>(c, "dataGridView1");
                foreach (string name in new[] { "初赛", "决赛" })
                {
                    App.Click(c, "bn_add");
                    Type(c, "txt_mc", name);
                    Type(c, "txt_bm", name + "环节");
                    App.Click(c, "bn_keep");
                }
                // 决赛, in row 1, is given share 0.5, and 初赛 in row 0 is deleted. The table and the
                // grid must each end with that single row.
                Select(grid, 1, 1);
                App.Click(c, "bn_updata");
                App.Get<NumericUpDown>(c, "txt_bl").Value = 0.5m;
                App.Click(c, "bn_keep");
                Select(grid, 0, 1);
                App.Click(c, "bn_del");
                DataTable t = App.Db.getDataTable("select * from 环节设置");
                Assert.Equal(1, t.Rows.Count);
                Assert.Equal("决赛环节", t.Rows[0]["别名"]);
                Assert.Equal(0.5, Convert.ToDouble(t.Rows[0]["分数占比"]));
                Assert.Equal(1, grid.Rows.Count);
            }
        });

        [Fact]
        public void SettingsAreSavedAndComeBackAfterARestart() => App.Run(() =>
        {
            using (Dialogs d = new Dialogs())
            {
                Form3 c = App.Console();
                App.Get<RadioButton>(c, "check_4").Checked = true;
                App.Get<NumericUpDown>(c, "numric1").Value = 3;
                App.Get<RadioButton>(c, "radio_2").Checked = true;
                App.Get<CheckBox>(c, "check_time1").Checked = true;
                App.Get<NumericUpDown>(c, "num_time1").Value = 2;
                App.Get<NumericUpDown>(c, "num_time2").Value = 15;
                App.Get<RadioButton>(c, "radio_52").Checked = true;
                App.Get<RadioButton>(c, "radio_Yes").Checked = true;
                App.Get<ToolStripComboBox>(c, "toolcmb_size").SelectedItem = "1280×720";
                // The format string "{0:.000}" gives three decimal places, which matches numric1
                // set to 3 above.
                Assert.Equal("{0:.000}", Class_Function.str_format);
                Assert.True(App.Get<DataGridView>(c, "GridView_PingWeiInfo").Columns[2].Visible);
                App.Get<RadioButton>(c, "radio_ipad").Checked = true;
                App.Click(c, "btn_netupdata");
                Type(c, "txt_netip", "300.1.1.1");
                App.Click(c, "btn_netkeep");
                d.Expect("请输入正确的ip地址");
                Type(c, "txt_netip", "127.0.0.1");
                App.Click(c, "btn_netkeep");
                App.Click(c, "btn_netceshi");
                d.Expect("网络连接成功");
                App.Get<RadioButton>(c, "radio_52").Checked = true;
                c.Dispose();
                c = App.Console();
                Assert.True(App.Get<RadioButton>(c, "check_4").Checked);
                Assert.Equal(3, App.Get<NumericUpDown>(c, "numric1").Value);
                Assert.True(App.Get<RadioButton>(c, "radio_2").Checked);
                Assert.True(App.Get<CheckBox>(c, "check_time1").Checked);
                Assert.Equal(2, App.Get<NumericUpDown>(c, "num_time1").Value);
                Assert.Equal(15, App.Get<NumericUpDown>(c, "num_time2").Value);
                Assert.True(App.Get<RadioButton>(c, "radio_52").Checked);
                Assert.True(App.Get<Panel>(c, "pal_52").Visible);
                Assert.True(App.Get<RadioButton>(c, "radio_Yes").Checked);
                Assert.Equal("1280×720", App.Get<ToolStripComboBox>(c, "toolcmb_size").Text);
                App.Tool(c, "toolbtn_welcom");
                // The 1280×720 choice is checked on the welcome form's real Size, and not only on
                // the combo box text.
                Assert.Equal(new Size(1280, 720), MyPublicVar.Frm_home.Size);
                Assert.Equal("127.0.0.1", Class_Function.ReadIniStr("系统设置", "ip地址", ""));
            }
        });

        [Fact]
        public void ClearingTheResultsEmptiesScoresAndTotals() => App.Run(() =>
        {
            // The score and total rows are inserted before the console opens, so the clear button
            // has something to remove.
            App.Db.getsqlcom("insert into 分数 (分数,选手,评委,环节) values (9,1,1,1)");
            App.Db.getsqlcom("insert into 成绩 (分数,选手,环节) values (9,1,1)");
            using (Dialogs d = new Dialogs())
            {
                Form3 c = App.Console();
                App.Click(c, "btn_alldelscore");
                d.Expect("选手得分信息清空完毕！");
            }
            // The count is taken after the Dialogs scope ends, and the sum of both tables must be
            // 0, so a row left in either table fails the test.
            Assert.Equal(0, App.Count("select count(*) from 分数") + App.Count("select count(*) from 成绩"));
        });
    }
}
