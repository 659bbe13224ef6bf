namespace MyProject
{
    using System.Drawing;

    /// <summary>
    /// State shared by the console and the display screens.
    /// </summary>
    public static class MyProjectPublicVar
    {
        //显示屏分辨率
        public static Size size;
        //布局工具栏
        public static ToolTarForm toolbar;
        //是否显示计时
        public static bool bool_time;
        public static int feng;
        public static int miao;
        //计时模式：1 倒计时，2 正计时
        public static string time_style;
        //当前环节
        public static int id_huanjie;
        public static double dou_bili;
        public static string Str_huanjiename;
        //比赛是否开始
        public static bool bool_start;
    }
}
