namespace Evaluation_system_of_judges
{
    partial class Control_Pw
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pic_Zp = new System.Windows.Forms.PictureBox();
            this.tb_score = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.Lb_Name = new System.Windows.Forms.Label();
            this.更换照片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置姓名字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置姓名颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置分数字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置分数颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.更换姓名底图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重命名ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.删除评委ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Zp)).BeginInit();
            this.panel2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.pic_Zp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(12, 51);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.panel1.Size = new System.Drawing.Size(128, 146);
            this.panel1.TabIndex = 3;
            // 
            // pic_Zp
            // 
            this.pic_Zp.BackgroundImage = global::Evaluation_system_of_judges.Properties.Resources.nophoto;
            this.pic_Zp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_Zp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Zp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Zp.Location = new System.Drawing.Point(0, 5);
            this.pic_Zp.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this.pic_Zp.Name = "pic_Zp";
            this.pic_Zp.Size = new System.Drawing.Size(128, 136);
            this.pic_Zp.TabIndex = 1;
            this.pic_Zp.TabStop = false;
            // 
            // tb_score
            // 
            this.tb_score.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_score.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_score.Location = new System.Drawing.Point(12, 197);
            this.tb_score.Name = "tb_score";
            this.tb_score.Size = new System.Drawing.Size(128, 35);
            this.tb_score.TabIndex = 2;
            this.tb_score.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_score.TextChanged += new System.EventHandler(this.tb_score_TextChanged);
            this.tb_score.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_score_KeyPress);
            this.tb_score.Leave += new System.EventHandler(this.tb_score_Leave);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::Evaluation_system_of_judges.Properties.Resources.image1;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.tb_name);
            this.panel2.Controls.Add(this.Lb_Name);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(12, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(128, 39);
            this.panel2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Location = new System.Drawing.Point(87, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(39, 37);
            this.button1.TabIndex = 4;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tb_name
            // 
            this.tb_name.Dock = System.Windows.Forms.DockStyle.Left;
            this.tb_name.Font = new System.Drawing.Font("微软雅黑", 16.5F, System.Drawing.FontStyle.Bold);
            this.tb_name.Location = new System.Drawing.Point(0, 0);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(87, 37);
            this.tb_name.TabIndex = 3;
            this.tb_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_name.Visible = false;
            this.tb_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_name_KeyDown);
            this.tb_name.Leave += new System.EventHandler(this.button1_Click);
            // 
            // Lb_Name
            // 
            this.Lb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lb_Name.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.Lb_Name.ForeColor = System.Drawing.Color.White;
            this.Lb_Name.Location = new System.Drawing.Point(0, 0);
            this.Lb_Name.Name = "Lb_Name";
            this.Lb_Name.Size = new System.Drawing.Size(126, 37);
            this.Lb_Name.TabIndex = 0;
            this.Lb_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // 更换照片ToolStripMenuItem
            // 
            this.更换照片ToolStripMenuItem.Name = "更换照片ToolStripMenuItem";
            this.更换照片ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.更换照片ToolStripMenuItem.Text = "更换评委照片";
            this.更换照片ToolStripMenuItem.Click += new System.EventHandler(this.更换照片ToolStripMenuItem_Click);
            // 
            // 设置姓名字体ToolStripMenuItem
            // 
            this.设置姓名字体ToolStripMenuItem.Name = "设置姓名字体ToolStripMenuItem";
            this.设置姓名字体ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置姓名字体ToolStripMenuItem.Text = "设置姓名字体";
            this.设置姓名字体ToolStripMenuItem.Click += new System.EventHandler(this.设置姓名字体ToolStripMenuItem_Click);
            // 
            // 设置姓名颜色ToolStripMenuItem
            // 
            this.设置姓名颜色ToolStripMenuItem.Name = "设置姓名颜色ToolStripMenuItem";
            this.设置姓名颜色ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置姓名颜色ToolStripMenuItem.Text = "设置姓名颜色";
            this.设置姓名颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置姓名颜色ToolStripMenuItem_Click);
            // 
            // 设置分数字体ToolStripMenuItem
            // 
            this.设置分数字体ToolStripMenuItem.Name = "设置分数字体ToolStripMenuItem";
            this.设置分数字体ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置分数字体ToolStripMenuItem.Text = "设置分数字体";
            this.设置分数字体ToolStripMenuItem.Click += new System.EventHandler(this.设置分数字体ToolStripMenuItem_Click);
            // 
            // 设置分数颜色ToolStripMenuItem
            // 
            this.设置分数颜色ToolStripMenuItem.Name = "设置分数颜色ToolStripMenuItem";
            this.设置分数颜色ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.设置分数颜色ToolStripMenuItem.Text = "设置分数颜色";
            this.设置分数颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置分数颜色ToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.更换照片ToolStripMenuItem,
            this.更换姓名底图ToolStripMenuItem,
            this.重命名ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置姓名字体ToolStripMenuItem,
            this.设置姓名颜色ToolStripMenuItem,
            this.toolStripSeparator2,
            this.设置分数字体ToolStripMenuItem,
            this.设置分数颜色ToolStripMenuItem,
            this.toolStripSeparator3,
            this.删除评委ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 198);
            // 
            // 更换姓名底图ToolStripMenuItem
            // 
            this.更换姓名底图ToolStripMenuItem.Name = "更换姓名底图ToolStripMenuItem";
            this.更换姓名底图ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.更换姓名底图ToolStripMenuItem.Text = "更换姓名底图";
            this.更换姓名底图ToolStripMenuItem.Click += new System.EventHandler(this.更换姓名底图ToolStripMenuItem_Click);
            // 
            // 重命名ToolStripMenuItem
            // 
            this.重命名ToolStripMenuItem.Name = "重命名ToolStripMenuItem";
            this.重命名ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.重命名ToolStripMenuItem.Text = "重命名";
            this.重命名ToolStripMenuItem.Click += new System.EventHandler(this.重命名ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(145, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(145, 6);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(145, 6);
            // 
            // 删除评委ToolStripMenuItem
            // 
            this.删除评委ToolStripMenuItem.Name = "删除评委ToolStripMenuItem";
            this.删除评委ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除评委ToolStripMenuItem.Text = "删除评委";
            this.删除评委ToolStripMenuItem.Click += new System.EventHandler(this.删除评委ToolStripMenuItem_Click);
            // 
            // Control_Pw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tb_score);
            this.DoubleBuffered = true;
            this.Name = "Control_Pw";
            this.Padding = new System.Windows.Forms.Padding(12);
            this.Size = new System.Drawing.Size(152, 244);
            this.Load += new System.EventHandler(this.Control_Pw_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Zp)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pic_Zp;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.TextBox tb_score;
        public System.Windows.Forms.Label Lb_Name;
        private System.Windows.Forms.ToolStripMenuItem 更换照片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置姓名字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置姓名颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置分数字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置分数颜色ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 更换姓名底图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 删除评委ToolStripMenuItem;
        public System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.ToolStripMenuItem 重命名ToolStripMenuItem;
    }
}
