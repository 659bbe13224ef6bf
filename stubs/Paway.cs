// Stands in for the Paway.Windows.Forms skinned-controls library: the same controls built on
// plain Windows Forms, without the skins.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Paway.Windows.Forms
{
    public enum ESysButton
    {
        Normal,
        Close,
        Close_Mini
    }

    /// <summary>
    /// Button that shows NormalImage as its background, MoveImage while hovered and DownImage
    /// while pressed.
    /// </summary>
    public class QQButton : Button
    {
        private Image normalImage;
        private bool hovered;

        public QQButton()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        public Image DownImage { get; set; }

        public Image MoveImage { get; set; }

        public Image NormalImage
        {
            get { return normalImage; }
            set
            {
                normalImage = value;
                BackgroundImage = value;
            }
        }

        public bool IsShowBorder { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            hovered = true;
            BackgroundImage = MoveImage ?? normalImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hovered = false;
            BackgroundImage = normalImage;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            BackgroundImage = DownImage ?? normalImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            BackgroundImage = hovered ? MoveImage ?? normalImage : normalImage;
            base.OnMouseUp(e);
        }
    }

    public class QQRadioButton : RadioButton
    {
    }

    public class QQCheckBox : CheckBox
    {
    }

    /// <summary>
    /// Form whose SysButton chooses the caption boxes: Close shows only the close box, Close_Mini
    /// adds the minimise box.
    /// </summary>
    public class _360Form : Form
    {
        private ESysButton sysButton = ESysButton.Normal;

        public ESysButton SysButton
        {
            get { return sysButton; }
            set
            {
                sysButton = value;
                MaximizeBox = value == ESysButton.Normal;
                MinimizeBox = value != ESysButton.Close;
            }
        }
    }

    /// <summary>
    /// Modal message box. Each button closes the dialog and records its 1-based position.
    /// </summary>
    public class Frm_msg : Form
    {
        private int result;

        private Frm_msg(string title, string msg, int closeResult, params string[] buttons)
        {
            result = closeResult;
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;

            Size textSize = TextRenderer.MeasureText(msg, Font, new Size(400, 0), TextFormatFlags.WordBreak);
            int width = Math.Max(textSize.Width + 40, buttons.Length * 90 + 20);
            int height = Math.Min(textSize.Height, 400) + 40;
            ClientSize = new Size(width, height + 45);

            Label label = new Label();
            label.Text = msg;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.SetBounds(10, 10, width - 20, height - 10);
            Controls.Add(label);

            for (int i = 0; i < buttons.Length; i++)
            {
                int value = i + 1;
                Button button = new Button();
                button.Text = buttons[i];
                button.SetBounds(width - (buttons.Length - i) * 90, height + 8, 80, 28);
                button.Click += delegate
                {
                    result = value;
                    Close();
                };
                Controls.Add(button);
                if (i == 0)
                {
                    AcceptButton = button;
                }
                if (i == buttons.Length - 1)
                {
                    CancelButton = button;
                }
            }
        }

        private int Ask()
        {
            using (this)
            {
                ShowDialog();
                return result;
            }
        }

        public static bool show(string title, string msg)
        {
            return show(title, msg, 1);
        }

        /// <summary>
        /// Mode 1 informs (确定) and returns true; mode 2 asks (确定 / 取消) and returns true only
        /// for 确定.
        /// </summary>
        public static bool show(string title, string msg, int mode)
        {
            if (mode == 2)
            {
                return new Frm_msg(title, msg, 2, "确定", "取消").Ask() == 1;
            }
            new Frm_msg(title, msg, 1, "确定").Ask();
            return true;
        }

        /// <summary>
        /// Trial prompt: 1 = 注册, 2 = 继续试用, 3 = 取消 (also when the window is closed).
        /// </summary>
        public static int show()
        {
            return new Frm_msg("提示", "您使用的是试用版软件，注册后可使用全部功能。", 3, "注册", "继续试用", "取消").Ask();
        }
    }
}
