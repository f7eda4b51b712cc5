using System;
using System.Windows.Forms;

namespace MyProject
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点: the licence and trial check first, then the stage.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SoftReg reg = new SoftReg();
            if (!reg.CheckReg() && reg.tishi() > 10 && !reg.CheckReg())
            {
                return;
            }
            Application.Run(new Frm_main());
        }
    }
}
