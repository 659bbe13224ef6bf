namespace Evaluation_system_of_judges
{
    partial class Form3
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.usb = new UsbLibrary.UsbHidPort(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolbtn_start = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_welcom = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_choose = new System.Windows.Forms.ToolStripButton();
            this.btn_choose = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_result = new System.Windows.Forms.ToolStripButton();
            this.toolcmb_size = new System.Windows.Forms.ToolStripComboBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lb_time = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.软件注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolbtn_wel = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_score = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_rank = new System.Windows.Forms.ToolStripButton();
            this.toolbtn_reg = new System.Windows.Forms.ToolStripButton();
            this.pal_control = new System.Windows.Forms.Panel();
            this.btn_up = new Paway.Windows.Forms.QQButton();
            this.btn_next = new Paway.Windows.Forms.QQButton();
            this.btn_score = new Paway.Windows.Forms.QQButton();
            this.btn_kaishi = new Paway.Windows.Forms.QQButton();
            this.btn_pause = new Paway.Windows.Forms.QQButton();
            this.btn_dafeng = new Paway.Windows.Forms.QQButton();
            this.tb_score = new System.Windows.Forms.TextBox();
            this.gmbtn_ok = new Paway.Windows.Forms.QQButton();
            this.btn_alldelscore = new Paway.Windows.Forms.QQButton();
            this.gp_time = new System.Windows.Forms.GroupBox();
            this.check_time = new Paway.Windows.Forms.QQCheckBox();
            this.check_time1 = new Paway.Windows.Forms.QQCheckBox();
            this.pl_time = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.num_time1 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.num_time2 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.check_1 = new Paway.Windows.Forms.QQRadioButton();
            this.check_2 = new Paway.Windows.Forms.QQRadioButton();
            this.check_3 = new Paway.Windows.Forms.QQRadioButton();
            this.check_4 = new Paway.Windows.Forms.QQRadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numric1 = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radio_1 = new Paway.Windows.Forms.QQRadioButton();
            this.radio_2 = new Paway.Windows.Forms.QQRadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radio_usb = new Paway.Windows.Forms.QQRadioButton();
            this.radio_tcp = new Paway.Windows.Forms.QQRadioButton();
            this.radio_52 = new Paway.Windows.Forms.QQRadioButton();
            this.radio_ipad = new Paway.Windows.Forms.QQRadioButton();
            this.btn_setusb = new Paway.Windows.Forms.QQButton();
            this.btn_setnet = new Paway.Windows.Forms.QQButton();
            this.pal_52 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radio_Yes = new Paway.Windows.Forms.QQRadioButton();
            this.radio_No = new Paway.Windows.Forms.QQRadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.num_xiaoshu = new System.Windows.Forms.NumericUpDown();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.num_up = new System.Windows.Forms.NumericUpDown();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.num_down = new System.Windows.Forms.NumericUpDown();
            this.group_ipad = new System.Windows.Forms.GroupBox();
            this.txt_netip = new System.Windows.Forms.TextBox();
            this.btn_netupdata = new Paway.Windows.Forms.QQButton();
            this.btn_netkeep = new Paway.Windows.Forms.QQButton();
            this.btn_netceshi = new Paway.Windows.Forms.QQButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtMsg = new System.Windows.Forms.TextBox();
            this.list_Device = new System.Windows.Forms.ListBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tab_xingxi = new System.Windows.Forms.TabControl();
            this.tab_xuanshou = new System.Windows.Forms.TabPage();
            this.GridView_UserInfo = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_updata = new Paway.Windows.Forms.QQButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_width = new System.Windows.Forms.TextBox();
            this.btn_keep = new Paway.Windows.Forms.QQButton();
            this.btn_add = new Paway.Windows.Forms.QQButton();
            this.btn_del = new Paway.Windows.Forms.QQButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pic_Zp = new System.Windows.Forms.PictureBox();
            this.group_userinfo = new System.Windows.Forms.GroupBox();
            this.xuhao = new System.Windows.Forms.Label();
            this.txt_xuhao = new System.Windows.Forms.TextBox();
            this.lb_1 = new System.Windows.Forms.Label();
            this.txt_data1 = new System.Windows.Forms.TextBox();
            this.lb_2 = new System.Windows.Forms.Label();
            this.txt_data2 = new System.Windows.Forms.TextBox();
            this.lb_3 = new System.Windows.Forms.Label();
            this.txt_data3 = new System.Windows.Forms.TextBox();
            this.lb_4 = new System.Windows.Forms.Label();
            this.txt_data4 = new System.Windows.Forms.TextBox();
            this.lb_5 = new System.Windows.Forms.Label();
            this.txt_data5 = new System.Windows.Forms.TextBox();
            this.lb_6 = new System.Windows.Forms.Label();
            this.txt_data6 = new System.Windows.Forms.TextBox();
            this.lb_7 = new System.Windows.Forms.Label();
            this.txt_data7 = new System.Windows.Forms.TextBox();
            this.lb_8 = new System.Windows.Forms.Label();
            this.txt_data8 = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.bt_add = new Paway.Windows.Forms.QQButton();
            this.bt_update = new Paway.Windows.Forms.QQButton();
            this.bt_delete = new Paway.Windows.Forms.QQButton();
            this.bt_keep = new Paway.Windows.Forms.QQButton();
            this.bt_cancel = new Paway.Windows.Forms.QQButton();
            this.tab_pingwei = new System.Windows.Forms.TabPage();
            this.GridView_PingWeiInfo = new System.Windows.Forms.DataGridView();
            this.Col_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_bianma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colu_bili = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_beizhu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_score = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_score = new System.Windows.Forms.TextBox();
            this.btn_OK = new Paway.Windows.Forms.QQButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.t_name = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.t_bianhao = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.t_bili = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.t_beizhu = new System.Windows.Forms.TextBox();
            this.b_add = new Paway.Windows.Forms.QQButton();
            this.b_update = new Paway.Windows.Forms.QQButton();
            this.b_del = new Paway.Windows.Forms.QQButton();
            this.b_keep = new Paway.Windows.Forms.QQButton();
            this.b_cancel = new Paway.Windows.Forms.QQButton();
            this.btn_pingweiinfo = new Paway.Windows.Forms.QQButton();
            this.tab_huanjie = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel10 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_mc = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_bm = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_bl = new System.Windows.Forms.NumericUpDown();
            this.bn_add = new Paway.Windows.Forms.QQButton();
            this.bn_updata = new Paway.Windows.Forms.QQButton();
            this.bn_del = new Paway.Windows.Forms.QQButton();
            this.bn_keep = new Paway.Windows.Forms.QQButton();
            this.bn_cancel = new Paway.Windows.Forms.QQButton();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.pal_control.SuspendLayout();
            this.gp_time.SuspendLayout();
            this.pl_time.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_time1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_time2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numric1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.pal_52.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_xiaoshu)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_up)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_down)).BeginInit();
            this.group_ipad.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tab_xingxi.SuspendLayout();
            this.tab_xuanshou.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_UserInfo)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Zp)).BeginInit();
            this.group_userinfo.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tab_pingwei.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridView_PingWeiInfo)).BeginInit();
            this.panel11.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.t_bili)).BeginInit();
            this.tab_huanjie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bl)).BeginInit();
            this.SuspendLayout();
            // 
            // usb
            // 
            this.usb.OnDeviceRemoved += new System.EventHandler(this.usb_OnDeviceRemoved);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtn_start,
            this.toolbtn_welcom,
            this.toolbtn_choose,
            this.btn_choose,
            this.toolbtn_result,
            this.toolcmb_size});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1200, 27);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolbtn_start
            // 
            this.toolbtn_start.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtn_start.Name = "toolbtn_start";
            this.toolbtn_start.Text = "开始比赛";
            this.toolbtn_start.Click += new System.EventHandler(this.toolbtn_start_Click);
            // 
            // toolbtn_welcom
            // 
            this.toolbtn_welcom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtn_welcom.Name = "toolbtn_welcom";
            this.toolbtn_welcom.Text = "欢迎界面";
            this.toolbtn_welcom.Click += new System.EventHandler(this.toolbtn_welcom_Click);
            // 
            // toolbtn_choose
            // 
            this.toolbtn_choose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtn_choose.Name = "toolbtn_choose";
            this.toolbtn_choose.Text = "环节选择界面";
            this.toolbtn_choose.Click += new System.EventHandler(this.toolbtn_choose_Click);
            // 
            // btn_choose
            // 
            this.btn_choose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_choose.Name = "btn_choose";
            this.btn_choose.Text = "切换环节";
            this.btn_choose.Click += new System.EventHandler(this.btn_choose_Click);
            // 
            // toolbtn_result
            // 
            this.toolbtn_result.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtn_result.Name = "toolbtn_result";
            this.toolbtn_result.Text = "成绩排名";
            this.toolbtn_result.Click += new System.EventHandler(this.toolbtn_result_Click);
            // 
            // toolcmb_size
            // 
            this.toolcmb_size.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolcmb_size.Name = "toolcmb_size";
            this.toolcmb_size.Size = new System.Drawing.Size(110, 27);
            this.toolcmb_size.ToolTipText = "显示屏分辨率";
            this.toolcmb_size.SelectedIndexChanged += new System.EventHandler(this.toolcmb_size_SelectedIndexChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lb_time,
            this.toolStripStatusLabel8});
            this.statusStrip1.Location = new System.Drawing.Point(0, 738);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1200, 22);
            this.statusStrip1.TabIndex = 5;
            // 
            // lb_time
            // 
            this.lb_time.Name = "lb_time";
            this.lb_time.Spring = true;
            this.lb_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.软件注册ToolStripMenuItem,
            this.退出系统ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            // 
            // 软件注册ToolStripMenuItem
            // 
            this.软件注册ToolStripMenuItem.Name = "软件注册ToolStripMenuItem";
            this.软件注册ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.软件注册ToolStripMenuItem.Text = "软件注册";
            this.软件注册ToolStripMenuItem.Click += new System.EventHandler(this.软件注册ToolStripMenuItem_Click);
            // 
            // 退出系统ToolStripMenuItem
            // 
            this.退出系统ToolStripMenuItem.Name = "退出系统ToolStripMenuItem";
            this.退出系统ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.退出系统ToolStripMenuItem.Text = "退出系统";
            this.退出系统ToolStripMenuItem.Click += new System.EventHandler(this.退出系统ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.group_ipad);
            this.panel1.Controls.Add(this.groupBox9);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.gp_time);
            this.panel1.Controls.Add(this.pal_control);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(850, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(350, 711);
            this.panel1.TabIndex = 4;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtn_wel,
            this.toolbtn_score,
            this.toolbtn_rank,
            this.toolbtn_reg});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(350, 25);
            this.toolStrip2.TabIndex = 0;
            // 
            // toolbtn_wel
            // 
            this.toolbtn_wel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtn_wel.Name = "toolbtn_wel";
            this.toolbtn_wel.Text = "欢迎";
            this.toolbtn_wel.Click += new System.EventHandler(this.toolbtn_wel_Click);
            // 
            // toolbtn_score
            // 
            this.toolbtn_score.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtn_score.Name = "toolbtn_score";
            this.toolbtn_score.Text = "评分";
            this.toolbtn_score.Click += new System.EventHandler(this.toolbtn_score_Click);
            // 
            // toolbtn_rank
            // 
            this.toolbtn_rank.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtn_rank.Name = "toolbtn_rank";
            this.toolbtn_rank.Text = "排名";
            this.toolbtn_rank.Click += new System.EventHandler(this.toolbtn_rank_Click);
            // 
            // toolbtn_reg
            // 
            this.toolbtn_reg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolbtn_reg.Name = "toolbtn_reg";
            this.toolbtn_reg.Text = "注册";
            this.toolbtn_reg.Click += new System.EventHandler(this.toolbtn_reg_Click);
            // 
            // pal_control
            // 
            this.pal_control.Controls.Add(this.btn_up);
            this.pal_control.Controls.Add(this.btn_next);
            this.pal_control.Controls.Add(this.btn_score);
            this.pal_control.Controls.Add(this.btn_kaishi);
            this.pal_control.Controls.Add(this.btn_pause);
            this.pal_control.Controls.Add(this.btn_dafeng);
            this.pal_control.Controls.Add(this.tb_score);
            this.pal_control.Controls.Add(this.gmbtn_ok);
            this.pal_control.Controls.Add(this.btn_alldelscore);
            this.pal_control.Location = new System.Drawing.Point(5, 30);
            this.pal_control.Name = "pal_control";
            this.pal_control.Size = new System.Drawing.Size(320, 120);
            this.pal_control.TabIndex = 1;
            // 
            // btn_up
            // 
            this.btn_up.Location = new System.Drawing.Point(0, 0);
            this.btn_up.Name = "btn_up";
            this.btn_up.Size = new System.Drawing.Size(100, 32);
            this.btn_up.TabIndex = 0;
            this.btn_up.Text = "上一位";
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // btn_next
            // 
            this.btn_next.Location = new System.Drawing.Point(107, 0);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(100, 32);
            this.btn_next.TabIndex = 1;
            this.btn_next.Text = "下一位";
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_score
            // 
            this.btn_score.Location = new System.Drawing.Point(214, 0);
            this.btn_score.Name = "btn_score";
            this.btn_score.Size = new System.Drawing.Size(100, 32);
            this.btn_score.TabIndex = 2;
            this.btn_score.Text = "计算成绩";
            this.btn_score.Click += new System.EventHandler(this.btn_score_Click);
            // 
            // btn_kaishi
            // 
            this.btn_kaishi.Location = new System.Drawing.Point(0, 40);
            this.btn_kaishi.Name = "btn_kaishi";
            this.btn_kaishi.Size = new System.Drawing.Size(100, 32);
            this.btn_kaishi.TabIndex = 3;
            this.btn_kaishi.Text = "开始计时";
            this.btn_kaishi.Click += new System.EventHandler(this.btn_kaishi_Click);
            // 
            // btn_pause
            // 
            this.btn_pause.Location = new System.Drawing.Point(107, 40);
            this.btn_pause.Name = "btn_pause";
            this.btn_pause.Size = new System.Drawing.Size(100, 32);
            this.btn_pause.TabIndex = 4;
            this.btn_pause.Text = "暂   停";
            this.btn_pause.Click += new System.EventHandler(this.btn_pause_Click);
            // 
            // btn_dafeng
            // 
            this.btn_dafeng.Location = new System.Drawing.Point(214, 40);
            this.btn_dafeng.Name = "btn_dafeng";
            this.btn_dafeng.Size = new System.Drawing.Size(100, 32);
            this.btn_dafeng.TabIndex = 5;
            this.btn_dafeng.Text = "开始打分";
            this.btn_dafeng.Click += new System.EventHandler(this.btn_dafeng_Click);
            // 
            // tb_score
            // 
            this.tb_score.Location = new System.Drawing.Point(0, 85);
            this.tb_score.Name = "tb_score";
            this.tb_score.Size = new System.Drawing.Size(100, 23);
            this.tb_score.TabIndex = 6;
            // 
            // gmbtn_ok
            // 
            this.gmbtn_ok.Location = new System.Drawing.Point(107, 80);
            this.gmbtn_ok.Name = "gmbtn_ok";
            this.gmbtn_ok.Size = new System.Drawing.Size(100, 32);
            this.gmbtn_ok.TabIndex = 7;
            this.gmbtn_ok.Text = "加减总分";
            this.gmbtn_ok.Click += new System.EventHandler(this.gmbtn_ok_Click);
            // 
            // btn_alldelscore
            // 
            this.btn_alldelscore.Location = new System.Drawing.Point(214, 80);
            this.btn_alldelscore.Name = "btn_alldelscore";
            this.btn_alldelscore.Size = new System.Drawing.Size(100, 32);
            this.btn_alldelscore.TabIndex = 8;
            this.btn_alldelscore.Text = "清空成绩";
            this.btn_alldelscore.Click += new System.EventHandler(this.btn_alldelscore_Click);
            // 
            // gp_time
            // 
            this.gp_time.Controls.Add(this.check_time);
            this.gp_time.Controls.Add(this.check_time1);
            this.gp_time.Controls.Add(this.pl_time);
            this.gp_time.Location = new System.Drawing.Point(5, 155);
            this.gp_time.Name = "gp_time";
            this.gp_time.Size = new System.Drawing.Size(320, 90);
            this.gp_time.TabIndex = 2;
            this.gp_time.TabStop = false;
            this.gp_time.Text = "计时";
            // 
            // check_time
            // 
            this.check_time.Location = new System.Drawing.Point(10, 20);
            this.check_time.Name = "check_time";
            this.check_time.Size = new System.Drawing.Size(100, 24);
            this.check_time.TabIndex = 0;
            this.check_time.Text = "倒计时";
            this.check_time.CheckedChanged += new System.EventHandler(this.check_time_CheckedChanged);
            // 
            // check_time1
            // 
            this.check_time1.Location = new System.Drawing.Point(120, 20);
            this.check_time1.Name = "check_time1";
            this.check_time1.Size = new System.Drawing.Size(100, 24);
            this.check_time1.TabIndex = 1;
            this.check_time1.Text = "正计时";
            this.check_time1.CheckedChanged += new System.EventHandler(this.check_time1_CheckedChanged);
            // 
            // pl_time
            // 
            this.pl_time.Controls.Add(this.label8);
            this.pl_time.Controls.Add(this.num_time1);
            this.pl_time.Controls.Add(this.label6);
            this.pl_time.Controls.Add(this.num_time2);
            this.pl_time.Controls.Add(this.label7);
            this.pl_time.Location = new System.Drawing.Point(8, 48);
            this.pl_time.Name = "pl_time";
            this.pl_time.Size = new System.Drawing.Size(300, 32);
            this.pl_time.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 7);
            this.label8.Name = "label8";
            this.label8.Text = "时长：";
            // 
            // num_time1
            // 
            this.num_time1.Location = new System.Drawing.Point(50, 4);
            this.num_time1.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.num_time1.Name = "num_time1";
            this.num_time1.Size = new System.Drawing.Size(60, 23);
            this.num_time1.TabIndex = 0;
            this.num_time1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_time1.ValueChanged += new System.EventHandler(this.num_time1_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(115, 7);
            this.label6.Name = "label6";
            this.label6.Text = "分";
            // 
            // num_time2
            // 
            this.num_time2.Location = new System.Drawing.Point(145, 4);
            this.num_time2.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.num_time2.Name = "num_time2";
            this.num_time2.Size = new System.Drawing.Size(60, 23);
            this.num_time2.TabIndex = 1;
            this.num_time2.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.num_time2.ValueChanged += new System.EventHandler(this.num_time2_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(210, 7);
            this.label7.Name = "label7";
            this.label7.Text = "秒";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.check_1);
            this.groupBox1.Controls.Add(this.check_2);
            this.groupBox1.Controls.Add(this.check_3);
            this.groupBox1.Controls.Add(this.check_4);
            this.groupBox1.Location = new System.Drawing.Point(5, 250);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 78);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "评分规则";
            // 
            // check_1
            // 
            this.check_1.Location = new System.Drawing.Point(10, 20);
            this.check_1.Name = "check_1";
            this.check_1.Size = new System.Drawing.Size(155, 24);
            this.check_1.TabIndex = 0;
            this.check_1.Text = "去掉最高最低分";
            this.check_1.CheckedChanged += new System.EventHandler(this.check_1_CheckedChanged);
            // 
            // check_2
            // 
            this.check_2.Location = new System.Drawing.Point(170, 20);
            this.check_2.Name = "check_2";
            this.check_2.Size = new System.Drawing.Size(140, 24);
            this.check_2.TabIndex = 1;
            this.check_2.Text = "平均分";
            this.check_2.CheckedChanged += new System.EventHandler(this.check_2_CheckedChanged);
            // 
            // check_3
            // 
            this.check_3.Location = new System.Drawing.Point(10, 48);
            this.check_3.Name = "check_3";
            this.check_3.Size = new System.Drawing.Size(155, 24);
            this.check_3.TabIndex = 2;
            this.check_3.Text = "累计总分";
            this.check_3.CheckedChanged += new System.EventHandler(this.check_3_CheckedChanged);
            // 
            // check_4
            // 
            this.check_4.Location = new System.Drawing.Point(170, 48);
            this.check_4.Name = "check_4";
            this.check_4.Size = new System.Drawing.Size(140, 24);
            this.check_4.TabIndex = 3;
            this.check_4.Text = "评委系数";
            this.check_4.CheckedChanged += new System.EventHandler(this.check_4_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.numric1);
            this.groupBox2.Location = new System.Drawing.Point(5, 333);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(155, 55);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "分数格式";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 25);
            this.label3.Name = "label3";
            this.label3.Text = "小数位：";
            // 
            // numric1
            // 
            this.numric1.Location = new System.Drawing.Point(75, 21);
            this.numric1.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numric1.Name = "numric1";
            this.numric1.Size = new System.Drawing.Size(60, 23);
            this.numric1.TabIndex = 0;
            this.numric1.ValueChanged += new System.EventHandler(this.numric1_ValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radio_1);
            this.groupBox4.Controls.Add(this.radio_2);
            this.groupBox4.Location = new System.Drawing.Point(170, 333);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(155, 55);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "选手照片";
            // 
            // radio_1
            // 
            this.radio_1.Location = new System.Drawing.Point(10, 23);
            this.radio_1.Name = "radio_1";
            this.radio_1.Size = new System.Drawing.Size(65, 24);
            this.radio_1.TabIndex = 0;
            this.radio_1.Text = "显示";
            this.radio_1.CheckedChanged += new System.EventHandler(this.radio_1_CheckedChanged);
            // 
            // radio_2
            // 
            this.radio_2.Location = new System.Drawing.Point(80, 23);
            this.radio_2.Name = "radio_2";
            this.radio_2.Size = new System.Drawing.Size(65, 24);
            this.radio_2.TabIndex = 1;
            this.radio_2.Text = "隐藏";
            this.radio_2.CheckedChanged += new System.EventHandler(this.radio_2_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.radio_usb);
            this.groupBox9.Controls.Add(this.radio_tcp);
            this.groupBox9.Controls.Add(this.radio_52);
            this.groupBox9.Controls.Add(this.radio_ipad);
            this.groupBox9.Controls.Add(this.btn_setusb);
            this.groupBox9.Controls.Add(this.btn_setnet);
            this.groupBox9.Controls.Add(this.pal_52);
            this.groupBox9.Location = new System.Drawing.Point(5, 393);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(320, 205);
            this.groupBox9.TabIndex = 6;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "打分器";
            // 
            // radio_usb
            // 
            this.radio_usb.Location = new System.Drawing.Point(10, 20);
            this.radio_usb.Name = "radio_usb";
            this.radio_usb.Size = new System.Drawing.Size(95, 24);
            this.radio_usb.TabIndex = 0;
            this.radio_usb.Text = "USB基站";
            this.radio_usb.CheckedChanged += new System.EventHandler(this.radio_usb_CheckedChanged);
            // 
            // radio_tcp
            // 
            this.radio_tcp.Location = new System.Drawing.Point(110, 20);
            this.radio_tcp.Name = "radio_tcp";
            this.radio_tcp.Size = new System.Drawing.Size(105, 24);
            this.radio_tcp.TabIndex = 1;
            this.radio_tcp.Text = "网络基站";
            this.radio_tcp.CheckedChanged += new System.EventHandler(this.radio_tcp_CheckedChanged);
            // 
            // radio_52
            // 
            this.radio_52.Location = new System.Drawing.Point(220, 20);
            this.radio_52.Name = "radio_52";
            this.radio_52.Size = new System.Drawing.Size(90, 24);
            this.radio_52.TabIndex = 2;
            this.radio_52.Text = "DB52";
            this.radio_52.CheckedChanged += new System.EventHandler(this.radio_52_CheckedChanged);
            // 
            // radio_ipad
            // 
            this.radio_ipad.Location = new System.Drawing.Point(10, 48);
            this.radio_ipad.Name = "radio_ipad";
            this.radio_ipad.Size = new System.Drawing.Size(95, 24);
            this.radio_ipad.TabIndex = 3;
            this.radio_ipad.Text = "平板";
            this.radio_ipad.CheckedChanged += new System.EventHandler(this.radio_ipad_CheckedChanged);
            // 
            // btn_setusb
            // 
            this.btn_setusb.Location = new System.Drawing.Point(110, 44);
            this.btn_setusb.Name = "btn_setusb";
            this.btn_setusb.Size = new System.Drawing.Size(120, 28);
            this.btn_setusb.TabIndex = 4;
            this.btn_setusb.Text = "USB基站设置";
            this.btn_setusb.Visible = false;
            this.btn_setusb.Click += new System.EventHandler(this.btn_setusb_Click);
            // 
            // btn_setnet
            // 
            this.btn_setnet.Location = new System.Drawing.Point(110, 44);
            this.btn_setnet.Name = "btn_setnet";
            this.btn_setnet.Size = new System.Drawing.Size(120, 28);
            this.btn_setnet.TabIndex = 5;
            this.btn_setnet.Text = "网络基站设置";
            this.btn_setnet.Visible = false;
            this.btn_setnet.Click += new System.EventHandler(this.btn_setnet_Click);
            // 
            // pal_52
            // 
            this.pal_52.Controls.Add(this.groupBox5);
            this.pal_52.Controls.Add(this.groupBox6);
            this.pal_52.Controls.Add(this.groupBox10);
            this.pal_52.Controls.Add(this.groupBox11);
            this.pal_52.Location = new System.Drawing.Point(5, 78);
            this.pal_52.Name = "pal_52";
            this.pal_52.Size = new System.Drawing.Size(310, 120);
            this.pal_52.TabIndex = 6;
            this.pal_52.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radio_Yes);
            this.groupBox5.Controls.Add(this.radio_No);
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(150, 55);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "修改模式";
            // 
            // radio_Yes
            // 
            this.radio_Yes.Location = new System.Drawing.Point(8, 23);
            this.radio_Yes.Name = "radio_Yes";
            this.radio_Yes.Size = new System.Drawing.Size(65, 24);
            this.radio_Yes.TabIndex = 0;
            this.radio_Yes.Text = "允许";
            this.radio_Yes.CheckedChanged += new System.EventHandler(this.radio_Yes_CheckedChanged);
            // 
            // radio_No
            // 
            this.radio_No.Location = new System.Drawing.Point(75, 23);
            this.radio_No.Name = "radio_No";
            this.radio_No.Size = new System.Drawing.Size(70, 24);
            this.radio_No.TabIndex = 1;
            this.radio_No.Text = "不允许";
            this.radio_No.CheckedChanged += new System.EventHandler(this.radio_No_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.num_xiaoshu);
            this.groupBox6.Location = new System.Drawing.Point(160, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(150, 55);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "小数位";
            // 
            // num_xiaoshu
            // 
            this.num_xiaoshu.Location = new System.Drawing.Point(10, 22);
            this.num_xiaoshu.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.num_xiaoshu.Name = "num_xiaoshu";
            this.num_xiaoshu.Size = new System.Drawing.Size(120, 23);
            this.num_xiaoshu.TabIndex = 0;
            this.num_xiaoshu.ValueChanged += new System.EventHandler(this.num_xiaoshu_ValueChanged);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.num_up);
            this.groupBox10.Location = new System.Drawing.Point(0, 60);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(150, 55);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "最大值";
            // 
            // num_up
            // 
            this.num_up.Location = new System.Drawing.Point(10, 22);
            this.num_up.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.num_up.Name = "num_up";
            this.num_up.Size = new System.Drawing.Size(120, 23);
            this.num_up.TabIndex = 0;
            this.num_up.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.num_up.ValueChanged += new System.EventHandler(this.num_up_ValueChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.num_down);
            this.groupBox11.Location = new System.Drawing.Point(160, 60);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(150, 55);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "最小值";
            // 
            // num_down
            // 
            this.num_down.Location = new System.Drawing.Point(10, 22);
            this.num_down.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.num_down.Name = "num_down";
            this.num_down.Size = new System.Drawing.Size(120, 23);
            this.num_down.TabIndex = 0;
            this.num_down.ValueChanged += new System.EventHandler(this.num_down_ValueChanged);
            // 
            // group_ipad
            // 
            this.group_ipad.Controls.Add(this.txt_netip);
            this.group_ipad.Controls.Add(this.btn_netupdata);
            this.group_ipad.Controls.Add(this.btn_netkeep);
            this.group_ipad.Controls.Add(this.btn_netceshi);
            this.group_ipad.Location = new System.Drawing.Point(5, 603);
            this.group_ipad.Name = "group_ipad";
            this.group_ipad.Size = new System.Drawing.Size(320, 90);
            this.group_ipad.TabIndex = 7;
            this.group_ipad.TabStop = false;
            this.group_ipad.Text = "平板服务器IP";
            this.group_ipad.Visible = false;
            // 
            // txt_netip
            // 
            this.txt_netip.Enabled = false;
            this.txt_netip.Location = new System.Drawing.Point(10, 22);
            this.txt_netip.Name = "txt_netip";
            this.txt_netip.Size = new System.Drawing.Size(150, 23);
            this.txt_netip.TabIndex = 0;
            // 
            // btn_netupdata
            // 
            this.btn_netupdata.Location = new System.Drawing.Point(168, 19);
            this.btn_netupdata.Name = "btn_netupdata";
            this.btn_netupdata.Size = new System.Drawing.Size(68, 28);
            this.btn_netupdata.TabIndex = 1;
            this.btn_netupdata.Text = "修改";
            this.btn_netupdata.Click += new System.EventHandler(this.btn_netupdata_Click);
            // 
            // btn_netkeep
            // 
            this.btn_netkeep.Enabled = false;
            this.btn_netkeep.Location = new System.Drawing.Point(242, 19);
            this.btn_netkeep.Name = "btn_netkeep";
            this.btn_netkeep.Size = new System.Drawing.Size(68, 28);
            this.btn_netkeep.TabIndex = 2;
            this.btn_netkeep.Text = "保存";
            this.btn_netkeep.Click += new System.EventHandler(this.btn_netkeep_Click);
            // 
            // btn_netceshi
            // 
            this.btn_netceshi.Location = new System.Drawing.Point(10, 53);
            this.btn_netceshi.Name = "btn_netceshi";
            this.btn_netceshi.Size = new System.Drawing.Size(100, 28);
            this.btn_netceshi.TabIndex = 3;
            this.btn_netceshi.Text = "测试连接";
            this.btn_netceshi.Click += new System.EventHandler(this.btn_netceshi_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtMsg);
            this.panel5.Controls.Add(this.list_Device);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 618);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(850, 120);
            this.panel5.TabIndex = 3;
            // 
            // txtMsg
            // 
            this.txtMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMsg.TabIndex = 0;
            // 
            // list_Device
            // 
            this.list_Device.Dock = System.Windows.Forms.DockStyle.Right;
            this.list_Device.Name = "list_Device";
            this.list_Device.Size = new System.Drawing.Size(220, 120);
            this.list_Device.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 588);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(850, 30);
            this.panel6.TabIndex = 2;
            // 
            // tab_xingxi
            // 
            this.tab_xingxi.Controls.Add(this.tab_xuanshou);
            this.tab_xingxi.Controls.Add(this.tab_pingwei);
            this.tab_xingxi.Controls.Add(this.tab_huanjie);
            this.tab_xingxi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_xingxi.Location = new System.Drawing.Point(0, 27);
            this.tab_xingxi.Name = "tab_xingxi";
            this.tab_xingxi.SelectedIndex = 0;
            this.tab_xingxi.Size = new System.Drawing.Size(850, 546);
            this.tab_xingxi.TabIndex = 1;
            // 
            // tab_xuanshou
            // 
            this.tab_xuanshou.Controls.Add(this.GridView_UserInfo);
            this.tab_xuanshou.Controls.Add(this.panel3);
            this.tab_xuanshou.Controls.Add(this.panel4);
            this.tab_xuanshou.Name = "tab_xuanshou";
            this.tab_xuanshou.Padding = new System.Windows.Forms.Padding(3);
            this.tab_xuanshou.TabIndex = 0;
            this.tab_xuanshou.Text = "选手信息";
            this.tab_xuanshou.UseVisualStyleBackColor = true;
            // 
            // GridView_UserInfo
            // 
            this.GridView_UserInfo.AllowUserToAddRows = false;
            this.GridView_UserInfo.AllowUserToDeleteRows = false;
            this.GridView_UserInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView_UserInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GridView_UserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridView_UserInfo.MultiSelect = false;
            this.GridView_UserInfo.Name = "GridView_UserInfo";
            this.GridView_UserInfo.ReadOnly = true;
            this.GridView_UserInfo.RowHeadersVisible = false;
            this.GridView_UserInfo.TabIndex = 0;
            this.GridView_UserInfo.SelectionChanged += new System.EventHandler(this.GridView_UserInfo_SelectionChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_updata);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.txt_name);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.txt_width);
            this.panel3.Controls.Add(this.btn_keep);
            this.panel3.Controls.Add(this.btn_add);
            this.panel3.Controls.Add(this.btn_del);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(580, 42);
            this.panel3.TabIndex = 1;
            // 
            // btn_updata
            // 
            this.btn_updata.Location = new System.Drawing.Point(3, 5);
            this.btn_updata.Name = "btn_updata";
            this.btn_updata.Size = new System.Drawing.Size(70, 30);
            this.btn_updata.TabIndex = 0;
            this.btn_updata.Text = "修改列";
            this.btn_updata.Click += new System.EventHandler(this.btn_updata_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(78, 12);
            this.label2.Name = "label2";
            this.label2.Text = "列名：";
            // 
            // txt_name
            // 
            this.txt_name.Enabled = false;
            this.txt_name.Location = new System.Drawing.Point(120, 9);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(100, 23);
            this.txt_name.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(225, 12);
            this.label5.Name = "label5";
            this.label5.Text = "列宽：";
            // 
            // txt_width
            // 
            this.txt_width.Enabled = false;
            this.txt_width.Location = new System.Drawing.Point(267, 9);
            this.txt_width.Name = "txt_width";
            this.txt_width.Size = new System.Drawing.Size(45, 23);
            this.txt_width.TabIndex = 2;
            this.txt_width.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_width_KeyPress);
            // 
            // btn_keep
            // 
            this.btn_keep.Enabled = false;
            this.btn_keep.Location = new System.Drawing.Point(318, 5);
            this.btn_keep.Name = "btn_keep";
            this.btn_keep.Size = new System.Drawing.Size(70, 30);
            this.btn_keep.TabIndex = 3;
            this.btn_keep.Text = "保存列";
            this.btn_keep.Click += new System.EventHandler(this.btn_keep_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(393, 5);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(70, 30);
            this.btn_add.TabIndex = 4;
            this.btn_add.Text = "显示列";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(468, 5);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(70, 30);
            this.btn_del.TabIndex = 5;
            this.btn_del.Text = "隐藏列";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Controls.Add(this.group_userinfo);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(260, 500);
            this.panel4.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pic_Zp);
            this.groupBox3.Location = new System.Drawing.Point(5, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(235, 130);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "选手照片（单击更换）";
            // 
            // pic_Zp
            // 
            this.pic_Zp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pic_Zp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Zp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Zp.Location = new System.Drawing.Point(70, 20);
            this.pic_Zp.Name = "pic_Zp";
            this.pic_Zp.Size = new System.Drawing.Size(90, 102);
            this.pic_Zp.TabIndex = 0;
            this.pic_Zp.TabStop = false;
            this.pic_Zp.Click += new System.EventHandler(this.pic_Zp_Click);
            // 
            // group_userinfo
            // 
            this.group_userinfo.Controls.Add(this.xuhao);
            this.group_userinfo.Controls.Add(this.txt_xuhao);
            this.group_userinfo.Controls.Add(this.lb_1);
            this.group_userinfo.Controls.Add(this.txt_data1);
            this.group_userinfo.Controls.Add(this.lb_2);
            this.group_userinfo.Controls.Add(this.txt_data2);
            this.group_userinfo.Controls.Add(this.lb_3);
            this.group_userinfo.Controls.Add(this.txt_data3);
            this.group_userinfo.Controls.Add(this.lb_4);
            this.group_userinfo.Controls.Add(this.txt_data4);
            this.group_userinfo.Controls.Add(this.lb_5);
            this.group_userinfo.Controls.Add(this.txt_data5);
            this.group_userinfo.Controls.Add(this.lb_6);
            this.group_userinfo.Controls.Add(this.txt_data6);
            this.group_userinfo.Controls.Add(this.lb_7);
            this.group_userinfo.Controls.Add(this.txt_data7);
            this.group_userinfo.Controls.Add(this.lb_8);
            this.group_userinfo.Controls.Add(this.txt_data8);
            this.group_userinfo.Location = new System.Drawing.Point(5, 133);
            this.group_userinfo.Name = "group_userinfo";
            this.group_userinfo.Size = new System.Drawing.Size(235, 285);
            this.group_userinfo.TabIndex = 1;
            this.group_userinfo.TabStop = false;
            this.group_userinfo.Text = "选手信息";
            // 
            // xuhao
            // 
            this.xuhao.Location = new System.Drawing.Point(5, 24);
            this.xuhao.Name = "xuhao";
            this.xuhao.Size = new System.Drawing.Size(70, 20);
            this.xuhao.Text = "序号:";
            this.xuhao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_xuhao
            // 
            this.txt_xuhao.Enabled = false;
            this.txt_xuhao.Location = new System.Drawing.Point(80, 22);
            this.txt_xuhao.Name = "txt_xuhao";
            this.txt_xuhao.Size = new System.Drawing.Size(145, 23);
            this.txt_xuhao.TabIndex = 0;
            // 
            // lb_1
            // 
            this.lb_1.Location = new System.Drawing.Point(5, 54);
            this.lb_1.Name = "lb_1";
            this.lb_1.Size = new System.Drawing.Size(70, 20);
            this.lb_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_data1
            // 
            this.txt_data1.Enabled = false;
            this.txt_data1.Location = new System.Drawing.Point(80, 52);
            this.txt_data1.Name = "txt_data1";
            this.txt_data1.Size = new System.Drawing.Size(145, 23);
            this.txt_data1.TabIndex = 1;
            // 
            // lb_2
            // 
            this.lb_2.Location = new System.Drawing.Point(5, 84);
            this.lb_2.Name = "lb_2";
            this.lb_2.Size = new System.Drawing.Size(70, 20);
            this.lb_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_data2
            // 
            this.txt_data2.Enabled = false;
            this.txt_data2.Location = new System.Drawing.Point(80, 82);
            this.txt_data2.Name = "txt_data2";
            this.txt_data2.Size = new System.Drawing.Size(145, 23);
            this.txt_data2.TabIndex = 2;
            // 
            // lb_3
            // 
            this.lb_3.Location = new System.Drawing.Point(5, 114);
            this.lb_3.Name = "lb_3";
            this.lb_3.Size = new System.Drawing.Size(70, 20);
            this.lb_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_data3
            // 
            this.txt_data3.Enabled = false;
            this.txt_data3.Location = new System.Drawing.Point(80, 112);
            this.txt_data3.Name = "txt_data3";
            this.txt_data3.Size = new System.Drawing.Size(145, 23);
            this.txt_data3.TabIndex = 3;
            // 
            // lb_4
            // 
            this.lb_4.Location = new System.Drawing.Point(5, 144);
            this.lb_4.Name = "lb_4";
            this.lb_4.Size = new System.Drawing.Size(70, 20);
            this.lb_4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_data4
            // 
            this.txt_data4.Enabled = false;
            this.txt_data4.Location = new System.Drawing.Point(80, 142);
            this.txt_data4.Name = "txt_data4";
            this.txt_data4.Size = new System.Drawing.Size(145, 23);
            this.txt_data4.TabIndex = 4;
            // 
            // lb_5
            // 
            this.lb_5.Location = new System.Drawing.Point(5, 174);
            this.lb_5.Name = "lb_5";
            this.lb_5.Size = new System.Drawing.Size(70, 20);
            this.lb_5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_data5
            // 
            this.txt_data5.Enabled = false;
            this.txt_data5.Location = new System.Drawing.Point(80, 172);
            this.txt_data5.Name = "txt_data5";
            this.txt_data5.Size = new System.Drawing.Size(145, 23);
            this.txt_data5.TabIndex = 5;
            // 
            // lb_6
            // 
            this.lb_6.Location = new System.Drawing.Point(5, 204);
            this.lb_6.Name = "lb_6";
            this.lb_6.Size = new System.Drawing.Size(70, 20);
            this.lb_6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_data6
            // 
            this.txt_data6.Enabled = false;
            this.txt_data6.Location = new System.Drawing.Point(80, 202);
            this.txt_data6.Name = "txt_data6";
            this.txt_data6.Size = new System.Drawing.Size(145, 23);
            this.txt_data6.TabIndex = 6;
            // 
            // lb_7
            // 
            this.lb_7.Location = new System.Drawing.Point(5, 234);
            this.lb_7.Name = "lb_7";
            this.lb_7.Size = new System.Drawing.Size(70, 20);
            this.lb_7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_data7
            // 
            this.txt_data7.Enabled = false;
            this.txt_data7.Location = new System.Drawing.Point(80, 232);
            this.txt_data7.Name = "txt_data7";
            this.txt_data7.Size = new System.Drawing.Size(145, 23);
            this.txt_data7.TabIndex = 7;
            // 
            // lb_8
            // 
            this.lb_8.Location = new System.Drawing.Point(5, 264);
            this.lb_8.Name = "lb_8";
            this.lb_8.Size = new System.Drawing.Size(70, 20);
            this.lb_8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_data8
            // 
            this.txt_data8.Enabled = false;
            this.txt_data8.Location = new System.Drawing.Point(80, 262);
            this.txt_data8.Name = "txt_data8";
            this.txt_data8.Size = new System.Drawing.Size(145, 23);
            this.txt_data8.TabIndex = 8;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.bt_add);
            this.panel7.Controls.Add(this.bt_update);
            this.panel7.Controls.Add(this.bt_delete);
            this.panel7.Controls.Add(this.bt_keep);
            this.panel7.Controls.Add(this.bt_cancel);
            this.panel7.Location = new System.Drawing.Point(5, 423);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(235, 72);
            this.panel7.TabIndex = 2;
            // 
            // bt_add
            // 
            this.bt_add.Location = new System.Drawing.Point(0, 0);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(74, 30);
            this.bt_add.TabIndex = 0;
            this.bt_add.Text = "添加";
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // bt_update
            // 
            this.bt_update.Location = new System.Drawing.Point(80, 0);
            this.bt_update.Name = "bt_update";
            this.bt_update.Size = new System.Drawing.Size(74, 30);
            this.bt_update.TabIndex = 1;
            this.bt_update.Text = "修改";
            this.bt_update.Click += new System.EventHandler(this.bt_update_Click);
            // 
            // bt_delete
            // 
            this.bt_delete.Location = new System.Drawing.Point(160, 0);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Size = new System.Drawing.Size(74, 30);
            this.bt_delete.TabIndex = 2;
            this.bt_delete.Text = "删除";
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // bt_keep
            // 
            this.bt_keep.Enabled = false;
            this.bt_keep.Location = new System.Drawing.Point(0, 38);
            this.bt_keep.Name = "bt_keep";
            this.bt_keep.Size = new System.Drawing.Size(74, 30);
            this.bt_keep.TabIndex = 3;
            this.bt_keep.Text = "保存";
            this.bt_keep.Click += new System.EventHandler(this.bt_keep_Click);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Enabled = false;
            this.bt_cancel.Location = new System.Drawing.Point(80, 38);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(74, 30);
            this.bt_cancel.TabIndex = 4;
            this.bt_cancel.Text = "取消";
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            // 
            // tab_pingwei
            // 
            this.tab_pingwei.Controls.Add(this.GridView_PingWeiInfo);
            this.tab_pingwei.Controls.Add(this.panel11);
            this.tab_pingwei.Controls.Add(this.panel9);
            this.tab_pingwei.Name = "tab_pingwei";
            this.tab_pingwei.Padding = new System.Windows.Forms.Padding(3);
            this.tab_pingwei.TabIndex = 1;
            this.tab_pingwei.Text = "评委信息";
            this.tab_pingwei.UseVisualStyleBackColor = true;
            // 
            // GridView_PingWeiInfo
            // 
            this.GridView_PingWeiInfo.AllowUserToAddRows = false;
            this.GridView_PingWeiInfo.AllowUserToDeleteRows = false;
            this.GridView_PingWeiInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridView_PingWeiInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GridView_PingWeiInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_name,
            this.Col_bianma,
            this.Colu_bili,
            this.Col_beizhu,
            this.Col_score});
            this.GridView_PingWeiInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridView_PingWeiInfo.MultiSelect = false;
            this.GridView_PingWeiInfo.Name = "GridView_PingWeiInfo";
            this.GridView_PingWeiInfo.ReadOnly = true;
            this.GridView_PingWeiInfo.RowHeadersVisible = false;
            this.GridView_PingWeiInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridView_PingWeiInfo.TabIndex = 0;
            this.GridView_PingWeiInfo.SelectionChanged += new System.EventHandler(this.GridView_PingWeiInfo_SelectionChanged);
            // 
            // Col_name
            // 
            this.Col_name.HeaderText = "评委姓名";
            this.Col_name.Name = "Col_name";
            this.Col_name.ReadOnly = true;
            this.Col_name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_bianma
            // 
            this.Col_bianma.HeaderText = "打分器编码";
            this.Col_bianma.Name = "Col_bianma";
            this.Col_bianma.ReadOnly = true;
            this.Col_bianma.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Colu_bili
            // 
            this.Colu_bili.HeaderText = "分数占比";
            this.Colu_bili.Name = "Colu_bili";
            this.Colu_bili.ReadOnly = true;
            this.Colu_bili.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Colu_bili.Visible = false;
            // 
            // Col_beizhu
            // 
            this.Col_beizhu.HeaderText = "备注";
            this.Col_beizhu.Name = "Col_beizhu";
            this.Col_beizhu.ReadOnly = true;
            this.Col_beizhu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_score
            // 
            this.Col_score.HeaderText = "分数";
            this.Col_score.Name = "Col_score";
            this.Col_score.ReadOnly = true;
            this.Col_score.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label1);
            this.panel11.Controls.Add(this.txt_score);
            this.panel11.Controls.Add(this.btn_OK);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(580, 42);
            this.panel11.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 13);
            this.label1.Name = "label1";
            this.label1.Text = "选中评委的分数：";
            // 
            // txt_score
            // 
            this.txt_score.Location = new System.Drawing.Point(120, 10);
            this.txt_score.Name = "txt_score";
            this.txt_score.Size = new System.Drawing.Size(80, 23);
            this.txt_score.TabIndex = 0;
            this.txt_score.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_score_KeyPress);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(206, 6);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(70, 30);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // panel9
            // 
            this.panel9.AutoScroll = true;
            this.panel9.Controls.Add(this.groupBox7);
            this.panel9.Controls.Add(this.b_add);
            this.panel9.Controls.Add(this.b_update);
            this.panel9.Controls.Add(this.b_del);
            this.panel9.Controls.Add(this.b_keep);
            this.panel9.Controls.Add(this.b_cancel);
            this.panel9.Controls.Add(this.btn_pingweiinfo);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(260, 500);
            this.panel9.TabIndex = 2;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.t_name);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.t_bianhao);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.t_bili);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.t_beizhu);
            this.groupBox7.Location = new System.Drawing.Point(5, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(235, 150);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "评委信息";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(5, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 20);
            this.label16.Text = "评委姓名:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_name
            // 
            this.t_name.Enabled = false;
            this.t_name.Location = new System.Drawing.Point(80, 22);
            this.t_name.Name = "t_name";
            this.t_name.Size = new System.Drawing.Size(145, 23);
            this.t_name.TabIndex = 0;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(5, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 20);
            this.label14.Text = "打分器编码:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_bianhao
            // 
            this.t_bianhao.Enabled = false;
            this.t_bianhao.Location = new System.Drawing.Point(80, 52);
            this.t_bianhao.Name = "t_bianhao";
            this.t_bianhao.Size = new System.Drawing.Size(145, 23);
            this.t_bianhao.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(5, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 20);
            this.label9.Text = "分数占比:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.Visible = false;
            // 
            // t_bili
            // 
            this.t_bili.DecimalPlaces = 2;
            this.t_bili.Enabled = false;
            this.t_bili.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.t_bili.Location = new System.Drawing.Point(80, 82);
            this.t_bili.Name = "t_bili";
            this.t_bili.Size = new System.Drawing.Size(145, 23);
            this.t_bili.TabIndex = 2;
            this.t_bili.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.t_bili.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(5, 114);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 20);
            this.label11.Text = "备注:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // t_beizhu
            // 
            this.t_beizhu.Enabled = false;
            this.t_beizhu.Location = new System.Drawing.Point(80, 112);
            this.t_beizhu.Name = "t_beizhu";
            this.t_beizhu.Size = new System.Drawing.Size(145, 23);
            this.t_beizhu.TabIndex = 3;
            // 
            // b_add
            // 
            this.b_add.Location = new System.Drawing.Point(5, 158);
            this.b_add.Name = "b_add";
            this.b_add.Size = new System.Drawing.Size(74, 30);
            this.b_add.TabIndex = 1;
            this.b_add.Text = "添加";
            this.b_add.Click += new System.EventHandler(this.b_add_Click);
            // 
            // b_update
            // 
            this.b_update.Location = new System.Drawing.Point(85, 158);
            this.b_update.Name = "b_update";
            this.b_update.Size = new System.Drawing.Size(74, 30);
            this.b_update.TabIndex = 2;
            this.b_update.Text = "修改";
            this.b_update.Click += new System.EventHandler(this.b_update_Click);
            // 
            // b_del
            // 
            this.b_del.Location = new System.Drawing.Point(165, 158);
            this.b_del.Name = "b_del";
            this.b_del.Size = new System.Drawing.Size(74, 30);
            this.b_del.TabIndex = 3;
            this.b_del.Text = "删除";
            this.b_del.Click += new System.EventHandler(this.b_del_Click);
            // 
            // b_keep
            // 
            this.b_keep.Enabled = false;
            this.b_keep.Location = new System.Drawing.Point(5, 196);
            this.b_keep.Name = "b_keep";
            this.b_keep.Size = new System.Drawing.Size(74, 30);
            this.b_keep.TabIndex = 4;
            this.b_keep.Text = "保存";
            this.b_keep.Click += new System.EventHandler(this.b_keep_Click);
            // 
            // b_cancel
            // 
            this.b_cancel.Enabled = false;
            this.b_cancel.Location = new System.Drawing.Point(85, 196);
            this.b_cancel.Name = "b_cancel";
            this.b_cancel.Size = new System.Drawing.Size(74, 30);
            this.b_cancel.TabIndex = 5;
            this.b_cancel.Text = "取消";
            this.b_cancel.Click += new System.EventHandler(this.b_cancel_Click);
            // 
            // btn_pingweiinfo
            // 
            this.btn_pingweiinfo.Location = new System.Drawing.Point(5, 240);
            this.btn_pingweiinfo.Name = "btn_pingweiinfo";
            this.btn_pingweiinfo.Size = new System.Drawing.Size(154, 30);
            this.btn_pingweiinfo.TabIndex = 6;
            this.btn_pingweiinfo.Text = "从Excel导入评委";
            this.btn_pingweiinfo.Click += new System.EventHandler(this.btn_pingweiinfo_Click);
            // 
            // tab_huanjie
            // 
            this.tab_huanjie.Controls.Add(this.dataGridView1);
            this.tab_huanjie.Controls.Add(this.panel10);
            this.tab_huanjie.Name = "tab_huanjie";
            this.tab_huanjie.Padding = new System.Windows.Forms.Padding(3);
            this.tab_huanjie.TabIndex = 2;
            this.tab_huanjie.Text = "环节设置";
            this.tab_huanjie.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn2.HeaderText = "id";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "环节名称";
            this.dataGridViewTextBoxColumn3.HeaderText = "环节名称";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "别名";
            this.dataGridViewTextBoxColumn4.HeaderText = "别名";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "分数占比";
            this.dataGridViewTextBoxColumn5.HeaderText = "分数占比";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel10
            // 
            this.panel10.AutoScroll = true;
            this.panel10.Controls.Add(this.groupBox8);
            this.panel10.Controls.Add(this.bn_add);
            this.panel10.Controls.Add(this.bn_updata);
            this.panel10.Controls.Add(this.bn_del);
            this.panel10.Controls.Add(this.bn_keep);
            this.panel10.Controls.Add(this.bn_cancel);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(260, 500);
            this.panel10.TabIndex = 1;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.txt_mc);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.txt_bm);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.txt_bl);
            this.groupBox8.Location = new System.Drawing.Point(5, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(235, 120);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "环节信息";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(5, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 20);
            this.label10.Text = "环节名称:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_mc
            // 
            this.txt_mc.Enabled = false;
            this.txt_mc.Location = new System.Drawing.Point(80, 22);
            this.txt_mc.Name = "txt_mc";
            this.txt_mc.Size = new System.Drawing.Size(145, 23);
            this.txt_mc.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(5, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 20);
            this.label12.Text = "别名:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_bm
            // 
            this.txt_bm.Enabled = false;
            this.txt_bm.Location = new System.Drawing.Point(80, 52);
            this.txt_bm.Name = "txt_bm";
            this.txt_bm.Size = new System.Drawing.Size(145, 23);
            this.txt_bm.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(5, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 20);
            this.label13.Text = "分数占比:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_bl
            // 
            this.txt_bl.DecimalPlaces = 2;
            this.txt_bl.Enabled = false;
            this.txt_bl.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.txt_bl.Location = new System.Drawing.Point(80, 82);
            this.txt_bl.Name = "txt_bl";
            this.txt_bl.Size = new System.Drawing.Size(145, 23);
            this.txt_bl.TabIndex = 2;
            this.txt_bl.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // bn_add
            // 
            this.bn_add.Location = new System.Drawing.Point(5, 128);
            this.bn_add.Name = "bn_add";
            this.bn_add.Size = new System.Drawing.Size(74, 30);
            this.bn_add.TabIndex = 1;
            this.bn_add.Text = "添加";
            this.bn_add.Click += new System.EventHandler(this.bn_add_Click);
            // 
            // bn_updata
            // 
            this.bn_updata.Location = new System.Drawing.Point(85, 128);
            this.bn_updata.Name = "bn_updata";
            this.bn_updata.Size = new System.Drawing.Size(74, 30);
            this.bn_updata.TabIndex = 2;
            this.bn_updata.Text = "修改";
            this.bn_updata.Click += new System.EventHandler(this.bn_updata_Click);
            // 
            // bn_del
            // 
            this.bn_del.Location = new System.Drawing.Point(165, 128);
            this.bn_del.Name = "bn_del";
            this.bn_del.Size = new System.Drawing.Size(74, 30);
            this.bn_del.TabIndex = 3;
            this.bn_del.Text = "删除";
            this.bn_del.Click += new System.EventHandler(this.bn_del_Click);
            // 
            // bn_keep
            // 
            this.bn_keep.Enabled = false;
            this.bn_keep.Location = new System.Drawing.Point(5, 166);
            this.bn_keep.Name = "bn_keep";
            this.bn_keep.Size = new System.Drawing.Size(74, 30);
            this.bn_keep.TabIndex = 4;
            this.bn_keep.Text = "保存";
            this.bn_keep.Click += new System.EventHandler(this.bn_keep_Click);
            // 
            // bn_cancel
            // 
            this.bn_cancel.Enabled = false;
            this.bn_cancel.Location = new System.Drawing.Point(85, 166);
            this.bn_cancel.Name = "bn_cancel";
            this.bn_cancel.Size = new System.Drawing.Size(74, 30);
            this.bn_cancel.TabIndex = 5;
            this.bn_cancel.Text = "取消";
            this.bn_cancel.Click += new System.EventHandler(this.bn_cancel_Click);
            // 
            // Form3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.tab_xingxi);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.MinimumSize = new System.Drawing.Size(1000, 650);
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "评委评分系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form3_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form3_FormClosed);
            this.Load += new System.EventHandler(this.Form3_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.pal_control.ResumeLayout(false);
            this.pal_control.PerformLayout();
            this.gp_time.ResumeLayout(false);
            this.gp_time.PerformLayout();
            this.pl_time.ResumeLayout(false);
            this.pl_time.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_time1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_time2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numric1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.pal_52.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_xiaoshu)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_up)).EndInit();
            this.groupBox11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.num_down)).EndInit();
            this.group_ipad.ResumeLayout(false);
            this.group_ipad.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tab_xingxi.ResumeLayout(false);
            this.tab_xuanshou.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_UserInfo)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Zp)).EndInit();
            this.group_userinfo.ResumeLayout(false);
            this.group_userinfo.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.tab_pingwei.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridView_PingWeiInfo)).EndInit();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.t_bili)).EndInit();
            this.tab_huanjie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel10.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
