/*
 * Shows one judge as a card: a name header, an optional photo and a score box, all filled from
 * settings-file values read through Class_Function, images loaded through DealdbImg, and database
 * rows changed through MyModule. The constructors set the judge's fields and then call SetFormat,
 * which places and styles the card from those fields. The context menu changes the photo, header
 * image, name, fonts and colours, or deletes the judge. Bool_Edit attaches or detaches the
 * Class_Move mouse handlers so the card can be dragged. Typed scores flow into Score on
 * TextChanged and Leave.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MyProject;
using DataClass;
namespace Evaluation_system_of_judges
{
    public partial class Control_Pw : UserControl
    {
        #region 字段
        /// <summary>
        /// Runs the SQL commands for rename and delete.
        /// </summary>
        MyModule MyMc = new MyModule();
        string _str_name;
        bool _Bool_Pic_Pw;
        double _score;
        /// <summary>
        /// Row id from 评委信息, used as the photo key and in each UPDATE and DELETE.
        /// </summary>
        public int ID;
        /// <summary>
        /// Slot number that picks the saved left/top keys, e.g. "left3", and is copied into Tag.
        /// </summary>
        public int xuhao;
        bool _bool_Edit;
        Class_Move move;
        /// <summary>
        /// Taken from the 打分器编码 column when the table has one; otherwise it stays null.
        /// </summary>
        public string biaoshi;
        /// <summary>
        /// Taken from 分数占比, falling back to 1 when the value does not parse.
        /// </summary>
        public double dou_bili;
        #endregion
        #region 构造
        /// <summary>
        /// 构造
        /// </summary>
        public Control_Pw()
        {
            // Paints the control itself with double buffering; UpdateStyles below applies the new
            // styles.
            SetStyle(ControlStyles.UserPaint | 
                ControlStyles.ResizeRedraw | 
                ControlStyles.AllPaintingInWmPaint | 
                ControlStyles.OptimizedDoubleBuffer, true);
            DoubleBuffered = true;
            UpdateStyles();
            // Must run before Str_name is set, because its setter writes to Lb_Name.
            InitializeComponent();
            Str_name = "1号评委";
            // Sets the field, not the property, so nothing is written to the settings file here;
            // SetFormat assigns the property next.
            _Bool_Pic_Pw = true;
            SetFormat();
        }
        /// <summary>
        /// 构造
        /// </summary>
        public Control_Pw(DataRow row, int int_xuhao)
        {
            SetStyle(ControlStyles.UserPaint | 
                ControlStyles.ResizeRedraw | 
                ControlStyles.AllPaintingInWmPaint | 
                ControlStyles.OptimizedDoubleBuffer, true);
            DoubleBuffered = true;
            UpdateStyles();
            InitializeComponent();
            // A DBNull cell gives an empty string here, which fails to parse and yields 1.
            if (!double.TryParse(row["分数占比"].ToString(), out dou_bili))
            {
                dou_bili = 1;
            }
            Str_name = row["评委姓名"].ToString();
            // Not guarded, so a non-integer id throws out of the constructor.
            ID = int.Parse(row["id"].ToString());
            if (row.Table.Columns.Contains("打分器编码"))
            {
                biaoshi = row["打分器编码"].ToString();
            }
            // Both ID and xuhao are set before SetFormat, which uses them for the position keys
            // and the photo.
            xuhao = int_xuhao;
            SetFormat();
        }
        #endregion        
        #region 加载
        #region 加载
        /// <summary>
        /// 加载
        /// </summary>
        private void Control_Pw_Load(object sender, EventArgs e)
        {
            // ParentForm is not known in the constructor, so the mover is built here. Bool_Edit
            // builds one itself if it runs first, and that one is kept so its handlers can be
            // removed.
            if (move == null)
            {
                move = new Class_Move(ParentForm);
            }
        }
        #endregion
        #region 设置格式
        /// <summary>
        /// 设置格式
        /// </summary>
        public void SetFormat()
        {
            try
            {
                int left = Class_Function.ReadIniInt("评委", "left" + xuhao, "0");
                int top = Class_Function.ReadIniInt("评委", "top" + xuhao, "0");
                int width = Class_Function.ReadIniInt("评委", "width", "45");
                int height = Class_Function.ReadIniInt("评委", "height", "22");
                // The header height has its own section and is applied before the size checks.
                panel2.Height = Class_Function.ReadIniInt("评委姓名", "height", "39");
                int int_x = Class_Function.ReadIniInt("分辨率", "x", "1024");
                int int_y = Class_Function.ReadIniInt("分辨率", "y", "768");
                #region 判断
                // A size at or above the screen is cut to three quarters, e.g. width 1100 on a
                // 1024 screen becomes 768.
                if (width >= int_x)
                {
                    width = Convert.ToInt32(int_x * 0.75);
                }
                if (height >= int_y)
                {
                    height = Convert.ToInt32(int_y * 0.75);
                }
                // Runs after the width check, so int_x - width stays positive; e.g. left 1100,
                // width 200, screen 1024 gives left 824. A left exactly equal to int_x is kept.
                if (left > int_x)
                {
                    left = int_x - width;
                }
                if (left < 0)
                {
                    left = 0;
                }
                if (top > int_y)
                {
                    top = int_y - height;
                }
                if (top < 0)
                {
                    top = 0;
                }
                #endregion
                SetBounds(left, top, width, height);
                Lb_Name.ForeColor = Class_Function.ReadIniColor("评委", "颜色", "Black");
                Lb_Name.Font = Class_Function.ReadIniFont("评委", "字体", "微软雅黑, 14pt, style=Bold");
                tb_score.ForeColor = Class_Function.ReadIniColor("评委", "分数颜色", "Black");
                tb_score.Font = Class_Function.ReadIniFont("评委", "分数字体", "微软雅黑, 14pt, style=Bold");
                // Photo visibility is set before the photo is loaded below.
                Bool_Pic_Pw = Class_Function.ReadIniBool("评委", "是否可见", "True");
                Tag = xuhao.ToString();
                // Every card loads the same header image, because its key does not depend on ID.
                DealdbImg.SetPhoto(panel2, "4", "系统设置");
                // The photo is fetched only when photos are shown.
                if (Bool_Pic_Pw)
                {
                    DealdbImg.SetPhoto(pic_Zp, ID.ToString(), "评委信息"); //加载照片
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the remaining steps, so bounds may already be applied while
                // fonts or images are left at their designer values.
                MessageBox.Show(ex.Message, "提示！");
            }
        }
        #endregion
        #endregion
        #region 属性
        /// <summary>
        /// 评委姓名
        /// </summary>
        [DefaultValue("1号评委"), Description("评委姓名"), Category("附加数据")]
        public string Str_name
        {
            get { return _str_name; }
            set
            {
                _str_name = value;
                Lb_Name.Text = value;
            }
        }
        /// <summary>
        /// 是否显示评委照片
        /// </summary>
        [DefaultValue(true), Description("是否显示评委照片"), Category("附加数据")]
        public bool Bool_Pic_Pw
        {
            get { return _Bool_Pic_Pw; }
            set
            {
                _Bool_Pic_Pw = value;
                pic_Zp.Visible = _Bool_Pic_Pw;
                // Every assignment also saves the value to the settings file, including the value
                // SetFormat has just read.
                Class_Function.WriteIni("评委", "是否可见", value.ToString());
            }
        }
        /// <summary>
        /// 评委打分
        /// </summary>
        [DefaultValue(true), Description("评委打分"), Category("分数")]
        public double Score
        {
            get { return _score; }
            set
            {
                _score = value;
                // Zero is shown as an empty box, so a zero score looks the same as no score; e.g.
                // 8.5 shows "8.5" and 0 shows "".
                if (value != 0)
                {
                    tb_score.Text = value.ToString();
                }
                else
                {
                    tb_score.Text = "";
                }
            }
        }
        /// <summary>
        /// 是否可编辑
        /// </summary>
        [DefaultValue(false), Description("是否可编辑"), Category("附加数据")]
        public bool Bool_Edit
        {
            get
            {
                return _bool_Edit;
            }
            set
            {
                // The mover is built lazily here if Load has not yet run.
                if (move == null)
                {
                    move = new Class_Move(ParentForm);
                }
                // Acts only on a real change, so the handlers are never added twice or removed
                // when absent.
                if (value && !_bool_Edit)
                {
                    BackColor = Color.Red;
                    BorderStyle = BorderStyle.FixedSingle;
                    MouseDown += new MouseEventHandler(move.MyMouseDown);
                    MouseLeave += new EventHandler(move.MyMouseLeave);
                    MouseMove += new MouseEventHandler(move.MyMouseMove);
                }
                if (!value && _bool_Edit)
                {
                    BackColor = Color.Transparent;
                    BorderStyle = BorderStyle.None;
                    // A new delegate removes the earlier one because both point to the same method
                    // on the same move object.
                    MouseDown -= new MouseEventHandler(move.MyMouseDown);
                    MouseLeave -= new EventHandler(move.MyMouseLeave);
                    MouseMove -= new MouseEventHandler(move.MyMouseMove);
                }
                _bool_Edit = value;
            }
        }
        #endregion
        #region 更换照片ToolStripMenuItem_Click
        /// <summary>
        /// 换评委照片保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 更换照片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DealdbImg.ChangePhoto(pic_Zp, ID.ToString(), "评委信息");
        }
        #endregion
        #region 限制分数输入
        /// <summary>
        /// 限制分数输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_score_KeyPress(object sender, KeyPressEventArgs e)
        {
            Class_Function.FilterDecimalKey(tb_score, e);
        }
        #endregion
        #region 设置姓名字体ToolStripMenuItem_Click
        /// <summary>
        /// 设置姓名字体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 设置姓名字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont("评委", "字体", Lb_Name);
        }
        #endregion
        #region 设置姓名颜色ToolStripMenuItem_Click
        /// <summary>
        /// 设置姓名颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 设置姓名颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor("评委", "颜色", Lb_Name);
        }
        #endregion
        #region 设置分数字体ToolStripMenuItem_Click
        /// <summary>
        /// 设置分数字体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 设置分数字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont("评委", "分数字体", tb_score);
        } 
        #endregion
        #region 设置分数颜色ToolStripMenuItem_Click
        /// <summary>
        /// 设置分数颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 设置分数颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor("评委", "分数颜色", tb_score);
        }
        #endregion
        #region 更换姓名底图ToolStripMenuItem_Click
        /// <summary>
        /// 更换姓名底图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 更换姓名底图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DealdbImg.ChangePhoto(panel2, "4", "系统设置");
        }
        #endregion
        #region 删除评委ToolStripMenuItem_Click
        /// <summary>
        /// 删除评委
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 删除评委ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletes the database row before the card is taken off the form.
            MyMc.getsqlcom("delete from 评委信息 where id=" + ID);
            
            (ParentForm as Form1).list.Remove(this);
            // Removes the card from the form's list first, then from its controls.
            ParentForm.Controls.Remove(this);
        }
        #endregion
        #region 重命名
        /// <summary>
        /// 重命名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void 重命名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Swaps the label for the edit box and OK button, with the box prefilled and focused.
            button1.Visible = true;
            tb_name.Visible = true;
            Lb_Name.Visible = false;
            tb_name.Text = Str_name;
            tb_name.Focus();
        } 
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            string str_name = tb_name.Text.Trim();
            // Empty or whitespace-only text leaves edit mode open and changes nothing.
            if (string.IsNullOrEmpty(str_name)) return;
            tb_name.Visible = false;
            button1.Visible = false;
            Lb_Name.Visible = true;
            // The label is updated before the database, so the screen shows the new name even if
            // the update fails.
            Str_name = str_name;
            // Apostrophes are doubled so the name stays one SQL string literal.
            MyMc.getsqlcom("update 评委信息 set 评委姓名='"+str_name.Replace("'", "''")+"' where id="+ID);
        }

        /// <summary>
        /// Has the EventHandler signature so it can be subscribed to other controls' events.
        /// </summary>
        public void FocusScoreBox(object sender, EventArgs e)
        {
            tb_score.Focus();
        }

        private void tb_name_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the name the same way as the OK button; leaving the box does too,
            // through its Leave handler.
            if (e.KeyCode == Keys.Return)
            {
                button1_Click(sender, e);
            }
        }
        private void tb_score_Leave(object sender, EventArgs e)
        {
            // Text skipped by TextChanged, such as "9.0", is parsed here, but only while
            // MyPublicVar.Frm_score is set.
            if (!string.IsNullOrEmpty(tb_score.Text)&& MyPublicVar.Frm_score!=null )
            Score = double.Parse(tb_score.Text);
        }

        /// <summary>
        /// The Score setter writes the parsed value back into the box, so "9.5" followed by typing
        /// "0" is rewritten to "9.5".
        /// </summary>
        private void tb_score_TextChanged(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(tb_score.Text))return;
            if (tb_score.Text.EndsWith(".")) return;
            if (tb_score.Text.EndsWith(".0")) return;
            if (tb_score.Text.EndsWith(".00")) return;
            if (tb_score.Text.EndsWith(".000")) return;
            // Nothing is pushed while the text is empty or ends in a bare point or in one to three
            // zeros after a point, so partial input such as "9." or "9.50" is not parsed
            // mid-typing. The box's own judge takes the score, so deleting an earlier judge does
            // not shift it onto another.
            Score = double.Parse(tb_score.Text);
        }
    }
}
