namespace Evaluation_system_of_judges
{
    /// <summary>
    /// The program's open windows: the console and the display screens it creates.
    /// </summary>
    public static class MyPublicVar
    {
        public static Form3 Frm_main;
        public static Form1 Frm_score;
        public static Form2 Frm_result;
        public static Frm_Home Frm_home;
        public static Frm_Choose Frm_choose;
    }
}
