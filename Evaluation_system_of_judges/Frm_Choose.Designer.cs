using System.Windows.Forms;

namespace Evaluation_system_of_judges
{
    public partial class Frm_Choose : Form
    {
        bool _bool_yulan;
        public bool bool_yulan
        {
            get { return _bool_yulan; }
            set 
            { 
                _bool_yulan = value;
                if (value)
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                    this.ContextMenuStrip = contextMenuStrip1;
                }
            }
        }
        DataClass.MyModule MyMc = new DataClass.MyModule();
        System.Data.DataTable dt;
        public System.Collections.Generic.List<BasicControl> list;
        public string PressStr;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripMenuItem 编辑界面ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 垂直对其ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 水平对齐ToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public Paway.Windows.Forms.QQButton btn_exit;
        public System.Windows.Forms.ToolStripMenuItem 退出比赛ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ToolStripMenuItem 返回ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem 更换背景图片ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重置背景图片ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public Paway.Windows.Forms.QQButton btn_close;
    }
}
