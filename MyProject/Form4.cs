/*
 * Builds a registration dialog and sends its fields as one new row to the registration server's
 * register table. The constructor fills a read-only machine code from SoftReg and lays out five
 * labelled boxes. Clicking send checks the connection, inserts the row, and either closes the
 * dialog or reports the error and leaves it open.
 */
namespace MyProject
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DataClass;
    using Paway.Windows.Forms;

    /// <summary>
    /// 软件注册：显示本机机器码，把购买人的信息发送到注册服务器的 register 表。
    /// </summary>
    public class Form4 : Form
    {
        public TextBox txt_code, txt_name, txt_qq, txt_tel, txt_mail;
        public Button btn_send;

        public Form4()
        {
            Text = "软件注册";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 230);
            txt_code = AddBox("机器码", 0);
            txt_code.ReadOnly = true;
            txt_code.Text = new SoftReg().getMNum();
            txt_name = AddBox("姓名", 1);
            txt_qq = AddBox("QQ号", 2);
            txt_tel = AddBox("联系电话", 3);
            txt_mail = AddBox("邮箱", 4);
            btn_send = new Button { Text = "发送注册信息", Location = new Point(110, 185), Width = 200 };
            btn_send.Click += btn_send_Click;
            Controls.Add(btn_send);
        }

        /// <summary>
        /// Rows are 33 pixels apart and each label sits 3 pixels below its box to line up with the
        /// text. For example, row 4 puts the label at y 150 and the box at y 147, above the button
        /// at y 185.
        /// </summary>
        private TextBox AddBox(string caption, int row)
        {
            Controls.Add(new Label { Text = caption + "：", Location = new Point(20, 18 + row * 33), AutoSize = true });
            TextBox box = new TextBox { Location = new Point(110, 15 + row * 33), Width = 220 };
            Controls.Add(box);
            return box;
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed check is thrown so the catch below shows one message for every kind of
                // failure.
                if (!MyClass.boolConnect())
                {
                    throw new Exception("无法连接注册服务器。");
                }
                // ODBC parameters are positional, so the ten values must stay in the same order as
                // the column list and the ten ? marks. The usage count always starts at 1.
                new MyClass().getsqlcom("insert into register (软件名称,软件版本,使用次数,机器码,注册时间,姓名,QQ号,联系电话,邮箱,备注) values (?,?,?,?,?,?,?,?,?,?)",
                    QuizshowRegClass.PublicRegVar.SoftName, MyModule.softversion, 1, txt_code.Text, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    txt_name.Text.Trim(), txt_qq.Text.Trim(), txt_tel.Text.Trim(), txt_mail.Text.Trim(), MyModule.GetCS());
                Frm_msg.show("提示！", "注册信息已发送，收到注册码后重新打开软件即可。", 1);
                // Closing only on success lets the user fix the fields and send again after an
                // error.
                Close();
            }
            catch (Exception ex)
            {
                Frm_msg.show("提示！", "注册信息发送失败！" + ex.Message, 1);
            }
        }
    }
}
