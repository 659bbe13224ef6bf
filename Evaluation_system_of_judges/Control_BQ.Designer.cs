namespace Evaluation_system_of_judges
{
    partial class Control_BQ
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lab = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.设置背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重置背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置背景颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左对方ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.居中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右对齐ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.垂直居左水平居左ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.直居左水平居右ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.直居左水平居左ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.垂直居右水平居左ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直居右水平居中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.垂直居右水平居右ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置背景透明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab
            // 
            this.lab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold);
            this.lab.Location = new System.Drawing.Point(12, 9);
            this.lab.Name = "lab";
            this.lab.Size = new System.Drawing.Size(313, 64);
            this.lab.TabIndex = 0;
            this.lab.Text = "新建标签";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置字体ToolStripMenuItem,
            this.设置颜色ToolStripMenuItem,
            this.toolStripSeparator3,
            this.设置背景图片ToolStripMenuItem,
            this.重置背景图片ToolStripMenuItem,
            this.设置背景颜色ToolStripMenuItem,
            this.设置背景透明ToolStripMenuItem,
            this.toolStripSeparator4,
            this.对齐ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 192);
            // 
            // 设置字体ToolStripMenuItem
            // 
            this.设置字体ToolStripMenuItem.Name = "设置字体ToolStripMenuItem";
            this.设置字体ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置字体ToolStripMenuItem.Text = "设置文字字体";
            this.设置字体ToolStripMenuItem.Click += new System.EventHandler(this.设置字体ToolStripMenuItem_Click);
            // 
            // 设置颜色ToolStripMenuItem
            // 
            this.设置颜色ToolStripMenuItem.Name = "设置颜色ToolStripMenuItem";
            this.设置颜色ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置颜色ToolStripMenuItem.Text = "设置文字颜色";
            this.设置颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置颜色ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
            // 
            // 设置背景图片ToolStripMenuItem
            // 
            this.设置背景图片ToolStripMenuItem.Name = "设置背景图片ToolStripMenuItem";
            this.设置背景图片ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置背景图片ToolStripMenuItem.Text = "设置背景图片";
            this.设置背景图片ToolStripMenuItem.Click += new System.EventHandler(this.设置背景图片ToolStripMenuItem_Click);
            // 
            // 重置背景图片ToolStripMenuItem
            // 
            this.重置背景图片ToolStripMenuItem.Name = "重置背景图片ToolStripMenuItem";
            this.重置背景图片ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.重置背景图片ToolStripMenuItem.Text = "重置背景图片";
            this.重置背景图片ToolStripMenuItem.Click += new System.EventHandler(this.重置背景图片ToolStripMenuItem_Click);
            // 
            // 设置背景颜色ToolStripMenuItem
            // 
            this.设置背景颜色ToolStripMenuItem.Name = "设置背景颜色ToolStripMenuItem";
            this.设置背景颜色ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置背景颜色ToolStripMenuItem.Text = "设置背景颜色";
            this.设置背景颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置背景颜色ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
            // 
            // 对齐ToolStripMenuItem
            // 
            this.对齐ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.左对方ToolStripMenuItem,
            this.居中ToolStripMenuItem,
            this.右对齐ToolStripMenuItem,
            this.toolStripSeparator1,
            this.垂直居左水平居左ToolStripMenuItem,
            this.直居左水平居右ToolStripMenuItem,
            this.直居左水平居左ToolStripMenuItem,
            this.toolStripSeparator2,
            this.垂直居右水平居左ToolStripMenuItem,
            this.垂直居右水平居中ToolStripMenuItem,
            this.垂直居右水平居右ToolStripMenuItem});
            this.对齐ToolStripMenuItem.Name = "对齐ToolStripMenuItem";
            this.对齐ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.对齐ToolStripMenuItem.Text = "设置对齐方式";
            // 
            // 左对方ToolStripMenuItem
            // 
            this.左对方ToolStripMenuItem.Name = "左对方ToolStripMenuItem";
            this.左对方ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.左对方ToolStripMenuItem.Text = "垂直居中水平居左";
            this.左对方ToolStripMenuItem.Click += new System.EventHandler(this.左对方ToolStripMenuItem_Click);
            // 
            // 居中ToolStripMenuItem
            // 
            this.居中ToolStripMenuItem.Name = "居中ToolStripMenuItem";
            this.居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.居中ToolStripMenuItem.Text = "垂直居中水平居中";
            this.居中ToolStripMenuItem.Click += new System.EventHandler(this.居中ToolStripMenuItem_Click);
            // 
            // 右对齐ToolStripMenuItem
            // 
            this.右对齐ToolStripMenuItem.Name = "右对齐ToolStripMenuItem";
            this.右对齐ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.右对齐ToolStripMenuItem.Text = "垂直居中水平居右";
            this.右对齐ToolStripMenuItem.Click += new System.EventHandler(this.右对齐ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // 垂直居左水平居左ToolStripMenuItem
            // 
            this.垂直居左水平居左ToolStripMenuItem.Name = "垂直居左水平居左ToolStripMenuItem";
            this.垂直居左水平居左ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居左水平居左ToolStripMenuItem.Text = "垂直居上水平居左";
            this.垂直居左水平居左ToolStripMenuItem.Click += new System.EventHandler(this.垂直居左水平居左ToolStripMenuItem_Click);
            // 
            // 直居左水平居右ToolStripMenuItem
            // 
            this.直居左水平居右ToolStripMenuItem.Name = "直居左水平居右ToolStripMenuItem";
            this.直居左水平居右ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.直居左水平居右ToolStripMenuItem.Text = "垂直居上水平居中";
            this.直居左水平居右ToolStripMenuItem.Click += new System.EventHandler(this.直居左水平居右ToolStripMenuItem_Click);
            // 
            // 直居左水平居左ToolStripMenuItem
            // 
            this.直居左水平居左ToolStripMenuItem.Name = "直居左水平居左ToolStripMenuItem";
            this.直居左水平居左ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.直居左水平居左ToolStripMenuItem.Text = "垂直居上水平居右";
            this.直居左水平居左ToolStripMenuItem.Click += new System.EventHandler(this.直居左水平居左ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // 垂直居右水平居左ToolStripMenuItem
            // 
            this.垂直居右水平居左ToolStripMenuItem.Name = "垂直居右水平居左ToolStripMenuItem";
            this.垂直居右水平居左ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居右水平居左ToolStripMenuItem.Text = "垂直居下水平居左";
            this.垂直居右水平居左ToolStripMenuItem.Click += new System.EventHandler(this.垂直居右水平居左ToolStripMenuItem_Click);
            // 
            // 垂直居右水平居中ToolStripMenuItem
            // 
            this.垂直居右水平居中ToolStripMenuItem.Name = "垂直居右水平居中ToolStripMenuItem";
            this.垂直居右水平居中ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居右水平居中ToolStripMenuItem.Text = "垂直居下水平居中";
            this.垂直居右水平居中ToolStripMenuItem.Click += new System.EventHandler(this.垂直居右水平居中ToolStripMenuItem_Click);
            // 
            // 垂直居右水平居右ToolStripMenuItem
            // 
            this.垂直居右水平居右ToolStripMenuItem.Name = "垂直居右水平居右ToolStripMenuItem";
            this.垂直居右水平居右ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.垂直居右水平居右ToolStripMenuItem.Text = "垂直居下水平居右";
            this.垂直居右水平居右ToolStripMenuItem.Click += new System.EventHandler(this.垂直居右水平居右ToolStripMenuItem_Click);
            // 
            // 设置背景透明ToolStripMenuItem
            // 
            this.设置背景透明ToolStripMenuItem.Name = "设置背景透明ToolStripMenuItem";
            this.设置背景透明ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设置背景透明ToolStripMenuItem.Text = "设置背景透明";
            this.设置背景透明ToolStripMenuItem.Click += new System.EventHandler(this.设置背景透明ToolStripMenuItem_Click);
            // 
            // Control_BQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.lab);
            this.DoubleBuffered = true;
            this.Name = "Control_BQ";
            this.Padding = new System.Windows.Forms.Padding(12, 9, 12, 9);
            this.Size = new System.Drawing.Size(337, 82);
            this.Tag = "规则";
            this.Load += new System.EventHandler(this.Control_BQ_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 设置字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置背景图片ToolStripMenuItem;
        public System.Windows.Forms.Label lab;
        private System.Windows.Forms.ToolStripMenuItem 重置背景图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 对齐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 左对方ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 居中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 右对齐ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 垂直居左水平居左ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 直居左水平居右ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 直居左水平居左ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 垂直居右水平居左ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直居右水平居中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直居右水平居右ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置背景颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 设置背景透明ToolStripMenuItem;
    }
}
