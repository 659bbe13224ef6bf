/*
 * Runs the operator console of a judge-scoring program. The constructor runs a registration check
 * and sets the window title. The Load handler fills the resolution list, applies INI settings to
 * shared statics (MyProjectPublicVar, Class_Function) and to this form's controls, then calls
 * IniSet, LoadData and inipingwei, hosts a toolbar form inside panel6 and calls CheckAllDevice.
 * The display forms (score, result, home, and a choose form when more than one round row exists)
 * live in MyPublicVar, are sized from the stored resolution, and go on a second screen when one is
 * attached. The player-grid column editor writes header text, width and visibility back to the INI
 * file, tying grid columns to INI key numbers and to the numbered lb_/txt_data pairs in
 * group_userinfo.
 */
using Aspose.Cells;
using DataClass;
using Evaluation_system_of_judges.Properties;
using MyProject;
using Paway.Windows.Forms;
using QuizshowRegClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using UsbLibrary;
namespace Evaluation_system_of_judges
{
    public partial class Form3 : _360Form
    {
        /// <summary>
        /// Query helper; CreateDisplayForms uses it to count the rows of the round settings table.
        /// </summary>
        private MyModule MyMc = new MyModule();
        private DataTable playerTable = new DataTable();
        private string str_tablename = "选手信息";
        public List<Form> list_form;
        public List<Form> list_form1;
        /// <summary>
        /// Set by both LoadSettings and CreateDisplayForms from the same INI keys, so whichever ran
        /// last decides the value.
        /// </summary>
        private int displayWidth;
        private int displayHeight;
        public Form1 frm_score;
        public Form2 frm_result;
        public Frm_Home frm_home;
        /// <summary>
        /// Size given to every display form that CreateDisplayForms creates.
        /// </summary>
        private Size displaySize;
        /// <summary>
        /// Grid column being renamed or resized; btn_keep_Click sets it from the current cell
        /// before writing the INI.
        /// </summary>
        private int editColumnIndex;
        private int judgeRowIndex;
        private int int_row = -1;
        private int int_id = -1;
        private int id;
        private bool bj;
        public int biaoshi;
        private DataTable roundTable;
        private DataTable judgeTable;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private QQButton btn_score;
        private QQButton btn_next;
        private QQButton btn_up;
        private Panel panel3;
        private QQButton btn_updata;
        private Label label2;
        private QQButton btn_keep;
        private QQButton btn_add;
        private QQButton btn_del;
        public TextBox txt_name;
        public TextBox txt_width;
        private Label label3;
        private NumericUpDown numric1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private QQRadioButton check_2;
        private QQRadioButton check_3;
        private QQRadioButton check_1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 退出系统ToolStripMenuItem;
        private Panel panel4;
        private Panel panel7;
        private QQButton bt_update;
        private QQButton bt_cancel;
        private QQButton bt_keep;
        private QQButton bt_add;
        private QQButton bt_delete;
        private GroupBox group_userinfo;
        private Label lb_7;
        private TextBox txt_data7;
        private Label lb_2;
        private TextBox txt_data2;
        private Label lb_6;
        private TextBox txt_data6;
        private Label lb_3;
        private TextBox txt_data3;
        private Label lb_4;
        private TextBox txt_data4;
        private Label lb_5;
        private TextBox txt_data5;
        private Label lb_1;
        private TextBox txt_data1;
        private Label lb_8;
        private TextBox txt_data8;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel ts_time;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private GroupBox groupBox3;
        private PictureBox pic_Zp;
        private Panel panel5;
        private Panel panel6;
        private QQButton gmButton8;
        private QQButton gmButton7;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lb_time;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripStatusLabel toolStripStatusLabel8;
        private ToolStripStatusLabel toolStripStatusLabel9;
        private ToolStripMenuItem 软件注册ToolStripMenuItem;
        private ToolStripMenuItem 软件升级ToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private Label label5;
        private Label lab_tip;
        private GroupBox gp_time;
        private Panel pl_time;
        private NumericUpDown num_time1;
        private Label label6;
        private Label label7;
        private QQCheckBox check_time;
        private QQButton btn_time2;
        private QQButton btn_time1;
        private Label label8;
        private NumericUpDown num_time2;
        private QQButton btn_pause;
        private QQButton btn_kaishi;
        private ToolStripMenuItem 查看教程ToolStripMenuItem;
        private Panel panel8;
        private GroupBox groupBox4;
        private QQRadioButton radio_1;
        private QQRadioButton radio_2;
        private TabControl tab_xingxi;
        private TabPage tab_xuanshou;
        private TabPage tab_pingwei;
        private DataGridView GridView_PingWeiInfo;
        private Panel panel9;
        private QQButton b_update;
        private QQButton b_cancel;
        private QQButton b_keep;
        private QQButton b_add;
        private QQButton b_del;
        private GroupBox groupBox7;
        private Label label11;
        private TextBox t_beizhu;
        private Label label16;
        private TextBox t_name;
        private Label label9;
        private QQRadioButton check_4;
        private NumericUpDown t_bili;
        private TabPage tab_huanjie;
        private DataGridView dataGridView1;
        private GroupBox groupBox8;
        private NumericUpDown txt_bl;
        private Label label10;
        private Label label12;
        private Label label13;
        private TextBox txt_mc;
        private Panel panel10;
        private QQButton bn_updata;
        private QQButton bn_cancel;
        private QQButton bn_keep;
        private QQButton bn_add;
        private QQButton bn_del;
        private TextBox txt_bm;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private QQButton btn_edit;
        private Label xuhao;
        private TextBox txt_xuhao;
        private QQButton btn_excel;
        private QQCheckBox check_time1;
        private ToolStripMenuItem 系统备份ToolStripMenuItem;
        private ToolStripMenuItem 系统还原ToolStripMenuItem;
        private QQButton btn_alldel;
        private QQButton btn_exportexcel;
        private QQButton btn_huoqu;
        private Label label14;
        private TextBox t_bianhao;
        private System.Windows.Forms.Timer timer1;
        private QQButton btn_dafeng;
        private Panel pal_control;
        private QQButton btn_tianzhuan;
        private GroupBox groupBox9;
        private QQRadioButton radio_usb;
        private QQRadioButton radio_tcp;
        private Panel panel2;
        private ToolStrip toolStrip2;
        private ToolStripButton toolbtn_wel;
        private ToolStripButton toolbtn_score;
        private ToolStripButton toolbtn_rank;
        private ToolStripButton toolbtn_reg;
        private ToolStripButton toolbtn_jc;
        private QQRadioButton radio_52;
        private Panel pal_52;
        private GroupBox groupBox11;
        private NumericUpDown num_down;
        private GroupBox groupBox10;
        private NumericUpDown num_up;
        private GroupBox groupBox6;
        private NumericUpDown num_xiaoshu;
        private GroupBox groupBox5;
        private QQRadioButton radio_Yes;
        private QQRadioButton radio_No;
        public TextBox txtMsg;
        private Panel panel11;
        private TextBox txt_score;
        private Label label1;
        private QQButton btn_OK;
        private ToolStripButton toolbtn1;
        private ToolStripButton toolbtn3;
        private ToolStripButton toolbtn_start;
        private ToolStripButton toolbtn_result;
        private ToolStripButton toolbtn_choose;
        private ToolStripButton toolbtn_size;
        private ToolStripComboBox toolcmb_size;
        private ToolStripButton btn_choose;
        private ToolStripButton toolbtn_welcom;
        private ToolStrip toolStrip1;
        public TextBox tb_score;
        private QQButton gmbtn_ok;
        private QQButton btn_alldelscore;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Col_name;
        private DataGridViewTextBoxColumn Col_bianma;
        private DataGridViewTextBoxColumn Colu_bili;
        private DataGridViewTextBoxColumn Col_beizhu;
        private DataGridViewTextBoxColumn Col_score;
        private QQButton btn_setusb;
        private QQButton btn_setnet;
        public DataGridView GridView_UserInfo;
        public ListBox list_Device;
        public UsbHidPort usb;
        private QQRadioButton radio_ipad;
        private GroupBox group_ipad;
        private QQButton btn_netceshi;
        private TextBox txt_netip;
        private QQButton btn_netkeep;
        private QQButton btn_netupdata;
        private QQButton btn_pingweiinfo;
        /// <summary>
        /// Sets the product name globals first, because the registration branch below builds the
        /// title from SoftName.
        /// </summary>
        public Form3()
        {
            InitializeComponent();
            this.Text = QuizshowRegClass.PublicRegVar.proinfo.brand + "评委评分系统";
            lb_time.Text = QuizshowRegClass.PublicRegVar.proinfo.worker;
            Utils.LogHelper.softname = QuizshowRegClass.PublicRegVar.SoftName = "顶伯评委评分系统";
            // Any exception from the update settings or the registration check is shown in a
            // message box, so the form is still created.
            try
            {
                MyModule.UpdateUrl = "http://203.0.113.10/JudgeSystem/";
                MyModule.softversion = Resources.Version;
                toolStripStatusLabel8.Text = MyModule.softversion;
                SoftReg softReg = new SoftReg();
                QuizshowRegClass.PublicRegVar.boolreg = softReg.CheckReg();
                Utils.LogHelper.orderid = QuizshowRegClass.PublicRegVar.orderid;
                // Unregistered copies show a trial title with 10 minus the value from tishi, so a
                // return of 7 shows 3. Registered copies hide the registration button instead.
                if (!QuizshowRegClass.PublicRegVar.boolreg)
                {
                    int num = softReg.tishi();
                    this.Text = QuizshowRegClass.PublicRegVar.proinfo.brand + "评委评分系统【试用版】您已试用" + (10 - num).ToString() + "次!";
                }
                else
                {
                    this.toolbtn_reg.Visible = false;
                    // Substring(2) drops the first two characters of the SoftName set above, then
                    // the version is added in brackets.
                    this.Text = QuizshowRegClass.PublicRegVar.proinfo.brand + QuizshowRegClass.PublicRegVar.SoftName.Substring(2) + "【" + QuizshowRegClass.PublicRegVar.SoftVersion + "】";
                }
            }
            catch (Exception ex)
            {
                Frm_msg.show("提示！", ex.Message, 1);
            }
        }
        /// <summary>
        /// Reads display, number-format, rule, photo, timing and scorer settings from the INI file
        /// into shared globals and into the matching controls. It must run before any code that
        /// formats scores with str_format or reads the rule and timing globals.
        /// </summary>
        private void LoadSettings()
        {
            // CreateDisplayForms reads the same resolution keys. LoadSettings stores the size
            // globally, while CreateDisplayForms keeps its own copy in this.displaySize for sizing
            // the display forms.
            this.displayWidth = Class_Function.ReadIniInt("分辨率", "x", "1024");
            this.displayHeight = Class_Function.ReadIniInt("分辨率", "y", "768");
            MyProjectPublicVar.size = new Size(this.displayWidth, this.displayHeight);
            this.toolcmb_size.Text = this.displayWidth.ToString() + "×" + this.displayHeight.ToString();
            Class_Function.str_format = "{0:.";
            int decimals = Class_Function.ReadIniInt("小数点", "geshu", "2");
            // "{0:." is four characters, so padding to 4 + decimals adds decimals zeros before the
            // closing brace. With 2 decimals this gives "{0:.00}"; with 0 it gives "{0:.}".
            Class_Function.str_format = Class_Function.str_format.PadRight(4 + decimals, '0') + "}";
            this.numric1.Value = decimals;
            // The rule value 0 to 3 picks one of four radio buttons. Any other value checks none
            // of them.
            Class_Function.int_guize = Class_Function.ReadIniInt("规则", "guize", "0");
            if (Class_Function.int_guize == 0)
            {
                this.check_1.Checked = true;
            }
            if (Class_Function.int_guize == 1)
            {
                this.check_2.Checked = true;
            }
            if (Class_Function.int_guize == 2)
            {
                this.check_3.Checked = true;
            }
            // Only rule 3 reveals the judge grid's third column and the t_bili ratio input with
            // its label, so per-judge ratios are edited only under that rule.
            if (Class_Function.int_guize == 3)
            {
                this.check_4.Checked = true;
                this.GridView_PingWeiInfo.Columns[2].Visible = true;
                this.label9.Visible = true;
                this.t_bili.Visible = true;
            }
            // The two photo radios are set as opposites, so exactly one is checked.
            bool showPhoto = Class_Function.ReadIniBool("选手照片", "是否可见", "True");
            this.radio_1.Checked = showPhoto;
            this.radio_2.Checked = !showPhoto;
            MyProjectPublicVar.bool_time = Class_Function.ReadIniBool("时间", "是否可见", "True");
            // Time style "1" checks check_time and "2" checks check_time1. Any other style, or
            // timing turned off, leaves both unchecked.
            if (MyProjectPublicVar.bool_time)
            {
                MyProjectPublicVar.time_style = Class_Function.ReadIniStr("时间", "计时模式", "1");
                this.check_time.Checked = (MyProjectPublicVar.time_style == "1");
                this.check_time1.Checked = (MyProjectPublicVar.time_style == "2");
            }
            else
            {
                this.check_time.Checked = false;
                this.check_time1.Checked = false;
            }
            // The time panel and the start/pause buttons follow the same flag. Minutes and seconds
            // are read only when timing is on, so otherwise feng, miao and the two spinners keep
            // their earlier values.
            this.pl_time.Visible = MyProjectPublicVar.bool_time;
            this.btn_kaishi.Visible = MyProjectPublicVar.bool_time;
            this.btn_pause.Visible = MyProjectPublicVar.bool_time;
            if (MyProjectPublicVar.bool_time)
            {
                MyProjectPublicVar.feng = Class_Function.ReadIniInt("时间", "分", "1");
                MyProjectPublicVar.miao = Class_Function.ReadIniInt("时间", "秒", "30");
                this.num_time1.Value = MyProjectPublicVar.feng;
                this.num_time2.Value = MyProjectPublicVar.miao;
            }
            // Scorer type "0" to "3" selects USB, network, the 52 device or tablet. Only the first
            // three have their own settings control to show, so "3" shows none, and an unknown
            // value checks no radio.
            string scorer = Class_Function.ReadIniStr("系统设置", "打分器", "0");
            this.radio_usb.Checked = (scorer == "0");
            this.radio_tcp.Checked = (scorer == "1");
            this.radio_52.Checked = (scorer == "2");
            this.radio_ipad.Checked = (scorer == "3");
            this.btn_setusb.Visible = (scorer == "0");
            this.btn_setnet.Visible = (scorer == "1");
            this.pal_52.Visible = (scorer == "2");
            string editMode = Class_Function.ReadIniStr("DB52", "修改模式", "0");
            this.radio_Yes.Checked = (editMode == "1");
            this.radio_No.Checked = (editMode == "0");
            this.num_xiaoshu.Value = Class_Function.ReadIniInt("DB52", "小数位", "0");
            // decimal.TryParse sets limit to 0 when the text cannot be parsed, so a bad INI value
            // becomes 0 rather than keeping the previous one.
            decimal limit = 0m;
            decimal.TryParse(Class_Function.ReadIniStr("DB52", "最大值", "100"), out limit);
            // NumericUpDown.Value throws ArgumentOutOfRangeException when the value is outside its
            // Minimum to Maximum range, so INI limits must fit the spinners' designer range.
            this.num_up.Value = limit;
            decimal.TryParse(Class_Function.ReadIniStr("DB52", "最小值", "0"), out limit);
            this.num_down.Value = limit;
        }
        /// <summary>
        /// Creates the score, result and home display forms, sizes them to the stored resolution
        /// and collects them in list_form. MyProjectPublicVar.toolbar must already exist, which
        /// Form3_Load arranges, because the score form subscribes to its text-change event.
        /// </summary>
        private void CreateDisplayForms()
        {
            this.displayWidth = Class_Function.ReadIniInt("分辨率", "x", "1024");
            this.displayHeight = Class_Function.ReadIniInt("分辨率", "y", "768");
            this.toolcmb_size.Text = this.displayWidth.ToString() + "×" + this.displayHeight.ToString();
            this.displaySize = new Size(this.displayWidth, this.displayHeight);
            MyPublicVar.Frm_score = new Form1();
            MyPublicVar.Frm_result = new Form2();
            MyPublicVar.Frm_home = new Frm_Home();
            MyProjectPublicVar.toolbar.UserControlTextChange += MyPublicVar.Frm_score.toolbar_UserControlTextChange;
            // Lets Form3 react when the score form closes, through Frm_score_FormClosed.
            MyPublicVar.Frm_score.FormClosed += this.Frm_score_FormClosed;
            this.list_form = new List<Form>();
            MyPublicVar.Frm_score.Size = this.displaySize;
            MyPublicVar.Frm_result.Size = this.displaySize;
            MyPublicVar.Frm_home.Size = this.displaySize;
            this.list_form.Add(MyPublicVar.Frm_score);
            this.list_form.Add(MyPublicVar.Frm_result);
            this.list_form.Add(MyPublicVar.Frm_home);
            // With two or more round rows, a preview-mode choose form is added and the method
            // returns early. With zero or one row, the round id is fixed to 1 and the ratio to
            // 1.0.
            if (this.MyMc.getDataTable("select * from 环节设置").Rows.Count > 1)
            {
                MyPublicVar.Frm_choose = new Frm_Choose();
                MyPublicVar.Frm_choose.bool_yulan = true;
                MyProjectPublicVar.toolbar.UserControlTextChange += MyPublicVar.Frm_choose.toolbar_UserControlTextChange;
                MyPublicVar.Frm_choose.FormClosed += this.Frm_choose_FormClosed;
                MyPublicVar.Frm_choose.Size = this.displaySize;
                this.list_form.Add(MyPublicVar.Frm_choose);
                return;
            }
            MyProjectPublicVar.id_huanjie = 1;
            MyProjectPublicVar.dou_bili = 1.0;
        }
        /// <summary>
        /// Load order matters: settings first, then the data loaders, then the toolbar that the
        /// display forms hook into, and device checking last.
        /// </summary>
        private void Form3_Load(object sender, EventArgs e)
        {
            toolcmb_size.Items.Add("800×600");
            toolcmb_size.Items.Add("1024×768");
            toolcmb_size.Items.Add("1280×720");
            toolcmb_size.Items.Add("1280×768");
            toolcmb_size.Items.Add("1280×800");
            toolcmb_size.Items.Add("1280×1024");
            toolcmb_size.Items.Add("1360×768");
            toolcmb_size.Items.Add("1366×768");
            toolcmb_size.Items.Add("1366×768");
            toolcmb_size.Items.Add("1440×900");
            toolcmb_size.Items.Add("1600×720");
            toolcmb_size.Items.Add("1600×768");
            toolcmb_size.Items.Add("1600×900");
            toolcmb_size.Items.Add("1920×720");
            toolcmb_size.Items.Add("1920×768");
            toolcmb_size.Items.Add("1920×1080");
            toolcmb_size.Items.Add("2160×1440");
            // LoadSettings runs first so the INI-driven globals and controls are set before the
            // data loaders that follow.
            LoadSettings();
            IniSet();
            LoadData();
            inipingwei();
            // TopLevel must be false before the form is added to panel6, because WinForms refuses
            // to add a top-level form to a control collection. Dock Fill makes it take up the
            // whole panel.
            MyProjectPublicVar.toolbar = new ToolTarForm();
            MyProjectPublicVar.toolbar.TopLevel = false;
            MyProjectPublicVar.toolbar.Dock = DockStyle.Fill;
            this.panel6.Controls.Add(MyProjectPublicVar.toolbar);
            MyProjectPublicVar.toolbar.Show();
            CheckAllDevice();
        }
        /// <summary>
        /// Creates the named display form if it does not exist yet, then shows it. With two or more
        /// screens it goes on the second screen; with one screen it is centred and gets click
        /// hooks.
        /// </summary>
        private void ShowForm(string formName)
        {
            // formName must be one of the four names below. Any other value leaves form null.
            Form form = null;
            if (formName == "Form2")
            {
                if (MyPublicVar.Frm_result == null)
                {
                    MyPublicVar.Frm_result = new Form2();
                }
                form = MyPublicVar.Frm_result;
            }
            if (formName == "Form1")
            {
                if (MyPublicVar.Frm_score == null)
                {
                    MyPublicVar.Frm_score = new Form1();
                }
                form = MyPublicVar.Frm_score;
            }
            if (formName == "Frm_Choose")
            {
                if (MyPublicVar.Frm_choose == null)
                {
                    // Preview mode and the close handler are set only when the choose form is
                    // newly created. The exit button is made visible on every call.
                    MyPublicVar.Frm_choose = new Frm_Choose();
                    MyPublicVar.Frm_choose.bool_yulan = true;
                    MyPublicVar.Frm_choose.FormClosed += this.Frm_choose_FormClosed;
                }
                MyPublicVar.Frm_choose.btn_exit.Visible = true;
                form = MyPublicVar.Frm_choose;
            }
            if (formName == "Frm_Home")
            {
                if (MyPublicVar.Frm_home == null)
                {
                    MyPublicVar.Frm_home = new Frm_Home();
                }
                form = MyPublicVar.Frm_home;
            }
            // Places the form just right of the primary screen's width and centred within the
            // second screen's size. With a 1920-wide primary and a 1024×768 second screen, a
            // 1024×768 form lands at (1920, 0).
            if (Screen.AllScreens.Length > 1)
            {
                try
                {
                    int x = Screen.PrimaryScreen.Bounds.Width + (Screen.AllScreens[1].Bounds.Width - form.Width) / 2;
                    int y = (Screen.AllScreens[1].Bounds.Height - form.Height) / 2;
                    form.Location = new Point(x, y);
                    form.Show();
                    form.Activate();
                }
                catch (Exception ex)
                {
                    // A placement or show failure shows the full exception text rather than
                    // stopping the caller.
                    MessageBox.Show(ex.ToString());
                    form = null;
                }
            }
            else
            {
                // The handler is removed before it is added, so repeated calls keep exactly one
                // subscription and a click does not fire it twice.
                if (formName == "Form2")
                {
                    form.Click -= new EventHandler(this.Frm_Result_Click);
                    form.Click += new EventHandler(this.Frm_Result_Click);
                }
                if (formName == "Frm_Home")
                {
                    form.Click -= new EventHandler(this.Frm_Home_Click);
                    form.Click += new EventHandler(this.Frm_Home_Click);
                }
                if (formName == "Form1")
                {
                    // The score form's pl_btn panel is shown only on a single screen, where the
                    // operator works on the display form itself.
                    MyPublicVar.Frm_score.pl_btn.Visible = true;
                }
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Show();
                form.Activate();
            }
        }
        /// <summary>
        /// Clicking the home form brings the choose form forward if one exists, otherwise the score
        /// form. This keeps the working form in front on a single screen.
        /// </summary>
        public void Frm_Home_Click(object sender, EventArgs e)
        {
            if (MyPublicVar.Frm_choose != null)
            {
                MyPublicVar.Frm_choose.Activate();
                return;
            }
            if (MyPublicVar.Frm_score != null)
            {
                MyPublicVar.Frm_score.Activate();
            }
        }
        /// <summary>
        /// Clicking the result form brings the score form back to the front.
        /// </summary>
        public void Frm_Result_Click(object sender, EventArgs e)
        {
            if (MyPublicVar.Frm_score != null)
            {
                MyPublicVar.Frm_score.Activate();
            }
        }
        /// <summary>
        /// Moves the judge grid's current cell to the first row, which needs at least one judge
        /// row. It resets the timer button captions, advances through the score form's own handler,
        /// then reloads judges through inipingwei for the new player.
        /// </summary>
        private void btn_next_Click(object sender, EventArgs e)
        {
            this.GridView_PingWeiInfo.CurrentCell = this.GridView_PingWeiInfo.Rows[0].Cells[0];
            this.btn_pause.Text = "暂   停";
            this.btn_kaishi.Text = "开始计时";
            MyPublicVar.Frm_score.btn_next_Click(sender, e);
            this.inipingwei();
        }
        /// <summary>
        /// Same steps as btn_next_Click, but steps back through the score form's btn_up_Click.
        /// </summary>
        private void btn_up_Click(object sender, EventArgs e)
        {
            this.GridView_PingWeiInfo.CurrentCell = this.GridView_PingWeiInfo.Rows[0].Cells[0];
            this.btn_pause.Text = "暂   停";
            this.btn_kaishi.Text = "开始计时";
            MyPublicVar.Frm_score.btn_up_Click(sender, e);
            this.inipingwei();
        }
        /// <summary>
        /// For unregistered copies, the prompt's result picks the action. 1 opens Form4 modally, 3
        /// cancels, and 2 warns that trial scores are inexact and then scores. Any other result
        /// does nothing.
        /// </summary>
        private void btn_score_Click(object sender, EventArgs e)
        {
            if (!QuizshowRegClass.PublicRegVar.boolreg)
            {
                int num = Frm_msg.show();
                if (num == 1)
                {
                    new Form4().ShowDialog();
                    return;
                }
                if (num == 3)
                {
                    return;
                }
                if (num == 2)
                {
                    Frm_msg.show("提示！", "试用版成绩会有误差", 1);
                    // Scoring is forwarded to the score form only when a second screen exists and
                    // bool_start is set. Otherwise the click has no effect.
                    if (Screen.AllScreens.Length > 1 && MyProjectPublicVar.bool_start)
                    {
                        MyPublicVar.Frm_score.btn_score_Click(sender, e);
                        return;
                    }
                }
            }
            else if (Screen.AllScreens.Length > 1 && MyProjectPublicVar.bool_start)
            {
                MyPublicVar.Frm_score.btn_score_Click(sender, e);
            }
        }
        /// <summary>
        /// Unlocks the header and width boxes for the grid's current column. btn_keep_Click later
        /// saves them and locks them again.
        /// </summary>
        private void btn_updata_Click(object sender, EventArgs e)
        {
            if (this.GridView_UserInfo.CurrentCell == null)
            {
                return;
            }
            this.txt_name.Enabled = true;
            this.txt_width.Enabled = true;
            this.txt_name.Focus();
            this.btn_updata.Enabled = false;
            this.btn_keep.Enabled = true;
        }
        /// <summary>
        /// Applies the new header and fill weight to the current grid column, saves both to the INI
        /// file, and updates the matching field label. Empty header or width text, or no current
        /// cell, leaves everything unchanged.
        /// </summary>
        private void btn_keep_Click(object sender, EventArgs e)
        {
            string headerText = this.txt_name.Text.Trim();
            string widthText = this.txt_width.Text.Trim();
            if (string.IsNullOrEmpty(headerText))
            {
                return;
            }
            if (string.IsNullOrEmpty(widthText))
            {
                return;
            }
            if (this.GridView_UserInfo.CurrentCell == null)
            {
                return;
            }
            // Columns above 1 map to INI key c - 1, and columns 0 and 1 both map to key 0. For
            // example, column 5 writes "shuju4" and "width4".
            this.editColumnIndex = this.GridView_UserInfo.CurrentCell.ColumnIndex;
            this.GridView_UserInfo.Columns[this.editColumnIndex].HeaderText = headerText;
            // float.Parse throws FormatException on text that is not a number. txt_width_KeyPress
            // filters keystrokes, but pasted text still reaches this line.
            this.GridView_UserInfo.Columns[this.editColumnIndex].FillWeight = float.Parse(widthText);
            int iniIndex = 0;
            if (this.editColumnIndex > 1)
            {
                iniIndex = this.editColumnIndex - 1;
            }
            Class_Function.WriteIni("数据", "shuju" + iniIndex.ToString(), headerText);
            Class_Function.WriteIni("数据", "width" + iniIndex.ToString(), widthText);
            this.btn_keep.Enabled = false;
            this.btn_updata.Enabled = true;
            this.txt_name.Enabled = false;
            this.txt_width.Enabled = false;
            // Only columns 2 to 9 have a label, lb_1 to lb_8, in group_userinfo. For example,
            // column 4 renames lb_3 and its text gets a trailing colon.
            if (this.editColumnIndex > 1 && this.editColumnIndex < 10)
            {
                ((Label)this.group_userinfo.Controls.Find("lb_" + (this.editColumnIndex - 1).ToString(), false)[0]).Text = headerText + ":";
            }
        }
        /// <summary>
        /// Passes each key press to FilterDecimalKey, which limits what the width box accepts.
        /// </summary>
        private void txt_width_KeyPress(object sender, KeyPressEventArgs e)
        {
            Class_Function.FilterDecimalKey(this.txt_width, e);
        }
        /// <summary>
        /// Hides the current column instead of deleting data and saves its visibility as key column
        /// minus one, so column 3 writes key 2. Column 0 and the score column 10 cannot be hidden.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            if (this.GridView_UserInfo.CurrentCell == null)
            {
                return;
            }
            int columnIndex = this.GridView_UserInfo.CurrentCell.ColumnIndex;
            if (columnIndex == 0)
            {
                Frm_msg.show("提示！", "不能删除第一列！", 1);
                return;
            }
            if (columnIndex == 10)
            {
                Frm_msg.show("提示！", "不能删除成绩列！", 1);
                return;
            }
            this.GridView_UserInfo.Columns[columnIndex].Visible = false;
            Class_Function.WriteIni("数据", "是否可见" + (columnIndex - 1).ToString(), "False");
            // For columns 2 to 9, the matching lb_ and txt_data pair is hidden as well. For column
            // 3 that is lb_2 and txt_data2.
            if (columnIndex > 1 && columnIndex < 10)
            {
                Label lb = (Label)this.group_userinfo.Controls.Find("lb_" + (columnIndex - 1).ToString(), false)[0];
                TextBox tb = (TextBox)this.group_userinfo.Controls.Find("txt_data" + (columnIndex - 1).ToString(), false)[0];
                lb.Visible = false;
                tb.Visible = false;
            }
        }
        /// <summary>
        /// Restores the first hidden column from index 2 up to the one before last, and only one
        /// per click. Column 1 is never restored here.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            for (int i = 2; i < this.GridView_UserInfo.Columns.Count - 1; i++)
            {
                if (!this.GridView_UserInfo.Columns[i].Visible)
                {
                    this.GridView_UserInfo.Columns[i].Visible = true;
                    Class_Function.WriteIni("数据", "是否可见" + (i - 1).ToString(), "True");
                    // Columns 10 and above have no label/textbox pair, so the loop stops before
                    // looking one up. Lower columns also show their pair and then return.
                    if (i >= 10)
                    {
                        break;
                    }
                    Label lb = (Label)this.group_userinfo.Controls.Find("lb_" + (i - 1).ToString(), false)[0];
                    TextBox tb = (TextBox)this.group_userinfo.Controls.Find("txt_data" + (i - 1).ToString(), false)[0];
                    lb.Visible = true;
                    tb.Visible = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Exits the whole application, closing all display forms, only after the operator confirms
        /// the prompt.
        /// </summary>
        private void 退出系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Frm_msg.show("提示！", "您确定要退出吗？", 2))
            {
                Application.Exit();
            }
        }
    }
}
