namespace MyProject
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Layout toolbar: items per row and the gaps between them. Every change raises
    /// UserControlTextChange, which the display screens handle by laying out their items.
    /// </summary>
    public class ToolTarForm : Form
    {
        public TextBox txt_geshu;
        public TextBox txt_hangjianju;
        public TextBox txt_liejianju;
        public event EventHandler UserControlTextChange;

        public ToolTarForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ClientSize = new Size(420, 28);
            txt_geshu = AddBox("每行个数", "5", 0);
            txt_hangjianju = AddBox("水平间距", "10", 140);
            txt_liejianju = AddBox("垂直间距", "10", 280);
        }

        private TextBox AddBox(string caption, string text, int x)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(x, 6), AutoSize = true });
            TextBox box = new TextBox { Text = text, Location = new Point(x + 70, 3), Width = 50 };
            box.TextChanged += (s, e) => UserControlTextChange?.Invoke(s, e);
            Controls.Add(box);
            return box;
        }
    }
}
