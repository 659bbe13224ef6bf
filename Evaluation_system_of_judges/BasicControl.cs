/*
 * Shows one row of 环节设置 as a clickable name label that sizes and places itself from config.ini.
 * The constructor copies the row's alias, id and 分数占比 weight, then SetFormat applies the
 * background picture or colour, the bounds and the label style. Font, colours, alignment and size
 * sit under section 环节设置 and are shared by every instance; only left/top are keyed by xuhao. The
 * menu handlers change a setting, store it and reapply it. With Bool_Edit on, Class_Move drags the
 * control; with it off, a click publishes the stage to the shared state and raises
 * UserControlBtnClicked.
 */
using MyProject;
using DataClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Evaluation_system_of_judges
{
    public partial class BasicControl : UserControl
    {
        public BasicControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 自定义事件，当用户单击控件时触发该事件。
        /// </summary>
        public event BtnClickHandle UserControlBtnClicked;
        /// <summary>
        /// Runs the rename update in button1_Click.
        /// </summary>
        MyModule MyMc = new MyModule();

        /// <summary>
        /// 委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void BtnClickHandle(object sender, EventArgs e);
        //记录当前控件的名称
        private string _str_name;
        /// <summary>
        /// The row's id; it is the where-clause key when the alias is renamed.
        /// </summary>
        public int ID = 0;
        /// <summary>
        /// Ordinal of this control. It picks the left{xuhao}/top{xuhao} keys and is kept in Tag as
        /// text for Class_Move.
        /// </summary>
        public int xuhao = 0;
        private bool _bool_Edit;
        /// <summary>
        /// Created on the first Bool_Edit set, not in the constructor.
        /// </summary>
        Class_Move move;
        /// <summary>
        /// double.TryParse writes 0 on failure, so a 分数占比 value that is not a number leaves 0 here,
        /// not 1.
        /// </summary>
        public double dou_bili = 1;
        /// <summary>
        /// row must hold 别名, id, 环节名称 and 分数占比; an id that is not an integer throws.
        /// </summary>
        public BasicControl(int int_xuhao, DataRow row)
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            this.UpdateStyles();
            InitializeComponent();
            // The Str_name setter writes Lb_Name.Text, so this must follow InitializeComponent.
            Str_name = row["别名"].ToString();
            ID = int.Parse(row["id"].ToString());
            str_huanjiename = row["环节名称"].ToString();
            double.TryParse(row["分数占比"].ToString(), out dou_bili);
            xuhao = int_xuhao;
            this.Tag = xuhao.ToString();
            SetFormat();
        }
        string str_huanjiename = "";
        public void SetFormat()
        {
            try
            {
                // Row "6" of 系统设置 holds the picture; when one is shown, panel2 goes transparent so
                // it is not covered by a colour.
                if (!DealdbImg.SetPhoto(panel2, "6", "系统设置"))
                    panel2.BackColor = Class_Function.ReadIniColor("环节设置", "背景颜色", "White");
                else
                {
                    panel2.BackColor = Color.Transparent;
                }
                this.Tag = xuhao.ToString();
                // Position defaults to 0,0 and size to 300×120, with an assumed 1024×768 screen.
                int int_left = Class_Function.ReadIniInt("环节设置", "left" + xuhao, "0");
                int int_top = Class_Function.ReadIniInt("环节设置", "top" + xuhao, "0");
                int int_w = Class_Function.ReadIniInt("环节设置", "width", "300");
                int int_h = Class_Function.ReadIniInt("环节设置", "height", "120");
                int int_X = Class_Function.ReadIniInt("分辨率", "x", "1024");
                int int_Y = Class_Function.ReadIniInt("分辨率", "y", "768");

                //宽度或高度不小于分辨率时，缩小为分辨率的0.75
                //位置超出分辨率时靠右/靠下放置，小于0的设置0
                if (int_w >= int_X)
                {
                    int_w = Convert.ToInt32(int_X * 0.75);
                }
                if (int_h >= int_Y)
                {
                    int_h = Convert.ToInt32(int_Y * 0.75);
                }
                if (int_left > int_X)
                {
                    int_left = int_X - int_w;
                }
                if (int_left < 0)
                {
                    int_left = 0;
                }

                if ((int_top) > int_Y)
                {
                    int_top = int_Y - int_h;
                }
                if (int_top < 0)
                {
                    int_top = 0;
                }
                // Any failure above, such as an ini value that is not a number or a colour, lands
                // in the catch and shows its message.
                this.SetBounds(int_left, int_top, int_w, int_h);
                Lb_Name.ForeColor = Class_Function.ReadIniColor("环节设置", "颜色", "Black");
                Lb_Name.Font = Class_Function.ReadIniFont("环节设置", "字体", "微软雅黑, 14pt, style=Bold");
                Lb_Name.TextAlign = Class_Function.ReadIniTextAlign("环节设置", "对齐方式", "中中");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
            }
        }

        /// <summary>
        /// 自定义设置评委的姓名属性
        /// </summary>
        [Description("评委姓名"), DefaultValue("1号评委"), Category("附加数据")]
        public string Str_name
        {
            set
            {
                this._str_name = value;
                this.Lb_Name.Text = value;
            }
            get
            {
                return this._str_name;
            }
        }

        /// <summary>
        /// 是否可编辑（拖动位置）
        /// </summary>
        [Category("附加数据"), Description("是否可编辑"), DefaultValue(false)]
        public bool Bool_Edit
        {
            get { return _bool_Edit; }
            set
            {
                // If the control is not on a form yet, ParentForm is null and Class_Move falls
                // back to the control's Parent.
                if (move == null)
                    move = new Class_Move(this.ParentForm);
                // Handlers are added or removed only on a change of state, so setting true twice
                // does not subscribe twice.
                if (value && !_bool_Edit)
                {
                    this.BorderStyle = BorderStyle.FixedSingle;
                    this.MouseDown += new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave += new EventHandler(move.MyMouseLeave);
                    this.MouseMove += new MouseEventHandler(move.MyMouseMove);
                }
                if (!value && _bool_Edit)
                {
                    this.BorderStyle = BorderStyle.None;
                    // Removal works with new delegates because they compare equal when target (the
                    // same move) and method match.
                    this.MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    this.MouseLeave -= new EventHandler(move.MyMouseLeave);
                    this.MouseMove -= new MouseEventHandler(move.MyMouseMove);
                }
                _bool_Edit = value;
            }
        }

        private void 设置姓名字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The font is written to the shared section, so every stage control gets it on its
            // next SetFormat.
            Class_Function.SetFont("环节设置", "字体", Lb_Name);
        }

        private void 设置姓名颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor("环节设置", "颜色", Lb_Name);
        }

        private void 设置背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The chosen colour lands on Lb_Name and in the ini; the picture is then cleared and
            // SetFormat copies that ini colour onto panel2.
            if (Class_Function.SetColor("环节设置", "背景颜色", Lb_Name))
            {
                DealdbImg.SetNullImage(panel2, "6", "系统设置", false);
                SetFormat();
            }
        }

        private void 重置底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With the picture gone, SetFormat falls back to the ini background colour.
            DealdbImg.SetNullImage(panel2, "6", "系统设置", false);
            SetFormat();
        }

        private void 更换姓名底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DealdbImg.ChangePhoto(panel2, "6", "系统设置"))
            {
                panel2.BackColor = Color.Transparent;
            }
        }
        /// <summary>
        /// 重命名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void 重命名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Swaps the label for the text box and confirm button.
            button1.Visible = true;
            tb_name.Visible = true;
            Lb_Name.Visible = false;
            tb_name.Text = this.Str_name;
            tb_name.Focus();
        }
        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            string newName = tb_name.Text.Trim();
            // An empty or blank name leaves the editor open and changes nothing.
            if (String.IsNullOrEmpty(newName))
                return;
            tb_name.Visible = false;
            button1.Visible = false;
            Lb_Name.Visible = true;
            this.Str_name = newName;
            // Single quotes are doubled for the SQL literal, e.g. a'b is stored as a''b.
            MyMc.getsqlcom("update 环节设置 set 别名='" + newName.Replace("'", "''") + "' where id=" + ID);
        }

        /// <summary>
        /// 确定 回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms the rename like the button.
            if (e.KeyCode == Keys.Enter)
                button1_Click(sender, e);
        }

        private void 左对方ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each alignment handler sets the label and stores the two-character code that
            // ReadIniTextAlign turns back into the alignment.
            Lb_Name.TextAlign = ContentAlignment.MiddleLeft;
            Class_Function.WriteIni("环节设置", "对齐方式", "中左");
        }

        private void 居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.MiddleCenter;
            Class_Function.WriteIni("环节设置", "对齐方式", "中中");
        }

        private void 右对齐ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.MiddleRight;
            Class_Function.WriteIni("环节设置", "对齐方式", "中右");
        }

        private void 垂直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.TopLeft;
            Class_Function.WriteIni("环节设置", "对齐方式", "上左");
        }

        private void 直居左水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.TopCenter;
            Class_Function.WriteIni("环节设置", "对齐方式", "上中");
        }

        private void 直居左水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.TopRight;
            Class_Function.WriteIni("环节设置", "对齐方式", "上右");
        }

        private void 垂直居右水平居左ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.BottomLeft;
            Class_Function.WriteIni("环节设置", "对齐方式", "下左");
        }

        private void 垂直居右水平居中ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.BottomCenter;
            Class_Function.WriteIni("环节设置", "对齐方式", "下中");
        }

        private void 垂直居右水平居右ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Lb_Name.TextAlign = ContentAlignment.BottomRight;
            Class_Function.WriteIni("环节设置", "对齐方式", "下右");
        }

        public void BasicControl_Click(object sender, EventArgs e)
        {
            // In edit mode clicks are ignored, so dragging does not also pick the stage.
            if (Bool_Edit) return;
            // The shared values are set before the event fires, so its handlers read this stage.
            MyProjectPublicVar.id_huanjie = ID;
            MyProjectPublicVar.Str_huanjiename = Str_name;
            MyProjectPublicVar.dou_bili = dou_bili;
            // The first form in list_form is assumed to be a Form1; its flag label gets this
            // stage's name.
            if (MyPublicVar.Frm_main != null && MyPublicVar.Frm_main.list_form != null &&
                MyPublicVar.Frm_main.list_form.Count > 0)
            {
                ((Form1)MyPublicVar.Frm_main.list_form[0]).control_flag.Str_name = this.Str_name;
            }
            if (UserControlBtnClicked != null)
            {
                UserControlBtnClicked(this, new EventArgs());
            }
        }
    }
}
