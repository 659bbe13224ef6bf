/*
 * Shows a borderless ranking table of contestants and keeps its look in INI keys. The constructor
 * reads fonts, colours, row heights and the table's bounds from INI keys, then fits those bounds
 * to the configured screen resolution. Every activation calls Initialize, which reloads the
 * rankings from the database. When there is more than one round, it also adds one score column per
 * round and fills it with that round's scores. The context-menu handlers write style changes back
 * through Class_Function, export the visible grid to a spreadsheet file, and attach or detach
 * Class_Move's mouse handlers on the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyProject;
using Paway.Windows.Forms;
using QuizshowRegClass;
using System.IO;
using DataClass;

namespace Evaluation_system_of_judges
{
    public class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
            // The banner gets PublicRegVar.proinfo.ad as its background here, and Form2_Load
            // decides whether the banner is shown at all.
            pictureBox1.BackgroundImage = PublicRegVar.proinfo.ad;
            this.Size=MyProjectPublicVar.size;
            // Each ReadIni call names a section and a key, and passes the value to use when the
            // key is absent as its last argument, in the same text form as a stored value.
            dataGridView1.ColumnHeadersDefaultCellStyle.Font = Class_Function.ReadIniFont("排名", "表格头字体", "微软雅黑, 14pt, style=Bold");
            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = Class_Function.ReadIniColor("排名", "表格头背景颜色", "OrangeRed");
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Class_Function.ReadIniColor("排名", "表格头文字颜色", "White");
            dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView1.DefaultCellStyle.Font = Class_Function.ReadIniFont("排名", "表格字体", "微软雅黑, 10pt, style=Bold");
            dataGridView1.DefaultCellStyle.BackColor = Class_Function.ReadIniColor("排名", "表格背景颜色", "Gold");
            dataGridView1.DefaultCellStyle.ForeColor = Class_Function.ReadIniColor("排名", "表格文字颜色", "Black");

            // Selection colours copy the normal cell colours, so a selected cell looks unselected;
            // the 设置表格背景 and 设置表格 handlers repeat this copy whenever those colours change.
            dataGridView1.DefaultCellStyle.SelectionBackColor = dataGridView1.DefaultCellStyle.BackColor;
            dataGridView1.DefaultCellStyle.SelectionForeColor = dataGridView1.DefaultCellStyle.ForeColor;
            dataGridView1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The empty area below the last row is painted like the cells, so a short table shows
            // no second colour.
            dataGridView1.BackgroundColor = dataGridView1.DefaultCellStyle.BackColor;


            dataGridView1.ColumnHeadersHeight = Class_Function.ReadIniInt("排名", "表头高", "35");
            dataGridView1.RowTemplate.Height = Class_Function.ReadIniInt("排名", "行高", "35");

            // The designer's location and size serve as defaults, so without INI keys the grid
            // keeps its designed bounds of 51,173 and 921 by 428, which fit inside the default
            // 1366 by 768 resolution.
            gridLeft = Class_Function.ReadIniInt("排名", "left", dataGridView1.Location.X.ToString());
            gridTop = Class_Function.ReadIniInt("排名", "top", dataGridView1.Location.Y.ToString());

            gridWidth = Class_Function.ReadIniInt("排名", "width", dataGridView1.Width.ToString());
            gridHeight = Class_Function.ReadIniInt("排名", "height", dataGridView1.Height.ToString());


            screenwidth = Class_Function.ReadIniInt("分辨率", "x", "1366");
            screenheight = Class_Function.ReadIniInt("分辨率", "y", "768");

            // A width or height that reaches the screen size is cut to three quarters of it; a
            // width of 1400 on a 1366-wide screen gives Convert.ToInt32(1024.5), which rounds half
            // to even and yields 1024.
            if (gridWidth >= screenwidth)
            {
                gridWidth = Convert.ToInt32(screenwidth * 0.75);
            }
            if (gridHeight >= screenheight)
            {
                gridHeight = Convert.ToInt32(screenheight * 0.75);
            }


            // Only a left edge past the screen is pulled back, to screenwidth - gridWidth. A left
            // inside the screen is kept even if the table's right edge runs off.
            if (gridLeft > screenwidth)
            {
                gridLeft = screenwidth - gridWidth;
            }
            if (gridLeft < 0)
            {
                gridLeft = 0;
            }
            // As with the left edge, a top of 800 with height 428 on a 768-high screen becomes 768
            // - 428 = 340.
            if (gridTop > screenheight)
            {
                gridTop = screenheight - gridHeight;
            }
            if (gridTop < 0)
            {
                gridTop = 0;
            }
            dataGridView1.SetBounds(gridLeft, gridTop, gridWidth, gridHeight);

            // The background image is loaded with the same two arguments that the change and reset
            // menu items pass to DealdbImg.
            DealdbImg.SetPhoto(this, "3", "系统设置");

        }


        private void Form2_Load(object sender, EventArgs e)
        {
            // The banner is shown only while PublicRegVar.boolreg is false.
            pictureBox1.Visible = !PublicRegVar.boolreg;

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DealdbImg.ChangePhoto(this, "3", "系统设置");
        }

        /// <summary>
        /// Activation, not just loading, rebuilds the table, so the rankings refresh each time the
        /// form comes to the front.
        /// </summary>
        private void Form2_Activated(object sender, EventArgs e)
        {
            Initialize();
        }

        /// <summary>
        /// Rebuilds dt from the 最后得分 table and reconfigures the columns. The inner query gives each
        /// row one plus the count of rows with a strictly higher 最后得分, so ties share a place and
        /// the next place is skipped: scores 90, 85, 85, 80 give places 1, 2, 2, 4. {0} receives
        /// the per-round placeholder columns.
        /// </summary>
        public void Initialize()
        {
            //{0} d.最后得分
            string sql = "select * from  (SELECT e.place AS 名次,d.id, d.数据1, d.数据2, d.数据3, d.数据4, d.数据5, d.数据6, d.数据7, d.数据8, {0} d.最后得分  FROM (select a.id,count(b.id)+1 as place from 最后得分 a left join 最后得分 b on a.最后得分 < b.最后得分 group by a.id) AS e INNER JOIN 最后得分 AS d ON e.id = d.id ) as f order by 名次";
            DataTable roundTable = MyMc.getDataTable("select ID,别名 from 环节设置");
            int roundCount = roundTable.Rows.Count;
            string roundColumns = "";
            // With one round or none, {0} stays empty. With 3 rounds it becomes " '' as 第1轮成绩, ''
            // as 第2轮成绩, '' as 第3轮成绩,", and the trailing comma joins it to d.最后得分.
            if (roundCount > 1)
            {
                for (int i = 0; i < roundCount; i++)
                {
                    roundColumns += " '' as 第" + (i + 1) + "轮成绩,";
                }
            }
            // Every 最后得分 value must parse as a number, or Double.Parse throws before the grid is
            // bound.
            dt = MyMc.getDataTable(string.Format(sql, roundColumns));
            for (int i = 0; i < dt.Rows.Count; i++)
            { dt.Rows[i]["最后得分"] = string.Format(Class_Function.str_format, Double.Parse(dt.Rows[i]["最后得分"].ToString())); }
            // Column 0 reads the 是否可见0 and shuju0 keys of the console's first column; the loop
            // below gives 数据1 to 数据8 (columns 1 to 8) keys 1 to 8, as the console writes them.
            dataGridView1.Columns[0].Visible = Class_Function.ReadIniBool("数据", "是否可见0", "True");
            dataGridView1.Columns[0].HeaderText = Class_Function.ReadIniStr("数据", "shuju0", "数据列");
            // The nine designer columns stay bound by DataPropertyName, and the grid appends
            // generated columns for the other fields in query order: id at index 9, round columns
            // from 10, and 最后得分 last. The index arithmetic below depends on this order.
            dataGridView1.DataSource = dt;
            if (roundCount > 1)
            {
                // The final-score column index moves right by one for each round column, so it
                // sits at 10 + roundCount.
                dataGridView1.Columns[10 + roundCount].HeaderText = Class_Function.ReadIniStr("数据", "shuju9", "最后得分");
            }
            else
            {
                dataGridView1.Columns[10].HeaderText = Class_Function.ReadIniStr("数据", "shuju9", "最后得分");
            }

            // Columns 1 to 8 take visibility, header text and fill weight from INI keys numbered 1
            // to 8, with a default weight of 10.
            for (int i = 1; i < 9; i++)
            {
                dataGridView1.Columns[i].Visible = Class_Function.ReadIniBool("数据", "是否可见" + i, "True");
                dataGridView1.Columns[i].HeaderText = Class_Function.ReadIniStr("数据", "shuju" + i, "数据列");
                dataGridView1.Columns[i].FillWeight = Class_Function.ReadIniInt("数据", "width" + i, "10");
            }
            // id stays in the table only so the per-round score query can find each contestant.
            dataGridView1.Columns["id"].Visible = false;
            if (roundCount > 1)
            {
                // roundTable rows come in the same order as the placeholders, so row i - 10 names
                // column i; with rounds named A and B, columns 10 and 11 read "A得分" and "B得分".
                for (int i = 10; i < 10 + roundCount; i++)
                {
                    dataGridView1.Columns[i].HeaderText = roundTable.Rows[i - 10]["别名"].ToString() + "得分";
                    dataGridView1.Columns[i].FillWeight = 10;
                }

                for (int i = 0; i < roundCount; i++)
                {
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        double score;
                        // One query runs per round and contestant, so 3 rounds and 20 contestants
                        // make 60 queries. A missing or non-numeric result leaves the cell holding
                        // the empty placeholder text.
                        object scoreValue =  MyMc.getnumsql("select 分数 from 成绩 where 环节=" + int.Parse(roundTable.Rows[i]["id"].ToString()) + " and 选手=" + int.Parse(dt.Rows[j]["ID"].ToString()));
                        if (scoreValue != null && double.TryParse(scoreValue.ToString(), out score))
                        {
                            // Scores of 1 or more are written with str_format as they are; smaller
                            // scores get a "0" put in front of the formatted text.
                            if (score >= 1)
                            {
                                dt.Rows[j][i + 10] = string.Format(Class_Function.str_format, score);
                            }
                            else
                            {
                                dt.Rows[j][i + 10] = "0" + string.Format(Class_Function.str_format, score);
                            }

                        }
                    }
                }

            }

            // The last column is the final-score column in both cases, and it gets the same weight
            // of 10 as the data columns.
            dataGridView1.Columns[dataGridView1.Columns.Count - 1].FillWeight = 10;
            // Mono divides a Fill grid anew only on layout, not when a weight changes.
            dataGridView1.PerformLayout();


        }


        /// <summary>
        /// Resets the background through the same "3" / 系统设置 arguments that the constructor uses to
        /// load it.
        /// </summary>
        private void 重置背景图片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DealdbImg.SetNullImage(this, "3", "系统设置", false);
        }



        private void 设置表格头颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Header colours go to the 排名 keys that the constructor reads back on the next start.
            Class_Function.SetColor("排名", "表格头背景颜色", dataGridView1.ColumnHeadersDefaultCellStyle, "1");
        }

        private void 设置表格头字体颜色ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetColor("排名", "表格头文字颜色", dataGridView1.ColumnHeadersDefaultCellStyle, "2");
        }

        private void 设置表格头字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont("排名", "表格头字体", dataGridView1.ColumnHeadersDefaultCellStyle);
        }

        private void 设置表格字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Class_Function.SetFont("排名", "表格字体", dataGridView1.DefaultCellStyle);
        }

        private void 设置表格背景ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only when SetColor reports a change are the selection colour and empty-area colour
            // brought back in line with the new cell background.
            if (Class_Function.SetColor("排名", "表格背景颜色", dataGridView1.DefaultCellStyle, "1"))
            {
                dataGridView1.DefaultCellStyle.SelectionBackColor = dataGridView1.DefaultCellStyle.BackColor;
                dataGridView1.BackgroundColor = dataGridView1.DefaultCellStyle.BackColor;
            }
        }

        private void 设置表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Class_Function.SetColor("排名", "表格文字颜色", dataGridView1.DefaultCellStyle, "2"))
            {
                dataGridView1.DefaultCellStyle.SelectionForeColor = dataGridView1.DefaultCellStyle.ForeColor;

            }
        }



        private void dataGridView1_ColumnHeadersHeightChanged(object sender, EventArgs e)
        {
            // Saving on every change keeps the INI value in step with header heights dragged by
            // the user.
            Class_Function.WriteIni("排名", "表头高", dataGridView1.ColumnHeadersHeight.ToString());
        }

        private void dataGridView1_RowHeightChanged(object sender, DataGridViewRowEventArgs e)
        {
            // A height change on one row is saved, set on the template and copied to every row, so
            // rows added by a later Initialize get the same height.
            Class_Function.WriteIni("排名", "行高", e.Row.Height.ToString());
            dataGridView1.RowTemplate.Height = e.Row.Height;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                dataGridView1.Rows[i].Height = e.Row.Height;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape brings Frm_score to the front when it exists; every key, Escape included,
            // still goes on to the base handling.
            if (keyData == Keys.Escape)
            {
                if (MyPublicVar.Frm_score!=null)
                {
                    MyPublicVar.Frm_score.Activate();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        private void 导出数据到EXCELToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Before the first activation there is no DataSource, and the menu item does nothing.
            if (dataGridView1.DataSource != null)
                try
                {
                    SaveFileDialog save = new SaveFileDialog();
                    save.RestoreDirectory = true;
                    save.Title = "请选择要保存的目录";
                    save.Filter = "文档(*.xls;*.xlsx)|*.xls;*.xlsx;";
                    save.FileName = "顶伯评分系统打分表.xls";
                    if (save.ShowDialog() == DialogResult.OK)
                    {
                        Aspose.Cells.Workbook book = new Aspose.Cells.Workbook();
                        Aspose.Cells.Worksheet sheet = book.Worksheets[0];
                        Aspose.Cells.Style style = book.CreateStyle();
                        style.ForegroundColor = Color.FromArgb(199, 214, 157);
                        style.HorizontalAlignment = Aspose.Cells.TextAlignmentType.Center;
                        style.Pattern = Aspose.Cells.BackgroundType.Solid;

                        // Sheet cells use the grid's own row and column indexes, with no header
                        // row. Hidden columns such as id leave empty columns in the sheet.
                        for (int c = 0; c < dataGridView1.Columns.Count; c++)
                        {
                            if (dataGridView1.Columns[c].Visible)
                            {
                                for (int r = 0; r < dataGridView1.Rows.Count; r++)
                                {
                                    // A cell whose Value is null throws here; the catch below
                                    // reports that exception and any other one.
                                    sheet.Cells[r, c].PutValue(dataGridView1[c, r].Value.ToString());
                                }
                            }
                        }
                        book.Save(save.FileName);
                        // The saved file is opened only if it exists after Save.
                        if (File.Exists(save.FileName))
                            Class_Function.Open(save.FileName);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in choosing, building or saving the file ends in this message
                    // box, and the form stays open.
                    Paway.Windows.Forms.Frm_msg.show("提示!", ex.Message, 1);
                }
        }



        private void 设置行高ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no Class_Move yet, no handlers have been attached and there is nothing to
            // remove.
            if (move != null)
            {
                dataGridView1.MouseDown -= new MouseEventHandler(move.MyMouseDown);

                dataGridView1.MouseLeave -= new EventHandler(move.MyMouseLeave);

                dataGridView1.MouseMove -= new MouseEventHandler(move.MyMouseMove);
            }
        }

        private void 编辑表格ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (move == null)
            {
                // One Class_Move is made per form and reused on later clicks, so detaching can
                // name the same handler methods.
                move = new Class_Move(this);
            }
            // Any set already attached is removed first, so repeated clicks keep one set and
            // 设置行高 removes it.
            dataGridView1.MouseDown -= new MouseEventHandler(move.MyMouseDown);
            dataGridView1.MouseLeave -= new EventHandler(move.MyMouseLeave);
            dataGridView1.MouseMove -= new MouseEventHandler(move.MyMouseMove);
            dataGridView1.MouseDown += new MouseEventHandler(move.MyMouseDown);

            dataGridView1.MouseLeave += new EventHandler(move.MyMouseLeave);

            dataGridView1.MouseMove += new MouseEventHandler(move.MyMouseMove);
        }

        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with nine read-only, non-sortable, fixed-width columns bound to 名次 and
        /// 数据1 to 数据8. It also builds two context menus and the banner picture box.
        /// contextMenuStrip2 belongs to the grid and holds the style items, contextMenuStrip1
        /// belongs to the form, and 关闭 starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Col_xuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.设置表格头字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置表格头颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置表格头字体颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.设置表格字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置表格背景ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置表格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.重置背景图片ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导出数据到EXCELToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.设置行高ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑表格ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_xuhao,
            this.Col_1,
            this.Col_2,
            this.Col_3,
            this.Col_4,
            this.Col_5,
            this.Col_6,
            this.Col_7,
            this.Col_8});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip2;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new System.Drawing.Point(51, 173);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 48;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(921, 428);
            this.dataGridView1.TabIndex = 47;
            this.dataGridView1.Tag = "排名";
            this.dataGridView1.ColumnHeadersHeightChanged += new System.EventHandler(this.dataGridView1_ColumnHeadersHeightChanged);
            this.dataGridView1.RowHeightChanged += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_RowHeightChanged);
            // 
            // Col_xuhao
            // 
            this.Col_xuhao.DataPropertyName = "名次";
            this.Col_xuhao.FillWeight = 10F;
            this.Col_xuhao.HeaderText = "名次";
            this.Col_xuhao.Name = "Col_xuhao";
            this.Col_xuhao.ReadOnly = true;
            this.Col_xuhao.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_xuhao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_1
            // 
            this.Col_1.DataPropertyName = "数据1";
            this.Col_1.FillWeight = 10F;
            this.Col_1.HeaderText = "数据1";
            this.Col_1.Name = "Col_1";
            this.Col_1.ReadOnly = true;
            this.Col_1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_2
            // 
            this.Col_2.DataPropertyName = "数据2";
            this.Col_2.FillWeight = 10F;
            this.Col_2.HeaderText = "数据2";
            this.Col_2.Name = "Col_2";
            this.Col_2.ReadOnly = true;
            this.Col_2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_3
            // 
            this.Col_3.DataPropertyName = "数据3";
            this.Col_3.FillWeight = 10F;
            this.Col_3.HeaderText = "数据3";
            this.Col_3.Name = "Col_3";
            this.Col_3.ReadOnly = true;
            this.Col_3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_4
            // 
            this.Col_4.DataPropertyName = "数据4";
            this.Col_4.FillWeight = 10F;
            this.Col_4.HeaderText = "数据4";
            this.Col_4.Name = "Col_4";
            this.Col_4.ReadOnly = true;
            this.Col_4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_5
            // 
            this.Col_5.DataPropertyName = "数据5";
            this.Col_5.FillWeight = 10F;
            this.Col_5.HeaderText = "数据5";
            this.Col_5.Name = "Col_5";
            this.Col_5.ReadOnly = true;
            this.Col_5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_6
            // 
            this.Col_6.DataPropertyName = "数据6";
            this.Col_6.FillWeight = 10F;
            this.Col_6.HeaderText = "数据6";
            this.Col_6.Name = "Col_6";
            this.Col_6.ReadOnly = true;
            this.Col_6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_7
            // 
            this.Col_7.DataPropertyName = "数据7";
            this.Col_7.FillWeight = 10F;
            this.Col_7.HeaderText = "数据7";
            this.Col_7.Name = "Col_7";
            this.Col_7.ReadOnly = true;
            this.Col_7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_8
            // 
            this.Col_8.DataPropertyName = "数据8";
            this.Col_8.FillWeight = 10F;
            this.Col_8.HeaderText = "数据8";
            this.Col_8.Name = "Col_8";
            this.Col_8.ReadOnly = true;
            this.Col_8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.设置表格头字体ToolStripMenuItem,
            this.设置表格头颜色ToolStripMenuItem,
            this.设置表格头字体颜色ToolStripMenuItem,
            this.toolStripSeparator1,
            this.设置表格字体ToolStripMenuItem,
            this.设置表格背景ToolStripMenuItem,
            this.设置表格ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(185, 142);
            // 
            // 设置表格头字体ToolStripMenuItem
            // 
            this.设置表格头字体ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.字体1;
            this.设置表格头字体ToolStripMenuItem.Name = "设置表格头字体ToolStripMenuItem";
            this.设置表格头字体ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格头字体ToolStripMenuItem.Text = "设置表格头字体";
            this.设置表格头字体ToolStripMenuItem.Click += new System.EventHandler(this.设置表格头字体ToolStripMenuItem_Click);
            // 
            // 设置表格头颜色ToolStripMenuItem
            // 
            this.设置表格头颜色ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.文字背景颜色;
            this.设置表格头颜色ToolStripMenuItem.Name = "设置表格头颜色ToolStripMenuItem";
            this.设置表格头颜色ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格头颜色ToolStripMenuItem.Text = "设置表格头背景颜色";
            this.设置表格头颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置表格头颜色ToolStripMenuItem_Click);
            // 
            // 设置表格头字体颜色ToolStripMenuItem
            // 
            this.设置表格头字体颜色ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.文本颜色;
            this.设置表格头字体颜色ToolStripMenuItem.Name = "设置表格头字体颜色ToolStripMenuItem";
            this.设置表格头字体颜色ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格头字体颜色ToolStripMenuItem.Text = "设置表格头文字颜色";
            this.设置表格头字体颜色ToolStripMenuItem.Click += new System.EventHandler(this.设置表格头字体颜色ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // 设置表格字体ToolStripMenuItem
            // 
            this.设置表格字体ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.字体11;
            this.设置表格字体ToolStripMenuItem.Name = "设置表格字体ToolStripMenuItem";
            this.设置表格字体ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格字体ToolStripMenuItem.Text = "设置表格字体";
            this.设置表格字体ToolStripMenuItem.Click += new System.EventHandler(this.设置表格字体ToolStripMenuItem_Click);
            // 
            // 设置表格背景ToolStripMenuItem
            // 
            this.设置表格背景ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.文字背景颜色1;
            this.设置表格背景ToolStripMenuItem.Name = "设置表格背景ToolStripMenuItem";
            this.设置表格背景ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格背景ToolStripMenuItem.Text = "设置表格背景颜色";
            this.设置表格背景ToolStripMenuItem.Click += new System.EventHandler(this.设置表格背景ToolStripMenuItem_Click);
            // 
            // 设置表格ToolStripMenuItem
            // 
            this.设置表格ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.文本颜色;
            this.设置表格ToolStripMenuItem.Name = "设置表格ToolStripMenuItem";
            this.设置表格ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.设置表格ToolStripMenuItem.Text = "设置表格文字颜色";
            this.设置表格ToolStripMenuItem.Click += new System.EventHandler(this.设置表格ToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.重置背景图片ToolStripMenuItem,
            this.导出数据到EXCELToolStripMenuItem,
            this.设置行高ToolStripMenuItem,
            this.编辑表格ToolStripMenuItem,
            this.关闭ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 136);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::Evaluation_system_of_judges.Properties.Resources._2背景;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(172, 22);
            this.toolStripMenuItem1.Text = "更换背景图片";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 重置背景图片ToolStripMenuItem
            // 
            this.重置背景图片ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2重置;
            this.重置背景图片ToolStripMenuItem.Name = "重置背景图片ToolStripMenuItem";
            this.重置背景图片ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.重置背景图片ToolStripMenuItem.Text = "重置背景图片";
            this.重置背景图片ToolStripMenuItem.Click += new System.EventHandler(this.重置背景图片ToolStripMenuItem_Click);
            // 
            // 导出数据到EXCELToolStripMenuItem
            // 
            this.导出数据到EXCELToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.Excel;
            this.导出数据到EXCELToolStripMenuItem.Name = "导出数据到EXCELToolStripMenuItem";
            this.导出数据到EXCELToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.导出数据到EXCELToolStripMenuItem.Text = "导出数据到EXCEL";
            this.导出数据到EXCELToolStripMenuItem.Click += new System.EventHandler(this.导出数据到EXCELToolStripMenuItem_Click);
            // 
            // 设置行高ToolStripMenuItem
            // 
            this.设置行高ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.垂直距离;
            this.设置行高ToolStripMenuItem.Name = "设置行高ToolStripMenuItem";
            this.设置行高ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.设置行高ToolStripMenuItem.Text = "设置行高";
            this.设置行高ToolStripMenuItem.Click += new System.EventHandler(this.设置行高ToolStripMenuItem_Click);
            // 
            // 编辑表格ToolStripMenuItem
            // 
            this.编辑表格ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources.表格;
            this.编辑表格ToolStripMenuItem.Name = "编辑表格ToolStripMenuItem";
            this.编辑表格ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.编辑表格ToolStripMenuItem.Text = "编辑表格";
            this.编辑表格ToolStripMenuItem.Click += new System.EventHandler(this.编辑表格ToolStripMenuItem_Click);
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Image = global::Evaluation_system_of_judges.Properties.Resources._2关闭;
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Visible = false;
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(116, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 30, 3, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(791, 140);
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "选手照片";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1022, 752);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dataGridView1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Form2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.Form2_Activated);
            this.Load += new System.EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Grid bounds are read in the constructor, which overwrites these initial values before
        /// use.
        /// </summary>
        private int gridTop;
        private int gridLeft;
        private int gridWidth = 200;
        private int gridHeight = 100;

        /// <summary>
        /// These match the ReadInt defaults for the 分辨率 keys and bound the grid's size and
        /// position.
        /// </summary>
        private int screenwidth = 1366;
        private int screenheight = 768;


        private Class_Move move;
        /// <summary>
        /// Replaced on each Initialize; the per-round scores are written into it, and the bound
        /// grid shows them.
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// Supplies every database query that Initialize runs.
        /// </summary>
        MyModule MyMc = new MyModule();

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem 重置背景图片ToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 设置表格头字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置表格头颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置表格头字体颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 设置表格字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置表格背景ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置表格ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导出数据到EXCELToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置行高ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑表格ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_xuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_8;
        public System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;

    }
}
