using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DataClass
{
    /// <summary>
    /// Pictures kept in the 照片 column of a table (系统设置, 选手信息, 评委信息), shown as a
    /// control's stretched background image.
    /// </summary>
    public static class DealdbImg
    {
        /// <summary>
        /// Shows the stored picture of row id. False, and the control unchanged, when there is none.
        /// </summary>
        public static bool SetPhoto(Control target, string id, string table)
        {
            List<SqlStrParameter> queries = new List<SqlStrParameter>();
            queries.Add(new SqlStrParameter("select 照片 from " + table + " where id=?", id));
            byte[] data = new MyModule().getobjectsqlcom(queries)[0] as byte[];
            if (data == null || data.Length == 0)
            {
                return false;
            }
            Show(target, ToImage(data));
            return true;
        }

        /// <summary>
        /// Lets the user pick a picture file, stores it in row id and shows it. True when one was
        /// picked.
        /// </summary>
        public static bool ChangePhoto(Control target, string id, string table)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif|所有文件|*.*";
                if (ofd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                byte[] data = File.ReadAllBytes(ofd.FileName);
                // Decoded first, so a file that is not a picture is refused before it is stored.
                Image img = ToImage(data);
                new MyModule().getsqlcom("update " + table + " set 照片=? where id=?", new object[] { data, id });
                Show(target, img);
                return true;
            }
        }

        /// <summary>
        /// Removes the stored picture of row id and the control's background image. flag is not
        /// used.
        /// </summary>
        public static void SetNullImage(Control target, string id, string table, bool flag)
        {
            new MyModule().getsqlcom("update " + table + " set 照片=null where id=?", new object[] { id });
            target.BackgroundImage = null;
        }

        /// <summary>
        /// A bitmap copy that does not depend on the stream it was read from.
        /// </summary>
        private static Image ToImage(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            using (Image img = Image.FromStream(ms))
            {
                return new Bitmap(img);
            }
        }

        private static void Show(Control target, Image img)
        {
            target.BackgroundImage = img;
            target.BackgroundImageLayout = ImageLayout.Stretch;
        }
    }
}
