/*
 * Lets a control be dragged with the left button inside its owner form, or its parent when no form
 * was given, and saves each new position to config.ini. MyMouseDown records the grab point;
 * MyMouseMove clamps the new spot to the area and writes left/top on every move.
 */
using DataClass;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evaluation_system_of_judges
{
    /// <summary>
    /// 拖动控件：按住左键拖动所附加的控件，位置保存到该控件 SetFormat 读取的设置中
    /// （评委 评委/left{序号}，环节 环节设置/left{序号}，其它控件以 Tag 为节 left/top）。
    /// </summary>
    public class Class_Move
    {
        private Form owner;
        /// <summary>
        /// Grab point in the control's own coordinates, kept from MouseDown for the moves that
        /// follow.
        /// </summary>
        private Point start;

        public Class_Move(Form owner)
        {
            this.owner = owner;
        }

        public void MyMouseDown(object sender, MouseEventArgs e)
        {
            start = e.Location;
            ((Control)sender).Cursor = Cursors.SizeAll;
        }

        public void MyMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            Control c = (Control)sender;
            Size area = (owner ?? c.Parent).ClientSize;
            // Clamped so the control stays inside, e.g. a 300-wide control in a 1024-wide area
            // keeps x between 0 and 724.
            int x = Math.Max(0, Math.Min(area.Width - c.Width, c.Left + e.X - start.X));
            int y = Math.Max(0, Math.Min(area.Height - c.Height, c.Top + e.Y - start.Y));
            c.Location = new Point(x, y);
            // Tag must be set; for Control_Pw and BasicControl it holds xuhao, and the section is
            // fixed instead.
            string section = c.Tag.ToString();
            string xuhao = "";
            if (c is Control_Pw || c is BasicControl)
            {
                xuhao = section;
                section = c is Control_Pw ? "评委" : "环节设置";
            }
            Class_Function.WriteIni(section, "left" + xuhao, x.ToString());
            Class_Function.WriteIni(section, "top" + xuhao, y.ToString());
        }

        public void MyMouseLeave(object sender, EventArgs e)
        {
            ((Control)sender).Cursor = Cursors.Default;
        }
    }
}
