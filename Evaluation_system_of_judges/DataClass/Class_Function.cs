using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using MyProject;

namespace DataClass
{
    /// <summary>
    /// Display settings kept in config.ini beside the exe, the dialogs that change them, and the
    /// score format shared by the forms.
    /// </summary>
    public static class Class_Function
    {
        /// <summary>
        /// string.Format pattern for scores, e.g. "{0:.00}" for two decimals.
        /// </summary>
        public static string str_format = "{0:.00}";
        /// <summary>
        /// Scoring rule: 0 drop highest and lowest, 1 mean, 2 sum, 3 weighted.
        /// </summary>
        public static int int_guize;

        private static readonly Ini ini = new Ini(Application.StartupPath + "/config.ini");

        #region 读写配置
        public static string ReadIniStr(string section, string key, string def)
        {
            string s = ini.ReadValue(section, key);
            return s.Length > 0 ? s : def;
        }

        public static int ReadIniInt(string section, string key, string def)
        {
            return int.Parse(ReadIniStr(section, key, def));
        }

        public static bool ReadIniBool(string section, string key, string def)
        {
            return bool.Parse(ReadIniStr(section, key, def));
        }

        /// <summary>
        /// Colour in ColorConverter text, e.g. "White" or "255, 128, 0".
        /// </summary>
        public static Color ReadIniColor(string section, string key, string def)
        {
            return (Color)new ColorConverter().ConvertFromInvariantString(ReadIniStr(section, key, def));
        }

        /// <summary>
        /// Font in FontConverter text, e.g. "微软雅黑, 14pt, style=Bold".
        /// </summary>
        public static Font ReadIniFont(string section, string key, string def)
        {
            return (Font)new FontConverter().ConvertFromInvariantString(ReadIniStr(section, key, def));
        }

        /// <summary>
        /// Two-character code: vertical 上/中/下, then horizontal 左/中/右; "中中" is MiddleCenter.
        /// </summary>
        public static ContentAlignment ReadIniTextAlign(string section, string key, string def)
        {
            string s = ReadIniStr(section, key, def);
            // ContentAlignment runs TopLeft = 1 up to BottomRight = 1024: one bit per cell, four
            // bits per row.
            return (ContentAlignment)(1 << (4 * "上中下".IndexOf(s[0]) + "左中右".IndexOf(s[1])));
        }

        public static void WriteIni(string section, string key, string value)
        {
            ini.Writue(section, key, value);
        }
        #endregion

        #region 字体、颜色
        public static void SetFont(string section, string key, Control c)
        {
            using (FontDialog fd = new FontDialog())
            {
                fd.Font = c.Font;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    c.Font = fd.Font;
                    WriteIni(section, key, new FontConverter().ConvertToInvariantString(fd.Font));
                }
            }
        }

        public static void SetFont(string section, string key, DataGridViewCellStyle s)
        {
            using (FontDialog fd = new FontDialog())
            {
                fd.Font = s.Font;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    s.Font = fd.Font;
                    WriteIni(section, key, new FontConverter().ConvertToInvariantString(fd.Font));
                }
            }
        }

        /// <summary>
        /// Lets the user pick a colour: the back colour for the key "背景颜色", otherwise the fore
        /// colour. True when one was chosen.
        /// </summary>
        public static bool SetColor(string section, string key, Control c)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                if (cd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                if (key == "背景颜色")
                {
                    c.BackColor = cd.Color;
                }
                else
                {
                    c.ForeColor = cd.Color;
                }
                WriteIni(section, key, new ColorConverter().ConvertToInvariantString(cd.Color));
                return true;
            }
        }

        /// <summary>
        /// Lets the user pick a colour for a grid style: which "1" is the back colour, "2" the fore
        /// colour. True when one was chosen.
        /// </summary>
        public static bool SetColor(string section, string key, DataGridViewCellStyle s, string which)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                if (cd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                if (which == "1")
                {
                    s.BackColor = cd.Color;
                }
                if (which == "2")
                {
                    s.ForeColor = cd.Color;
                }
                WriteIni(section, key, new ColorConverter().ConvertToInvariantString(cd.Color));
                return true;
            }
        }
        #endregion

        /// <summary>
        /// KeyPress filter: the text box takes a decimal number only. Digits, backspace, '.' and '-'
        /// pass; '-' only as the first character; '.' not first and not a second time.
        /// </summary>
        public static void FilterDecimalKey(TextBox tb, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)Keys.Back && e.KeyChar != '.' && e.KeyChar != '-')
                    e.Handled = true;
            }
            if (e.KeyChar == '-' && tb.Text.Length > 0)
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.')
            {
                if (tb.Text.Length <= 0)
                    e.Handled = true;
                else
                {
                    bool result = float.TryParse(tb.Text, out _);
                    if (!float.TryParse(tb.Text + e.KeyChar.ToString(), out _))
                        e.Handled = result;
                }
            }
        }

        /// <summary>
        /// Opens an address or a file with the program the desktop has for it. Mono's shell
        /// execute does not hand either to xdg-open, so on Linux this does.
        /// </summary>
        public static void Open(string target)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false });
            else
                Process.Start(target);
        }
    }
}
