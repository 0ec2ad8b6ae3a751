/*
 * Creates and runs the main form, first handing it an old IR Center root path when the command
 * line holds "/ir <path>".
 */
using System;
using System.Windows.Forms;

namespace IR2BkupTool
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			string[] args = Environment.GetCommandLineArgs();

			MainForm mainForm = new MainForm();

			// Index 0 is the program path, so the switch is args[1] and its value args[2]; further
			// arguments are ignored.
			if (args.Length > 2 && args[1] != null && args[1].Equals("/ir"))
			{
				mainForm.ir1RootPath = args[2];
			}
		    Application.Run(mainForm);
        }
    }
}
