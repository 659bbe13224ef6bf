using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataClass;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Paway.Windows.Forms;
using QuizshowRegClass;
using Xunit;

namespace Evaluation_system_of_judges.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// Before Feed runs, opening the station reports that no USB device was found. Once the
        /// feed exists, switching to TCP goes open, read mode, set, close. A second open then reads
        /// TCP back, so the change was kept by the station.
        /// </summary>
        [Fact]
        public void TheStationSettingsOpenReadAndWriteTheTransferMode() => App.Run(() =>
        {
            Form3 c;
            using (new Dialogs())
            {
                c = App.Console();
            }
            using (Dialogs d = new Dialogs("打开设备", "确定"))
            {
                App.Click(c, "btn_setusb");
                d.Expect("没有查找到usb设备！");
            }
            Feed();
            App.Find<RadioButton>(c, "radio_tcp").Checked = true;
            using (Dialogs d = new Dialogs("打开设备", "读取设备参数", "设置为TCP", "关闭设备", "打开设备", "读取设备参数", "关闭设备"))
            {
                App.Click(c, "btn_setnet");
                d.Expect("基站打开成功\r\n当前数据传输模式：USB\r\n数据传输模式已更改为TCP\r\n基站关闭成功\r\n基站打开成功\r\n当前数据传输模式：TCP\r\n基站关闭成功\r\n");
            }
        });

        /// <summary>
        /// In single mode keypad 1's 95 goes to judge 1 and keypad 2's entry to judge 2, both for
        /// contestant 1. Keypad 3 has no judge among the two seeded, so only two 分数 rows are
        /// stored. btn_dafeng toggles between 停止打分 and 开始打分. The export after stopping holds only
        /// its header row, since nothing was rejected.
        /// </summary>
        [Fact]
        public void UsbKeypadsInSingleModeFillTheJudgesBoxesAndStoreTheScores() => App.Run(() =>
        {
            App.Seed(2, 2);
            string feed = Feed();
            using (new Dialogs())
            {
                Form3 c = App.Console();
                PublicRegVar.boolreg = true;
                App.Tool(c, "toolbtn_start");
                Form1 f = MyPublicVar.Frm_score;
                App.Click(c, "btn_dafeng");
                Assert.Equal("停止打分", App.Find<Button>(c, "btn_dafeng").Text);
                Press(feed, "3,8", "1,95", "2,V");
                App.WaitUntil(() => f.list[0].tb_score.Text == "95" && f.list[1].tb_score.Text == "7");
                Assert.Equal(1, App.Count("select count(*) from 分数 where 选手=1 and 评委=1 and 分数=95"));
                Assert.Equal(1, App.Count("select count(*) from 分数 where 选手=1 and 评委=2 and 分数=7"));
                Assert.Equal(2, App.Count("select count(*) from 分数"));
                Assert.Equal(7.0, App.Get<DataGridView>(c, "GridView_PingWeiInfo").Rows[1].Cells[4].Value);
                App.Click(c, "btn_dafeng");
                Assert.Equal("开始打分", App.Find<Button>(c, "btn_dafeng").Text);
                ISheet sheet = Exported();
                Assert.Equal("打分器编码", sheet.GetRow(0).GetCell(3).StringCellValue);
                Assert.Equal(0, sheet.LastRowNum);
            }
        });

        /// <summary>
        /// In multi mode the value also names the contestant. Three entries are stored, and the
        /// other three are exported as 无效数据 with the contestant and score read from them plus a
        /// reason. The score screen shows only contestant 1's scores, so judge 2's score for
        /// contestant 3 leaves that box empty.
        /// </summary>
        [Fact]
        public void MultiModeKeysNameTheContestantAndInvalidOnesAreExported() => App.Run(() =>
        {
            App.Seed(3, 2);
            string feed = Feed();
            // The 打分方式 setting is written before the console opens.
            Class_Function.WriteIni("系统设置", "打分方式", "多个打分");
            using (new Dialogs())
            {
                Form3 c = App.Console();
                App.Find<RadioButton>(c, "radio_tcp").Checked = true;
                PublicRegVar.boolreg = true;
                App.Tool(c, "toolbtn_start");
                Form1 f = MyPublicVar.Frm_score;
                App.Click(c, "btn_dafeng");
                Press(feed, "1,9", "1,85ZZ", "1,8599", "1,8503", "2,W.E0C", "1,ABCDEFVXW01");
                App.WaitUntil(() => App.Count("select count(*) from 分数") == 3);
                Assert.Equal(1, App.Count("select count(*) from 分数 where 选手=3 and 评委=1 and 分数=85"));
                Assert.Equal(1, App.Count("select count(*) from 分数 where 选手=3 and 评委=2 and 分数=9.5"));
                Assert.Equal(1, App.Count("select count(*) from 分数 where 选手=1 and 评委=1 and 分数=123456789"));
                App.WaitUntil(() => f.list[0].tb_score.Text == "123456789");
                Assert.Equal("", f.list[1].tb_score.Text);
                App.Click(c, "btn_dafeng");
                ISheet sheet = Exported();
                Assert.Equal(3, sheet.LastRowNum);
                // Columns 2 to 7 of rows 1 to 3 hold judge, keypad code, status, contestant, score
                // and reason.
                string[][] rows = Enumerable.Range(1, 3).Select(i => Enumerable.Range(2, 6).Select(j => sheet.GetRow(i).GetCell(j).ToString()).ToArray()).ToArray();
                Assert.Equal(new[] { "评委1", "1", "无效数据", "0", "9", "数据长度小于或等于选手总人数的长度" }, rows[0]);
                Assert.Equal(new[] { "评委1", "1", "无效数据", "0", "85", "选手序号不是有效的数字" }, rows[1]);
                // 8599 is exported as contestant 99 with score 85, past the three seeded
                // contestants.
                Assert.Equal(new[] { "评委1", "1", "无效数据", "99", "85", "选手序号超过选手人数" }, rows[2]);
            }
        });

        /// <summary>
        /// With the DB52 station, start waits until the console logs the connection. btn_dafeng
        /// opens and later closes the scoring channel. Keypad 2's 8.5 reaches judge 2's box and 分数
        /// in between.
        /// </summary>
        [Fact]
        public void TheDb52StationConnectsOpensVotingAndScoresByKeyId() => App.Run(() =>
        {
            App.Seed(1, 2);
            string feed = Feed();
            using (new Dialogs())
            {
                Form3 c = App.Console();
                App.Find<RadioButton>(c, "radio_52").Checked = true;
                PublicRegVar.boolreg = true;
                App.Tool(c, "toolbtn_start");
                Form1 f = MyPublicVar.Frm_score;
                App.WaitUntil(() => c.txtMsg.Text.Contains("基站连接正常"));
                App.Click(c, "btn_dafeng");
                App.WaitUntil(() => c.txtMsg.Text.Contains("打分通道开启成功"));
                Press(feed, "2,8.5");
                App.WaitUntil(() => f.list[1].tb_score.Text == "8.5");
                Assert.Equal(1, App.Count("select count(*) from 分数 where 选手=1 and 评委=2 and 分数=8.5"));
                App.Click(c, "btn_dafeng");
                App.WaitUntil(() => c.txtMsg.Text.Contains("打分通道关闭成功"));
            }
        });

        /// <summary>
        /// The device list starts empty. A removal notice (WM_DEVICECHANGE with
        /// DBT_DEVICEREMOVECOMPLETE, 0x8004) must drop the entry added by hand.
        /// </summary>
        [Fact]
        public void TheDeviceListShowsOnlyTheDevicesFound() => App.Run(() =>
        {
            using (new Dialogs())
            {
                Form3 c = App.Console();
                Assert.Empty(c.list_Device.Items);
                c.list_Device.Items.Add("DB52系列基站已连接");
                DeviceChange(c, 0x8004);
                Assert.Empty(c.list_Device.Items);
            }
        });

        /// <summary>
        /// In tablet mode the score screen's online button publishes online on scoring0, and each
        /// judge's box stays disabled until that judge's tablet answers on scoringcontrol0/ID.
        /// Starting and stopping publish startjudge and stopjudge from either the score screen's
        /// button or the console's, and both button texts stay in step. Exit publishes over,
        /// disconnects the MQTT client, posts the deleteJudgeUser request seen in the log, disposes
        /// the score screen and leaves the console shown.
        /// </summary>
        [Fact]
        public void TabletsAreTestedStartedStoppedAndReleasedThroughTheBroker() => App.Run(() =>
        {
            App.Seed(1, 2);
            string log = Environment.GetEnvironmentVariable("TABLET_LOG");
            // The log's current length marks where this test's entries begin, and Tail reads only
            // from there.
            long mark = new FileInfo(log).Length;
            using (Sub sub = new Sub("scoring0"))
            using (new Dialogs())
            {
                Form3 c = Tablets("127.0.0.1");
                Form1 f = MyPublicVar.Frm_score;
                App.WaitUntil(() => c.txtMsg.Text.Contains("已连接到MQTT服务器！"));
                f.pl_btn.Visible = true;
                f.btn_online.PerformClick();
                sub.WaitFor("online");
                Assert.All(f.list, p => Assert.False(p.tb_score.Enabled));
                Pub("scoringcontrol0/" + f.list[1].ID, "online");
                App.WaitUntil(() => f.list[1].tb_score.Enabled);
                Assert.False(f.list[0].tb_score.Enabled);
                f.btn_dafeng.PerformClick();
                sub.WaitFor("startjudge");
                App.Click(c, "btn_dafeng");
                sub.WaitFor("stopjudge");
                Assert.Equal("开始打分", f.btn_dafeng.Text);
                MQTTnet.Core.Client.MqttClient client = App.Get<MQTTnet.Core.Client.MqttClient>(f, "mqttClient");
                f.btn_exit.PerformClick();
                sub.WaitFor("over");
                App.WaitUntil(() => !client.IsConnected);
                App.WaitUntil(() => Tail(log, mark).Contains("POST /user/deleteJudgeUser/ {\"officeid\":0}"));
                Assert.True(f.IsDisposed);
                Assert.True(c.Visible);
            }
        });

        /// <summary>
        /// Only the box whose ID appears in the topic changes; the other judge's box stays empty.
        /// </summary>
        [Fact]
        public void ATabletScorePublishedToTheBrokerShowsInItsJudgesBox() => App.Run(() =>
        {
            App.Seed(1, 2);
            using (new Dialogs())
            {
                Form3 c = Tablets("127.0.0.1");
                Form1 f = MyPublicVar.Frm_score;
                App.WaitUntil(() => c.txtMsg.Text.Contains("已连接到MQTT服务器！"));
                Pub("scoringcontrol0/" + f.list[1].ID, "8.5");
                App.WaitUntil(() => f.list[1].tb_score.Text == "9.5");
                Assert.Equal("", f.list[0].tb_score.Text);
            }
        });

        [Fact]
        public void WithNoBrokerTheConsoleLogsTheFailedConnection() => App.Run(() =>
        {
            using (new Dialogs())
            {
                Form3 c = Tablets("127.0.0.2");
                App.WaitUntil(() => c.txtMsg.Text.Contains("连接到MQTT服务器失败！"));
                Assert.DoesNotContain("已连接到MQTT服务器！", c.txtMsg.Text);
            }
        });

        /// <summary>
        /// Creates or empties keypads.txt in App.Dir and sets JUDGES_KEYPAD_FEED for the whole
        /// process. Truncating the file keeps lines from one test out of the next.
        /// </summary>
        private static string Feed()
        {
            string path = Path.Combine(App.Dir, "keypads.txt");
            File.WriteAllText(path, "");
            Environment.SetEnvironmentVariable("JUDGES_KEYPAD_FEED", path);
            return path;
        }

        /// <summary>
        /// Each key becomes its own line, in the order given.
        /// </summary>
        private static void Press(string feed, params string[] keys)
        {
            File.AppendAllText(feed, string.Join("", keys.Select(k => k + "\n")));
        }

        private static ISheet Exported()
        {
            // Single throws unless 打分数据 holds exactly one .xls, so each test may export only once.
            string file = Directory.GetFiles(Path.Combine(App.Dir, "打分数据"), "*.xls").Single();
            using (FileStream s = File.OpenRead(file))
            {
                return new HSSFWorkbook(s).GetSheetAt(0);
            }
        }

        private static void DeviceChange(Form3 c, int change)
        {
            // 0x0219 is WM_DEVICECHANGE, and wParam carries the device event. WndProc is
            // protected, hence the reflection.
            object[] args = { Message.Create(c.Handle, 0x0219, (IntPtr)change, IntPtr.Zero) };
            typeof(Form3).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, args);
        }

        /// <summary>
        /// Switches the console to tablets, edits and saves the broker address through
        /// btn_netupdata and btn_netkeep, then presses start.
        /// </summary>
        private static Form3 Tablets(string ip)
        {
            Form3 c = App.Console();
            App.Find<RadioButton>(c, "radio_ipad").Checked = true;
            App.Click(c, "btn_netupdata");
            App.Find<TextBox>(c, "txt_netip").Text = ip;
            App.Click(c, "btn_netkeep");
            App.Tool(c, "toolbtn_start");
            return c;
        }

        /// <summary>
        /// Waits for mosquitto_pub to exit so the message has gone out before the test continues.
        /// Topic and message are passed unquoted on the command line, so neither may contain
        /// spaces.
        /// </summary>
        private static void Pub(string topic, string message)
        {
            using (Process p = Process.Start(new ProcessStartInfo("mosquitto_pub", "-h 127.0.0.1 -t " + topic + " -m " + message) { UseShellExecute = false }))
            {
                p.WaitForExit();
            }
        }

        /// <summary>
        /// FileShare.ReadWrite lets the log be read while another process still has it open for
        /// writing.
        /// </summary>
        private static string Tail(string path, long from)
        {
            using (FileStream s = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                s.Seek(from, SeekOrigin.Begin);
                return new StreamReader(s).ReadToEnd();
            }
        }

        /// <summary>
        /// Subscribes to one topic through mosquitto_sub and records every line it prints.
        /// OutputDataReceived runs on a pool thread, hence the lock around seen.
        /// </summary>
        private sealed class Sub : IDisposable
        {
            private readonly List<string> seen = new List<string>();
            private readonly Process p;

            public Sub(string topic)
            {
                p = Process.Start(new ProcessStartInfo("mosquitto_sub", "-h 127.0.0.1 -t " + topic) { UseShellExecute = false, RedirectStandardOutput = true });
                p.OutputDataReceived += (s, e) =>
                {
                    lock (seen)
                    {
                        seen.Add(e.Data);
                    }
                };
                p.BeginOutputReadLine();
                // Publishes ready until the subscriber prints it, up to 50 tries with a pump of
                // 100 between, so the subscription is live before the test publishes anything it
                // waits for. After 50 misses the constructor returns anyway.
                for (int i = 0; i < 50 && !Has("ready"); i++)
                {
                    Pub(topic, "ready");
                    App.Pump(100);
                }
            }

            public bool Has(string message)
            {
                lock (seen)
                {
                    return seen.Contains(message);
                }
            }

            public void WaitFor(string message)
            {
                App.WaitUntil(() => Has(message));
            }

            /// <summary>
            /// Kills the subscriber, since mosquitto_sub keeps running until stopped.
            /// </summary>
            public void Dispose()
            {
                p.Kill();
                p.Dispose();
            }
        }
    }
}
