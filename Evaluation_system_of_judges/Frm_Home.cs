/*
 * Shows a borderless, stretched background picture sized from a shared value, with a right-click
 * menu to change or reset it. Loading, changing and resetting all pass the same key "2" and table
 * "系统设置" to DealdbImg, so all three act on one stored image.
 */
using DataClass;
using MyProject;
using System;
using System.Windows.Forms;

namespace Evaluation_system_of_judges
{
    /// <summary>
    /// 欢迎界面：显示保存在系统设置 id 2 的背景图片
    /// </summary>
    public class Frm_Home : Form
    {
        public Frm_Home()
        {
            FormBorderStyle = FormBorderStyle.None;
            // Manual placement makes the form keep its Location instead of letting Windows choose
            // one.
            StartPosition = FormStartPosition.Manual;
            BackgroundImageLayout = ImageLayout.Stretch;
            this.Size=MyProjectPublicVar.size;
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Items.Add("更换背景图片", Properties.Resources._2背景, 更换背景图片ToolStripMenuItem_Click);
            ContextMenuStrip.Items.Add("重置背景图片", Properties.Resources._2重置, 重置背景图片ToolStripMenuItem_Click);
            DealdbImg.SetPhoto(this, "2", "系统设置");
        }

        private void 更换背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DealdbImg.ChangePhoto(this, "2", "系统设置");
        }

        private void 重置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DealdbImg.SetNullImage(this, "2", "系统设置", false);
        }
    }
}
