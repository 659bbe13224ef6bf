// Strongly typed access to Resources.resx (the images are blank placeholders).
namespace Evaluation_system_of_judges.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Evaluation_system_of_judges.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.IO.UnmanagedMemoryStream dao
        {
            get { return ResourceManager.GetStream("dao"); }
        }

        internal static string Version
        {
            get { return ResourceManager.GetString("Version"); }
        }

        internal static Bitmap nophoto
        {
            get { return (Bitmap)ResourceManager.GetObject("nophoto"); }
        }

        internal static Bitmap image1
        {
            get { return (Bitmap)ResourceManager.GetObject("image1"); }
        }

        internal static Bitmap _2刷新__2_
        {
            get { return (Bitmap)ResourceManager.GetObject("_2刷新__2_"); }
        }

        internal static Bitmap 选择
        {
            get { return (Bitmap)ResourceManager.GetObject("选择"); }
        }

        internal static Bitmap _2背景
        {
            get { return (Bitmap)ResourceManager.GetObject("_2背景"); }
        }

        internal static Bitmap _2重置
        {
            get { return (Bitmap)ResourceManager.GetObject("_2重置"); }
        }

        internal static Bitmap _2编辑界面
        {
            get { return (Bitmap)ResourceManager.GetObject("_2编辑界面"); }
        }

        internal static Bitmap _2退出编辑
        {
            get { return (Bitmap)ResourceManager.GetObject("_2退出编辑"); }
        }

        internal static Bitmap 添加
        {
            get { return (Bitmap)ResourceManager.GetObject("添加"); }
        }

        internal static Bitmap 操作_显示
        {
            get { return (Bitmap)ResourceManager.GetObject("操作_显示"); }
        }

        internal static Bitmap 隐藏
        {
            get { return (Bitmap)ResourceManager.GetObject("隐藏"); }
        }

        internal static Bitmap 清空
        {
            get { return (Bitmap)ResourceManager.GetObject("清空"); }
        }

        internal static Bitmap _2关闭
        {
            get { return (Bitmap)ResourceManager.GetObject("_2关闭"); }
        }

        internal static Bitmap 透明背景
        {
            get { return (Bitmap)ResourceManager.GetObject("透明背景"); }
        }

        internal static Bitmap 取消
        {
            get { return (Bitmap)ResourceManager.GetObject("取消"); }
        }

        internal static Bitmap 字体1
        {
            get { return (Bitmap)ResourceManager.GetObject("字体1"); }
        }

        internal static Bitmap 文字背景颜色
        {
            get { return (Bitmap)ResourceManager.GetObject("文字背景颜色"); }
        }

        internal static Bitmap 文本颜色
        {
            get { return (Bitmap)ResourceManager.GetObject("文本颜色"); }
        }

        internal static Bitmap 字体11
        {
            get { return (Bitmap)ResourceManager.GetObject("字体11"); }
        }

        internal static Bitmap 文字背景颜色1
        {
            get { return (Bitmap)ResourceManager.GetObject("文字背景颜色1"); }
        }

        internal static Bitmap Excel
        {
            get { return (Bitmap)ResourceManager.GetObject("Excel"); }
        }

        internal static Bitmap 垂直距离
        {
            get { return (Bitmap)ResourceManager.GetObject("垂直距离"); }
        }

        internal static Bitmap 表格
        {
            get { return (Bitmap)ResourceManager.GetObject("表格"); }
        }
    }
}
