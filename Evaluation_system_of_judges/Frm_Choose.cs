/*
 * Builds one selectable button per row of the 环节设置 table and lets the operator pick a segment,
 * either by clicking a button or by typing its number and pressing Enter. Picking a segment stores
 * its id, name and weight in shared MyProjectPublicVar fields, then makes the shared score form
 * reload and come to the front. Context-menu and toolbar handlers rearrange the buttons and write
 * each position to the 环节设置 ini section under left/top keys numbered from 1. The layout handlers
 * read list[0], so initialize must have filled list first.
 */
using MyProject;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataClass;
using Paway.Windows.Forms;

namespace Evaluation_system_of_judges
{
    public partial class Frm_Choose
    {
        public Frm_Choose()
        {
            InitializeComponent();
            pictureBox1.BackgroundImage = QuizshowRegClass.PublicRegVar.proinfo.ad;

           
            // The size is set before initialize adds the buttons, so the buttons are placed on a
            // form that already has its final size.
            this.Size = MyProjectPublicVar.size;
          DealdbImg.SetPhoto(this, "7", "系统设置");
            initialize();
        }

        public void initialize()
        {
            this.dt = this.MyMc.getDataTable("select * from 环节设置 order by id");

            this.list = new List<BasicControl>();

            for (int i = 1; i <= this.dt.Rows.Count; i++)
            {
                // The button reads its name (别名), id and score weight (分数占比) from its row;
                // TryParse leaves dou_bili at 0 when the weight cell is empty or not a number.
                BasicControl control = new BasicControl(i, this.dt.Rows[i - 1]);
                // Click handlers are attached only if the contest has started when the form is
                // built; buttons created before that stay inert even after bool_start later turns
                // true.
                if (MyProjectPublicVar.bool_start)
                {
                    control.UserControlBtnClicked += control_UserControlBtnClicked;
                }

                this.list.Add(control);
                this.Controls.Add(control);

                // Brings each new button above the designer controls added in InitializeComponent.
                control.BringToFront();

            }
        }

        private void control_UserControlBtnClicked(object sender, EventArgs e)
        {
            // With no score form open, a click changes nothing, not even the shared segment
            // fields.
            if (MyPublicVar.Frm_score != null)
            {
                BasicControl control = (BasicControl)sender;

                // The three shared fields are set before ShowData(0), so the score form reloads
                // using the newly chosen segment.
                MyProjectPublicVar.id_huanjie = control.ID;
                MyProjectPublicVar.Str_huanjiename = control.Str_name;
                MyProjectPublicVar.dou_bili = control.dou_bili;

                MyPublicVar.Frm_score.ShowData(0);

                MyPublicVar.Frm_score.Activate();
            }
        }

        private void 编辑界面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.list.Count; i++)
            {
                this.list[i].Bool_Edit = true;
            }
        }

        private void 退出编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.list.Count; i++)
            {
               this.list[i].Bool_Edit = false;
            }
        }

        private void 垂直对其ToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // Uses the first button as the anchor and leaves its saved position unchanged; the
            // loop starts at i = 2. It needs at least one button in list.
            int X = this.list[0].Location.X;
            int Y = this.list[0].Location.Y;
            int H = this.list[0].Height;

            for (int i = 2; i <= this.list.Count; i++)
            {
                // Each button sits H - 12 below the one before it, so neighbours overlap by 12
                // pixels; with H = 60 the third button lands at Y + 96.
                System.Drawing.Point point = new System.Drawing.Point(X, Y + (H - 12) * (i - 1));
                this.list[i - 1].Location = point;

                DataClass.Class_Function.WriteIni("环节设置", "left" + i.ToString(), point.X.ToString());
                DataClass.Class_Function.WriteIni("环节设置", "top" + i.ToString(), point.Y.ToString());
            }
        }

        private void 水平对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            int X = this.list[0].Location.X;
            int Y = this.list[0].Location.Y;
            int W = this.list[0].Width;

            for (int i = 2; i <= this.list.Count; i++)
            {
                // Same as the vertical case along X: with W = 100 the third button lands at X +
                // 176.
                System.Drawing.Point point = new System.Drawing.Point(X + (W - 12) * (i - 1), Y);
                this.list[i - 1].Location = point;

                DataClass.Class_Function.WriteIni("环节设置", "left" + i.ToString(), point.X.ToString());
                DataClass.Class_Function.WriteIni("环节设置", "top" + i.ToString(), point.Y.ToString());

            }
        }

        private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            for (int i = 0; i < this.list.Count; i++)
            {
                // Renumbers the buttons 1..n in list order, which is the number a typed Enter
                // selection is matched against.
                this.list[i].xuhao = i + 1;
                this.list[i].SetFormat();
            }
        }

        private void 返回ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (MyPublicVar.Frm_home != null)
                {
                    // If activating the home form throws, this form closes instead.
                    MyPublicVar.Frm_home.Activate();
                }
            }
            catch (Exception)
            {
                this.Close();
            }
        }

        private void 退出比赛ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the four shared forms, this one included, then clears the main form's
            // list_form and shows it again. bool_start is cleared last, so typed segment numbers
            // stop working.
            MyPublicVar.Frm_home.Close();
            MyPublicVar.Frm_score.Close();
            MyPublicVar.Frm_result.Close();
            MyPublicVar.Frm_choose.Close();

            MyPublicVar.Frm_main.list_form = null;
            MyPublicVar.Frm_main.Show();

            MyProjectPublicVar.bool_start = false;
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            退出比赛ToolStripMenuItem_Click(sender, e);
        }

        private void label1_Click(object sender, EventArgs e)
        {
           返回ToolStripMenuItem_Click(sender, e);
        }

        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_Choose_Load(object sender, EventArgs e)
        {
            // The banner picture is shown only when boolreg is false.
            this.pictureBox1.Visible = !QuizshowRegClass.PublicRegVar.boolreg;
        }

        private void 更换背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataClass.DealdbImg.ChangePhoto(this, "7", "系统设置");
        }

        private void 重置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataClass.DealdbImg.SetNullImage(this, "7", "系统设置", false);
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {

            // Before the contest starts, Enter and Space get no special handling here.
            if (!MyProjectPublicVar.bool_start)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            if (keyData == Keys.Return)
            {

                int xuhao = 0;

                if (!string.IsNullOrEmpty(this.PressStr))
                {
                    // Typing "12" then Enter runs the click of the button whose xuhao is 12, if it
                    // is enabled. PressStr is cleared only when parsing succeeds, so a digit
                    // string too long for an int is kept.
                    if (int.TryParse(this.PressStr, out xuhao))
                    {
                        PressStr = "";

                        BasicControl control = this.list.Find(s => (s.xuhao == xuhao));

                        if (control != null && control.Enabled)
                        {
                            control.BasicControl_Click(control, new EventArgs());
                        }

                    }
                }
            }

            if (keyData == Keys.Space)
            {

                // Space discards the digits typed so far without selecting anything.
                this.PressStr = "";

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void Frm_Choose_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Esc acts like the 返回 menu item.
            if (e.KeyChar == (char)Keys.Escape) 
            {
                this.返回ToolStripMenuItem_Click(this.label1, new EventArgs());
            }

            // Digits build PressStr one key at a time; KeyPreview is on, so the form sees them
            // even when a child control has focus.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                if (string.IsNullOrEmpty(this.PressStr))
                {
                    // A leading 0 is dropped, so the stored number never starts with 0.
                    if (e.KeyChar == '0')
                    {
                        return;
                    }
                }

                this.PressStr += e.KeyChar.ToString();

            }
        }
        public void toolbar_UserControlTextChange(object sender, EventArgs e)
        {
            int geshu = 1, hangjianju = 0, liejianju = 0;

            // Invalid text in any box, or a count below 1, leaves the layout unchanged; the count
            // check also keeps the % and / below from dividing by zero.
            if (!int.TryParse(MyProjectPublicVar.toolbar.txt_geshu.Text, out geshu) || geshu < 1)
            {
                return;
            }

            if (!int.TryParse(MyProjectPublicVar.toolbar.txt_hangjianju.Text, out hangjianju))
            {
                return;
            }

            if (!int.TryParse(MyProjectPublicVar.toolbar.txt_liejianju.Text, out liejianju))
            {
                return;
            }
            int clampCount = 0;

            int X = this.list[0].Location.X;
            int Y = this.list[0].Location.Y;
            int W = this.list[0].Width;
            int H = this.list[0].Height;

            int x = 0, y = 0;
            for (int i = 1; i <= this.list.Count; i++)
            {
                // geshu buttons per row. With geshu = 3, W = 100 and hangjianju = 10, button 5 is
                // in column 4 % 3 = 1, so x = X + 107, and in row 4 / 3 = 1.
                x = X + (W - 3 + hangjianju) * ((i - 1) % geshu); 

                // Only a position past the far edge is moved back, to the edge minus the button
                // size.
                if (x > MyProjectPublicVar.size.Width)
                {
                    x = MyProjectPublicVar.size.Width - W;
                    clampCount++;
                }

                y = Y + (H - 3 + liejianju) * ((i - 1) / geshu);

                if (y > MyProjectPublicVar.size.Height)
                {
                    y = MyProjectPublicVar.size.Height - H;
                    clampCount++;
                }

                System.Drawing.Point point = new System.Drawing.Point(x, y);
                this.list[i - 1].Location = point;

                DataClass.Class_Function.WriteIni("环节设置", "left" + i.ToString(), point.X.ToString());
                DataClass.Class_Function.WriteIni("环节设置", "top" + i.ToString(), point.Y.ToString());

            }

            // clampCount counts clamps, not buttons, so a button clamped on both axes adds 2.
            if (clampCount > 0)
            {
                Paway.Windows.Forms.Frm_msg.show("提示！", "有" + clampCount.ToString() + "评委处于界面最下边", 1);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the context menu, so disposing it frees the menu as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Choose));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.更换背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重置背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.编辑界面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直对其ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.水平对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.返回ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出比赛ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_exit = new Paway.Windows.Forms.QQButton();
            this.btn_close = new Paway.Windows.Forms.QQButton();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.刷新ToolStripMenuItem,
            this.toolStripSeparator1,
            this.更换背景图片ToolStripMenuItem,
            this.重置背景图片ToolStripMenuItem,
            this.toolStripSeparator2,
            this.编辑界面ToolStripMenuItem,
            this.退出编辑ToolStripMenuItem,
            this.垂直对其ToolStripMenuItem,
            this.水平对齐ToolStripMenuItem,
            this.返回ToolStripMenuItem,
            this.退出比赛ToolStripMenuItem,
            this.关闭ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 236);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2刷新__2_;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.刷新ToolStripMenuItem.Text = "刷新界面";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // 更换背景图片ToolStripMenuItem
            // 
            this.更换背景图片ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2背景;
            this.更换背景图片ToolStripMenuItem.Name = "更换背景图片ToolStripMenuItem";
            this.更换背景图片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.更换背景图片ToolStripMenuItem.Text = "更换背景图片";
            this.更换背景图片ToolStripMenuItem.Click += new System.EventHandler(this.更换背景图片ToolStripMenuItem_Click);
            // 
            // 重置背景图片ToolStripMenuItem
            // 
            this.重置背景图片ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.透明背景;
            this.重置背景图片ToolStripMenuItem.Name = "重置背景图片ToolStripMenuItem";
            this.重置背景图片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.重置背景图片ToolStripMenuItem.Text = "重置背景图片";
            this.重置背景图片ToolStripMenuItem.Click += new System.EventHandler(this.重置背景图片ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // 编辑界面ToolStripMenuItem
            // 
            this.编辑界面ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2编辑界面;
            this.编辑界面ToolStripMenuItem.Name = "编辑界面ToolStripMenuItem";
            this.编辑界面ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.编辑界面ToolStripMenuItem.Text = "编辑界面";
            this.编辑界面ToolStripMenuItem.Visible = false;
            this.编辑界面ToolStripMenuItem.Click += new System.EventHandler(this.编辑界面ToolStripMenuItem_Click);
            // 
            // 退出编辑ToolStripMenuItem
            // 
            this.退出编辑ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2退出编辑;
            this.退出编辑ToolStripMenuItem.Name = "退出编辑ToolStripMenuItem";
            this.退出编辑ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退出编辑ToolStripMenuItem.Text = "退出编辑";
            this.退出编辑ToolStripMenuItem.Visible = false;
            this.退出编辑ToolStripMenuItem.Click += new System.EventHandler(this.退出编辑ToolStripMenuItem_Click);
            // 
            // 垂直对其ToolStripMenuItem
            // 
            this.垂直对其ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("垂直对其ToolStripMenuItem.Image")));
            this.垂直对其ToolStripMenuItem.Name = "垂直对其ToolStripMenuItem";
            this.垂直对其ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.垂直对其ToolStripMenuItem.Text = "垂直对齐";
            this.垂直对其ToolStripMenuItem.Visible = false;
            this.垂直对其ToolStripMenuItem.Click += new System.EventHandler(this.垂直对其ToolStripMenuItem_Click);
            // 
            // 水平对齐ToolStripMenuItem
            // 
            this.水平对齐ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("水平对齐ToolStripMenuItem.Image")));
            this.水平对齐ToolStripMenuItem.Name = "水平对齐ToolStripMenuItem";
            this.水平对齐ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.水平对齐ToolStripMenuItem.Text = "水平对齐";
            this.水平对齐ToolStripMenuItem.Visible = false;
            this.水平对齐ToolStripMenuItem.Click += new System.EventHandler(this.水平对齐ToolStripMenuItem_Click);
            // 
            // 返回ToolStripMenuItem
            // 
            this.返回ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.取消;
            this.返回ToolStripMenuItem.Name = "返回ToolStripMenuItem";
            this.返回ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.返回ToolStripMenuItem.Text = "返回";
            this.返回ToolStripMenuItem.Click += new System.EventHandler(this.返回ToolStripMenuItem_Click);
            // 
            // 退出比赛ToolStripMenuItem
            // 
            this.退出比赛ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2关闭;
            this.退出比赛ToolStripMenuItem.Name = "退出比赛ToolStripMenuItem";
            this.退出比赛ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.退出比赛ToolStripMenuItem.Text = "退出比赛";
            this.退出比赛ToolStripMenuItem.Click += new System.EventHandler(this.退出比赛ToolStripMenuItem_Click);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2关闭;
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Visible = false;
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(1039, 597);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 21);
            this.label1.TabIndex = 74;
            this.label1.Text = "返   回";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(173, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(791, 140);
            this.pictureBox1.TabIndex = 75;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "选手照片";
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_exit.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_exit.DownImage")));
            this.btn_exit.Image = null;
            this.btn_exit.IsShowBorder = true;
            this.btn_exit.Location = new System.Drawing.Point(524, 586);
            this.btn_exit.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_exit.MoveImage")));
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_exit.NormalImage")));
            this.btn_exit.Size = new System.Drawing.Size(88, 29);
            this.btn_exit.TabIndex = 73;
            this.btn_exit.TabStop = false;
            this.btn_exit.Text = "退出比赛";
            this.btn_exit.UseVisualStyleBackColor = true;
            this.btn_exit.Visible = false;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_close.DownImage")));
            this.btn_close.Image = null;
            this.btn_close.IsShowBorder = true;
            this.btn_close.Location = new System.Drawing.Point(532, 582);
            this.btn_close.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_close.MoveImage")));
            this.btn_close.Name = "btn_close";
            this.btn_close.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_close.NormalImage")));
            this.btn_close.Size = new System.Drawing.Size(72, 33);
            this.btn_close.TabIndex = 106;
            this.btn_close.Tag = "2";
            this.btn_close.Text = "关闭";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Visible = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // Frm_Choose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1136, 627);
            this.ControlBox = false;
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_exit);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Frm_Choose";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Frm_Choose_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_Choose_KeyPress);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
