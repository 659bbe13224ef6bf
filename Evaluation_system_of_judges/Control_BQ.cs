/*
 * Shows one text label whose bounds, colours, font, alignment and optional background image come
 * from an ini section named by the control's Tag. The right-click menu changes the label at once
 * and writes the change back to that section, and some handlers run SetFormat again to reapply
 * everything. Control_BQ_Load chooses str_id for two Tag values, SetFormat reads the settings and
 * clamps the bounds to the stored resolution, and Bool_Edit adds or removes drag handlers from a
 * Class_Move instance.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using DataClass;
namespace Evaluation_system_of_judges
{
    /// <summary>
    /// 标签，用于显示分数
    /// </summary>
    public partial class Control_BQ : UserControl
    {
        public Control_BQ()
        {
            InitializeComponent();

        }
        #region 属性
        /// <summary>
        /// Backs Bool_SetImage and also gates the background-image and background-colour step in
        /// SetFormat.
        /// </summary>
        private bool _bool_setimage;

        /// <summary>
        /// 设置是否需要设置背景图片
        /// </summary>
        [Category("附加数据"), Description("设置是否需要设置背景图片"), DefaultValue("False")]
        public bool Bool_SetImage
        {
            // When false, the four background entries and the separator before the alignment
            // submenu are hidden, so the menu offers only font, text colour and alignment.
            set
            {
                _bool_setimage = value;

                this.设置背景图片ToolStripMenuItem.Visible = value;
                this.设置背景颜色ToolStripMenuItem.Visible = value;
                this.重置背景图片ToolStripMenuItem.Visible = value;
                this.设置背景透明ToolStripMenuItem.Visible = value;
                this.toolStripSeparator4.Visible = value;
            }
            get { return _bool_setimage; }
        }//是否需要设置背景图片

        private string _str_name;

        /// <summary>
        /// The DefaultValue attribute only guides the designer; the field itself starts null until
        /// the setter runs.
        /// </summary>
        [Category("附加数据"), DefaultValue("1号评委"), Description("评委姓名")]
        public string Str_name
        {
            get { return _str_name; }
            // SetFormat never touches the text, so the value written here stays on screen after
            // formatting.
            set { _str_name = value; this.lab.Text = value; }
        }

        #endregion
        #region 加载窗口显示格式
        //加载界面
        private void Control_BQ_Load(object sender, EventArgs e)
        {
            // Tag.ToString() throws on a null Tag. The designer sets Tag to "规则", which matches
            // neither case, so in that case str_id keeps its current value.
            switch (this.Tag.ToString())
            {
                case "环节名称":
                    str_id = "8";
                    break;
                case "时间":
                    str_id = "5";
                    break;
            }
        }
        /// <summary>
        /// Name of the ini section for this label, taken from Tag; it stays null until SetFormat
        /// has run.
        /// </summary>
        string section;
        //设置窗口的格式
        public void SetFormat()
        {
            try
            {
                // The menu handlers write to the section named by the Tag. That means SetFormat
                // must run once before they are used, or their writes go to a null section.
                section = this.Tag.ToString();
                // When its section's "是否可见" value is false, nothing below runs, so its bounds,
                // colours and font stay as they were. Visible is not asked: it is false for every
                // label while its form is being built and not yet shown.
                if (!Class_Function.ReadIniBool(section, "是否可见", "True")) { return; }

                // Only when background setting is enabled. An image loaded by SetPhoto wins and
                // makes the control transparent. Otherwise the stored background colour is used,
                // falling back to White.
                if (this._bool_setimage)
                {
                    if (!DealdbImg.SetPhoto(this, this.str_id, "系统设置"))
                    {
                        this.BackColor = Class_Function.ReadIniColor(section, "背景颜色", "White");
                    }
                    else
                    {
                        this.BackColor = Color.Transparent;
                    }
                }
                // The string arguments are the fallbacks: 0, 0, 100 and 80, with a 1024x768 screen
                // for the resolution.
                int x = Class_Function.ReadIniInt(section, "left", "0");
                int y = Class_Function.ReadIniInt(section, "top", "0");
                int width = Class_Function.ReadIniInt(section, "width", "100");
                int height = Class_Function.ReadIniInt(section, "height", "80");

                int formx = Class_Function.ReadIniInt("分辨率", "x", "1024");
                int formy = Class_Function.ReadIniInt("分辨率", "y", "768");
                // A size that fills the screen is cut to three quarters of it. For example, width
                // 1200 on a 1024 screen becomes 768, and height 800 on 768 becomes 576.
                if (width >= formx)
                {
                    width = Convert.ToInt32(formx * 0.75);
                }
                if (height >= formy)
                {
                    height = Convert.ToInt32(formy * 0.75);
                }

                // Width is clamped first so formx - width stays positive. For example, x 1100 with
                // width 300 on 1024 becomes 724. A label that starts inside the screen but runs
                // past its edge is not moved.
                if (x > formx)
                {
                    x = formx - width;
                }
                if (x < 0)
                {
                    x = 0;
                }
                if (y > formy)
                {
                    y = formy - height;
                }
                if (y < 0)
                {
                    y = 0;
                }

                // Coordinates are relative to the parent container.
                this.SetBounds(x, y, width, height);


                // "中中" is the middle-centre code, the same format the alignment handlers write.
                this.lab.ForeColor = Class_Function.ReadIniColor(section, "颜色", "Black");
                this.lab.Font = Class_Function.ReadIniFont(section, "字体", "微软雅黑, 14pt, style=Bold");
                this.lab.TextAlign = Class_Function.ReadIniTextAlign(section, "对齐方式", "中中");
            }
            catch (Exception e)
            {
                // An exception partway leaves the settings applied before it in place.
                MessageBox.Show(e.Message, "提示！");
            }
        }
        #endregion
        #region 右击菜单
        //设置文本字体格式
        private void 设置字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont(this.section, "字体", lab);
        }
        //设置文本颜色
        private void 设置颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor(section, "颜色", lab);
        }
        //设置背景LOGO
        private void 设置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // True means a new image was stored, so the control turns transparent to let it show.
            if (DealdbImg.ChangePhoto(this, str_id, "系统设置"))
            {
                this.BackColor = Color.Transparent;
            }
        }
        //重置背景图片
        private void 重置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With the image cleared, SetFormat falls back to the stored background colour.
            DealdbImg.SetNullImage(this, str_id, "系统设置", false);
            SetFormat();
        }

        #region 对齐方式
        //左对齐
        private void 左对方ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each alignment handler applies TextAlign and stores a two-character code for
            // ReadIniTextAlign: vertical 上/中/下, then horizontal 左/中/右. Go by the ContentAlignment
            // each handler sets, not by the handler names.
            this.lab.TextAlign = ContentAlignment.MiddleLeft;
            Class_Function.WriteIni(section, "对齐方式", "中左");
        }
        //居中
        private void 居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lab.TextAlign = ContentAlignment.MiddleCenter;
            Class_Function.WriteIni(section, "对齐方式", "中中");

        }
        //右对齐
        private void 右对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.lab.TextAlign = ContentAlignment.MiddleRight;
            Class_Function.WriteIni(section, "对齐方式", "中右");
        }
        //上面
        //上左
        private void 垂直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.TopLeft;
            Class_Function.WriteIni(section, "对齐方式", "上左");
        }
        //上中
        private void 直居左水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.TopCenter;
            Class_Function.WriteIni(section, "对齐方式", "上中");

        }
        //上右
        private void 直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.TopRight;
            Class_Function.WriteIni(section, "对齐方式", "上右");

        }
        //下面
        //下左
        private void 垂直居右水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.BottomLeft;
            Class_Function.WriteIni(section, "对齐方式", "下左");

        }
        //下中
        private void 垂直居右水平居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.BottomCenter;
            Class_Function.WriteIni(section, "对齐方式", "下中");

        }
        //下右
        private void 垂直居右水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lab.TextAlign = ContentAlignment.BottomRight;
            Class_Function.WriteIni(section, "对齐方式", "下右");
        }
        #endregion

        //设置背景颜色
        private void 设置背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only when SetColor reports a chosen colour is the image cleared and the new colour
            // reapplied through SetFormat.
            if (Class_Function.SetColor(section, "背景颜色", this))
            {
                DealdbImg.SetNullImage(this, str_id, "系统设置", false);
                SetFormat();
            }
        }

        //设置背景透明
        private void 设置背景透明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The invariant string form lets ReadIniColor parse Transparent back; clearing the
            // image and rerunning SetFormat then makes it take effect.
            Class_Function.WriteIni(this.section, "背景颜色", new ColorConverter().ConvertToInvariantString(Color.Transparent));
            DealdbImg.SetNullImage(this, str_id, "系统设置", false);
            SetFormat();
        }
        #endregion
        #region 编辑
        /// <summary>
        /// Tracks the current mode so the setter subscribes or unsubscribes only on a real change,
        /// never twice.
        /// </summary>
        private bool _bool_Edit;//编辑模式
        /// <summary>
        /// Created on the first Bool_Edit assignment with the ParentForm at that moment, which is
        /// null if the control is not yet on a form.
        /// </summary>
        private Class_Move move;
        /// <summary>
        /// Key passed with "系统设置" to DealdbImg for loading, changing and clearing this label's
        /// background image.
        /// </summary>
        public string str_id;

        /// <summary>
        /// 是否可编辑
        /// </summary>
        [Category("附加数据"), Description("是否可编辑"), DefaultValue(false)]
        public bool Bool_Edit
        {
            set
            {
                if (move == null)
                {
                    move = new Class_Move(this.ParentForm);
                }
                // Only the false-to-true transition adds borders, a red label background and the
                // drag handlers.
                if (value && !_bool_Edit)
                {
                    this.BorderStyle = BorderStyle.FixedSingle;
                    this.lab.BorderStyle = BorderStyle.FixedSingle;
                    this.lab.BackColor = Color.Red;

                    this.MouseDown += move.MyMouseDown;
                    this.MouseLeave += move.MyMouseLeave;
                    this.MouseMove += move.MyMouseMove;
                }
                // Only the true-to-false transition restores the look and removes the same
                // handlers from the same move instance.
                if (!value && _bool_Edit)
                {
                    this.BorderStyle = BorderStyle.None;
                    this.lab.BorderStyle = BorderStyle.None;
                    this.lab.BackColor = Color.Transparent;

                    this.MouseDown -= move.MyMouseDown;
                    this.MouseLeave -= move.MyMouseLeave;
                    this.MouseMove -= move.MyMouseMove;
                }
                _bool_Edit = value;
            }
            get
            {
                return _bool_Edit;
            }

        }
        #endregion

        public string str_biaoqian;
    }
}
