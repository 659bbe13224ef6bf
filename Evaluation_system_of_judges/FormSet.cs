/*
 * A settings dialog that opens the scoring base station over USB or TCP, reads its current data
 * transfer mode and writes a new one. The connection kind is chosen once, by the prompt text
 * passed to the constructor: the exact USB prompt selects the HID calls, and any other text
 * selects the network calls. Every handler repeats that same comparison. The buttons enforce an
 * order: opening enables only read, a successful read enables only write, and a successful write
 * disables both. The device type byte captured by the read is kept in a field and handed back to
 * the write.
 */
using Paway.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;

namespace Evaluation_system_of_judges
{
    public class FormSet : _360Form
    {
        //设备类型
        private Byte m_bDevType;

        private IContainer components;
        private QQButton btn_open;
        private System.Windows.Forms.TextBox txt_msg;
        private QQButton btn_read;
        private QQButton btn_write;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lab_tip;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FormSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The prompt is both shown to the user and used as the mode switch. The write button label
        /// names the mode that writing will set, which is the mode of the current connection.
        /// </summary>
        public FormSet(string strtip)
        {
            InitializeComponent();
            this.lab_tip.Text = strtip;
            if (this.lab_tip.Text == "请用USB线连接基站")
            {
                this.btn_write.Text = "设置为USB";
            }
            else
            {
                this.btn_write.Text = "设置为TCP";
            }
        }
        /// <summary>
        /// 打开设备
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btn_open_Click(object sender, EventArgs e)
        {
           
            // The button label doubles as the open/closed state, so changing these label texts
            // here or in the designer breaks the toggle.
            if (this.btn_open.Text == "打开设备")
            {
                // Receives the device information; its contents are never inspected, and only the
                // success of the call matters.
                Byte[] pPackage = new Byte[256];
                if (this.lab_tip.Text == "请用USB线连接基站")
                {//如果为usb
                    //检测USB设备
                    if (HidApiClass.SWHidApi.SWHid_GetUsbCount() <= 0)
                    { 
                        Frm_msg.show("提示！", "没有查找到usb设备！", 1);
                        return;
                    }
                    //打开usb设备
                    if (!HidApiClass.SWHidApi.SWHid_OpenDevice(0))
                    {
                        Frm_msg.show("提示！", "打开失败！", 1);
                        return;
                    }
                    //获取设备信息
                    if (!HidApiClass.SWHidApi.SWHid_GetDeviceSystemInfo(pPackage))
                    {
                        // The device was opened just above, so it is closed again before
                        // returning.
                        HidApiClass.SWHidApi.SWHid_CloseDevice();
                        Frm_msg.show("提示！", "设备不存在!", 1);
                        return;
                    }
                    this.btn_read.Enabled = true;
                    // Write stays disabled until a read has supplied the device type.
                    this.btn_write.Enabled = false;
                    // The pauses around the start of data upload block the UI thread for about 200
                    // ms in total.
                    System.Threading.Thread.Sleep(100);
                    HidApiClass.SWHidApi.SWHid_StartRead();           //数据上传
                    System.Threading.Thread.Sleep(100);
                }
                else
                {
                    //TCP模式
                    //打开TCP设备
                    if (!HidApiClass.SWNetApi.SWNet_OpenDevice("192.168.1.250", 60000))
                    {
                        Frm_msg.show("提示！", "打开失败！", 1);
                        return;
                    }
                    //获取设备信息
                    if (!HidApiClass.SWNetApi.SWNet_GetDeviceSystemInfo(pPackage))
                    {
                        Frm_msg.show("提示！", "设备不存在！", 1);
                        HidApiClass.SWNetApi.SWNet_CloseDevice();
                        return;
                    }
                    this.btn_read.Enabled = true;
                    this.btn_write.Enabled = false;
                    System.Threading.Thread.Sleep(100);
                    HidApiClass.SWNetApi.SWNet_StartRead();           //数据上传
                    System.Threading.Thread.Sleep(100);
                }
                this.btn_open.Text = "关闭设备";
                this.txt_msg.Text = this.txt_msg.Text + "基站打开成功" + "\r\n";
            }
            else
            {
                // Closing picks the API by the same prompt test as opening, so the prompt text
                // must not change while the dialog is open.
                if (this.lab_tip.Text == "请用USB线连接基站")
                {
                    HidApiClass.SWHidApi.SWHid_CloseDevice();
                }
                else
                {
                    HidApiClass.SWNetApi.SWNet_CloseDevice();
                }
                this.btn_write.Enabled = false;
                this.btn_read.Enabled = false;
                this.txt_msg.Text = this.txt_msg.Text + "基站关闭成功" + "\r\n";
                this.btn_open.Text = "打开设备";
            }

        }
        /// <summary>
        /// 获取设备功能参数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btn_read_Click(object sender, EventArgs e)
        {
            // The buffer holds 64 bytes, of which the read is asked to fill 32.
            Byte[] pPackage = new Byte[64];

            if (this.lab_tip.Text == "请用USB线连接基站")
            {//usb
                // On failure the buttons keep their state, so the read can simply be retried.
                if (!HidApiClass.SWHidApi.SWHid_ReadDeviceParam(out m_bDevType, pPackage, 32))
                {
                    this.txt_msg.Text = this.txt_msg.Text + "参数读取失败" + "\r\n";
                    return;
                }
            }
            else
            {//tcp
                if (!HidApiClass.SWNetApi.SWNet_ReadDeviceParam(out m_bDevType, pPackage, 32))
                {
                    this.txt_msg.Text = this.txt_msg.Text + "参数读取失败" + "\r\n";
                    return;
                }
            }
            // Byte 1 holds the transfer mode. X2 plus a space turns 0 into "00 ", which equals
            // "00" after Trim, so only a zero byte reports USB. Any other value, such as 1 giving
            // "01", reports TCP.
            String modeHex = String.Format("{0:X2} ", pPackage[1]);//把字节转换为无符号十六进制
            if (modeHex.Trim() == "00")
            {
                this.txt_msg.Text = this.txt_msg.Text + "当前数据传输模式：USB" + "\r\n";
            }
            else
            {
                this.txt_msg.Text = this.txt_msg.Text + "当前数据传输模式：TCP" + "\r\n";
            }
            this.btn_read.Enabled = false;
            this.btn_write.Enabled = true;
        }
        /// <summary>
        /// 设置设备功能参数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btn_write_Click(object sender, EventArgs e)
        {
            // Builds the parameter block. Bytes 0 and 2 to 7 are fixed, and byte 1 (the mode byte
            // that btn_read_Click inspects) is set below: 0 for USB, 1 for TCP. Bytes 8 onward
            // stay zero, and only the first 32 bytes are sent.
            Byte[] pPackage = new Byte[64];
            pPackage[0] = 0;
            pPackage[2] = 3;
            pPackage[3] = 1;
            pPackage[4] = 0;
            pPackage[5] = 0;
            pPackage[6] = 1;
            pPackage[7] = 1;
            if (this.lab_tip.Text == "请用USB线连接基站")
            {//如果为usb
                pPackage[1] = 0;
                // Sends the device type from the read that enabled this button. Write is only
                // enabled after a successful read on the current connection.
                if (!HidApiClass.SWHidApi.SWHid_SetDeviceParam(m_bDevType, pPackage, 32))
                {
                    this.txt_msg.Text = this.txt_msg.Text + "数据传输模式更改失败" + "\r\n";
                    return;
                }
                this.txt_msg.Text = this.txt_msg.Text + "数据传输模式已更改为USB" + "\r\n";
            }
            else
            {
                pPackage[1] = 1;
                if (!HidApiClass.SWNetApi.SWNet_SetDeviceParam(m_bDevType, pPackage, 32))
                {
                    this.txt_msg.Text = this.txt_msg.Text + "数据传输模式更改失败" + "\r\n";
                    return;
                }
                this.txt_msg.Text = this.txt_msg.Text + "数据传输模式已更改为TCP" + "\r\n";
            }
            // With both buttons disabled, the device must be closed and reopened through btn_open
            // before reading or writing again.
            this.btn_read.Enabled = false;
            this.btn_write.Enabled = false;
        }

        /// <summary>
        /// The close call is made on every dialog close, even if the device was never opened or
        /// btn_open already closed it.
        /// </summary>
        private void FormSet_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (this.lab_tip.Text == "请用USB线连接基站")
            {
                HidApiClass.SWHidApi.SWHid_CloseDevice();
            }
            else
            {
                HidApiClass.SWNetApi.SWNet_CloseDevice();
            }
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 代码生成器生成代码
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSet));
            this.btn_open = new Paway.Windows.Forms.QQButton();
            this.txt_msg = new System.Windows.Forms.TextBox();
            this.btn_read = new Paway.Windows.Forms.QQButton();
            this.btn_write = new Paway.Windows.Forms.QQButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab_tip = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_open
            // 
            this.btn_open.BackColor = System.Drawing.Color.Transparent;
            this.btn_open.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_open.DownImage")));
            this.btn_open.Image = null;
            this.btn_open.IsShowBorder = true;
            this.btn_open.Location = new System.Drawing.Point(6, 105);
            this.btn_open.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_open.MoveImage")));
            this.btn_open.Name = "btn_open";
            this.btn_open.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_open.NormalImage")));
            this.btn_open.Size = new System.Drawing.Size(100, 31);
            this.btn_open.TabIndex = 17;
            this.btn_open.Text = "打开设备";
            this.btn_open.UseVisualStyleBackColor = true;
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // txt_msg
            // 
            this.txt_msg.Dock = System.Windows.Forms.DockStyle.Right;
            this.txt_msg.Location = new System.Drawing.Point(112, 70);
            this.txt_msg.Multiline = true;
            this.txt_msg.Name = "txt_msg";
            this.txt_msg.Size = new System.Drawing.Size(228, 329);
            this.txt_msg.TabIndex = 19;
            // 
            // btn_read
            // 
            this.btn_read.BackColor = System.Drawing.Color.Transparent;
            this.btn_read.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_read.DownImage")));
            this.btn_read.Enabled = false;
            this.btn_read.Image = null;
            this.btn_read.IsShowBorder = true;
            this.btn_read.Location = new System.Drawing.Point(6, 142);
            this.btn_read.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_read.MoveImage")));
            this.btn_read.Name = "btn_read";
            this.btn_read.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_read.NormalImage")));
            this.btn_read.Size = new System.Drawing.Size(100, 31);
            this.btn_read.TabIndex = 20;
            this.btn_read.Text = "读取设备参数";
            this.btn_read.UseVisualStyleBackColor = true;
            this.btn_read.Click += new System.EventHandler(this.btn_read_Click);
            // 
            // btn_write
            // 
            this.btn_write.BackColor = System.Drawing.Color.Transparent;
            this.btn_write.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_write.DownImage")));
            this.btn_write.Enabled = false;
            this.btn_write.Image = null;
            this.btn_write.IsShowBorder = true;
            this.btn_write.Location = new System.Drawing.Point(6, 179);
            this.btn_write.MoveImage = ((System.Drawing.Image)(resources.GetObject("btn_write.MoveImage")));
            this.btn_write.Name = "btn_write";
            this.btn_write.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_write.NormalImage")));
            this.btn_write.Size = new System.Drawing.Size(100, 31);
            this.btn_write.TabIndex = 21;
            this.btn_write.Text = "设置设备参数";
            this.btn_write.UseVisualStyleBackColor = true;
            this.btn_write.Click += new System.EventHandler(this.btn_write_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_tip);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 44);
            this.panel1.TabIndex = 22;
            // 
            // lab_tip
            // 
            this.lab_tip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_tip.ForeColor = System.Drawing.Color.Red;
            this.lab_tip.Location = new System.Drawing.Point(0, 0);
            this.lab_tip.Name = "lab_tip";
            this.lab_tip.Size = new System.Drawing.Size(337, 44);
            this.lab_tip.TabIndex = 0;
            this.lab_tip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 402);
            this.Controls.Add(this.btn_write);
            this.Controls.Add(this.btn_read);
            this.Controls.Add(this.txt_msg);
            this.Controls.Add(this.btn_open);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSet";
            this.Padding = new System.Windows.Forms.Padding(3, 26, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.SysButton = Paway.Windows.Forms.ESysButton.Close;
            this.Text = "打分器功能设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSet_FormClosed);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
