/*
 * Runs the console's data tabs, settings handlers and contest buttons. Contestants, judges and
 * rounds are read from their database tables into three grids; the contestant grid's headers,
 * widths and visibility come from the ini section 数据. Each setting handler writes its change to
 * the ini file and copies it into static fields of Class_Function or MyProjectPublicVar. The three
 * editors share one pattern: add sets the id to -1, keep inserts or updates by that id and then
 * reloads, and cancel refills the editor from the grid. The selection handlers return while keep
 * is enabled, so reloading never overwrites text being typed.
 */
using DataClass;
using MyProject;
using Paway.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Evaluation_system_of_judges
{
    public partial class Form3 : _360Form
    {
        // Ids of the judge and the round in their editors; -1 while a new row is typed in.
        private int int_pwid = -1;
        /// <summary>
        /// Also -1 when the round grid has no current row, which is what bn_updata and bn_del test
        /// for.
        /// </summary>
        private int int_hjid = -1;

        #region 数据加载
        /// <summary>
        /// Contestants into GridView_UserInfo: column 0 序号, 1 id (hidden), 2..9 数据1..数据8,
        /// 10 the total from 最后得分. Column c above 1 takes the 数据 settings of key c - 1, and
        /// columns 0 and 1 key 0, the same keys btn_keep/btn_del/btn_add write and Form2 reads.
        /// </summary>
        private void LoadData()
        {
            // The correlated subquery gives each contestant's total, or null when 最后得分 has no row
            // for that id. Ordering by 序号 matters because inipingwei indexes these rows by the
            // score screen's xuhao.
            playerTable = MyMc.getDataTable("select 序号,id,数据1,数据2,数据3,数据4,数据5,数据6,数据7,数据8,(select 最后得分 from 最后得分 where 最后得分.id=选手信息.id) as 最后得分 from 选手信息 order by 序号");
            GridView_UserInfo.DataSource = playerTable;
            for (int i = 0; i < GridView_UserInfo.Columns.Count; i++)
            {
                // Worked mapping: column 2 gives key 1 (数据1), column 9 gives key 8, column 10
                // gives key 9, and columns 0 and 1 both give key 0.
                int key = i > 1 ? i - 1 : 0;
                string defaultHeader = "数据" + key.ToString();
                if (key == 0)
                {
                    defaultHeader = "序号";
                }
                // Key 9 comes only from column 10, the total.
                if (key == 9)
                {
                    defaultHeader = "最后得分";
                }
                DataGridViewColumn col = GridView_UserInfo.Columns[i];
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.HeaderText = Class_Function.ReadIniStr("数据", "shuju" + key.ToString(), defaultHeader);
                col.FillWeight = Class_Function.ReadIniInt("数据", "width" + key.ToString(), "10");
                // The id column is never shown, and the total column is always shown whatever the
                // ini says. Columns 0 and 2..9 follow 是否可见N, which defaults to "True".
                col.Visible = i != 1 && (i == 10 || Class_Function.ReadIniBool("数据", "是否可见" + key.ToString(), "True"));
                // Only the eight data columns have an editor pair. lb_N and txt_dataN must sit
                // directly in group_userinfo, because the search skips children and indexing [0]
                // throws when nothing is found.
                if (i > 1 && i < 10)
                {
                    Label lb = (Label)group_userinfo.Controls.Find("lb_" + key.ToString(), false)[0];
                    TextBox tb = (TextBox)group_userinfo.Controls.Find("txt_data" + key.ToString(), false)[0];
                    lb.Text = col.HeaderText + ":";
                    lb.Visible = col.Visible;
                    tb.Visible = col.Visible;
                }
            }
            // The 序号 editor label follows column 0's configured header.
            xuhao.Text = GridView_UserInfo.Columns[0].HeaderText + ":";
            // Lays the columns out again by their new fill weights.
            GridView_UserInfo.PerformLayout();
            LoadHuanJie();
        }

        private void LoadHuanJie()
        {
            // The column order id, 环节名称, 别名, 分数占比 is what dataGridView1_SelectionChanged relies on
            // when it reads cells 0..3.
            roundTable = MyMc.getDataTable("select id,环节名称,别名,分数占比 from 环节设置 order by id");
            dataGridView1.DataSource = roundTable;
        }

        /// <summary>
        /// Settings LoadSettings leaves alone: the tablets server address and the timer length
        /// while the timer is hidden.
        /// </summary>
        private void IniSet()
        {
            txt_netip.Text = Class_Function.ReadIniStr("系统设置", "ip地址", "");
            // The tablet server box is shown only while radio_ipad is ticked.
            group_ipad.Visible = radio_ipad.Checked;
            // Defaults are 1 minute and 30 seconds when the ini has no value.
            MyProjectPublicVar.feng = Class_Function.ReadIniInt("时间", "分", "1");
            MyProjectPublicVar.miao = Class_Function.ReadIniInt("时间", "秒", "30");
            // Assigning a value outside the box's Minimum..Maximum throws, so the ini values must
            // fit the boxes.
            num_time1.Value = MyProjectPublicVar.feng;
            num_time2.Value = MyProjectPublicVar.miao;
        }

        /// <summary>
        /// Judges into GridView_PingWeiInfo in id order, so row i is the score screen's list[i],
        /// with each one's stored score for the contestant on the score screen in the current
        /// round. The score column stays empty while there is no score screen.
        /// </summary>
        public void inipingwei()
        {
            // The selected row is remembered so that it can be selected again once the rows are
            // rebuilt.
            int row = GridView_PingWeiInfo.CurrentCell == null ? 0 : GridView_PingWeiInfo.CurrentCell.RowIndex;
            DataTable table = MyMc.getDataTable("select * from 评委信息 order by id");
            List<object> scores = null;
            // playerTable holds the contestants in 序号 order, the order of the score screen's
            // xuhao.
            if (MyPublicVar.Frm_score != null && MyPublicVar.Frm_score.xuhao < playerTable.Rows.Count)
            {
                object player = playerTable.Rows[MyPublicVar.Frm_score.xuhao]["id"];
                List<SqlStrParameter> l_sql = new List<SqlStrParameter>();
                foreach (DataRow dr in table.Rows)
                {
                    l_sql.Add(new SqlStrParameter("select 分数 from 分数 where 选手=? and 评委=? and 环节=?", player, dr["id"], MyProjectPublicVar.id_huanjie));
                }
                scores = MyMc.getobjectsqlcom(l_sql);
            }
            // The rows go before the table is swapped, since clearing them moves the selection,
            // whose handler reads the old table.
            GridView_PingWeiInfo.Rows.Clear();
            judgeTable = table;
            for (int i = 0; i < judgeTable.Rows.Count; i++)
            {
                DataRow dr = judgeTable.Rows[i];
                // With no score screen, or with a null result, the score cell stays empty.
                object score = scores == null ? null : scores[i];
                // Cells go in the order name, scorer code, weight, note, score. Column 2 is the
                // weight that check_4 shows or hides.
                GridView_PingWeiInfo.Rows.Add(dr["评委姓名"], dr["打分器编码"], dr["分数占比"], dr["备注"], score);
            }
            // If judges were removed and the old row is now past the end, no row is selected
            // again. Setting CurrentCell fires the selection handler, which refills the judge
            // editor.
            if (row < GridView_PingWeiInfo.Rows.Count)
            {
                GridView_PingWeiInfo.CurrentCell = GridView_PingWeiInfo.Rows[row].Cells[0];
            }
        }
        #endregion

        #region 设置
        /// <summary>
        /// Each rule box writes only when it becomes ticked, so unticking the previous box writes
        /// nothing. The values 0..3 go to both 规则/guize and Class_Function.int_guize.
        /// </summary>
        private void check_1_CheckedChanged(object sender, EventArgs e)
        {
            if (check_1.Checked)
            {
                Class_Function.WriteIni("规则", "guize", "0");
                Class_Function.int_guize = 0;
            }
        }

        private void check_2_CheckedChanged(object sender, EventArgs e)
        {
            if (check_2.Checked)
            {
                Class_Function.WriteIni("规则", "guize", "1");
                Class_Function.int_guize = 1;
            }
        }

        private void check_3_CheckedChanged(object sender, EventArgs e)
        {
            if (check_3.Checked)
            {
                Class_Function.WriteIni("规则", "guize", "2");
                Class_Function.int_guize = 2;
            }
        }

        private void check_4_CheckedChanged(object sender, EventArgs e)
        {
            if (check_4.Checked)
            {
                Class_Function.WriteIni("规则", "guize", "3");
                Class_Function.int_guize = 3;
            }
            // The judge weight is only shown and typed in under rule 3.
            GridView_PingWeiInfo.Columns[2].Visible = check_4.Checked;
            label9.Visible = check_4.Checked;
            t_bili.Visible = check_4.Checked;
        }

        private void numric1_ValueChanged(object sender, EventArgs e)
        {
            int decimals = (int)numric1.Value;
            Class_Function.WriteIni("小数点", "geshu", decimals.ToString());
            // Built as LoadSettings builds it: 2 decimals give "{0:.00}".
            Class_Function.str_format = "{0:.".PadRight(4 + decimals, '0') + "}";
        }

        private void radio_1_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_1.Checked)
            {
                // Stored as the strings "True" or "False". Only the newly ticked radio writes.
                Class_Function.WriteIni("选手照片", "是否可见", "True");
            }
        }

        private void radio_2_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_2.Checked)
            {
                Class_Function.WriteIni("选手照片", "是否可见", "False");
            }
        }

        // The two timer boxes exclude each other; with neither ticked the timer is hidden.
        private void check_time_CheckedChanged(object sender, EventArgs e)
        {
            if (check_time.Checked)
            {
                // When check_time1 is unticked here, its handler runs while check_time is still
                // ticked. It takes neither branch, so the style stays "1".
                check_time1.Checked = false;
                SetTimeStyle("1");
            }
            else if (!check_time1.Checked)
            {
                SetTimeStyle(null);
            }
        }

        private void check_time1_CheckedChanged(object sender, EventArgs e)
        {
            if (check_time1.Checked)
            {
                check_time.Checked = false;
                SetTimeStyle("2");
            }
            else if (!check_time.Checked)
            {
                SetTimeStyle(null);
            }
        }

        /// <summary>
        /// style "1" counts down, "2" counts up, null hides the timer.
        /// </summary>
        private void SetTimeStyle(string style)
        {
            // bool.ToString stores "True" or "False" under 是否可见.
            MyProjectPublicVar.bool_time = style != null;
            Class_Function.WriteIni("时间", "是否可见", MyProjectPublicVar.bool_time.ToString());
            // Hiding the timer leaves 计时模式 and time_style at their last value.
            if (style != null)
            {
                MyProjectPublicVar.time_style = style;
                Class_Function.WriteIni("时间", "计时模式", style);
            }
            pl_time.Visible = MyProjectPublicVar.bool_time;
            btn_kaishi.Visible = MyProjectPublicVar.bool_time;
            btn_pause.Visible = MyProjectPublicVar.bool_time;
        }

        private void num_time1_ValueChanged(object sender, EventArgs e)
        {
            // Each change is written straight to the ini file. IniSet reads it back with a default
            // of 1 minute.
            MyProjectPublicVar.feng = (int)num_time1.Value;
            Class_Function.WriteIni("时间", "分", MyProjectPublicVar.feng.ToString());
        }

        private void num_time2_ValueChanged(object sender, EventArgs e)
        {
            MyProjectPublicVar.miao = (int)num_time2.Value;
            Class_Function.WriteIni("时间", "秒", MyProjectPublicVar.miao.ToString());
        }

        private void radio_usb_CheckedChanged(object sender, EventArgs e)
        {
            // 打分器 holds 0 for USB, 1 for TCP and 2 for the 52 option. Each radio writes only when
            // it becomes ticked, but shows or hides its own button or panel in both directions.
            if (radio_usb.Checked)
            {
                Class_Function.WriteIni("系统设置", "打分器", "0");
            }
            btn_setusb.Visible = radio_usb.Checked;
        }

        private void radio_tcp_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_tcp.Checked)
            {
                Class_Function.WriteIni("系统设置", "打分器", "1");
            }
            btn_setnet.Visible = radio_tcp.Checked;
        }

        private void radio_52_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_52.Checked)
            {
                Class_Function.WriteIni("系统设置", "打分器", "2");
            }
            pal_52.Visible = radio_52.Checked;
        }

        private void radio_Yes_CheckedChanged(object sender, EventArgs e)
        {
            // Only the ticked state writes 修改模式 here.
            if (radio_Yes.Checked)
            {
                Class_Function.WriteIni("DB52", "修改模式", "1");
            }
        }

        private void toolcmb_size_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items read "W×H", as Form3_Load adds them.
            string[] str = toolcmb_size.Text.Split('×');
            Class_Function.WriteIni("分辨率", "x", str[0]);
            Class_Function.WriteIni("分辨率", "y", str[1]);
            // The size is parsed after both ini writes, so a bad number still leaves the ini
            // updated.
            MyProjectPublicVar.size = new Size(int.Parse(str[0]), int.Parse(str[1]));
        }
        #endregion

        #region 选手信息
        private void GridView_UserInfo_SelectionChanged(object sender, EventArgs e)
        {
            // While a contestant is being typed in, the editor keeps its text.
            if (bt_keep.Enabled)
            {
                return;
            }
            DataGridViewRow row = GridView_UserInfo.CurrentRow;
            // Cell 1 is the hidden id column. No current row leaves int_id at -1, which update,
            // delete and the photo click all test for.
            int_id = row == null ? -1 : Convert.ToInt32(row.Cells[1].Value);
            // A DBNull cell's ToString gives an empty string, so empty fields show as blank.
            txt_xuhao.Text = row == null ? "" : row.Cells[0].Value.ToString();
            for (int i = 1; i <= 8; i++)
            {
                // txt_dataN takes cell N + 1; for example, txt_data1 takes column 2 (数据1).
                group_userinfo.Controls.Find("txt_data" + i.ToString(), false)[0].Text = row == null ? "" : row.Cells[i + 1].Value.ToString();
            }
            // The picture is cleared first, so a failed load never leaves the previous
            // contestant's photo. When SetPhoto returns false the placeholder is shown instead,
            // and with no row selected the picture stays empty.
            pic_Zp.BackgroundImage = null;
            if (int_id >= 0 && !DealdbImg.SetPhoto(pic_Zp, int_id.ToString(), "选手信息"))
            {
                pic_Zp.BackgroundImage = Properties.Resources.nophoto;
            }
        }

        /// <summary>
        /// Every TextBox in the group is toggled, including the 序号 box if it sits there. Keep and
        /// cancel are enabled exactly when add, update and delete are not.
        /// </summary>
        private void SetUserEdit(bool edit)
        {
            foreach (Control c in group_userinfo.Controls)
            {
                if (c is TextBox)
                {
                    c.Enabled = edit;
                }
            }
            bt_keep.Enabled = edit;
            bt_cancel.Enabled = edit;
            bt_add.Enabled = !edit;
            bt_update.Enabled = !edit;
            bt_delete.Enabled = !edit;
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            int n;
            // The suggested 序号 is the row count plus one; five contestants give 6.
            MyMc.getnumsql("select count(*) from 选手信息", out n);
            SetUserEdit(true);
            // -1 sends bt_keep down the insert path.
            int_id = -1;
            for (int i = 1; i <= 8; i++)
            {
                group_userinfo.Controls.Find("txt_data" + i.ToString(), false)[0].Text = "";
            }
            txt_xuhao.Text = (n + 1).ToString();
            pic_Zp.BackgroundImage = null;
            txt_data1.Focus();
        }

        private void bt_update_Click(object sender, EventArgs e)
        {
            if (int_id < 0)
            {
                return;
            }
            SetUserEdit(true);
            txt_data1.Focus();
        }

        private void bt_keep_Click(object sender, EventArgs e)
        {
            // 数据1 is required. Returning here leaves edit mode on so the user can finish typing.
            if (string.IsNullOrEmpty(txt_data1.Text.Trim()))
            {
                return;
            }
            int xh;
            // A 序号 that does not parse is stored as 0.
            int.TryParse(txt_xuhao.Text.Trim(), out xh);
            List<object> parms = new List<object>();
            // The parameters are positional: 序号 and then 数据1..8 match the ? marks in order. The
            // update adds int_id last for "where id=?".
            parms.Add(xh);
            for (int i = 1; i <= 8; i++)
            {
                parms.Add(group_userinfo.Controls.Find("txt_data" + i.ToString(), false)[0].Text.Trim());
            }
            if (int_id < 0)
            {
                MyMc.getsqlcom("insert into 选手信息 (序号,数据1,数据2,数据3,数据4,数据5,数据6,数据7,数据8) values (?,?,?,?,?,?,?,?,?)", parms.ToArray());
            }
            else
            {
                parms.Add(int_id);
                MyMc.getsqlcom("update 选手信息 set 序号=?,数据1=?,数据2=?,数据3=?,数据4=?,数据5=?,数据6=?,数据7=?,数据8=? where id=?", parms.ToArray());
            }
            // Edit mode is switched off before reloading. Otherwise the selection handler would
            // return early and the editor would keep the typed text instead of the saved row.
            SetUserEdit(false);
            LoadData();
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            SetUserEdit(false);
            // The handler ignores its arguments; calling it puts back the selected row's saved
            // values.
            GridView_UserInfo_SelectionChanged(null, null);
        }

        private void bt_delete_Click(object sender, EventArgs e)
        {
            if (int_id < 0)
            {
                return;
            }
            // Nothing is deleted unless the dialog returns true.
            if (!Frm_msg.show("提示！", "确定要删除选中的选手吗？", 2))
            {
                return;
            }
            // The contestant's scores go with them.
            List<SqlStrParameter> sqllist = new List<SqlStrParameter>();
            sqllist.Add(new SqlStrParameter("delete from 选手信息 where id=?", int_id));
            sqllist.Add(new SqlStrParameter("delete from 分数 where 选手=?", int_id));
            sqllist.Add(new SqlStrParameter("delete from 成绩 where 选手=?", int_id));
            // All three deletes are passed together in one call.
            MyMc.getsqlcom(sqllist);
            LoadData();
        }

        private void pic_Zp_Click(object sender, EventArgs e)
        {
            // A photo belongs to a stored contestant, so a new one gets it after saving.
            if (int_id < 0)
            {
                return;
            }
            DealdbImg.ChangePhoto(pic_Zp, int_id.ToString(), "选手信息");
        }
        #endregion

        #region 评委信息
        /// <summary>
        /// The selection handler is called directly, with null arguments, from b_cancel_Click.
        /// </summary>
        private void GridView_PingWeiInfo_SelectionChanged(object sender, EventArgs e)
        {
            if (GridView_PingWeiInfo.CurrentCell == null)
            {
                return;
            }
            // The row index is recorded even while editing, before the keep check.
            judgeRowIndex = GridView_PingWeiInfo.CurrentCell.RowIndex;
            if (b_keep.Enabled)
            {
                return;
            }
            // The grid has no id column, so the row is read from judgeTable. Row i matches the
            // grid's row i because inipingwei adds the grid rows in table order.
            DataRow dr = judgeTable.Rows[judgeRowIndex];
            int_pwid = Convert.ToInt32(dr["id"]);
            t_name.Text = dr["评委姓名"].ToString();
            t_bianhao.Text = dr["打分器编码"].ToString();
            t_beizhu.Text = dr["备注"].ToString();
            double bili;
            // A weight that is empty or not a number shows as 1. A weight outside t_bili's range
            // makes the assignment throw.
            if (!double.TryParse(dr["分数占比"].ToString(), out bili))
            {
                bili = 1;
            }
            t_bili.Value = (decimal)bili;
        }

        private void SetPingWeiEdit(bool edit)
        {
            t_name.Enabled = edit;
            t_bianhao.Enabled = edit;
            t_bili.Enabled = edit;
            t_beizhu.Enabled = edit;
            b_keep.Enabled = edit;
            b_cancel.Enabled = edit;
            b_add.Enabled = !edit;
            b_update.Enabled = !edit;
            b_del.Enabled = !edit;
        }

        private void b_add_Click(object sender, EventArgs e)
        {
            SetPingWeiEdit(true);
            // -1 sends b_keep down the insert path.
            int_pwid = -1;
            t_name.Text = "";
            t_bianhao.Text = "";
            t_beizhu.Text = "";
            t_bili.Value = 1;
            t_name.Focus();
        }

        private void b_update_Click(object sender, EventArgs e)
        {
            // int_pwid comes from the last selection, so update requires a current cell.
            if (GridView_PingWeiInfo.CurrentCell == null)
            {
                return;
            }
            SetPingWeiEdit(true);
            t_name.Focus();
        }

        private void b_keep_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(t_name.Text.Trim()))
            {
                return;
            }
            if (int_pwid < 0)
            {
                int n;
                // A new judge's 序号 is the count plus one; three judges give 4. The grid itself is
                // ordered by id, not by 序号.
                MyMc.getnumsql("select count(*) from 评委信息", out n);
                MyMc.getsqlcom("insert into 评委信息 (序号,评委姓名,打分器编码,分数占比,备注) values (?,?,?,?,?)", new object[] { n + 1, t_name.Text.Trim(), t_bianhao.Text.Trim(), (double)t_bili.Value, t_beizhu.Text.Trim() });
            }
            else
            {
                // An update leaves 序号 unchanged.
                MyMc.getsqlcom("update 评委信息 set 评委姓名=?,打分器编码=?,分数占比=?,备注=? where id=?", new object[] { t_name.Text.Trim(), t_bianhao.Text.Trim(), (double)t_bili.Value, t_beizhu.Text.Trim(), int_pwid });
            }
            // Edit mode is switched off first, so that the selection restored inside inipingwei
            // refills the editor.
            SetPingWeiEdit(false);
            inipingwei();
        }

        private void b_cancel_Click(object sender, EventArgs e)
        {
            SetPingWeiEdit(false);
            // Returns at once when the grid has no current cell.
            GridView_PingWeiInfo_SelectionChanged(null, null);
        }

        private void b_del_Click(object sender, EventArgs e)
        {
            if (GridView_PingWeiInfo.CurrentCell == null)
            {
                return;
            }
            if (!Frm_msg.show("提示！", "确定要删除选中的评委吗？", 2))
            {
                return;
            }
            List<SqlStrParameter> sqllist = new List<SqlStrParameter>();
            // int_pwid is the id set by the last selection. The judge's scores are removed in the
            // same call, but 成绩 rows are left untouched.
            sqllist.Add(new SqlStrParameter("delete from 评委信息 where id=?", int_pwid));
            sqllist.Add(new SqlStrParameter("delete from 分数 where 评委=?", int_pwid));
            MyMc.getsqlcom(sqllist);
            inipingwei();
        }
        #endregion

        #region 环节设置
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (bn_keep.Enabled)
            {
                return;
            }
            DataGridViewRow row = dataGridView1.CurrentRow;
            // Cells 0..3 follow the column order of LoadHuanJie's select.
            int_hjid = row == null ? -1 : Convert.ToInt32(row.Cells[0].Value);
            txt_mc.Text = row == null ? "" : row.Cells[1].Value.ToString();
            txt_bm.Text = row == null ? "" : row.Cells[2].Value.ToString();
            double bili;
            // No row, or a weight that does not parse, shows as 1. Values outside txt_bl's range
            // throw.
            if (row == null || !double.TryParse(row.Cells[3].Value.ToString(), out bili))
            {
                bili = 1;
            }
            txt_bl.Value = (decimal)bili;
        }

        private void SetHuanJieEdit(bool edit)
        {
            txt_mc.Enabled = edit;
            txt_bm.Enabled = edit;
            txt_bl.Enabled = edit;
            bn_keep.Enabled = edit;
            bn_cancel.Enabled = edit;
            bn_add.Enabled = !edit;
            bn_updata.Enabled = !edit;
            bn_del.Enabled = !edit;
        }

        private void bn_add_Click(object sender, EventArgs e)
        {
            SetHuanJieEdit(true);
            // -1 sends bn_keep down the insert path.
            int_hjid = -1;
            txt_mc.Text = "";
            txt_bm.Text = "";
            txt_bl.Value = 1;
            txt_mc.Focus();
        }

        private void bn_updata_Click(object sender, EventArgs e)
        {
            if (int_hjid < 0)
            {
                return;
            }
            SetHuanJieEdit(true);
            txt_mc.Focus();
        }

        private void bn_keep_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_mc.Text.Trim()))
            {
                return;
            }
            if (int_hjid < 0)
            {
                // No id is passed in the insert, and LoadHuanJie lists rounds by id.
                MyMc.getsqlcom("insert into 环节设置 (环节名称,别名,分数占比) values (?,?,?)", new object[] { txt_mc.Text.Trim(), txt_bm.Text.Trim(), (double)txt_bl.Value });
            }
            else
            {
                MyMc.getsqlcom("update 环节设置 set 环节名称=?,别名=?,分数占比=? where id=?", new object[] { txt_mc.Text.Trim(), txt_bm.Text.Trim(), (double)txt_bl.Value, int_hjid });
            }
            // Edit mode is switched off before reloading, so the grid's selection handler refills
            // the round editor.
            SetHuanJieEdit(false);
            LoadHuanJie();
        }

        private void bn_cancel_Click(object sender, EventArgs e)
        {
            SetHuanJieEdit(false);
            // Handler called with null arguments puts back the current row's saved values.
            dataGridView1_SelectionChanged(null, null);
        }

        private void bn_del_Click(object sender, EventArgs e)
        {
            if (int_hjid < 0)
            {
                return;
            }
            if (!Frm_msg.show("提示！", "确定要删除选中的环节吗？", 2))
            {
                return;
            }
            // The round's scores go with it, so the ranking no longer counts them.
            List<SqlStrParameter> sqllist = new List<SqlStrParameter>();
            sqllist.Add(new SqlStrParameter("delete from 环节设置 where id=?", int_hjid));
            sqllist.Add(new SqlStrParameter("delete from 分数 where 环节=?", int_hjid));
            sqllist.Add(new SqlStrParameter("delete from 成绩 where 环节=?", int_hjid));
            MyMc.getsqlcom(sqllist);
            LoadHuanJie();
        }
        #endregion

        #region 比赛控制
        private void toolbtn_start_Click(object sender, EventArgs e)
        {
            // Frm_Choose attaches its round buttons' clicks only when bool_start is already true
            // while it is built, so this comes before CreateDisplayForms.
            MyProjectPublicVar.bool_start = true;
            // Display screens are created first, and then shown in this order.
            CreateDisplayForms();
            ShowForm("Form2");
            ShowForm("Form1");
            // Frm_Choose is shown only when MyPublicVar holds one.
            if (MyPublicVar.Frm_choose != null)
            {
                ShowForm("Frm_Choose");
            }
            ShowForm("Frm_Home");
        }

        private void toolbtn_score_Click(object sender, EventArgs e)
        {
            ShowScreen("Form1");
        }

        private void toolbtn_rank_Click(object sender, EventArgs e)
        {
            // The ranking and result buttons both open Form2.
            ShowScreen("Form2");
        }

        private void toolbtn_result_Click(object sender, EventArgs e)
        {
            ShowScreen("Form2");
        }

        private void toolbtn_wel_Click(object sender, EventArgs e)
        {
            // Both welcome buttons open Frm_Home.
            ShowScreen("Frm_Home");
        }

        private void toolbtn_welcom_Click(object sender, EventArgs e)
        {
            ShowScreen("Frm_Home");
        }

        private void toolbtn_choose_Click(object sender, EventArgs e)
        {
            ShowScreen("Frm_Choose");
        }

        private void toolbtn_reg_Click(object sender, EventArgs e)
        {
            // Form4 opens as a modal dialog, and the console waits until it closes.
            new Form4().ShowDialog();
        }

        private void 软件注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form4().ShowDialog();
        }

        private void btn_kaishi_Click(object sender, EventArgs e)
        {
            // Without a score screen the timer buttons do nothing.
            if (MyPublicVar.Frm_score == null)
            {
                return;
            }
            MyPublicVar.Frm_score.btn_start_Click(sender, e);
            // The score screen's own buttons are pressed, and their captions are copied back so
            // the console mirrors its start and pause state.
            btn_kaishi.Text = MyPublicVar.Frm_score.btn_start.Text;
            btn_pause.Text = MyPublicVar.Frm_score.btn_pause.Text;
        }

        private void btn_pause_Click(object sender, EventArgs e)
        {
            if (MyPublicVar.Frm_score == null)
            {
                return;
            }
            MyPublicVar.Frm_score.btn_pause_Click(sender, e);
            btn_kaishi.Text = MyPublicVar.Frm_score.btn_start.Text;
            btn_pause.Text = MyPublicVar.Frm_score.btn_pause.Text;
        }

        private void btn_dafeng_Click(object sender, EventArgs e)
        {
            if (MyPublicVar.Frm_score == null)
            {
                return;
            }
            MyPublicVar.Frm_score.btn_dafeng_Click(sender, e);
            // Mirrors the score screen's scoring button caption after toggling it.
            btn_dafeng.Text = MyPublicVar.Frm_score.btn_dafeng.Text;
        }

        /// <summary>
        /// Screens closed when a contest ends stay disposed in MyPublicVar (Form1 and Frm_Choose
        /// still call Close on them), so a toolbar button builds the one it shows anew.
        /// </summary>
        private void ShowScreen(string formName)
        {
            // Only Form1, Form2 and Frm_Home are checked here. Frm_Choose's reference is cleared
            // by Frm_choose_FormClosed when the current one closes.
            if (formName == "Form1" && MyPublicVar.Frm_score != null && MyPublicVar.Frm_score.IsDisposed)
            {
                MyPublicVar.Frm_score = null;
            }
            if (formName == "Form2" && MyPublicVar.Frm_result != null && MyPublicVar.Frm_result.IsDisposed)
            {
                MyPublicVar.Frm_result = null;
            }
            if (formName == "Frm_Home" && MyPublicVar.Frm_home != null && MyPublicVar.Frm_home.IsDisposed)
            {
                MyPublicVar.Frm_home = null;
            }
            ShowForm(formName);
        }

        // A closed screen no longer follows the layout toolbar.
        private void Frm_score_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The sender is cast to Form1, so this handler must only be attached to Form1
            // instances or the cast throws.
            MyProjectPublicVar.toolbar.UserControlTextChange -= ((Form1)sender).toolbar_UserControlTextChange;
        }

        /// <summary>
        /// The round choice also leaves MyPublicVar, which the console, Form1 and the welcome
        /// screen test for null to know whether there is one.
        /// </summary>
        private void Frm_choose_FormClosed(object sender, FormClosedEventArgs e)
        {
            MyProjectPublicVar.toolbar.UserControlTextChange -= ((Frm_Choose)sender).toolbar_UserControlTextChange;
            // The reference is cleared only when the closing form is the current one, so closing
            // an older instance cannot clear a newer one.
            if (sender == MyPublicVar.Frm_choose)
            {
                MyPublicVar.Frm_choose = null;
            }
        }
        #endregion
    }
}
