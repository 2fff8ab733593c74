using System;
using System.Windows.Forms;

namespace ez_Config
{
    static class Program
    {
        /// <summary>
        /// The first argument, when given, is the login written to the boxes.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? new Form_ezConfig(args[0]) : new Form_ezConfig());
        }
    }
}
