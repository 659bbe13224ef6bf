namespace QuizshowRegClass
{
    using System.Drawing;

    /// <summary>
    /// Licence state of this copy, shared by the console and the display screens.
    /// </summary>
    public static class PublicRegVar
    {
        public static bool boolreg;
        public static string orderid = "";
        //版本，如“加密狗版”、“打分器版”
        public static string SoftVersion = "";
        public static string SoftName = "";
        public static ProInfo proinfo = new ProInfo();
    }

    /// <summary>
    /// Two-character brand put before the titles (empty: none), the maker's line in the status
    /// bar and the trial banner (a blank placeholder picture).
    /// </summary>
    public class ProInfo
    {
        public Image ad = new Bitmap(1, 1);
        public string brand = "";
        public string worker = "";
    }
}

namespace Utils
{
    public static class LogHelper
    {
        public static string softname;
        public static string orderid;
    }
}
