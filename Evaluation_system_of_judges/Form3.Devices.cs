/*
 * Handles settings, scoring, device and import events for the judging main form. Most settings
 * handlers save a control's value at once with Class_Function.WriteIni under a section and key, so
 * the INI file is the shared store that other code reads back. Scores go from the score text box
 * into MyPublicVar.Frm_score while a match is running, and the judge grid's current cell then
 * moves to the next judge. WndProc answers device-change messages by re-probing a fixed set of
 * vendor and product IDs and keeping list_Device in step, and it also hands every message to the
 * usb port object. Judge names are imported from the first sheet of an Excel file into the judge
 * table as one batch of parameterised inserts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
using UsbLibrary;
using Aspose.Cells;
using System.Drawing.Imaging;
using DataClass;
using System.Data.SqlClient;
using Paway.Windows.Forms;
using System.Drawing.Drawing2D;
namespace Evaluation_system_of_judges
{
    public partial class Form3 : _360Form
    {
        #region 江门
        /// <summary>
        /// Only the checked transition writes "0"; unchecking also fires this event but writes
        /// nothing, so the value comes from whichever other option becomes checked.
        /// </summary>
        private void radio_No_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_No.Checked)
            {
                Class_Function.WriteIni("DB52", "修改模式", "0");
            }
        }

        /// <summary>
        /// The setting is written on every change, so the INI value tracks the control with no
        /// separate save step.
        /// </summary>
        private void num_xiaoshu_ValueChanged(object sender, EventArgs e)
        {
            Class_Function.WriteIni("DB52", "小数位", num_xiaoshu.Value.ToString());
        }

        /// <summary>
        /// The upper and lower bound handlers each write only their own key, as soon as their value
        /// changes.
        /// </summary>
        private void num_up_ValueChanged(object sender, EventArgs e)
        {
            Class_Function.WriteIni("DB52", "最大值", num_up.Value.ToString());
        }

        private void num_down_ValueChanged(object sender, EventArgs e)
        {
            Class_Function.WriteIni("DB52", "最小值", num_down.Value.ToString());
        }

        /// <summary>
        /// Closing this form ends the whole application; FormClosing below can still cancel the
        /// close before this runs.
        /// </summary>
        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void txt_score_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter submits the score; every other key goes through Class_Function.FilterDecimalKey.
            if (e.KeyChar == '\r')
            {
                // Null sender and args are passed because btn_OK_Click reads neither.
                btn_OK_Click(null, null);
            }
            else
            {
                Class_Function.FilterDecimalKey(txt_score, e);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no selection; -1 then blocks the submit, as an
            // empty score box does.
            int index = GridView_PingWeiInfo.CurrentCell == null ? -1 : GridView_PingWeiInfo.CurrentCell.RowIndex;
            if (!string.IsNullOrEmpty(txt_score.Text) && index > -1)
            {
                // The score is stored only while a match is running and the score form exists;
                // otherwise the grid still advances.
                if (MyProject.MyProjectPublicVar.bool_start && MyPublicVar.Frm_score != null)
                {
                  
                    // judgeRowIndex is a field set outside this method; it picks both the list
                    // entry written here and the grid row moved to next.
                    MyPublicVar.Frm_score.list[judgeRowIndex].Score =double.Parse(txt_score.Text);
                }
                // With 5 rows and judgeRowIndex 3, the cursor moves to row 4; on row 4, the last,
                // it stays put, so Enter on the last judge does not wrap.
                if ((judgeRowIndex + 1) < GridView_PingWeiInfo.Rows.Count)
                {
                    GridView_PingWeiInfo.CurrentCell = GridView_PingWeiInfo.Rows[judgeRowIndex + 1].Cells[0];
                }
            }
        }

        private void btn_choose_Click(object sender, EventArgs e)
        {
            // Only brings the existing chooser form to the front; nothing is created when it is
            // null.
            if (MyPublicVar.Frm_choose != null)
            {
                MyPublicVar.Frm_choose.Activate();
            }
        }

        private void gmbtn_ok_Click(object sender, EventArgs e)
        {
            if (MyPublicVar.Frm_score != null)
            {
                // The raw text is passed as is; any parsing or checking is left to UPdataScore.
                MyPublicVar.Frm_score.UPdataScore(tb_score.Text);
            }
        }

        private void btn_alldelscore_Click(object sender, EventArgs e)
        {
            // Both tables are emptied with no confirmation prompt.
            MyMc.getsqlcom("delete from 分数");//删除分数表中的数据
            MyMc.getsqlcom("delete from 成绩");//删除成绩表中的数据
            Paway.Windows.Forms.Frm_msg.show("提示!", "选手得分信息清空完毕！", 1);
            inipingwei();//重置选手分数状态
        }
        private void btn_setusb_Click(object sender, EventArgs e)
        {
            // Both setup buttons open the same FormSet dialog modally and differ only in the
            // instruction text shown.
            new FormSet("请用USB线连接基站").ShowDialog();
        }

        private void btn_setnet_Click(object sender, EventArgs e)
        {
            new FormSet("请用网线连接基站，并为基站提供电源").ShowDialog();
        }

        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The button caption doubles as the scoring state: while it reads the stop-scoring
            // text the close is cancelled, which also keeps FormClosed and its Application.Exit
            // from running.
            if (btn_dafeng.Text == "停止打分")
            {
                Paway.Windows.Forms.Frm_msg.show("提示！","请停止打分后再退出比赛", 1);
                e.Cancel = true;
            }
        }

        #endregion
        #region USB

        /// <summary>
        /// Windows device-change message and its arrival and removal-complete event codes, used by
        /// WndProc below.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        private void usb_OnDeviceRemoved(object sender, EventArgs e)
        {
            UsbHidPort device = (UsbHidPort)sender;
            // After a removal the port is pointed at the 0484/5741 pair, the same pair
            // CheckAllDevice uses for the second screen host, and asked to recheck, so it can pick
            // that device up again.
            device.ProductId = int.Parse("5741", System.Globalization.NumberStyles.HexNumber);
            device.VendorId = int.Parse("0484", System.Globalization.NumberStyles.HexNumber);
            device.CheckDevicePresent();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The port needs the window handle to receive device notifications, so it registers
            // once the handle exists and again if the handle is recreated; the null-conditional
            // skips registration while usb is unset.
            usb?.RegisterHandle(Handle);
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_DEVICECHANGE:
                    // Arrival and removal both trigger a full rescan rather than a check of which
                    // device changed.
                    switch ((int)m.WParam)
                    {
                        case DBT_DEVICEREMOVECOMPLETE:
                            CheckAllDevice();
                            break;
                        case DBT_DEVICEARRIVAL:
                            CheckAllDevice();
                            break;
                    }
                    break;
            }
            // Every message, device-related or not, goes to the usb port before the base handler.
            usb.ParseMessages(ref m);
            base.WndProc(ref m);
        }

        /// <summary>
        /// Each call probes all seven ID pairs. The return value matters only for the two screen
        /// hosts: when one newly appears, usb is retargeted to its IDs, and if both appear in the
        /// same scan the 0484/5741 pair wins because it is set last.
        /// </summary>
        public void CheckAllDevice()
        {
            CheckDevice("1D57", "5941", "抢答计分一体机主机");
            CheckDevice("3689", "8762", "02型加密狗");
            CheckDevice("1987", "0922", "01型加密狗");
            CheckDevice("2F70", "EA10", "DB52系列基站");
            if (CheckDevice("0483", "5740", "01型计分屏主机"))
            {
                usb.VendorId = int.Parse("0483", System.Globalization.NumberStyles.HexNumber);
                usb.ProductId = int.Parse("5740", System.Globalization.NumberStyles.HexNumber);
            }
            if (CheckDevice("0484", "5741", "02型计分屏主机"))
            {
                usb.VendorId = int.Parse("0484", System.Globalization.NumberStyles.HexNumber);
                usb.ProductId = int.Parse("5741", System.Globalization.NumberStyles.HexNumber);
            }
            CheckDevice("1A86", "E010", "DB00打分器基站");
        }

        /// <summary>
        /// Returns true only when a device goes from absent to present. Device found and its "已连接"
        /// entry not yet listed: the entry is added and the result is true. Found again on the next
        /// scan: already listed, false. Not found while listed: the entry is removed, false. The
        /// list text is the only record of what is connected.
        /// </summary>
        public bool CheckDevice(string vendor_id, string product_id, string product_name)
        {
            HIDDevice device = HIDDevice.FindDevice(
                int.Parse(vendor_id, System.Globalization.NumberStyles.HexNumber),
                int.Parse(product_id, System.Globalization.NumberStyles.HexNumber),
                typeof(SpecifiedDevice), false);

            if (device != null && !list_Device.Items.Contains(product_name + "已连接"))
            {
                list_Device.Items.Add(product_name + "已连接");
                return true;
            }
            else if (device == null && list_Device.Items.Contains(product_name + "已连接"))
            {
                list_Device.Items.Remove(product_name + "已连接");
                return false;
            }
            return false;
        }

        #endregion
        #region IPAD

        /// <summary>
        /// Selecting this option stores scorer type 3 and loads the saved IP into the box; the
        /// group box is shown or hidden on every change, checked or not.
        /// </summary>
        private void radio_ipad_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_ipad.Checked)
            {
                Class_Function.WriteIni("系统设置", "打分器", "3");
                txt_netip.Text = Class_Function.ReadIniStr("系统设置", "ip地址", "");
            }
            group_ipad.Visible = radio_ipad.Checked;
        }

        /// <summary>
        /// Enters edit mode: the box and the save button are enabled, while edit and test stay
        /// disabled until a save ends the edit.
        /// </summary>
        private void btn_netupdata_Click(object sender, EventArgs e)
        {
            txt_netip.Enabled = true;
            btn_netkeep.Enabled = true;
            btn_netupdata.Enabled = false;
            btn_netceshi.Enabled = false;
            txt_netip.Focus();
        }

        private void btn_netkeep_Click(object sender, EventArgs e)
        {
            string ipString = txt_netip.Text;
            if (string.IsNullOrEmpty(ipString))
            {
                txt_netip.Enabled = false;
                btn_netkeep.Enabled = false;
                btn_netupdata.Enabled = true;
                btn_netceshi.Enabled = true;
                Class_Function.WriteIni("系统设置", "ip地址", "");
                return;
            }
            if (!Regex.IsMatch(ipString, @"^((25[0-5]|2[0-4]\d|[1]{1}\d{1}\d{1}|[1-9]{1}\d{1}|\d{1})($|(?!\.$)\.)){4}$"))
            {
                Frm_msg.show("提示", "请输入正确的ip地址", 1);
                return;
            }
            Class_Function.WriteIni("系统设置", "ip地址", ipString);
            txt_netip.Enabled = false;
            btn_netkeep.Enabled = false;
            btn_netupdata.Enabled = true;
            btn_netceshi.Enabled = true;
        }
      

        private void btn_netceshi_Click(object sender, EventArgs e)
        {

            try
            {
                string ipString = txt_netip.Text;
                // With an empty box, a fixed address is pinged instead.
                if (string.IsNullOrEmpty(ipString))
                {
                    ipString = "203.0.113.10";
                }

                Ping ping = new Ping();
                // Send blocks the UI thread until a reply or timeout; a host that cannot be
                // resolved throws and reaches the catch, which shows the same failure message.
                if (ping.Send(ipString).Status == IPStatus.Success)
                {
                    Frm_msg.show("提示", "网络连接成功", 1);
                }
                else
                {
                    Frm_msg.show("提示", "网络连接失败", 1);
                }
                ping.Dispose();
            }
            catch (Exception)
            {
                Frm_msg.show("提示", "网络连接失败", 1);
            }
        }
        #endregion
        #region  其他
        private void btn_pingweiinfo_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = @"文档(*.xls;*.xlsx)|*.xls;*.xlsx;";
                if (dialog.ShowDialog() == DialogResult.OK)
                {

                    Workbook wk = new Workbook(dialog.FileName);
                    // Only the first worksheet is read; true makes row 0 the column names, so the
                    // judge-name header must be in the first row, and MaxDataRow+1 and MaxColumn+1
                    // span every used cell.
                    Cells cs = wk.Worksheets[0].Cells;
                    //获取文本中的数据
                    DataTable sheet = cs.ExportDataTableAsString(0, 0, cs.MaxDataRow + 1, cs.MaxColumn + 1, true);
                    //判断我需要的列中是否存在数据
                    if (!sheet.Columns.Contains("评委姓名"))
                    {
                        Frm_msg.show("提示！", "文件中没有包含“评委姓名”的数据列", 1);
                        return;
                    }
                    //判断数据是否为空
                    if (sheet.Rows.Count > 0)
                    {
                        //生成评委信息表中的序号数据
                        try
                        {
                            //插入评委信息
                            List<SqlStrParameter> sqllist = new List<SqlStrParameter>();
                            // Sequence numbers follow sheet order starting at 1, so three rows get
                            // 1, 2 and 3, and all inserts are sent in a single getsqlcom call.
                            for (int i = 0; i < sheet.Rows.Count; i++)
                            {
                                // The positional "?" placeholders are filled from the
                                // SqlStrParameter arguments in order.
                                string msql = " insert into 评委信息 (序号,评委姓名) values (?,?)";
                                sqllist.Add(new SqlStrParameter(msql, (i + 1), sheet.Rows[i]["评委姓名"].ToString()));                           
                            }
                            MyMc.getsqlcom(sqllist);
                            inipingwei();
                        }
                        catch (Exception ex)
                        {
                            // Insert failures show the full exception text; the outer catch shows
                            // only the message, for file or dialog errors.
                            Frm_msg.show("提示!", "数据导入失败！！请检查数据格式是否正确！！\n\r " + ex.ToString(), 1);
                        }

                    }
                    else
                    {
                        Frm_msg.show("提示!", "请检查你的Excel中是否存在数据!", 1);//判断数据是否为空
                    }
                }
            }
            catch (Exception ex)
            {
                Frm_msg.show("提示!", ex.Message, 1);
            }
        }
        #endregion

        /// <summary>
        /// Releases the designer components only when disposing is true, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
