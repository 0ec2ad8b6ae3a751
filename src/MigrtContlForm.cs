/*
 * Shows the screen that follows data migration, from which the user can start the migrated IR
 * Center 2, run the old version's uninstaller, open the Control Panel programs list, quit, or go
 * back to the main form. On load the form stores itself in the static mgrtContForm and takes
 * MainForm.mainForm, whose destination folder, process flag and restart routine the start button
 * depends on. The bAppExit flag, set just before Application.Exit, tells FormClosed whether to
 * bring the main form back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace IR2BkupTool
{
    public partial class MigrtContlForm : Form
    {
        /// <summary>
        /// Set on load and cleared in FormClosed, so a non-null value means an instance is open.
        /// </summary>
        public static MigrtContlForm mgrtContForm = null;
        private MainForm mainForm = null;
		/// <summary>
		/// True once this form has asked the application to quit; FormClosed then leaves the main
		/// form alone.
		/// </summary>
		private bool bAppExit;

		public MigrtContlForm()
        {
            InitializeComponent();
        }

		private void MigrtContlForm_Load(object sender, EventArgs e)
		{
			mgrtContForm = this;
			mainForm = MainForm.mainForm;
			// Starting IR Center 2 needs the main form's destination folder and restart routine,
			// so the button is disabled without it.
			if( mainForm == null)
			{
				btnStartIRC2.Enabled = false;
			}
			bAppExit = false;

			// A running process named IRCenter also disables the start button.
			if( Process.GetProcessesByName("IRCenter").Length != 0)
			{
				btnStartIRC2.Enabled = false;
			}
		}

        private void btnStartIRC2_Click(object sender, EventArgs e)
        {
			const string strIRCenterExe = "IRCenter.exe";
            string destIRCenterExe;

            destIRCenterExe = Path.Combine(mainForm.ir2DestDir, strIRCenterExe);
			// Disabled before the check, so the button stays off even when the error below returns
			// early.
			this.btnStartIRC2.Enabled = false;

			// When mainForm.ir2ProcFg is true the existence check is skipped and restartIRcenter2
			// is called anyway.
			if ( ! mainForm.ir2ProcFg && !System.IO.File.Exists(destIRCenterExe) )
			{
				MessageBox.Show("エラー:" + destIRCenterExe + "がありません。");
				return;
			}

			mainForm.restartIRcenter2(destIRCenterExe, "IRセンター２を起動します。");

			return;
        }

        private void btnRemoveOldIRC_Click(object sender, EventArgs e)
        {
            // Program Files (x86)\InstallShield Installation Information\{5C1B1B40-9B0A-4BB7-9725-8ED4AC62BE4B}\Setup.exe
            bool bOldIrcRemoveRslt = false;
			string irUninstExe = null;

			// On a 64-bit system the setup program is looked for under the x86 Program Files
			// folder.
			if (Environment.Is64BitOperatingSystem)
			{
				irUninstExe = @"C:\Program Files (x86)\InstallShield Installation Information\{5C1B1B40-9B0A-4BB7-9725-8ED4AC62BE4B}\setup.exe";
			}
			else
			{
				irUninstExe = @"C:\Program Files\InstallShield Installation Information\{5C1B1B40-9B0A-4BB7-9725-8ED4AC62BE4B}\setup.exe";
			}

			MessageBox.Show("古いなんでもIRセンターの削除を実行します。\r\nようこそ画面が表示されたら、「削除」のラジオボタンを選択して\r\n「次へ」ボタンを押してください。　あとは画面に指示に従って、\r\n削除を完了してください。\r\nエラーが発生して削除できない場合は、コントロールパネルで\r\n削除してください。", mainForm.Text);

			try
			{
				// The setup program gets the -removeonly argument and starts in a minimized
				// window.
				ProcessStartInfo p = new ProcessStartInfo()
				{
					FileName = irUninstExe,
					Arguments = "-removeonly",
					WindowStyle = ProcessWindowStyle.Minimized,
				};

				Process.Start(p);
				// On a successful start this tool quits at once, so the uninstaller runs without
				// it; the failure prompt appears only when Process.Start throws. As in btnExitApp_Click,
				// the quit is marked so FormClosed does not re-show the main form.
				this.bAppExit = true;
				Application.Exit();
			}
			catch ( Exception )
			{
				// Any exception, for example a missing setup.exe, is reduced to this flag.
				bOldIrcRemoveRslt = true;
			}

			if (bOldIrcRemoveRslt)
			{
				DialogResult rslt = MessageBox.Show("古いなんでもIRセンターの削除に失敗しました。\r\nコントロールパネルで削除してください。\r\nコントロールパネルを開きますか？", mainForm.Text, MessageBoxButtons.YesNo);
				if ( rslt == DialogResult.Yes)
				{
					// The return value of runAppwiz is ignored, so a failure to open the Control
					// Panel shows no message.
					this.runAppwiz();
				}
			}

            return;
        }

        private void btnExitApp_Click(object sender, EventArgs e)
        {
            DialogResult rslt = MessageBox.Show("プログラムを終了しますか？", mainForm.Text, MessageBoxButtons.YesNo);
            if ( rslt == DialogResult.Yes)
            {
				// Set before Application.Exit, which closes this form and runs FormClosed.
				this.bAppExit = true;
				Application.Exit();
            }
        }

        private void back2Main_Click(object sender, EventArgs e)
        {
            // Closing runs FormClosed with bAppExit still false, which re-shows the main form.
            this.Close();
        }

        private void MigrtContlForm_FormClosed(object sender, FormClosedEventArgs e)
        {
			MigrtContlForm.mgrtContForm = null;
			// The main form is shown again and its migration button re-enabled only when the close
			// was not part of quitting.
			if ( this.bAppExit == false && this.mainForm != null && this.mainForm.btnMigration != null)
			{
				this.mainForm.btnMigration.Enabled = true;
				this.mainForm.Show();
			}
		}

        private void btnAppWiz_Click(object sender, EventArgs e)
        {
            this.runAppwiz();
        }

		/// <summary>
		/// Opens the Control Panel programs applet; returns false if Process.Start throws,
		/// otherwise true.
		/// </summary>
		private Boolean runAppwiz()
        {
			Boolean bRslt = true;

			try
            {
				ProcessStartInfo p = new ProcessStartInfo()
				{
					FileName = "appwiz.cpl",
					WindowStyle = ProcessWindowStyle.Normal
				};

				Process.Start(p);
			}
            catch
            {
				bRslt = false;
			}

			return bRslt;
        }
    }
}
