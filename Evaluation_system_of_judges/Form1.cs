/*
 * Runs the full-screen scoring display for a contest. It builds one tile per judge row of 评委信息,
 * eight data labels, the contestant photo, timer and result labels, then steps through the
 * contestants of 选手信息 by the index xuhao. Scores reach the judge tiles and the 分数 table for the
 * current ID_Player and round id_huanjie by four routes: typing, SWApi keypads through
 * KeyDelegate, the SunVote station through KeyEventCallBackFunction, or MQTT messages.
 * UploadStyle, read in Form1_Load, decides which device path is opened there, switched by
 * btn_dafeng and shut in Form1_FormClosed. jisuan combines the tile values under
 * Class_Function.int_guize and writes 成绩 and 分数, while layout edits from menus and drag selection
 * are written back to the ini file.
 */
using DataClass;
using HidApiClass;
using Aspose.Cells;
using Evaluation_system_of_judges.Properties;
using MQTTnet;
using MQTTnet.Core;
using MQTTnet.Core.Client;
using MQTTnet.Core.Packets;
using MQTTnet.Core.Protocol;
using MyProject;
using Paway.Windows.Forms;
using QuizshowRegClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace Evaluation_system_of_judges
{
    public class Form1 : Form
    {
        /// <summary>
        /// Created on the first switch into edit mode and reused; its mouse handlers are attached
        /// to picture boxes there and detached again by 退出编辑.
        /// </summary>
        private Class_Move move;
        /// <summary>
        /// Every contestant row ordered by 序号; xuhao indexes its rows, and it is reloaded by
        /// ShowPlayerInfo and ShuaXing.
        /// </summary>
        private DataTable playerTable;
        /// <summary>
        /// Zero-based row of the shown contestant in playerTable; next and previous wrap it between
        /// 0 and int_num_player - 1.
        /// </summary>
        public int xuhao;
        /// <summary>
        /// Row count cached when playerTable is loaded; the wrap-around in navigation uses this
        /// value, not the live table.
        /// </summary>
        private int int_num_player;
        /// <summary>
        /// The id column of the shown row; every 分数 and 成绩 query for the current contestant is
        /// keyed on it together with MyProjectPublicVar.id_huanjie.
        /// </summary>
        private int ID_Player;
        /// <summary>
        /// Judge tiles in 评委信息 id order; position i here is also the position used when a SunVote
        /// KeyID has no matching biaoshi.
        /// </summary>
        public List<Control_Pw> list;
        /// <summary>
        /// The eight data labels, filled from columns 数据1 to 数据8 of the shown contestant.
        /// </summary>
        public List<Control_BQ> list1;
        private MyModule MyMc = new MyModule();
        private DataTable judgeTable;
        /// <summary>
        /// The three SunVote delegates are held in fields so the delegate objects stay reachable
        /// for as long as the native side can call them.
        /// </summary>
        private SunVoteDll.ConnectEventCallbackDelegate connectCallback;
        private SunVoteDll.VoteEventCallbackDelegate voteCallback;
        public SunVoteDll.KeyEventCallbackDelegate keyCallback;
        public SunVoteDll SunVote;
        /// <summary>
        /// The next four values are only read when UploadStyle is 2; updatastyle is spliced into
        /// the VoteStart2A parameter string in btn_dafeng_Click.
        /// </summary>
        private string updatastyle;
        private string xiaoshuwei;
        /// <summary>
        /// Stored after a decimal round trip, so a value that fails to parse ends up as "0" rather
        /// than the ini text.
        /// </summary>
        private string maxnum;
        private string minnum;
        private MqttClient mqttClient;
        /// <summary>
        /// True between 编辑界面 and 退出编辑; 退出编辑 uses it to tell a full edit session from a drag
        /// selection.
        /// </summary>
        private bool bool_bianji;
        /// <summary>
        /// Countdown state: feng and miao hold the remaining minutes and seconds, feng1 and miao1
        /// the elapsed ones for the count-up style.
        /// </summary>
        public double feng;
        public double miao;
        public double feng1;
        public double miao1;
        /// <summary>
        /// Overwritten in Form1_Load from the ini file; KeyDelegate acts only on "单个打分" or "多个打分",
        /// so any other value leaves keypad input unhandled.
        /// </summary>
        private string ScoreStyle = "单个提交";
        /// <summary>
        /// Drag-selection state: selecting is set by a left press at p, and x1, y1, width1 and
        /// height1 hold the geometry of the first tile caught by the drag, which the align commands
        /// use as anchor.
        /// </summary>
        private bool selecting;
        private Point p;
        private int x1;
        private int y1;
        private int width1;
        private int height1;
        /// <summary>
        /// Marks that the anchor geometry has already been taken during the current MouseUp scan.
        /// </summary>
        private bool bool_set;
        private List<Control_Pw> selectedJudges;
        /// <summary>
        /// Log of rejected multi-mode keypad entries; listshuju is recreated each time keypad
        /// scoring starts and is written to a workbook by KeepData.
        /// </summary>
        private DataList data;
        private List<DataList> listshuju;
        private int dataxuhao;
        public static SWHidApi.CallbackDelegate call_delegate = null;
        public static SWNetApi.CallbackDelegate call_delegatenet = null;
        /// <summary>
        /// Scoring device kind from the 打分器 ini key: 0 and 1 go through SWApi, 2 through SunVote, 3
        /// through MQTT.
        /// </summary>
        public int UploadStyle;
        private SWApi swhid;
        private IContainer components;
        private ToolStripMenuItem 编辑界面ToolStripMenuItem;
        private ToolStripMenuItem 退出编辑ToolStripMenuItem;
        private ToolStripMenuItem 刷新ToolStripMenuItem;
        private ToolStripMenuItem 对齐ToolStripMenuItem;
        private ToolStripMenuItem 显示评委照片ToolStripMenuItem;
        private ToolStripMenuItem 隐藏评委照片ToolStripMenuItem;
        private ToolStripMenuItem 更换背景图片ToolStripMenuItem;
        private ToolStripMenuItem 添加评委ToolStripMenuItem;
        private Control_BQ Lb_score;
        private ToolStripMenuItem 重置数据库ToolStripMenuItem;
        public ContextMenuStrip contextMenuStrip1;
        public Control_BQ Lb_max;
        public Control_BQ Lb_min;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem 显示选手照片ToolStripMenuItem;
        private ToolStripMenuItem 隐藏选手照片ToolStripMenuItem1;
        public PictureBox pic_Zp;
        public PictureBox pictureBox1;
        private QQButton btn_score;
        private QQButton btn_next;
        private QQButton btn_up;
        private QQButton btn_back;
        public Panel pl_btn;
        private Control_BQ control_time;
        private System.Windows.Forms.Timer timer1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 重置背景图片ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator6;
        public QQButton btn_pause;
        public QQButton btn_start;
        public Control_BQ control_flag;
        private ToolStripMenuItem 水平对齐ToolStripMenuItem;
        private ToolStripMenuItem 垂直对齐ToolStripMenuItem;
        private Panel panel1;
        private Label label1;
        private QQButton gmButton1;
        public TextBox tb_score;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        public QQButton btn_dafeng;
        public ToolStripMenuItem 关闭ToolStripMenuItem;
        public QQButton btn_result;
        public QQButton btn_exit;
        private ToolStripMenuItem 选择ToolStripMenuItem;
        private ToolStripMenuItem 标签ToolStripMenuItem;
        private ToolStripMenuItem 标签1ToolStripMenuItem;
        private ToolStripMenuItem 标签2ToolStripMenuItem;
        private ToolStripMenuItem 标签3ToolStripMenuItem;
        private ToolStripMenuItem 标签4ToolStripMenuItem;
        private ToolStripMenuItem 标签5ToolStripMenuItem;
        private ToolStripMenuItem 标签6ToolStripMenuItem;
        private ToolStripMenuItem 标签7ToolStripMenuItem;
        private ToolStripMenuItem 标签8ToolStripMenuItem;
        private ToolStripMenuItem 最高分ToolStripMenuItem;
        private ToolStripMenuItem 最低分ToolStripMenuItem;
        private ToolStripMenuItem 最后得分ToolStripMenuItem;
        private ToolStripMenuItem 第一个评委ToolStripMenuItem;
        private ToolStripMenuItem 选手照片ToolStripMenuItem;
        public QQButton btn_online;

        public Form1()
        {
            // Double buffering with user painting keeps the many overlapping tiles from flickering
            // on redraw.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            UpdateStyles();
            InitializeComponent();
            // The banner image comes from PublicRegVar; Form1_Load only shows pictureBox1 when
            // PublicRegVar.boolreg is false.
            pictureBox1.BackgroundImage = QuizshowRegClass.PublicRegVar.proinfo.ad;
            Size = MyProjectPublicVar.size;
            // Judge tiles must exist before anything below or in Form1_Load reads list.
            LoadControl();
            ///创建8个环节标签
            this.list1 = new List<Control_BQ>();
            // Each label gets its Tag and Name before SetFormat runs; visibility comes from ini
            // key 是否可见1 to 是否可见8 and defaults to hidden.
            for (int i = 1; i <= 8; i++)
            {
                Control_BQ dataLabel = new Control_BQ();
                dataLabel.Bool_SetImage = false;
                dataLabel.Tag = "标签" + i.ToString();
                dataLabel.Name = "Lb_" + i.ToString();
                dataLabel.Visible = Class_Function.ReadIniBool("数据", "是否可见" + i.ToString(), "False");
                dataLabel.SetFormat();
                list1.Add(dataLabel);
                Controls.Add(dataLabel);
            }
            // The highest and lowest labels are shown only under rule 0, the rule that drops them
            // from the average.
            bool showMaxMin = Class_Function.int_guize == 0;
            Lb_max.Visible = showMaxMin;
            Lb_min.Visible = showMaxMin;
            SetTimeControl();
            ///照片位置
            int int_left = Class_Function.ReadIniInt("选手照片", "left", "0");
            int int_top = Class_Function.ReadIniInt("选手照片", "top", "0");
            int int_width = Class_Function.ReadIniInt("选手照片", "width", "135");
            int int_height = Class_Function.ReadIniInt("选手照片", "height", "174");
            int int_x = Class_Function.ReadIniInt("分辨率", "x", "1366");
            int int_y = Class_Function.ReadIniInt("分辨率", "y", "768");
            // The saved photo bounds are pulled back onto the screen size from 分辨率. Example: width
            // 2000 on a 1366-wide screen becomes Convert.ToInt32(1024.5), which rounds to even,
            // giving 1024; a left of 1500 then becomes 1366 - 1024 = 342.
            if (int_width >= int_x)
            {
                int_width = Convert.ToInt32(int_x * 0.75);
            }
            if (int_height >= int_y)
            {
                int_height = Convert.ToInt32(int_y * 0.75);
            }
            if (int_left > int_x)
            {
                int_left = int_x - int_width;
            }
            // Negative positions are moved to the edge; a left inside the screen is kept even when
            // left plus width passes the right edge.
            if (int_left < 0)
            {
                int_left = 0;
            }
            if (int_top > int_y)
            {
                int_top = int_y - int_height;
            }
            if (int_top < 0)
            {
                int_top = 0;
            }
            pic_Zp.SetBounds(int_left, int_top, int_width, int_height);
            pic_Zp.Visible = Class_Function.ReadIniBool("选手照片", "是否可见", "True");
            // The form's own image is loaded from key 1 of 系统设置, the same record that 更换背景图片 and
            // 重置背景图片 change.
            DealdbImg.SetPhoto(this, "1", "系统设置");

            ///分数值控件赋值
            control_flag.str_id = "8";
            control_flag.SetFormat();
            control_time.str_id = "5";
            control_time.SetFormat();
            Lb_max.SetFormat();
            Lb_min.SetFormat();
            Lb_score.SetFormat();
        }

        ///评委位置改变
        public void toolbar_UserControlTextChange(object sender, EventArgs e)
        {
            // Grid layout: n judges per row, with column (i-1)%n and row (i-1)/n. The step is size
            // minus 3 plus the spacing. Example: n 4, width 135, spacing 10 puts judge 6 at column
            // 1, x1 + 142. Any field that fails to parse, or a count below 1, leaves the layout
            // unchanged.
            int n = 1;
            if (!int.TryParse(MyProjectPublicVar.toolbar.txt_geshu.Text, out n) || n < 1) return;
            int hangjianju = 0;
            if (!int.TryParse(MyProjectPublicVar.toolbar.txt_hangjianju.Text, out hangjianju)) return;
            int liejianju = 0;
            if (!int.TryParse(MyProjectPublicVar.toolbar.txt_liejianju.Text, out liejianju)) return;
            int clampCount = 0;
            // Judge 1 is the anchor: with i = 1 both offsets are zero, so it keeps its place and
            // the others are laid out from it.
            int x1 = this.list[0].Location.X;
            int y1 = this.list[0].Location.Y;
            int w1 = this.list[0].Width;
            int h1 = this.list[0].Height;
            int x, y;
            for (int i = 1; i <= this.list.Count; i++)
            {
                x = x1 + (w1 - 3 + hangjianju) * ((i - 1) % n);
                // A clamped judge is placed flush with the right or bottom edge, so several
                // clamped judges end up on top of each other; each clamp adds to clampCount.
                if (x > MyProjectPublicVar.size.Width)
                {
                    x = MyProjectPublicVar.size.Width - w1;
                    clampCount++;
                }
                y = y1 + (h1 - 3 + liejianju) * ((i - 1) / n);
                if (y > MyProjectPublicVar.size.Height)
                {
                    y = MyProjectPublicVar.size.Height - h1;
                    clampCount++;
                }
                Point m = new Point(x, y);
                list[i - 1].Location = m;
                // Positions are stored under left and top plus the 1-based list position, not the
                // tile's xuhao.
                Class_Function.WriteIni("评委", "left" + i.ToString(), m.X.ToString());
                Class_Function.WriteIni("评委", "top" + i.ToString(), m.Y.ToString());
            }
            if (clampCount > 0)
            {
                Frm_msg.show("提示！", "有" + clampCount.ToString() + "评委处于界面最下边");
            }
        }

        ///加载评委数据
        private void LoadControl()
        {
            // Rows are read in id order, and each tile receives its row and its 1-based position.
            judgeTable = MyMc.getDataTable("select * from 评委信息 order by id");
            list = new List<Control_Pw>();
            for (int i = 1; i <= judgeTable.Rows.Count; i++)
            {
                Control_Pw pw = new Control_Pw(judgeTable.Rows[i - 1], i);
                list.Add(pw);
                Controls.Add(pw);
                pw.BringToFront();
            }
            // Brought to the front after the tiles so the banner stays above them.
            pictureBox1.BringToFront();
        }

        ///设置倒计时控制及是否可见
        public void SetTimeControl()
        {
            // Stops both clocks and resets the button captions; the navigation handlers call this
            // on every contestant change when the timer is enabled.
            timer1.Enabled = false;
            timer3.Enabled = false;
            btn_start.Text = "开始计时";
            // btn_pause_Click compares against this exact caption, which differs in spacing from
            // the designer's text.
            btn_pause.Text = "暂   停";
            control_time.Visible = MyProjectPublicVar.bool_time;
            panel1.Visible = MyProjectPublicVar.bool_time;
            btn_start.Visible = MyProjectPublicVar.bool_time;
            btn_pause.Visible = MyProjectPublicVar.bool_time;
            feng = MyProjectPublicVar.feng;
            miao = MyProjectPublicVar.miao;
            feng1 = 0;
            miao1 = 0;
            // Style "1" counts down, so it starts by showing the configured time; any other style
            // starts from 00:00.
            if (MyProjectPublicVar.time_style == "1")
            {
                control_time.Str_name = MyProjectPublicVar.feng.ToString().PadLeft(2, '0') + ":" + MyProjectPublicVar.miao.ToString().PadLeft(2, '0');
            }
            else
            {
                control_time.Str_name = "00:00";
            }
            // btn_dafeng visibility is only changed here when PublicRegVar.boolreg is true;
            // otherwise it keeps its current value.
            if (PublicRegVar.boolreg)
            {
                btn_dafeng.Visible = (PublicRegVar.SoftVersion == "加密狗版" || PublicRegVar.SoftVersion == "打分器版");
            }
            ///判断是否显示环节
            int n;
            // The round label appears only when 环节设置 has more than one row; btn_online only with
            // 打分器 set to 3.
            MyMc.getnumsql("select count(*) from 环节设置", out n);
            btn_online.Visible = Class_Function.ReadIniInt("系统设置", "打分器", "0") == 3;
            control_flag.Visible = n > 1;
        }

        /// <summary>
        /// Called by the SunVote library for each key press; the body is marshalled to the UI
        /// thread with Invoke because it touches controls.
        /// </summary>
        private void KeyEventCallBackFunction(int iBaseID, int KeyID, string keySN, int iMode, float Time, string sInfo)
        {
            this.Invoke(
                    new EventHandler(delegate
                    {
                        try
                        {
                            // A tile is matched by biaoshi equal to KeyID; failing that, KeyID is
                            // taken as a 1-based list position, so KeyID 3 selects list[2], and a
                            // KeyID above list.Count is dropped. A KeyID of 0 or less reaches
                            // list[KeyID - 1], throws, and is reported by the catch below.
                            Control_Pw cp = list.Find(s => s.biaoshi.Equals(KeyID.ToString()));
                            if (cp == null)
                            {
                                if (KeyID <= list.Count)
                                {
                                    cp = list[KeyID - 1];
                                }
                                else
                                {
                                    return;
                                }
                            }
                            // The raw text is always shown, but only a numeric value is written to
                            // 分数 and forwarded to the main form's display.
                            cp.tb_score.Text = sInfo;
                            ///获取打分
                            int n;
                            MyMc.getnumsql("select count(*)  from 分数 where 选手=" + ID_Player.ToString() + " and 评委=" + cp.ID.ToString() + " and 环节=" + MyProjectPublicVar.id_huanjie.ToString(), out n);
                            double sc;
                            if (double.TryParse(sInfo, out sc))
                            {
                                // Upsert: the preceding count decides between update and insert,
                                // so one row per contestant, judge and round is kept.
                                string str = n > 0 ? "update 分数 set 分数=?  where 选手=? and 评委=? and 环节=?" : "insert into 分数  (分数,选手,评委,环节) values (?,?,?,?)";
                                MyMc.getsqlcom(str, new object[] { sc, ID_Player, cp.ID, MyProjectPublicVar.id_huanjie });
                                MyPublicVar.Frm_main.usb.ShowScore(KeyID, MyPublicVar.Frm_main.usb.parm[KeyID - 1].ToString(), sInfo, false);
                            }
                            // The main form is asked to refresh its judge view after every key
                            // event, numeric or not.
                            MyPublicVar.Frm_main.inipingwei();
                        }
                        catch (Exception e)
                        {
                            Frm_msg.show("提示！", e.Message);
                        }
                    }));
        }

        /// <summary>
        /// Touches controls directly, so it must run on the UI thread; AddLogInfo is the variant
        /// that marshals through Invoke.
        /// </summary>
        public void addLog(string info)
        {
            TextBox txt = MyPublicVar.Frm_main.txtMsg;
            // The "hh" format is a 12-hour clock, so 13:05 is logged as 01:05.
            txt.Text = txt.Text + DateTime.Now.ToString("hh:mm:ss") + "：" + info + "\r\n";
            // Focusing, moving the caret to the end and scrolling keeps the newest line in view.
            MyPublicVar.Frm_main.txtMsg.Focus();
            MyPublicVar.Frm_main.txtMsg.Select(MyPublicVar.Frm_main.txtMsg.TextLength, 0);
            MyPublicVar.Frm_main.txtMsg.ScrollToCaret();
        }

        public void AddLogInfo(string info)
        {
            this.Invoke(
                    new EventHandler(delegate
                    {
                        try
                        {
                            TextBox txt = MyPublicVar.Frm_main.txtMsg;
                            txt.Text = txt.Text + DateTime.Now.ToString("hh:mm:ss") + "：" + info + "\r\n";
                            MyPublicVar.Frm_main.txtMsg.Focus();
                            MyPublicVar.Frm_main.txtMsg.Select(MyPublicVar.Frm_main.txtMsg.TextLength, 0);
                            MyPublicVar.Frm_main.txtMsg.ScrollToCaret();
                        }
                        catch (Exception ex)
                        {
                            Frm_msg.show("提示！", ex.Message);
                        }
                    }));
        }

        /// <summary>
        /// Reports base-station connection changes; a code other than "1" or "2" logs an empty
        /// message.
        /// </summary>
        private void ConnectEventCallBackFunction(int iBaseID, int iMode, string sInfo)
        {
            //连接通道反馈
            //基站序号，连接通道，事件反馈（1：连接成功，2：连接断开）
            if (this.IsHandleCreated)
            {
                this.Invoke(
                    new EventHandler(delegate
                    {
                        try
                        {
                            string Info = "";
                            if (sInfo == "1")
                            {
                                Info = "基站连接正常";
                            }
                            if (sInfo == "2")
                            {
                                Info = "基站已断开连接";
                            }
                            addLog(Info);
                        }
                        catch (Exception ex)
                        {
                            Frm_msg.show("提示！", ex.Message);
                        }
                    }));
            }
        }

        /// <summary>
        /// Reports open and close results; only iMode 4, the mode btn_dafeng_Click starts with, and
        /// iMode 0 add a verb, so other modes log just the channel text plus the result.
        /// </summary>
        private void VoteEventCallBackFunction(int iBaseID, int iMode, string sInfo)
        {
            //开启关闭打分反馈
            //platform=1或2是打开平台，=3或4是启动蓝牙设备，=0是关闭基站及蓝牙
            //基站序号，开启或关闭（0：表示关闭，1：1号平台(USB连接时)，2：2号平台(USB连接时)，3：1号蓝牙平台，4：2号蓝牙平台）反馈
            //事件反馈（1：开启关闭成功，2：开启关闭失败））
            this.Invoke(
                new EventHandler(delegate
                {
                    try
                    {
                        string Info = "打分通道";
                        if (iMode == 4)
                        {
                            Info += "开启";
                        }
                        if (iMode == 0)
                        {
                            Info += "关闭";
                        }
                        if (sInfo == "1")
                        {
                            Info += "成功";
                        }
                        if (sInfo == "2")
                        {
                            Info += "失败";
                        }
                        addLog(Info);
                    }
                    catch (Exception ex)
                    {
                        Frm_msg.show("提示！", ex.Message);
                    }
                }));
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            pictureBox1.Visible = !PublicRegVar.boolreg;
            int n = 0;
            // Counts the visible buttons in the bottom bar to centre them.
            foreach (Control cs in pl_btn.Controls)
            {
                if (cs is Button && cs.Visible)
                {
                    n++;
                }
            }
            // Left padding centres the 88-pixel docked buttons. Example: width 1366 with 8 visible
            // buttons gives (1366 - 704) / 2 = 331. The padding is left unchanged only when the
            // width is exactly 1024 and the timer is on.
            if (Size.Width != 1024 || !MyProjectPublicVar.bool_time)
            {
                pl_btn.Padding = new Padding((Width - 88 * n) / 2, 5, 3, 3);
            }
            // The first contestant is shown before any scoring device is opened.
            ShowPlayerInfo();
            ScoreStyle = Class_Function.ReadIniStr("系统设置", "打分方式", "单个打分");
            UploadStyle = Class_Function.ReadIniInt("系统设置", "打分器", "0");
            if (UploadStyle == 2)
            {
                updatastyle = Class_Function.ReadIniStr("DB52", "修改模式", "0");
                xiaoshuwei = Class_Function.ReadIniStr("DB52", "小数位", "0");
                decimal m = 0;
                decimal.TryParse(Class_Function.ReadIniStr("DB52", "最大值", "100"), out m);
                maxnum = m.ToString();
                decimal.TryParse(Class_Function.ReadIniStr("DB52", "最小值", "0"), out m);
                minnum = m.ToString();
                // A 64-bit process uses SunVoteDll64 in place of the 32-bit wrapper.
                if (SunVoteDll.Is64Exe())
                {
                    SunVote = new SunVoteDll64();
                }
                else
                {
                    SunVote = new SunVoteDll();
                }

                // License and logging failures are only logged, and setup continues to the
                // callbacks and the connect call.
                try
                {
                    SunVote.LicenseA(1);
                    SunVote.SetLogOnA(0);
                }
                catch (Exception ex)
                {
                    addLog(ex.ToString());
                }
                // Callbacks are registered before ConnectA so the connection event it raises can
                // be reported.
                connectCallback = ConnectEventCallBackFunction;
                voteCallback = VoteEventCallBackFunction;
                keyCallback = KeyEventCallBackFunction;
                SunVote.SetConnectEventCallBackA(connectCallback);
                SunVote.SetVoteEventCallBackA(voteCallback);
                SunVote.SetKeyEventCallBackA(keyCallback);
                try
                {
                    SunVote.ConnectA(1, "");
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    addLog(ex.ToString());
                }
            }
            if (UploadStyle == 3)
            {
                // The MQTT connect runs on a pool thread so the load handler does not wait for the
                // network.
                Task.Run(async () => await ConnectMqttServerAsync());
            }
        }

        private async Task ConnectMqttServerAsync()
        {
            // The client and its three handlers are created once; later calls reuse the same
            // client and only retry ConnectAsync.
            if (mqttClient == null)
            {
                mqttClient = new MqttClientFactory().CreateMqttClient() as MqttClient;
                mqttClient.ApplicationMessageReceived += MqttClient_ApplicationMessageReceived;
                mqttClient.Connected += MqttClient_Connected;
                mqttClient.Disconnected += MqttClient_Disconnected;
            }
            try
            {
                // An empty ini address falls back to a fixed server address.
                string ip = Class_Function.ReadIniStr("系统设置", "ip地址", "");
                if (string.IsNullOrEmpty(ip)) ip = "203.0.113.10";
                var options = new MqttClientTcpOptions
                {
                    Server = ip,
                    ClientId = Guid.NewGuid().ToString().Substring(0, 5), //设置客户端ID，我们使用GUID的前5个字符作为客户端ID
                    UserName = "u001", //服务端的账户
                    Password = "<MQTT_PASSWORD>", //服务端的密码
                    CleanSession = true //设置是否清除会话，这里设置为“清除”，更多关于会话的说明参考MQTT相关介绍文章
                };
                await mqttClient.ConnectAsync(options);
            }
            catch (Exception ex)
            {
                // This method runs on a pool thread, so the failure text is appended through
                // Invoke.
                Invoke(new Action(() =>
                {
                    MyPublicVar.Frm_main.txtMsg.AppendText("连接到MQTT服务器失败！" + Environment.NewLine + ex.Message + Environment.NewLine);
                }));
            }
        }

        /// <summary>
        /// On connect, one topic per judge is subscribed, "scoringcontrol" plus the order id ("0"
        /// when PublicRegVar.boolreg is false), a slash and the judge ID. Judges added later
        /// through 添加评委 have no subscription until the next connect.
        /// </summary>
        private void MqttClient_Connected(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                MyPublicVar.Frm_main.txtMsg.AppendText("已连接到MQTT服务器！" + Environment.NewLine);
                string OrderID = PublicRegVar.boolreg ? PublicRegVar.orderid : "0";
                foreach (Control_Pw con in list)
                {
                    mqttClient.SubscribeAsync(
                            new List<TopicFilter>
                            {
                                new TopicFilter("scoringcontrol"+OrderID+"/" + con.ID.ToString(), MqttQualityOfServiceLevel.AtMostOnce)
                            });
                }
            }));
        }

        private void MqttClient_Disconnected(object sender, EventArgs e)
        {
            Invoke(new Action(() =>
            {
                MyPublicVar.Frm_main.txtMsg.AppendText("已断开MQTT连接！" + Environment.NewLine);
            }));
        }

        /// <summary>
        /// Messages are handled on the UI thread. The judge is found from the topic text after its
        /// first '/', compared with each tile's ID.
        /// </summary>
        private void MqttClient_ApplicationMessageReceived(object sender, MqttApplicationMessageReceivedEventArgs e)
        {
            Invoke(new Action(() =>
            {
                if (list != null && list.Count > 0)
                {
                    string str = Encoding.UTF8.GetString(e.ApplicationMessage.Payload);
                    Control_Pw pw = list.Find(s => s.ID.ToString() == ((e.ApplicationMessage.Topic.Substring(e.ApplicationMessage.Topic.IndexOf('/') + 1))));
                    // An "online" payload re-enables the judge's box; btn_online_Click disables
                    // every box first, so boxes that stay disabled belong to keypads that did not
                    // answer.
                    if (str == "online")
                    {
                        if (pw != null)
                        {
                            pw.tb_score.Enabled = true;
                        }
                    }
                    else
                    {
                        if (pw != null)
                        {
                            // When PublicRegVar.boolreg is false the payload is parsed with
                            // double.Parse and shown plus one, so the payload must be numeric
                            // there; otherwise it is shown as received.
                            if (!PublicRegVar.boolreg)
                            {
                                pw.tb_score.Text = (double.Parse(str) + 1).ToString();
                                return;
                            }
                            pw.tb_score.Text = str;
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Shuts whichever device Form1_Load or btn_dafeng opened; UploadStyle 3 is not handled
        /// here, since btn_exit_Click ends the MQTT session.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (UploadStyle == 0)
            {
                ///USB打分器
                try
                {
                    // SunVote is only created when UploadStyle is 2, so the null-conditional call
                    // does nothing in this branch unless the style has changed since load.
                    SunVote?.VoteStop2A(0);
                    SWHidApi.SWHid_CloseDevice();
                    AddLogInfo("基站关闭成功");
                }
                catch (Exception ex)
                {
                    AddLogInfo(ex.Message);
                }
            }
            if (UploadStyle == 1)
            {
                ///网络打分器
                try
                {
                    SWNetApi.SWNet_CloseDevice();
                    AddLogInfo("基站关闭成功");
                }
                catch (Exception ex)
                {
                    AddLogInfo(ex.Message);
                }
            }
            if (UploadStyle == 2)
            {
                ///DB52打分器
                try
                {
                    SunVote.DisconnectA(0);
                }
                catch (Exception ex)
                {
                    Frm_msg.show("提示！", ex.Message);
                    addLog(ex.ToString());
                }
            }
        }

        /// <summary>
        /// 读取选手信息
        /// </summary>
        public void ShowPlayerInfo()
        {
            // Reloads every contestant and jumps back to the first one.
            playerTable = MyMc.getDataTable("select * from 选手信息 order by 序号");
            int_num_player = playerTable.Rows.Count;
            xuhao = 0;
            if (int_num_player > 0)
            {
                ShowData(xuhao);
            }
        }

        /// <summary>
        /// 刷新选手信息
        /// </summary>
        public void ShuaXing()
        {
            playerTable = MyMc.getDataTable("select * from 选手信息 order by 序号");
            int_num_player = playerTable.Rows.Count;
            if (int_num_player > 0)
            {
                ShowData(xuhao);
            }
        }

        /// <summary>
        /// 选手显示当前信息
        /// </summary>
        public void ShowData()
        {
            ShowData(xuhao);
        }

        /// <summary>
        /// 选手显示信息
        /// </summary>
        /// <param name="xh">当前序号</param>
        public void ShowData(int xh)
        {
            // Focus is moved to the first judge tile before anything is shown.
            if (list != null && list.Count > 0)
            {
                list[0].Focus();
            }
            if (playerTable == null) return;
            if (playerTable.Rows.Count <= 0)
            {
                Frm_msg.show("提示！", "请添加选手信息！");
                return;
            }
            // With more than one screen and a running contest, the main form's grid row xh, the
            // same index as in playerTable, is selected as well.
            if (Screen.AllScreens.Count() > 1 && MyProjectPublicVar.bool_start)
            {
                if (MyPublicVar.Frm_main != null)
                {
                    MyPublicVar.Frm_main.GridView_UserInfo.CurrentCell = MyPublicVar.Frm_main.GridView_UserInfo.Rows[xh].Cells[0];///将主控台选手详情列表的选中项设置为当前选手项
                }
            }
            DataRow dr = playerTable.Rows[xh];
            ID_Player = int.Parse(dr["id"].ToString());
            // Each of the eight labels takes column 数据1 to 数据8 of the row, so playerTable must
            // have all eight columns.
            for (int i = 0; i < 8; i++)
            {
                list1[i].Str_name = dr["数据" + (i + 1).ToString()].ToString();
            }
            // One query per judge is batched; getMysqlcom returns the values in the same order, so
            // l_temp[i] belongs to list[i].
            List<SqlStrParameter> l_sql = new List<SqlStrParameter>();
            for (int i = 0; i < list.Count; i++)
            {
                l_sql.Add(new SqlStrParameter("select 分数 from 分数 where 选手=" + ID_Player.ToString() + " and 评委=? and 环节=" + MyProjectPublicVar.id_huanjie.ToString(), new object[] { list[i].ID }));
            }
            List<double> l_temp = MyMc.getMysqlcom(l_sql);
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Score = l_temp[i];
            }
            // The photo is loaded only while the box is visible; when none is stored, the
            // placeholder image is used.
            if (this.pic_Zp.Visible)///显示选手照片又可见时
            {
                if (!DealdbImg.SetPhoto(pic_Zp, ID_Player.ToString(), "选手信息"))
                {
                    pic_Zp.BackgroundImage = Resources.nophoto;
                }
            }
            // Highest, lowest and final score come from the 成绩 row written by jisuan; with no row
            // yet, all three labels are cleared.
            DataRow dr1 = MyMc.getDataRow("select 最高分,最低分,分数 from 成绩 where 选手=" + ID_Player.ToString() + "  and 环节=" + MyProjectPublicVar.id_huanjie.ToString());
            if (dr1 != null)
            {
                if (!string.IsNullOrEmpty(dr1["最高分"].ToString()))
                {
                    Lb_max.Str_name = dr1["最高分"].ToString();
                }
                else
                {
                    Lb_max.Str_name = "";
                }
                if (!string.IsNullOrEmpty(dr1["最低分"].ToString()))
                {
                    Lb_min.Str_name = dr1["最低分"].ToString();
                }
                else
                {
                    Lb_min.Str_name = "";
                }
                if (string.IsNullOrEmpty(dr1["分数"].ToString()))
                {
                    Lb_score.Str_name = "";
                }
                else
                {
                    // A final score below 1 gets a "0" prepended to the formatted text, the same
                    // rule jisuan applies.
                    if (double.Parse(dr1["分数"].ToString()) >= 1)
                    {
                        Lb_score.Str_name = string.Format(Class_Function.str_format, double.Parse(dr1["分数"].ToString()));
                    }
                    else
                    {
                        Lb_score.Str_name = "0" + string.Format(Class_Function.str_format, double.Parse(dr1["分数"].ToString()));
                    }
                }
            }
            else
            {
                Lb_score.Str_name = "";
                Lb_max.Str_name = "";
                Lb_min.Str_name = "";
            }
        }

        #region ///右键菜单
        /// <summary>
        /// Turns on edit mode for every control whose runtime type name is exactly Control_BQ or
        /// Control_Pw.
        /// </summary>
        private void 编辑界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool_bianji = true;
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i].GetType().Name == "Control_BQ")
                {
                    ((Control_BQ)Controls[i]).Bool_Edit = true;
                }
                if (Controls[i].GetType().Name == "Control_Pw")
                {
                    ((Control_Pw)Controls[i]).Bool_Edit = true;
                }
                // Picture boxes get the move handlers, and the Tag "选手照片" marks those already
                // hooked so a second click does not attach them twice. pic_Zp carries that tag
                // from the designer, so the first edit skips it; after 退出编辑 clears the tags, later
                // edits hook it too.
                if (Controls[i].GetType().Name == "PictureBox" && Controls[i].Tag.ToString() != "选手照片")
                {
                    Controls[i].Tag = "选手照片";
                    if (move == null)
                    {
                        move = new Class_Move(this);
                    }
                    Controls[i].MouseDown += move.MyMouseDown;
                    Controls[i].MouseLeave += move.MyMouseLeave;
                    Controls[i].MouseMove += move.MyMouseMove;
                }
            }
        }

        private void 退出编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Outside a full edit session this only proceeds when a drag selected two or more
            // judges; those are cleared and then the full reset below runs.
            if (!bool_bianji)
            {
                if (selectedJudges != null && selectedJudges.Count > 1)///有选中评委
                {
                    for (int s = 0; s < selectedJudges.Count; s++)
                    {
                        selectedJudges[s].Bool_Edit = false;
                    }
                }
                else
                {
                    return;
                }
            }
            for (int i = 0; i < Controls.Count; i++)
            {
                if (Controls[i].GetType().Name == "Control_BQ")
                {
                    ((Control_BQ)Controls[i]).Bool_Edit = false;
                }
                if (Controls[i].GetType().Name == "Control_Pw")
                {
                    ((Control_Pw)Controls[i]).Bool_Edit = false;
                }
                // Every picture box with a tag has its tag cleared and the move handlers removed;
                // removing a handler that was never added leaves the event unchanged.
                if (Controls[i].GetType().Name == "PictureBox" && !string.IsNullOrEmpty(Controls[i].Tag.ToString()))
                {
                    Controls[i].Tag = "";
                    if (move == null)
                    {
                        move = new Class_Move(this);
                    }
                    Controls[i].MouseDown -= move.MyMouseDown;
                    Controls[i].MouseLeave -= move.MyMouseLeave;
                    Controls[i].MouseMove -= move.MyMouseMove;
                }
            }
            bool_bianji = false;
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each tile re-reads its format before the current contestant is shown again.
            for (int i = 1; i <= list.Count; i++)
            {
                list[i - 1].SetFormat();
            }
            ShowData(xuhao);
        }

        /// <summary>
        /// Lines every judge up on the first judge's row, each step being the width less 12 so the
        /// tiles overlap by 12 pixels. Example: width 135 puts judge 3 at x1 + 246. The first judge
        /// is not moved, and its ini entry is not rewritten.
        /// </summary>
        public void 对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int x1 = list[0].Location.X;
            int y1 = list[0].Location.Y;
            int w11 = list[0].Width;
            for (int i = 2; i <= list.Count; i++)
            {
                Point m = new Point(x1 + ((w11 - 12) * (i - 1)), y1);
                list[i - 1].Location = m;
                Class_Function.WriteIni("评委", "left" + i.ToString(), m.X.ToString());
                Class_Function.WriteIni("评委", "top" + i.ToString(), m.Y.ToString());
            }
        }

        private void 显示评委照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Bool_Pic_Pw = true;
            }
        }

        private void 隐藏评委照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Bool_Pic_Pw = false;
            }
        }

        private void 更换背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DealdbImg.ChangePhoto(this, "1", "系统设置");
        }

        /// <summary>
        /// Adds a tile at the next list position, stepped like the align command. Example: with 4
        /// judges of width 135 the new one gets xh 5 and x = x0 + 492.
        /// </summary>
        private void 添加评委ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control_Pw cp = new Control_Pw();
            int xh = this.list.Count + 1;
            cp.xuhao = xh;
            int x = 0;
            if (list.Count > 0)
            {
                x = list[0].Location.X;
            }
            int y = 0;
            if (list.Count > 0)
            {
                y = list[0].Location.Y;
            }
            // Width and height come from the ini defaults, not from the existing tiles.
            int width = Class_Function.ReadIniInt("评委", "width", "135");
            int height = Class_Function.ReadIniInt("评委", "height", "174");
            Point m1 = new Point(x + ((width - 12) * (xh - 1)), y);
            cp.Location = m1;
            cp.Width = width;
            cp.Height = height;
            Class_Function.WriteIni("评委", "left" + xh.ToString(), m1.X.ToString());
            Class_Function.WriteIni("评委", "top" + xh.ToString(), m1.Y.ToString());
            cp.Tag = xh.ToString();
            Controls.Add(cp);
            // The new tile follows the current edit state and copies the photo setting of the
            // first judge.
            cp.Bool_Edit = this.bool_bianji;
            if (this.list.Count > 0)
            {
                cp.Bool_Pic_Pw = this.list[0].Bool_Pic_Pw;
            }
            cp.BringToFront();
            this.list.Add(cp);
            // The 评委信息 row is inserted with 序号 xh and an empty name, and its new id becomes the
            // tile's ID; the rename dialog then opens.
            cp.ID = MyMc.GetInsertId("insert into 评委信息 (序号,评委姓名) values (?,'')", new object[] { xh });
            cp.重命名ToolStripMenuItem_Click(sender, e);
        }
        #endregion
                 
        /// <summary>
        /// 按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_next_Click(object sender, EventArgs e)
        {
            if (MyProjectPublicVar.bool_time)
            {
                SetTimeControl();
            }
            xuhao++;
            if (xuhao >= int_num_player)
            {
                xuhao = 0;
            }
            ShowData(xuhao);
        }

        public void btn_up_Click(object sender, EventArgs e)
        {
            if (MyProjectPublicVar.bool_time)
            {
                SetTimeControl();
            }
            // Going back from the first contestant wraps to the last; with no contestants xuhao
            // becomes -1, and ShowData stops at its empty-table message.
            xuhao--;
            if (xuhao <= -1)
            {
                xuhao = int_num_player - 1;
            }
            ShowData(xuhao);
        }

        /// <summary>
        /// Deletes every 分数 and 成绩 row for all contestants and rounds, then reloads from the first
        /// contestant.
        /// </summary>
        private void 重置数据库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyMc.getsqlcom("delete from 分数");
            MyMc.getsqlcom("delete from 成绩");
            Paway.Windows.Forms.Frm_msg.show("提示!", "选手得分信息清空完毕！");
            ShowPlayerInfo();
        }

        public void btn_score_Click(object sender, EventArgs e)
        {
            jisuan();
        }

        /// <summary>
        /// 计算得分
        /// </summary>
        private void jisuan()
        {
            if (list == null)
            {
                return;
            }
            if (list.Count <= 0)
            {
                return;
            }
            ///取评委打分
            List<double> scores = new List<double>();
            double weight;
            double total = 0, pingjun = 0;
            // Checked after the null and empty judge-list returns, so an empty contestant table
            // shows a prompt only when judges exist.
            if (playerTable.Rows.Count <= 0)
            {
                Frm_msg.show("提示！", "请添加选手信息！");
                return;
            }
            int scoredCount = 0;
            double pingweishu = 0;
            // A box that is empty or fails to parse counts as 0, and zero is treated as "did not
            // score". It still takes a slot in scores and is saved as 0, but it is excluded from
            // scoredCount and, under rule 3, from pingweishu.
            for (int i = 0; i < list.Count; i++)
            {
                // dou_bili is the judge's weight and only changes the score under rule 3. Example:
                // weights 1 and 2 with scores 8 and 9 give total 26 and pingweishu 3, so the
                // result is 8.67.
                weight = list[i].dou_bili;
                double myscore = 0;
                double.TryParse(list[i].tb_score.Text.Trim(), out myscore);
                if (myscore != 0)
                {
                    scoredCount++;
                }
                if (Class_Function.int_guize == 3)
                {
                    myscore = myscore * weight;
                    if (myscore != 0)
                        pingweishu += weight;
                }
                scores.Add(myscore);
                total += myscore;
            }
            // With every box empty or zero nothing is shown or saved.
            if (total == 0) return;
            // Sorted ascending, so max is the last entry; min is the first entry above zero, so
            // zero and negative entries never become the minimum.
            scores.Sort();
            //去掉最高分和最低分
            double max = scores[list.Count - 1];
            double min = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (scores[i] > 0)
                {
                    min = scores[i];
                    break;
                }
            }
            // Drop-highest-and-lowest applies only when more than two judges gave a nonzero score;
            // with two or fewer, pingjun stays 0 and a zero result is saved. Example: scores 8, 9,
            // 0, 7, 10 give scoredCount 4, total 34, max 10, min 7, so (34 - 10 - 7) / 2 = 8.5.
            if (Class_Function.int_guize == 0 && scoredCount > 2)///双去
            {
                pingjun = (total - max - min) / (scoredCount - 2);
            }
            if (Class_Function.int_guize == 1)///算平均
            {
                // Under rule 1 the divisor is scoredCount, so empty boxes do not pull the average
                // down.
                pingjun = total / scoredCount;
            }
            if (Class_Function.int_guize == 3)///系数
            {
                pingjun = total / pingweishu;
            }
            if (Class_Function.int_guize == 2)///累计总分 
            {
                pingjun = total;
            }
            // When PublicRegVar.boolreg is false one is added to the result before the global
            // factor is applied.
            if (!PublicRegVar.boolreg)
            {
                pingjun = pingjun + 1;
            }
            // The global factor MyProjectPublicVar.dou_bili scales every rule's result; under rule
            // 3, max and min stay weighted values.
            pingjun = pingjun * MyProjectPublicVar.dou_bili;///系数赋值
            Lb_max.Str_name = max.ToString();
            Lb_min.Str_name = min.ToString();
            if (pingjun >= 1)
            {
                Lb_score.Str_name = string.Format(Class_Function.str_format, pingjun);
            }
            else
            {
                Lb_score.Str_name = "0" + string.Format(Class_Function.str_format, pingjun);
            }
            int n;
            // Upsert of the result row for this contestant and round, keyed the same way as
            // ShowData reads it.
            MyMc.getnumsql("select count(*) from 成绩 where 选手=" + ID_Player.ToString() + "  and 环节=" + MyProjectPublicVar.id_huanjie.ToString(), out n);

            ///修改数据库
            string strsql = n > 0 ? "update 成绩 set 最高分=?,最低分=?,分数=? where 选手=? and 环节=?" : "insert into 成绩  (最高分,最低分,分数,选手,环节) values (?,?,?,?,?)";
            MyMc.getsqlcom(strsql, new object[] { max, min, pingjun, ID_Player, MyProjectPublicVar.id_huanjie });
            List<SqlStrParameter> l_str = new List<SqlStrParameter>();
            // Each box is re-read and saved unweighted, with text that fails to parse stored as 0;
            // the updates run together as one batch.
            for (int i = 0; i < list.Count; i++)
            {
                double score;
                double.TryParse(list[i].tb_score.Text.Trim(), out score);
                MyMc.getnumsql("select count(*) from 分数 where 选手=" + ID_Player.ToString() + " and 评委=" + list[i].ID.ToString() + " and 环节=" + MyProjectPublicVar.id_huanjie.ToString(), out n);
                strsql = n > 0 ? "update 分数 set 分数=? where 选手=? and 评委=? and 环节=?" : "insert into 分数 (分数,选手,评委,环节) values (?,?,?,?)";
                l_str.Add(new SqlStrParameter(strsql, new object[] { score, ID_Player, list[i].ID, MyProjectPublicVar.id_huanjie }));
            }
            MyMc.getsqlcom(l_str);
        }

        /// <summary>
        /// 查看结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_result_Click(object sender, EventArgs e)
        {
            Form2 f = MyPublicVar.Frm_result;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Show();
            f.Activate();
        }

        #region ///右键显示选手照片
        /// <summary>
        /// Hiding and showing are stored in the ini file, so the constructor restores the choice on
        /// the next start.
        /// </summary>
        private void 隐藏选手照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pic_Zp.Visible = false;
            Class_Function.WriteIni("选手照片", "是否可见", "False");
        }

        private void 显示选手照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pic_Zp.Visible = true;
            Class_Function.WriteIni("选手照片", "是否可见", "True");
        }

        private void 隐藏选手照片ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            pic_Zp.Visible = false;
            Class_Function.WriteIni("选手照片", "是否可见", "False");
        }
        #endregion

        private void btn_exit_Click(object sender, EventArgs e)
        {
            if (UploadStyle == 3)
            {
                // Tells keypads the contest is over, disconnects once that is sent and drops the
                // client, so a later start builds a fresh one.
                if (mqttClient != null && mqttClient.IsConnected)
                {
                    string str = PublicRegVar.boolreg ? PublicRegVar.orderid : "0";
                    MqttApplicationMessage message = new MqttApplicationMessage("scoring" + str, Encoding.UTF8.GetBytes("over"), MqttQualityOfServiceLevel.ExactlyOnce, false);
                    MqttClient client = mqttClient;
                    client.PublishAsync(message).ContinueWith(t => client.DisconnectAsync());
                    mqttClient = null;
                }
                // Runs on a pool thread and posts {"officeid": n} as JSON to the deleteJudgeUser
                // route on port 3000 of the configured host; when PublicRegVar.boolreg is true,
                // orderid must parse as an int.
                Task.Run(() =>
                {
                    ///删除用户部门信息
                    string ip = Class_Function.ReadIniStr("系统设置", "ip地址", "");
                    if (string.IsNullOrEmpty(ip)) ip = "203.0.113.10";
                    StringBuilder sb = new StringBuilder();
                    int officeid = PublicRegVar.boolreg ? int.Parse(PublicRegVar.orderid) : 0;
                    var da = new { officeid };
                    JavaScriptSerializer serializer = new JavaScriptSerializer();
                    serializer.Serialize(da, sb);
                    HttpService.Post(sb.ToString(), "http://" + ip + ":3000/user/deleteJudgeUser/");
                });
            }
            // Closes the shared contest forms, shows the main form again and clears bool_start,
            // which the Escape, Space and back handlers check.
            MyPublicVar.Frm_home.Close();
            MyPublicVar.Frm_score.Close();
            if (MyPublicVar.Frm_choose != null)
            {
                MyPublicVar.Frm_choose.Close();
            }
            MyPublicVar.Frm_result.Close();
            MyPublicVar.Frm_main.list_form = null;
            MyPublicVar.Frm_main.Show();
            MyProjectPublicVar.bool_start = false;
        }

        /// <summary>
        /// During a contest, back switches to the choose form if it exists, else to the home form;
        /// otherwise it closes this form.
        /// </summary>
        private void btn_back_Click(object sender, EventArgs e)
        {
            if (MyProjectPublicVar.bool_start)
            {
                if (MyPublicVar.Frm_choose != null)
                {
                    MyPublicVar.Frm_choose.Activate();
                }
                else
                {
                    if (MyPublicVar.Frm_home != null)
                    {
                        MyPublicVar.Frm_home.Activate();
                    }
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// The first press starts the timer for the current style; later presses reload feng and
        /// miao, zero the count-up and restart. SetTimeControl is what sets the caption back to
        /// "开始计时".
        /// </summary>
        public void btn_start_Click(object sender, EventArgs e)
        {
            if (btn_start.Text == "开始计时")
            {
                btn_start.Text = "重新计时";
                if (MyProjectPublicVar.time_style == "1")
                {
                    timer1.Enabled = true;
                }
                if (MyProjectPublicVar.time_style == "2")
                {
                    timer3.Enabled = true;
                }
            }
            else
            {
                btn_start.Text = "重新计时";
                feng = MyProjectPublicVar.feng;
                miao = MyProjectPublicVar.miao;
                feng1 = 0;
                miao1 = 0;
                if (MyProjectPublicVar.time_style == "1")
                {
                    timer1.Enabled = true;
                }
                if (MyProjectPublicVar.time_style == "2")
                {
                    timer3.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Toggles the active timer and the caption; the comparison relies on the caption set by
        /// SetTimeControl.
        /// </summary>
        public void btn_pause_Click(object sender, EventArgs e)
        {
            if (btn_pause.Text == "暂   停")
            {
                btn_pause.Text = "继   续";
                if (MyProjectPublicVar.time_style == "1")
                {
                    timer1.Enabled = false;
                }
                if (MyProjectPublicVar.time_style == "2")
                {
                    timer3.Enabled = false;
                }
            }
            else
            {
                btn_pause.Text = "暂   停";
                if (MyProjectPublicVar.time_style == "1")
                {
                    timer1.Enabled = true;
                }
                if (MyProjectPublicVar.time_style == "2")
                {
                    timer3.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Counts down one second per tick. Example: from 01:00 the first tick rolls miao to 59 and
        /// feng to 0, showing 00:59. From 00:00, feng reaches -1, the timer stops, the sound plays,
        /// and the label keeps 00:00.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            miao--;
            if (miao == -1)
            {
                miao = 59;
                feng--;
                if (feng == -1)
                {
                    timer1.Enabled = false;
                    new System.Media.SoundPlayer(Resources.dao).Play();
                    return;
                }
            }
            control_time.Str_name = feng.ToString().PadLeft(2, '0') + ":" + miao.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Count-up toward the configured feng:miao, checked after the seconds roll over. Example:
        /// a target of 02:30 stops on the tick that shows 02:30, and one of 01:00 on 01:00.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            miao1++;
            if (miao1 == 60)
            {
                miao1 = 0;
                feng1++;
            }
            if (feng1 == feng && miao == miao1)
            {
                timer3.Enabled = false;
                new System.Media.SoundPlayer(Resources.dao).Play();
                control_time.Str_name = feng1.ToString().PadLeft(2, '0') + ":" + miao1.ToString().PadLeft(2, '0');
                return;
            }
            control_time.Str_name = feng1.ToString().PadLeft(2, '0') + ":" + miao1.ToString().PadLeft(2, '0');
        }

        private void 重置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DealdbImg.SetNullImage(this, "1", "系统设置", false);
        }

        /// <summary>
        /// The round name is refreshed each time the form is activated, so a round changed on
        /// another form appears on return.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            if (control_flag.Visible)
            {
                control_flag.Str_name = MyProjectPublicVar.Str_huanjiename;
            }
        }

        /// <summary>
        /// A left press starts a drag selection at the press point.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.p.X = e.X;
                this.p.Y = e.Y;
                this.selecting = true;
            }
        }

        /// <summary>
        /// A tile is selected when its top-left corner lies strictly right of and below the press
        /// point and left of and above the release point, so only a drag toward the lower right
        /// selects. The first selected tile in list order becomes the anchor.
        /// </summary>
        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.selecting)
            {
                this.bool_set = false;
                selectedJudges = new List<Control_Pw>();
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].Left > p.X && list[i].Top > p.Y && e.X > list[i].Left && e.Y > list[i].Top)
                    {
                        list[i].Bool_Edit = true;
                        selectedJudges.Add(list[i]);
                        if (!bool_set)
                        {
                            this.bool_set = true;
                            x1 = list[i].Location.X;
                            y1 = list[i].Location.Y;
                            width1 = list[i].Width;
                            height1 = list[i].Height;
                        }
                    }
                }
                // Selected tiles enter edit mode even alone, but the align menu opens only for two
                // or more.
                if (selectedJudges != null && selectedJudges.Count > 1)
                {
                    contextMenuStrip2.Show(e.Location);
                }
                selecting = false;
            }
        }

        /// <summary>
        /// Keeps the anchor and places the other selected tiles to its right in list order, each
        /// step being the width less 12; positions are stored under each tile's own xuhao.
        /// </summary>
        private void 水平对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedJudges != null && selectedJudges.Count > 1)
            {
                for (int i = 2; i <= selectedJudges.Count; i++)
                {
                    Point m = new Point(x1 + (width1 - 12) * (i - 1), y1);///控件位置
                    selectedJudges[i - 1].Location = m;
                    Class_Function.WriteIni("评委", "left" + selectedJudges[i - 1].xuhao.ToString(), m.X.ToString());
                    Class_Function.WriteIni("评委", "top" + selectedJudges[i - 1].xuhao.ToString(), m.Y.ToString());
                }
            }
        }

        /// <summary>
        /// Same as the horizontal version, stepping down by the height less 12.
        /// </summary>
        private void 垂直对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedJudges != null && selectedJudges.Count > 1)
            {
                for (int i = 2; i <= selectedJudges.Count; i++)
                {
                    Point m = new Point(x1, y1 + (height1 - 12) * (i - 1));///控件位置
                    selectedJudges[i - 1].Location = m;
                    Class_Function.WriteIni("评委", "left" + selectedJudges[i - 1].xuhao.ToString(), m.X.ToString());
                    Class_Function.WriteIni("评委", "top" + selectedJudges[i - 1].xuhao.ToString(), m.Y.ToString());
                }
            }
        }

        /// <summary>
        /// Accepts only digits, Backspace, '.' and '-'; a minus is refused once the box has text,
        /// and a point is refused in an empty box.
        /// </summary>
        private void tb_score_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)Keys.Back && e.KeyChar != '.' && e.KeyChar != '-')
                    e.Handled = true;
            }
            if (e.KeyChar == '-' && tb_score.Text.Length > 0)
            {
                e.Handled = true;
            }
            //小数点的处理。
            if (e.KeyChar == '.')                               //小数点
            {
                if (tb_score.Text.Length <= 0)
                    e.Handled = true;   //小数点不能在第一位
                else
                {
                    // A point is refused only when the current text parses and the text with the
                    // point added does not. Example: "8.5" followed by '.' gives "8.5." which
                    // fails, so the key is dropped.
                    bool result = float.TryParse(tb_score.Text, out _);
                    if (!float.TryParse(tb_score.Text + e.KeyChar.ToString(), out _))
                        e.Handled = result;
                }
            }
        }

        private void gmButton1_Click(object sender, EventArgs e)
        {
            UPdataScore(tb_score.Text);
        }

        /// <summary>
        /// 修改分数
        /// </summary>
        /// <param name="updatascore"></param>
        public void UPdataScore(string updatascore)
        {
            if (string.IsNullOrEmpty(updatascore))
            {
                return;
            }
            double updata;
            double.TryParse(updatascore, out updata);
            int n;
            MyMc.getnumsql("select count(*) from 成绩 where 选手=" + ID_Player.ToString() + "  and 环节=" + MyProjectPublicVar.id_huanjie.ToString(), out n);
            if (n > 0)
            {
                MyMc.getsqlcom("update 成绩 set 分数=分数+" + updata.ToString() + "   where 选手=" + ID_Player.ToString() + "  and 环节=" + MyProjectPublicVar.id_huanjie.ToString());
                double temp;
                double.TryParse(Lb_score.Str_name, out temp);
                Lb_score.Str_name = string.Format(Class_Function.str_format, temp + updata);
            }
        }

        /// <summary>
        /// Arrow keys mirror the previous and next buttons, Return runs jisuan, and during a
        /// contest Escape and Space switch forms. This override never returns true itself, so each
        /// key is also passed to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left || keyData == Keys.Up)
            {
                if (MyProjectPublicVar.bool_time)
                {
                    SetTimeControl();
                }
                xuhao--;
                if (xuhao <= -1)
                {
                    xuhao = int_num_player - 1;
                }
                ShowData(xuhao);
            }
            if (keyData == Keys.Right || keyData == Keys.Down)
            {
                if (MyProjectPublicVar.bool_time)
                {
                    SetTimeControl();
                }
                xuhao++;
                if (xuhao >= int_num_player)
                {
                    xuhao = 0;
                }
                ShowData(xuhao);
            }
            if (keyData == Keys.Return)
            {
                jisuan();
            }
            if (keyData == Keys.Escape && MyProjectPublicVar.bool_start)
            {
                if (MyPublicVar.Frm_choose != null)
                {
                    MyPublicVar.Frm_choose.Activate();
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else if (MyPublicVar.Frm_home != null)
                {
                    MyPublicVar.Frm_home.Activate();
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
            if (keyData == Keys.Space && MyProjectPublicVar.bool_start)
            {
                Form2 f = MyPublicVar.Frm_result;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.Show();
                f.Activate();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            List<SqlStrParameter> l_sql = new List<SqlStrParameter>();
            for (int i = 1; i <= list.Count; i++)
            {
                l_sql.Add(new SqlStrParameter("select 分数 from 分数 where 选手=? and 评委=? and 环节=?", new object[] { ID_Player, list[i - 1].ID, MyProjectPublicVar.id_huanjie }));
            }
            MyMc.getobjectsqlcom(l_sql);
            for (int i = 1; i <= list.Count; i++)
            {
                double sc = 0;
                double.TryParse(data.ToString(), out sc);
                list[i - 1].Score = sc;
            }
        }

        #region ///根据选手选中调整成绩
        /// <summary>
        /// 颜色修改为数字
        /// </summary>
        /// <param name="txtbox"></param>
        /// <param name="str"></param>
        private void chuli(TextBox txtbox, string str)
        {
            str = str.Replace('A', '1');
            str = str.Replace('B', '2');
            str = str.Replace('C', '3');
            str = str.Replace('D', '4');
            str = str.Replace('E', '5');
            str = str.Replace('F', '6');
            str = str.Replace('V', '7');
            str = str.Replace('X', '8');
            str = str.Replace('W', '9');
            if (str == "H")
            {
                return;
            }
            if (txtbox.InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    txtbox.Text = str;
                }));
            }
            else
            {
                txtbox.Text = str;
            }
        }

        /// <summary>
        /// Records one rejected keypad entry with a timestamp and a running number; a contestant
        /// number that fails to parse is stored as "0". listshuju must already exist, which
        /// btn_dafeng_Click ensures when scoring starts.
        /// </summary>
        private void DealData(string _str_biaoshi, string _str_name, string _str_key, string _state, string _beizhu,string _timuxuhao)
        {
            int result1 = 0;
            int.TryParse(_timuxuhao, out result1);///判断题目序号是否有效
            dataxuhao++;
            data = new DataList()
            {
                time = DateTime.Now.ToString() + ":" + DateTime.Now.Millisecond.ToString(),
                state = _state,
                biaoshi = _str_biaoshi,
                name = _str_name,
                score = _str_key,
                beizhu = _beizhu,
                xuanshouxuhao = result1.ToString()
            };
            data.xuhao = this.dataxuhao;
            listshuju.Add(data);
        }

        /// <summary>
        /// Same letter-to-digit mapping as chuli, returning the text without touching any control.
        /// </summary>
        private string chulixuhao(string str)
        {
            str = str.Replace('A', '1');
            str = str.Replace('B', '2');
            str = str.Replace('C', '3');
            str = str.Replace('D', '4');
            str = str.Replace('E', '5');
            str = str.Replace('F', '6');
            str = str.Replace('V', '7');
            str = str.Replace('X', '8');
            str = str.Replace('W', '9');
            return str;
        }
        #endregion

        /// <summary>
        /// The 选择 menu items only move keyboard focus to the chosen element.
        /// </summary>
        private void 最高分ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_max.Focus();
        }

        private void 最低分ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_min.Focus();
        }

        private void 最后得分ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_score.Focus();
        }

        private void 选手照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pic_Zp.Focus();
        }

        private void 第一个评委ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list != null && list.Count > 0)
            {
                list[0].FocusScoreBox(sender, e);
            }
        }

        /// <summary>
        /// Each label item checks the count first, so a missing label is skipped without error.
        /// </summary>
        private void 标签1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list1 != null && list1.Count > 0)
            {
                list1[0].Focus();
            }
        }

        private void 标签2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list1 != null && list1.Count > 1)
            {
                list1[1].Focus();
            }
        }

        private void 标签3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list1 != null && list1.Count > 2)
            {
                list1[2].Focus();
            }
        }

        private void 标签4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list1 != null && list1.Count > 3)
            {
                list1[3].Focus();
            }
        }

        private void 标签5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list1 != null && list1.Count > 4)
            {
                list1[4].Focus();
            }
        }

        private void 标签6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list1 != null && list1.Count > 5)
            {
                list1[5].Focus();
            }
        }

        private void 标签7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list1 != null && list1.Count > 6)
            {
                list1[6].Focus();
            }
        }

        private void 标签8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (list1 != null && list1.Count > 7)
            {
                list1[7].Focus();
            }
        }

        /// <summary>
        /// 打分器得分返回事件，包含处理解析
        /// </summary>
        /// <param name="str_biaoshi">打分器编码</param>
        /// <param name="str_key">分数字符串</param>
        public void KeyDelegate(string str_biaoshi, string str_key)
        {
            string name = "";
            string strsql = "";
            List<SqlStrParameter> listsqlstr = new List<SqlStrParameter>();
            Control_Pw info = this.list.Find(s => s.biaoshi.Equals(str_biaoshi));
            if (info == null)
            {
                return;
            }
            if (info != null)
            {
                name = info.Str_name;
            }
            else
            {
                name = "";
            }
            if (ScoreStyle == "单个打分")///单个打分
            {
                // Single mode runs wholly on the UI thread, always for the shown contestant. The
                // box text is saved as it stands, so after an "H" key the earlier value is written
                // again.
                this.Invoke(new Action(() =>
                {
                    chuli(info.tb_score, str_key);
                    if (string.IsNullOrEmpty(info.tb_score.Text)) return;
                    ///获取序号
                    int nn;
                    MyMc.getnumsql("select count(*) from 分数 where 选手=" + ID_Player.ToString() + " and 评委=" + info.ID.ToString() + " and 环节=" + MyProjectPublicVar.id_huanjie.ToString(), out  nn);
                    strsql = nn > 0 ? "update 分数 set 分数=?  where 选手=? and 评委=? and 环节=?" : "insert into 分数  (分数,选手,评委,环节) values (?,?,?,?)";
                    listsqlstr.Add(new SqlStrParameter(strsql, new object[] { info.tb_score.Text, ID_Player, info.ID, MyProjectPublicVar.id_huanjie }));
                    MyMc.getsqlcom(listsqlstr);
                    MyPublicVar.Frm_main.inipingwei();
                }
                ));
            }
            if (ScoreStyle == "多个打分")///多个打分
            {
                // In multi mode the last two characters carry the contestant's 1-based position in
                // playerTable, and the rest is the score. Example: "8503" gives contestant 3 with
                // score "85"; "8.5A2" maps A to 1 and gives contestant 12 with score "8.5".
                int length = 2;
                int xuhao = 0;
                #region///判断数据有效性
                // Only rejected entries go to listshuju; accepted ones are saved without a log
                // row.
                if (str_key.Length <= length)
                {
                    DealData(str_biaoshi, name, str_key, "无效数据", "数据长度小于或等于选手总人数的长度","");
                    return;
                }
                if (!int.TryParse(this.chulixuhao(str_key.Substring(str_key.Length - length, length)), out xuhao))
                {
                    DealData(str_biaoshi, name, str_key.Substring(0, str_key.Length - length), "无效数据", "选手序号不是有效的数字", str_key.Substring(str_key.Length - length, length));
                    return;
                }
                str_key = str_key.Substring(0, str_key.Length - length);
                if (xuhao < 1 || xuhao > playerTable.Rows.Count)
                {
                    DealData(str_biaoshi, name, str_key, "无效数据", "选手序号超过选手人数", xuhao.ToString());
                    return;
                }
                #endregion

                str_key = chulixuhao(str_key);
                // The box is updated only when the entry belongs to the shown contestant, and only
                // through Invoke, so a call already on the UI thread leaves it as it is.
                if (ID_Player.ToString() == playerTable.Rows[xuhao - 1]["ID"].ToString() && info.tb_score.InvokeRequired)
                {
                    this.Invoke(new Action(() =>
                    {
                        info.tb_score.Text = str_key;
                    }
                    ));
                }
                double score;
                double.TryParse(str_key, out score);
                int n;
                // Saved against the contestant named by the entry, which need not be the one on
                // screen, with text that fails to parse stored as 0.
                MyMc.getnumsql("select count(*) from 分数 where 选手=" + playerTable.Rows[xuhao - 1]["ID"].ToString() + " and 评委=" + info.ID.ToString() + " and 环节=" + MyProjectPublicVar.id_huanjie.ToString(), out n);
                strsql = n > 0 ? "update 分数 set 分数=?  where 选手=? and 评委=? and 环节=?" : "insert into 分数  (分数,选手,评委,环节) values (?,?,?,?)";
                listsqlstr.Add(new SqlStrParameter(strsql, new object[] { score, playerTable.Rows[xuhao - 1]["ID"].ToString(), info.ID, MyProjectPublicVar.id_huanjie }));
                MyMc.getsqlcom(listsqlstr);
                MyPublicVar.Frm_main.inipingwei();
            }
        }

        /// <summary>
        /// Asks every keypad to report and disables all boxes;
        /// MqttClient_ApplicationMessageReceived re-enables each box whose keypad replies "online".
        /// The client exists only for UploadStyle 3, the one setting that shows this button.
        /// </summary>
        private void btn_online_Click(object sender, EventArgs e)
        {
            string OrderID = PublicRegVar.boolreg ? PublicRegVar.orderid : "0";
            MqttApplicationMessage message = new MqttApplicationMessage("scoring" + OrderID, Encoding.UTF8.GetBytes("online"), MqttQualityOfServiceLevel.AtMostOnce, false);
            mqttClient.PublishAsync(message);
            foreach (Control_Pw con in list)
            {
                con.tb_score.Enabled = false;
            }
        }

        public void btn_dafeng_Click(object sender, EventArgs e)
        {
            try
            {
                // When PublicRegVar.boolreg is false the MQTT path is forced regardless of the ini
                // setting.
                if (!PublicRegVar.boolreg)
                {
                    UploadStyle = 3;
                }
                if (UploadStyle == 0 || UploadStyle == 1)
                {
                    // The caption doubles as state: "开始打分" opens, "停止打分" closes.
                    if (btn_dafeng.Text == "开始打分")
                    {
                        listshuju = new List<DataList>();
                        this.dataxuhao = 0;
                        // The device type passed to SWApi is the same 打分器 ini value that set
                        // UploadStyle.
                        swhid = new SWApi((SWApi.DeviceType)Class_Function.ReadIniInt("系统设置", "打分器", "0"));
                        SWApi.BaseState state = swhid.OpenDevice();
                        if (state == SWApi.BaseState.OpenDeviceSuccess)
                        {
                            btn_dafeng.Text = "停止打分";
                            swhid.AnswerEvent = KeyDelegate;
                        }
                        else
                        {
                            Frm_msg.show("提示", state.ToString());
                        }
                        AddLogInfo(state.ToString());
                    }
                    else if (btn_dafeng.Text == "停止打分")
                    {
                        // Stopping releases the device and writes the rejected-entry log to a
                        // workbook.
                        swhid?.SWHid_ReleaseCloseDevice();
                        btn_dafeng.Text = "开始打分";
                        KeepData();
                    }
                }
                if (UploadStyle == 2)
                {
                    if (btn_dafeng.Text == "开始打分")
                    {
                        // Opens the channel with mode 4, the value VoteEventCallBackFunction
                        // reports as opened; updatastyle from the DB52 section fills the second
                        // field.
                        SunVote.VoteStart2A(0, 4, "1," + updatastyle + ",0,0,0,0");
                        btn_dafeng.Text = "停止打分";
                    }
                    else if (btn_dafeng.Text == "停止打分")
                    {
                        SunVote.VoteStop2A(0);
                        btn_dafeng.Text = "开始打分";
                    }
                }
                if (UploadStyle == 3)
                {
                    string OrderID = PublicRegVar.boolreg ? PublicRegVar.orderid : "0";
                    if (btn_dafeng.Text == "开始打分")
                    {
                        // Start and stop are published with exactly-once delivery on the "scoring"
                        // topic plus the order id.
                        MqttApplicationMessage message = new MqttApplicationMessage("scoring" + OrderID, Encoding.UTF8.GetBytes("startjudge"), MqttQualityOfServiceLevel.ExactlyOnce, false);
                        mqttClient.PublishAsync(message);
                        btn_dafeng.Text = "停止打分";
                    }
                    else if (btn_dafeng.Text == "停止打分")
                    {
                        MqttApplicationMessage message = new MqttApplicationMessage("scoring" + OrderID, Encoding.UTF8.GetBytes("stopjudge"), MqttQualityOfServiceLevel.ExactlyOnce, false);
                        mqttClient.PublishAsync(message);
                        btn_dafeng.Text = "开始打分";
                    }
                }
            }
            catch (Exception ex)
            {
                Frm_msg.show("提示！", "请检查电脑是否连接上了基站！" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// 保存打分数据
        /// </summary>
        public void KeepData()
        {
            Workbook wb = new Workbook();
            Worksheet sheet = wb.Worksheets[0];
            Style headerStyle = wb.CreateStyle();
            headerStyle.ForegroundColor = Color.FromArgb(199, 214, 157);      //背影颜色
            headerStyle.HorizontalAlignment = TextAlignmentType.Center;
            headerStyle.Pattern = BackgroundType.Solid;

            sheet.Cells[0, 0].PutValue("序号");
            sheet.Cells[0, 1].PutValue("时间");
            sheet.Cells[0, 2].PutValue("姓名");
            sheet.Cells[0, 3].PutValue("打分器编码");
            sheet.Cells[0, 4].PutValue("数据状态");
            sheet.Cells[0, 5].PutValue("选手序号");
            sheet.Cells[0, 6].PutValue("分数");
            sheet.Cells[0, 7].PutValue("备注");

            for (int i = 0; i < listshuju.Count; i++)
            {
                sheet.Cells[i + 1, 0].PutValue(listshuju[i].xuhao);
                sheet.Cells[i + 1, 1].PutValue(listshuju[i].time);
                sheet.Cells[i + 1, 2].PutValue(listshuju[i].name);
                sheet.Cells[i + 1, 3].PutValue(listshuju[i].biaoshi);
                sheet.Cells[i + 1, 4].PutValue(listshuju[i].state);
                sheet.Cells[i + 1, 5].PutValue(listshuju[i].xuanshouxuhao);
                sheet.Cells[i + 1, 6].PutValue(listshuju[i].score);
                sheet.Cells[i + 1, 7].PutValue(listshuju[i].beizhu);
            }

            sheet.Cells[0, 0].SetStyle(headerStyle);
            // The folder 打分数据 under the program directory is created when missing; the file name
            // is the current time down to ten-thousandths of a second, so each stop writes a
            // separate file.
            string path = Application.StartupPath + @"\打分数据\";
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            wb.Save(path + string.Format("{0:yyyy-MM-dd-HH-mm-ss-ffff}", DateTime.Now) + ".xls");
        }

        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the bottom bar pl_btn starts hidden, its buttons dock left at 88 pixels
        /// with the input panel docked right, the timers tick once a second, and the form is
        /// borderless and kept off the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选择ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最高分ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最低分ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最后得分ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.第一个评委ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选手照片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.更换背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重置背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.编辑界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.添加评委ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.显示评委照片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏评委照片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.显示选手照片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.隐藏选手照片ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.重置数据库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pic_Zp = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.水平对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pl_btn = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_score = new System.Windows.Forms.TextBox();
            this.gmButton1 = new Paway.Windows.Forms.QQButton();
            this.btn_exit = new Paway.Windows.Forms.QQButton();
            this.btn_online = new Paway.Windows.Forms.QQButton();
            this.btn_back = new Paway.Windows.Forms.QQButton();
            this.btn_result = new Paway.Windows.Forms.QQButton();
            this.btn_score = new Paway.Windows.Forms.QQButton();
            this.btn_next = new Paway.Windows.Forms.QQButton();
            this.btn_up = new Paway.Windows.Forms.QQButton();
            this.btn_pause = new Paway.Windows.Forms.QQButton();
            this.btn_start = new Paway.Windows.Forms.QQButton();
            this.btn_dafeng = new Paway.Windows.Forms.QQButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.control_flag = new Control_BQ();
            this.control_time = new Control_BQ();
            this.Lb_max = new Control_BQ();
            this.Lb_min = new Control_BQ();
            this.Lb_score = new Control_BQ();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Zp)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pl_btn.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.刷新ToolStripMenuItem,
            this.选择ToolStripMenuItem,
            this.toolStripSeparator2,
            this.更换背景图片ToolStripMenuItem,
            this.重置背景图片ToolStripMenuItem,
            this.toolStripSeparator4,
            this.编辑界面ToolStripMenuItem,
            this.退出编辑ToolStripMenuItem,
            this.toolStripSeparator1,
            this.添加评委ToolStripMenuItem,
            this.对齐ToolStripMenuItem,
            this.toolStripSeparator3,
            this.显示评委照片ToolStripMenuItem,
            this.隐藏评委照片ToolStripMenuItem,
            this.toolStripSeparator5,
            this.显示选手照片ToolStripMenuItem,
            this.隐藏选手照片ToolStripMenuItem1,
            this.toolStripSeparator6,
            this.重置数据库ToolStripMenuItem,
            this.关闭ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 348);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2刷新__2_;
            this.刷新ToolStripMenuItem.MergeIndex = 4;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.刷新ToolStripMenuItem.Text = "刷新界面 ";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // 选择ToolStripMenuItem
            // 
            this.选择ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标签ToolStripMenuItem,
            this.最高分ToolStripMenuItem,
            this.最低分ToolStripMenuItem,
            this.最后得分ToolStripMenuItem,
            this.第一个评委ToolStripMenuItem,
            this.选手照片ToolStripMenuItem});
            this.选择ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.选择;
            this.选择ToolStripMenuItem.Name = "选择ToolStripMenuItem";
            this.选择ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.选择ToolStripMenuItem.Text = "选择";
            // 
            // 标签ToolStripMenuItem
            // 
            this.标签ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标签1ToolStripMenuItem,
            this.标签2ToolStripMenuItem,
            this.标签3ToolStripMenuItem,
            this.标签4ToolStripMenuItem,
            this.标签5ToolStripMenuItem,
            this.标签6ToolStripMenuItem,
            this.标签7ToolStripMenuItem,
            this.标签8ToolStripMenuItem});
            this.标签ToolStripMenuItem.Name = "标签ToolStripMenuItem";
            this.标签ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.标签ToolStripMenuItem.Text = "标签";
            // 
            // 标签1ToolStripMenuItem
            // 
            this.标签1ToolStripMenuItem.Name = "标签1ToolStripMenuItem";
            this.标签1ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.标签1ToolStripMenuItem.Text = "标签1";
            this.标签1ToolStripMenuItem.Click += new System.EventHandler(this.标签1ToolStripMenuItem_Click);
            // 
            // 标签2ToolStripMenuItem
            // 
            this.标签2ToolStripMenuItem.Name = "标签2ToolStripMenuItem";
            this.标签2ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.标签2ToolStripMenuItem.Text = "标签2";
            this.标签2ToolStripMenuItem.Click += new System.EventHandler(this.标签2ToolStripMenuItem_Click);
            // 
            // 标签3ToolStripMenuItem
            // 
            this.标签3ToolStripMenuItem.Name = "标签3ToolStripMenuItem";
            this.标签3ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.标签3ToolStripMenuItem.Text = "标签3";
            this.标签3ToolStripMenuItem.Click += new System.EventHandler(this.标签3ToolStripMenuItem_Click);
            // 
            // 标签4ToolStripMenuItem
            // 
            this.标签4ToolStripMenuItem.Name = "标签4ToolStripMenuItem";
            this.标签4ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.标签4ToolStripMenuItem.Text = "标签4";
            this.标签4ToolStripMenuItem.Click += new System.EventHandler(this.标签4ToolStripMenuItem_Click);
            // 
            // 标签5ToolStripMenuItem
            // 
            this.标签5ToolStripMenuItem.Name = "标签5ToolStripMenuItem";
            this.标签5ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.标签5ToolStripMenuItem.Text = "标签5";
            this.标签5ToolStripMenuItem.Click += new System.EventHandler(this.标签5ToolStripMenuItem_Click);
            // 
            // 标签6ToolStripMenuItem
            // 
            this.标签6ToolStripMenuItem.Name = "标签6ToolStripMenuItem";
            this.标签6ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.标签6ToolStripMenuItem.Text = "标签6";
            this.标签6ToolStripMenuItem.Click += new System.EventHandler(this.标签6ToolStripMenuItem_Click);
            // 
            // 标签7ToolStripMenuItem
            // 
            this.标签7ToolStripMenuItem.Name = "标签7ToolStripMenuItem";
            this.标签7ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.标签7ToolStripMenuItem.Text = "标签7";
            this.标签7ToolStripMenuItem.Click += new System.EventHandler(this.标签7ToolStripMenuItem_Click);
            // 
            // 标签8ToolStripMenuItem
            // 
            this.标签8ToolStripMenuItem.Name = "标签8ToolStripMenuItem";
            this.标签8ToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.标签8ToolStripMenuItem.Text = "标签8";
            this.标签8ToolStripMenuItem.Click += new System.EventHandler(this.标签8ToolStripMenuItem_Click);
            // 
            // 最高分ToolStripMenuItem
            // 
            this.最高分ToolStripMenuItem.Name = "最高分ToolStripMenuItem";
            this.最高分ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.最高分ToolStripMenuItem.Text = "最高分";
            this.最高分ToolStripMenuItem.Click += new System.EventHandler(this.最高分ToolStripMenuItem_Click);
            // 
            // 最低分ToolStripMenuItem
            // 
            this.最低分ToolStripMenuItem.Name = "最低分ToolStripMenuItem";
            this.最低分ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.最低分ToolStripMenuItem.Text = "最低分";
            this.最低分ToolStripMenuItem.Click += new System.EventHandler(this.最低分ToolStripMenuItem_Click);
            // 
            // 最后得分ToolStripMenuItem
            // 
            this.最后得分ToolStripMenuItem.Name = "最后得分ToolStripMenuItem";
            this.最后得分ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.最后得分ToolStripMenuItem.Text = "最后得分";
            this.最后得分ToolStripMenuItem.Click += new System.EventHandler(this.最后得分ToolStripMenuItem_Click);
            // 
            // 第一个评委ToolStripMenuItem
            // 
            this.第一个评委ToolStripMenuItem.Name = "第一个评委ToolStripMenuItem";
            this.第一个评委ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.第一个评委ToolStripMenuItem.Text = "第一个评委";
            this.第一个评委ToolStripMenuItem.Click += new System.EventHandler(this.第一个评委ToolStripMenuItem_Click);
            // 
            // 选手照片ToolStripMenuItem
            // 
            this.选手照片ToolStripMenuItem.Name = "选手照片ToolStripMenuItem";
            this.选手照片ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.选手照片ToolStripMenuItem.Text = "选手照片";
            this.选手照片ToolStripMenuItem.Click += new System.EventHandler(this.选手照片ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // 更换背景图片ToolStripMenuItem
            // 
            this.更换背景图片ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2背景;
            this.更换背景图片ToolStripMenuItem.MergeIndex = 7;
            this.更换背景图片ToolStripMenuItem.Name = "更换背景图片ToolStripMenuItem";
            this.更换背景图片ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.更换背景图片ToolStripMenuItem.Text = "更换背景图片";
            this.更换背景图片ToolStripMenuItem.Click += new System.EventHandler(this.更换背景图片ToolStripMenuItem_Click);
            // 
            // 重置背景图片ToolStripMenuItem
            // 
            this.重置背景图片ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2重置;
            this.重置背景图片ToolStripMenuItem.Name = "重置背景图片ToolStripMenuItem";
            this.重置背景图片ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.重置背景图片ToolStripMenuItem.Text = "重置背景图片";
            this.重置背景图片ToolStripMenuItem.Click += new System.EventHandler(this.重置背景图片ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(169, 6);
            // 
            // 编辑界面ToolStripMenuItem
            // 
            this.编辑界面ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2编辑界面;
            this.编辑界面ToolStripMenuItem.MergeIndex = 0;
            this.编辑界面ToolStripMenuItem.Name = "编辑界面ToolStripMenuItem";
            this.编辑界面ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.编辑界面ToolStripMenuItem.Text = "编辑界面";
            this.编辑界面ToolStripMenuItem.Visible = false;
            this.编辑界面ToolStripMenuItem.Click += new System.EventHandler(this.编辑界面ToolStripMenuItem_Click);
            // 
            // 退出编辑ToolStripMenuItem
            // 
            this.退出编辑ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2退出编辑;
            this.退出编辑ToolStripMenuItem.MergeIndex = 1;
            this.退出编辑ToolStripMenuItem.Name = "退出编辑ToolStripMenuItem";
            this.退出编辑ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.退出编辑ToolStripMenuItem.Text = "退出编辑";
            this.退出编辑ToolStripMenuItem.Visible = false;
            this.退出编辑ToolStripMenuItem.Click += new System.EventHandler(this.退出编辑ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // 添加评委ToolStripMenuItem
            // 
            this.添加评委ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.添加;
            this.添加评委ToolStripMenuItem.MergeIndex = 2;
            this.添加评委ToolStripMenuItem.Name = "添加评委ToolStripMenuItem";
            this.添加评委ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.添加评委ToolStripMenuItem.Text = "添加评委";
            this.添加评委ToolStripMenuItem.Click += new System.EventHandler(this.添加评委ToolStripMenuItem_Click);
            // 
            // 对齐ToolStripMenuItem
            // 
            this.对齐ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("对齐ToolStripMenuItem.Image")));
            this.对齐ToolStripMenuItem.MergeIndex = 3;
            this.对齐ToolStripMenuItem.Name = "对齐ToolStripMenuItem";
            this.对齐ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.对齐ToolStripMenuItem.Text = "所有评委水平对齐";
            this.对齐ToolStripMenuItem.Click += new System.EventHandler(this.对齐ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(169, 6);
            // 
            // 显示评委照片ToolStripMenuItem
            // 
            this.显示评委照片ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.操作_显示;
            this.显示评委照片ToolStripMenuItem.MergeIndex = 5;
            this.显示评委照片ToolStripMenuItem.Name = "显示评委照片ToolStripMenuItem";
            this.显示评委照片ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.显示评委照片ToolStripMenuItem.Text = "显示评委照片";
            this.显示评委照片ToolStripMenuItem.Click += new System.EventHandler(this.显示评委照片ToolStripMenuItem_Click);
            // 
            // 隐藏评委照片ToolStripMenuItem
            // 
            this.隐藏评委照片ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.隐藏;
            this.隐藏评委照片ToolStripMenuItem.MergeIndex = 6;
            this.隐藏评委照片ToolStripMenuItem.Name = "隐藏评委照片ToolStripMenuItem";
            this.隐藏评委照片ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.隐藏评委照片ToolStripMenuItem.Text = "隐藏评委照片";
            this.隐藏评委照片ToolStripMenuItem.Click += new System.EventHandler(this.隐藏评委照片ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // 显示选手照片ToolStripMenuItem
            // 
            this.显示选手照片ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.操作_显示;
            this.显示选手照片ToolStripMenuItem.Name = "显示选手照片ToolStripMenuItem";
            this.显示选手照片ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.显示选手照片ToolStripMenuItem.Text = "显示选手照片";
            this.显示选手照片ToolStripMenuItem.Click += new System.EventHandler(this.显示选手照片ToolStripMenuItem_Click);
            // 
            // 隐藏选手照片ToolStripMenuItem1
            // 
            this.隐藏选手照片ToolStripMenuItem1.Image = global::Evaluation_system_of_judges.Properties.Resources.隐藏;
            this.隐藏选手照片ToolStripMenuItem1.Name = "隐藏选手照片ToolStripMenuItem1";
            this.隐藏选手照片ToolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.隐藏选手照片ToolStripMenuItem1.Text = "隐藏选手照片";
            this.隐藏选手照片ToolStripMenuItem1.Click += new System.EventHandler(this.隐藏选手照片ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(169, 6);
            // 
            // 重置数据库ToolStripMenuItem
            // 
            this.重置数据库ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.清空;
            this.重置数据库ToolStripMenuItem.MergeIndex = 8;
            this.重置数据库ToolStripMenuItem.Name = "重置数据库ToolStripMenuItem";
            this.重置数据库ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.重置数据库ToolStripMenuItem.Text = "清空选手得分信息";
            this.重置数据库ToolStripMenuItem.Click += new System.EventHandler(this.重置数据库ToolStripMenuItem_Click);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2关闭;
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Visible = false;
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // pic_Zp
            // 
            this.pic_Zp.BackColor = System.Drawing.SystemColors.Control;
            this.pic_Zp.BackgroundImage = global::Evaluation_system_of_judges.Properties.Resources.nophoto;
            this.pic_Zp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_Zp.Location = new System.Drawing.Point(203, 224);
            this.pic_Zp.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this.pic_Zp.Name = "pic_Zp";
            this.pic_Zp.Size = new System.Drawing.Size(163, 212);
            this.pic_Zp.TabIndex = 10;
            this.pic_Zp.TabStop = false;
            this.pic_Zp.Tag = "选手照片";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.水平对齐ToolStripMenuItem,
            this.垂直对齐ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 48);
            // 
            // 水平对齐ToolStripMenuItem
            // 
            this.水平对齐ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("水平对齐ToolStripMenuItem.Image")));
            this.水平对齐ToolStripMenuItem.Name = "水平对齐ToolStripMenuItem";
            this.水平对齐ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.水平对齐ToolStripMenuItem.Text = "水平对齐";
            this.水平对齐ToolStripMenuItem.Click += new System.EventHandler(this.水平对齐ToolStripMenuItem_Click);
            // 
            // 垂直对齐ToolStripMenuItem
            // 
            this.垂直对齐ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("垂直对齐ToolStripMenuItem.Image")));
            this.垂直对齐ToolStripMenuItem.Name = "垂直对齐ToolStripMenuItem";
            this.垂直对齐ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.垂直对齐ToolStripMenuItem.Text = "垂直对齐";
            this.垂直对齐ToolStripMenuItem.Click += new System.EventHandler(this.垂直对齐ToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(117, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(791, 140);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "广告";
            // 
            // pl_btn
            // 
            this.pl_btn.BackColor = System.Drawing.Color.Transparent;
            this.pl_btn.Controls.Add(this.panel1);
            this.pl_btn.Controls.Add(this.btn_exit);
            this.pl_btn.Controls.Add(this.btn_back);
            this.pl_btn.Controls.Add(this.btn_online);
            this.pl_btn.Controls.Add(this.btn_result);
            this.pl_btn.Controls.Add(this.btn_score);
            this.pl_btn.Controls.Add(this.btn_next);
            this.pl_btn.Controls.Add(this.btn_up);
            this.pl_btn.Controls.Add(this.btn_pause);
            this.pl_btn.Controls.Add(this.btn_start);
            this.pl_btn.Controls.Add(this.btn_dafeng);
            this.pl_btn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl_btn.Location = new System.Drawing.Point(0, 722);
            this.pl_btn.Name = "pl_btn";
            this.pl_btn.Padding = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pl_btn.Size = new System.Drawing.Size(1024, 46);
            this.pl_btn.TabIndex = 18;
            this.pl_btn.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_score);
            this.panel1.Controls.Add(this.gmButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(829, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(192, 38);
            this.panel1.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_score
            // 
            this.tb_score.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.tb_score.Location = new System.Drawing.Point(29, 5);
            this.tb_score.Name = "tb_score";
            this.tb_score.Size = new System.Drawing.Size(102, 25);
            this.tb_score.TabIndex = 3;
            this.tb_score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_score.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_score_KeyPress);
            // 
            // gmButton1
            // 
            this.gmButton1.BackColor = System.Drawing.Color.Transparent;
            this.gmButton1.DownImage = ((System.Drawing.Image)(resources.GetObject("gmButton1.DownImage")));
            this.gmButton1.Image = null;
            this.gmButton1.IsShowBorder = true;
            this.gmButton1.Location = new System.Drawing.Point(135, 3);
            this.gmButton1.MoveImage = ((System.Drawing.Image)(resources.GetObject("gmButton1.MoveImage")));
            this.gmButton1.Name = "gmButton1";
            this.gmButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("gmButton1.NormalImage")));
            this.gmButton1.Size = new System.Drawing.Size(72, 29);
            this.gmButton1.TabIndex = 18;
            this.gmButton1.Text = "确  认";
            this.gmButton1.UseVisualStyleBackColor = true;
            this.gmButton1.Click += new System.EventHandler(this.gmButton1_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_exit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_exit.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_exit.DownImage")));
            this.btn_exit.Image = null;
            this.btn_exit.IsShowBorder = true;
            this.btn_exit.Location = new System.Drawing.Point(795, 5);
            this.btn_exit.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_exit.MoveImage")));
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_exit.NormalImage")));
            this.btn_exit.Size = new System.Drawing.Size(88, 38);
            this.btn_exit.TabIndex = 17;
            this.btn_exit.Text = "退出比赛";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_online
            // 
            this.btn_online.BackColor = System.Drawing.Color.Transparent;
            this.btn_online.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_online.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_online.DownImage")));
            this.btn_online.Image = null;
            this.btn_online.IsShowBorder = true;
            this.btn_online.Location = new System.Drawing.Point(619, 5);
            this.btn_online.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_online.MoveImage")));
            this.btn_online.Name = "btn_online";
            this.btn_online.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_online.NormalImage")));
            this.btn_online.Size = new System.Drawing.Size(88, 38);
            this.btn_online.TabIndex = 131;
            this.btn_online.Text = "测试连接";
            this.btn_online.UseVisualStyleBackColor = true;
            this.btn_online.Click += new System.EventHandler(this.btn_online_Click);
            // 
            // btn_back
            // 
            this.btn_back.BackColor = System.Drawing.Color.Transparent;
            this.btn_back.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_back.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_back.DownImage")));
            this.btn_back.Image = null;
            this.btn_back.IsShowBorder = true;
            this.btn_back.Location = new System.Drawing.Point(707, 5);
            this.btn_back.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_back.MoveImage")));
            this.btn_back.Name = "btn_back";
            this.btn_back.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_back.NormalImage")));
            this.btn_back.Size = new System.Drawing.Size(88, 38);
            this.btn_back.TabIndex = 16;
            this.btn_back.Text = "返  回";
            this.btn_back.UseVisualStyleBackColor = true;
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // btn_result
            // 
            this.btn_result.BackColor = System.Drawing.Color.Transparent;
            this.btn_result.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_result.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_result.DownImage")));
            this.btn_result.Image = null;
            this.btn_result.IsShowBorder = true;
            this.btn_result.Location = new System.Drawing.Point(531, 5);
            this.btn_result.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_result.MoveImage")));
            this.btn_result.Name = "btn_result";
            this.btn_result.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_result.NormalImage")));
            this.btn_result.Size = new System.Drawing.Size(88, 38);
            this.btn_result.TabIndex = 15;
            this.btn_result.Text = "查看结果";
            this.btn_result.UseVisualStyleBackColor = true;
            this.btn_result.Click += new System.EventHandler(this.btn_result_Click);
            // 
            // btn_score
            // 
            this.btn_score.BackColor = System.Drawing.Color.Transparent;
            this.btn_score.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_score.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_score.DownImage")));
            this.btn_score.Image = null;
            this.btn_score.IsShowBorder = true;
            this.btn_score.Location = new System.Drawing.Point(443, 5);
            this.btn_score.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_score.MoveImage")));
            this.btn_score.Name = "btn_score";
            this.btn_score.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_score.NormalImage")));
            this.btn_score.Size = new System.Drawing.Size(88, 38);
            this.btn_score.TabIndex = 14;
            this.btn_score.Text = "得  分";
            this.btn_score.UseVisualStyleBackColor = true;
            this.btn_score.Click += new System.EventHandler(this.btn_score_Click);
            // 
            // btn_next
            // 
            this.btn_next.BackColor = System.Drawing.Color.Transparent;
            this.btn_next.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_next.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_next.DownImage")));
            this.btn_next.Image = null;
            this.btn_next.IsShowBorder = true;
            this.btn_next.Location = new System.Drawing.Point(355, 5);
            this.btn_next.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_next.MoveImage")));
            this.btn_next.Name = "btn_next";
            this.btn_next.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_next.NormalImage")));
            this.btn_next.Size = new System.Drawing.Size(88, 38);
            this.btn_next.TabIndex = 13;
            this.btn_next.Text = "下  一 名";
            this.btn_next.UseVisualStyleBackColor = true;
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_up
            // 
            this.btn_up.BackColor = System.Drawing.Color.Transparent;
            this.btn_up.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_up.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_up.DownImage")));
            this.btn_up.Image = null;
            this.btn_up.IsShowBorder = true;
            this.btn_up.Location = new System.Drawing.Point(267, 5);
            this.btn_up.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_up.MoveImage")));
            this.btn_up.Name = "btn_up";
            this.btn_up.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_up.NormalImage")));
            this.btn_up.Size = new System.Drawing.Size(88, 38);
            this.btn_up.TabIndex = 129;
            this.btn_up.Text = "上  一 名";
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // btn_pause
            // 
            this.btn_pause.BackColor = System.Drawing.Color.Transparent;
            this.btn_pause.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_pause.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_pause.DownImage")));
            this.btn_pause.Image = null;
            this.btn_pause.IsShowBorder = true;
            this.btn_pause.Location = new System.Drawing.Point(179, 5);
            this.btn_pause.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_pause.MoveImage")));
            this.btn_pause.Name = "btn_pause";
            this.btn_pause.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_pause.NormalImage")));
            this.btn_pause.Size = new System.Drawing.Size(88, 38);
            this.btn_pause.TabIndex = 19;
            this.btn_pause.Text = "暂  停";
            this.btn_pause.UseVisualStyleBackColor = true;
            this.btn_pause.Click += new System.EventHandler(this.btn_pause_Click);
            // 
            // btn_start
            // 
            this.btn_start.BackColor = System.Drawing.Color.Transparent;
            this.btn_start.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_start.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_start.DownImage")));
            this.btn_start.Image = null;
            this.btn_start.IsShowBorder = true;
            this.btn_start.Location = new System.Drawing.Point(91, 5);
            this.btn_start.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_start.MoveImage")));
            this.btn_start.Name = "btn_start";
            this.btn_start.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_start.NormalImage")));
            this.btn_start.Size = new System.Drawing.Size(88, 38);
            this.btn_start.TabIndex = 18;
            this.btn_start.Text = "开始计时";
            this.btn_start.UseVisualStyleBackColor = true;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            // 
            // btn_dafeng
            // 
            this.btn_dafeng.BackColor = System.Drawing.Color.Transparent;
            this.btn_dafeng.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_dafeng.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_dafeng.DownImage")));
            this.btn_dafeng.Image = null;
            this.btn_dafeng.IsShowBorder = true;
            this.btn_dafeng.Location = new System.Drawing.Point(3, 5);
            this.btn_dafeng.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_dafeng.MoveImage")));
            this.btn_dafeng.Name = "btn_dafeng";
            this.btn_dafeng.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_dafeng.NormalImage")));
            this.btn_dafeng.Size = new System.Drawing.Size(88, 38);
            this.btn_dafeng.TabIndex = 130;
            this.btn_dafeng.Text = "开始打分";
            this.btn_dafeng.UseVisualStyleBackColor = true;
            this.btn_dafeng.Click += new System.EventHandler(this.btn_dafeng_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // control_flag
            // 
            this.control_flag.AutoSize = true;
            this.control_flag.BackColor = System.Drawing.Color.Transparent;
            this.control_flag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.control_flag.Bool_SetImage = false;
            this.control_flag.Location = new System.Drawing.Point(455, 214);
            this.control_flag.Name = "control_flag";
            this.control_flag.Padding = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.control_flag.Size = new System.Drawing.Size(100, 80);
            this.control_flag.Str_name = null;
            this.control_flag.TabIndex = 2;
            this.control_flag.Tag = "环节名称";
            // 
            // control_time
            // 
            this.control_time.AutoSize = true;
            this.control_time.BackColor = System.Drawing.Color.White;
            this.control_time.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.control_time.Bool_SetImage = true;
            this.control_time.Location = new System.Drawing.Point(428, 326);
            this.control_time.Name = "control_time";
            this.control_time.Padding = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.control_time.Size = new System.Drawing.Size(100, 80);
            this.control_time.Str_name = null;
            this.control_time.TabIndex = 3;
            this.control_time.Tag = "时间";
            // 
            // Lb_max
            // 
            this.Lb_max.AutoSize = true;
            this.Lb_max.BackColor = System.Drawing.Color.Transparent;
            this.Lb_max.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Lb_max.Bool_SetImage = false;
            this.Lb_max.Location = new System.Drawing.Point(641, 286);
            this.Lb_max.Name = "Lb_max";
            this.Lb_max.Padding = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.Lb_max.Size = new System.Drawing.Size(100, 80);
            this.Lb_max.Str_name = null;
            this.Lb_max.TabIndex = 19;
            this.Lb_max.Tag = "最高分";
            // 
            // Lb_min
            // 
            this.Lb_min.AutoSize = true;
            this.Lb_min.BackColor = System.Drawing.Color.Transparent;
            this.Lb_min.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Lb_min.Bool_SetImage = false;
            this.Lb_min.Location = new System.Drawing.Point(627, 200);
            this.Lb_min.Name = "Lb_min";
            this.Lb_min.Padding = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.Lb_min.Size = new System.Drawing.Size(100, 80);
            this.Lb_min.Str_name = null;
            this.Lb_min.TabIndex = 20;
            this.Lb_min.Tag = "最低分";
            // 
            // Lb_score
            // 
            this.Lb_score.AutoSize = true;
            this.Lb_score.BackColor = System.Drawing.Color.Transparent;
            this.Lb_score.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Lb_score.Bool_SetImage = false;
            this.Lb_score.Location = new System.Drawing.Point(455, 155);
            this.Lb_score.Name = "Lb_score";
            this.Lb_score.Padding = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.Lb_score.Size = new System.Drawing.Size(100, 80);
            this.Lb_score.Str_name = null;
            this.Lb_score.TabIndex = 21;
            this.Lb_score.Tag = "得分";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.control_flag);
            this.Controls.Add(this.control_time);
            this.Controls.Add(this.pl_btn);
            this.Controls.Add(this.Lb_max);
            this.Controls.Add(this.Lb_min);
            this.Controls.Add(this.pic_Zp);
            this.Controls.Add(this.Lb_score);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.Form1_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseUp);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Zp)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pl_btn.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
