/*
 * Backs up, restores and migrates the data of the program installed in the folder this executable
 * runs from. Backup copies the data folder and a user-made template folder into a timestamped
 * temporary folder, zips it and deletes the temporary copy; restore extracts a zip into a
 * temporary folder and moves its data files and template folder over the install; migration copies
 * three subfolders from an older install into the new one. Each operation checks its inputs on the
 * UI thread, and restore and migration first stop any running IRCenter process. A BackgroundWorker
 * then does the work and leaves its outcome in procResultFg for the matching completion handler. A
 * successful migration writes a marker file, and while that file exists a timer hands the screen
 * over to MigrtContlForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Runtime;
using Microsoft.Win32;
using Microsoft.VisualBasic.FileIO;
using System.Security.Policy;


namespace IR2BkupTool {
  public partial class MainForm : Form {
    /// <summary>
    /// When this is non-null before Load runs, Load uses it as the migration source and keeps the
    /// migration tab. When it is null, Load reads it from the registry.
    /// </summary>
    public string ir1RootPath;
    /// <summary>
    /// Starts as the executable's folder. btnMigration_Click replaces it with the chosen
    /// destination, which also moves the marker path from getBkupToolINIPath and the folder that
    /// the restore dialog starts in.
    /// </summary>
    public string ir2DestDir;

    /// <summary>
    /// Return codes of stopIRcenter2. Only ProcessSucces and ProcessNotRunning let restore or
    /// migration go on.
    /// </summary>
    const int ProcessAbort = -1;
    const int ProcessFailed = 0;
    const int ProcessSucces = 1;
    const int ProcessNotRunning = 2;


    /// <summary>
    /// Assigned in MainForm_Load. The dialogs and message boxes use its Text as their caption, so
    /// they depend on Load having run.
    /// </summary>
    public static MainForm mainForm;  // メインフォーム・インスタンス

    /// <summary>
    /// Created in Load only when the migration tab is kept, so it exists whenever btnMigration can
    /// be reached from that tab. Otherwise it stays null, which the tab handler and openPostMgrtFm
    /// check for.
    /// </summary>
    static System.Windows.Forms.Timer tmOpenPostMgrtFm;  // 移行終了後、ツール画面を開く為のタイマー

    /// <summary>
    /// Set in Load to the executable's name with its extension replaced by .ini; getBkupToolINIPath
    /// builds the marker path from it.
    /// </summary>
    string iniFilename; // 移行ツール用INIファイル名

    /// <summary>
    /// Handed from the click handler to the worker thread. srcDir is shared by backup and
    /// migration.
    /// </summary>
    string destZipFilename; // 出力のZIPファイル名
    string srcDir;          // 復旧元ディレクトリ

    /// <summary>
    /// Written by whichever DoWork handler ran and read back by that worker's RunWorkerCompleted
    /// handler on the UI thread.
    /// </summary>
    bool procResultFg;      // 　非同期処理の実行結果　FALSE:失敗

    string srcZipFilename;  // 入力のZIPファイル名
    string restoreDir;      // 復旧先ディレクトリ

    /// <summary>
    /// True when stopIRcenter2 closed running processes. bgwRestore_RunWorkerCompleted then starts
    /// the program again.
    /// </summary>
    public bool ir2ProcFg = false;

    public MainForm() {
      this.InitializeComponent();
    }

    // ********************************
    // フォームロード時
    // *******************************
    private void MainForm_Load(object sender, EventArgs e) {
      // True means the migration tab is removed. notOutOldVersionFg becomes false only when the
      // registered folder is under Program Files, which shows the note tab instead.
      bool bExecInManager=false;  // IRマネージャからの実行？
      bool notOutOldVersionFg=true;   //旧バージョン・フォルダーの可否
      // フォームを初期化を初期化する
      mainForm = this;
      // Assembly.Location is the executable's full path. For example, C:\x\Tool.exe gives Tool.ini
      // and the install folder C:\x.
      string iniPath = mainForm.GetType().GetTypeInfo().Assembly.Location;
      iniFilename=Path.GetFileNameWithoutExtension(iniPath) + ".ini";
      ir2DestDir = Path.GetDirectoryName(iniPath);
      tbBkupSrc.Text = ir2DestDir;
      tbResoreDir.Text = ir2DestDir;
      tbMgrtDest.Text = ir2DestDir;
      // The file name is ircenter_bkup_ plus today's date as yyyyMMdd. The restore box gets the
      // folder so that browsing starts there. When the folder is absent, both boxes keep the
      // designer's C:\.
      string backupDir = Path.Combine(ir2DestDir, "backup"); 
      if (Directory.Exists(backupDir)) {
        tbBkupDest.Text = Path.Combine(backupDir,  "ircenter_bkup_" + System.DateTime.Now.ToString("yyyyMMdd") + ".zip");
        tbResoreFile.Text = backupDir;
      }
      RegistryKey reg = null;
      // ir1RootPath is taken from the raw registry value before the folder is checked. A
      // registered folder that does not exist therefore leaves it non-null while bExecInManager
      // stays true. Any exception is swallowed, with the same result.
      if (ir1RootPath == null) {
        bExecInManager = true;
        try {
          object regObj = null;
          reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\D:\PrineNix\学習リモコンインストーラ作成\リリース\App\IRCenter.exe", false);
          if (reg != null) {
            regObj = reg.GetValue("Path");
            ir1RootPath = (string)regObj;
            if (regObj != null) {
              string tmpPath = (string)regObj;
              if (Directory.Exists(tmpPath)) {
                // An install under Program Files keeps the migration tab hidden and turns on the
                // note tab, which shows the registered path.
                if(checkProgramFilesFolder(tmpPath)==true) {
                  notOutOldVersionFg = false; // Program Filesの場合
                  bExecInManager = true;
                } else {
                  bExecInManager = false;
                  ir1RootPath = tmpPath;
                  tbMgrtSrc.Text = ir1RootPath;
                }
              }
            }
          }
        } catch {
        }
      } else {
        // A preset ir1RootPath skips the registry and always keeps the migration tab.
        tbMgrtSrc.Text = ir1RootPath;
        bExecInManager = false;  
      }
      // 前回データ移行終了後、すぐにプログラムを終了した場合、プログラムを立ち上げる。
      if (ir1RootPath != null) {
        // The timer has to exist before the tab is selected. Selecting tbpMigrate raises
        // SelectedIndexChanged, which enables the timer at once when the marker file already
        // exists.
        if (!bExecInManager) {
          tmOpenPostMgrtFm = new System.Windows.Forms.Timer();
          tmOpenPostMgrtFm.Interval = 200;
          tmOpenPostMgrtFm.Enabled = false;
          tmOpenPostMgrtFm.Tick += delegate(object _s, EventArgs _e) { openPostMgrtFm(); };
          tbcMain.SelectedTab = tbpMigrate;
        }
      }
      // ********** タブの表示を処理する　**********
      if (bExecInManager) {
        // Removal is done after the selection above; removing the selected page moves the
        // selection to a remaining tab.
        tbcMain.TabPages.Remove(tbpMigrate);
      }
      if (notOutOldVersionFg) {
        tbcMain.TabPages.Remove(tbpMigrateNote);
      } else {
        // The link areas are character offsets into lklWeblinks.Text: 25 characters from index 1
        // and 24 from index 29, one for each line after its bullet. Editing that text needs new
        // offsets.
        lblMgrtNotOldIR.Text = "(" + ir1RootPath + ")";
        lklWeblinks.Links.Add(1, 25, "https://vendor.example/product/hand/ircenter/ir1to2datatransfer.html");
        lklWeblinks.Links.Add(29, 24, "https://vendor.example/contact/support/");
        tbcMain.SelectedTab = tbpMigrateNote;
      }
      // All busy indicators start hidden whatever the designer set.
      lblBkupPrgNote.Visible = false;
      picbxBackup.Visible=false;
      lblRestorePrgNote.Visible=false;
      picbxRestore.Visible=false;
      lblMgrtPrgNote.Visible=false;
      picbxMigrt.Visible=false;
      pnlProgress.Visible = false;  // 進捗表示パネルを非表示とする 
    }

    // ********************************
    // タブの切り替え時に、移行ツール用INIが存在した場合、直後に移行ツール画面を開く
    // *******************************
    private void tbcMain_SelectedIndexChanged(object sender, EventArgs e) {
      // Nothing happens when no timer exists or the marker is absent. Otherwise openPostMgrtFm
      // runs 200 ms later on the timer's Tick.
      if (tbpMigrate == tbcMain.SelectedTab && File.Exists(getBkupToolINIPath())) {
        if (tmOpenPostMgrtFm != null) {
          tmOpenPostMgrtFm.Enabled = true;
        }
      }
    }
    /// <summary>
    /// Reuses the instance in MigrtContlForm.mgrtContForm when there is one. Disabling the timer
    /// afterwards makes each enabling open the form once.
    /// </summary>
    private void openPostMgrtFm() { 
      MigrtContlForm mgrtContForm = MigrtContlForm.mgrtContForm;
      if (mgrtContForm == null) {
        mgrtContForm = new MigrtContlForm();
      }
      mgrtContForm.Show();
      this.Hide();
      if (tmOpenPostMgrtFm != null) {
        tmOpenPostMgrtFm.Enabled = false;
      }
    }



    // *******************************
    // メインフォームが閉じられた場合、プログラムを終了する
    // *******************************
    private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
      // Ends the message loop for every form, so closing this form also ends MigrtContlForm.
      Application.Exit();
	  }



    // ********************************
    // [バックアップ先]　の「参照」ボタン押下時
    // *******************************
    private void btnBkupDestRef_Click(object sender, EventArgs e) {
      // ファイルの名前を指定して保存
      OpenFileDialog ofd = new OpenFileDialog();
      // When the box holds a folder, no file name is preset; GetDirectoryName of a folder path
      // gives its parent.
      if (!Directory.Exists(tbBkupDest.Text)) {
        ofd.FileName = Path.GetFileName(tbBkupDest.Text);
      }
      ofd.InitialDirectory = Path.GetDirectoryName(tbBkupDest.Text);
      ofd.Filter = "Zipファイル|*.zip";
      ofd.Title = mainForm.Text;
      ofd.RestoreDirectory = true;
      ofd.CheckFileExists = false;
      ofd.CheckPathExists = true;  // 存在しないパスが指定された場合、警告を発生させます「
      ofd.ValidateNames = false;   // ユーザーが存在しないファイル名を入力したときに警告を発生させます「ユーザーが入力したファイル名を検証しない」場合はfalse。
      // [OK] ボタンがクリックされたら、選択したファイルに対する処理を行う
      if (ofd.ShowDialog() == DialogResult.OK) {
        // After OK, FileName is a full path, and Path.Combine returns a rooted second argument
        // unchanged, so the box receives exactly the chosen path.
        tbBkupDest.Text = Path.Combine(ofd.InitialDirectory, ofd.FileName); 
      }
    }


    // ********************************
    // [バックアップ処理を開始]　ボタン押下時
    // *******************************
    private void btnBackup_Click(object sender, EventArgs e) {
      // ファイルの存在確認
      destZipFilename = tbBkupDest.Text;
      // The comparison ignores case. For example, C:\b\save becomes C:\b\save.zip, while
      // C:\b\save.ZIP is kept as typed.
      if (!Path.GetExtension(destZipFilename).Equals(".zip", StringComparison.OrdinalIgnoreCase)) {
        destZipFilename += ".zip";
      }
      srcDir = tbBkupSrc.Text;
      // Missing folders are gathered so that one message lists both. Length > 1 serves as the test
      // for a non-empty list.
      string notExistFolders = "";
      btnBackup.Enabled=false;  // 「開始」ボタンをクリック不可に設定する。
      string chkDir="";
      if (!Directory.Exists(srcDir)) {
        MessageBox.Show(srcDir + "フォルダーがありません。", mainForm.Text);
        btnBackup.Enabled=true;
        return;
      }
      chkDir = Path.Combine(srcDir, "data");
      if (!Directory.Exists(chkDir)) {
        notExistFolders += chkDir;
      }
      // The backup needs this template folder even though createZip would skip it when absent.
      chkDir = Path.Combine(srcDir, @"html\Techno\template\3.ユーザ作成");
      if (!Directory.Exists(chkDir)) {
        if(notExistFolders.Length > 1){
          notExistFolders += "\r\n";
        }
        notExistFolders += chkDir;
      }
      if(notExistFolders.Length > 1) {
        MessageBox.Show(notExistFolders + "フォルダーがありません。", mainForm.Text);
        btnBackup.Enabled=true;
        return;
      }
      // The old file is deleted because ZipFile.CreateFromDirectory throws when the target file
      // already exists.
      if (File.Exists(destZipFilename)) {
        DialogResult dResult = MessageBox.Show("ファイルがすでにありますが、\r\n" + "上書きしてよいですか？", mainForm.Text, MessageBoxButtons.YesNo);
        if (dResult == DialogResult.No) {
          btnBackup.Enabled = true;
          return;
        }
        File.Delete(destZipFilename);
      }
      lblBkupPrgNote.Visible=true;
      picbxBackup.Visible=true;
      progressVisible(true);
      bgwBackup.RunWorkerAsync();
    }
    private void backup_DoWork(object sender, DoWorkEventArgs e) {
      // createZip reports progress through bgwBackup, so it has to run on that worker.
      procResultFg = createZip(srcDir, destZipFilename);
    }
    private void bgwBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      // After Yes, Application.Exit is called and the reset below still runs. After No or a
      // failure, only the reset runs.
      if (procResultFg == true) {
        DialogResult dResult = MessageBox.Show("バックアップ・ファイルができました。" + "\r\n" + "プログラムを終了しますか？", mainForm.Text, MessageBoxButtons.YesNo);
        progressVisible(false);
        if (dResult == DialogResult.Yes) {
          Application.Exit();
        }
      }
      btnBackup.Enabled = true;
      progressVisible(false);
      lblBkupPrgNote.Visible = false;
      picbxBackup.Visible = false;
    }


    // ********************************
    // [バックアップファイル]の「参照」ボタン押下時
    // *******************************
    private void btnResoreRef_Click(object sender, EventArgs e) {
      // ファイルの名前を指定して保存
      OpenFileDialog rf = new OpenFileDialog();
      // The starting folder is backup by default, then the chosen file's folder, then the box's
      // own folder when that exists.
      rf.InitialDirectory = Path.Combine(ir2DestDir, "backup");
      if (tbResoreFile.TextLength > 0) {
        if (File.Exists(tbResoreFile.Text)) {
          rf.FileName = Path.GetFileName(tbResoreFile.Text);
          rf.InitialDirectory = Path.GetDirectoryName(tbResoreFile.Text);
        }else if (Directory.Exists(tbResoreFile.Text)) {
          rf.InitialDirectory = tbResoreFile.Text;
        }
      }
      rf.Filter = "Zipファイル|*.zip";
      rf.FilterIndex = 1;
      rf.Title = mainForm.Text;
      rf.RestoreDirectory = true;
      // Unlike the backup dialog, this one accepts only a file that exists.
      rf.CheckFileExists = true;
      rf.CheckPathExists = true; //	存在しないパスが指定された場合、警告を発生させます。falseを設定する場合は ValidateNames プロパティを false に
      rf.ValidateNames = false;   // ユーザーが存在しないファイル名を入力したときに警告を発生させます「
      // [OK] ボタンがクリックされたら、選択したファイルに対する処理を行う
      if (rf.ShowDialog() == DialogResult.OK) {
        tbResoreFile.Text = Path.Combine(rf.InitialDirectory, rf.FileName);
      }
    }


    // ********************************
    // [データを復旧する]　ボタン押下時
    // *******************************
    private void btnRestore_Click(object sender, EventArgs e) {
      // ファイルの存在確認
      srcZipFilename = tbResoreFile.Text;
      restoreDir = tbResoreDir.Text;
      btnRestore.Enabled = false;  // 「復旧」ボタンをクリック不可に設定する。
      if (!Directory.Exists(restoreDir)) {
        MessageBox.Show(restoreDir + "フォルダーがありません。", mainForm.Text);
        btnRestore.Enabled = true;
        return;
      }
      if (!File.Exists(srcZipFilename)) {
        MessageBox.Show("リストアファイルが存在していません。" , mainForm.Text);
        btnRestore.Enabled = true;
        return;
      }
      // ProcessAbort, ProcessFailed and any other value re-enable the button and stop. Success
      // records that the program has to be restarted afterwards.
      int returnVal = stopIRcenter2("リストア処理を中止します。");  // IRセンター２を終了
      switch (returnVal) {
        case ProcessAbort: // 「いいえ」
          btnRestore.Enabled = true;
          return;
        case ProcessFailed:  // 念の為の数値
          btnRestore.Enabled = true;
          return;
        case ProcessSucces:
          ir2ProcFg = true;
          break;
        case ProcessNotRunning:
          ir2ProcFg = false;
          break;
        default:
          btnRestore.Enabled = true;
          return;
      }
      lblRestorePrgNote.Visible = true;
      picbxRestore.Visible = true;
      progressVisible(true);
      bgwRestore.RunWorkerAsync();
    }
    private void restore_DoWork(object sender, DoWorkEventArgs e) {
      // restoreZip reports through bgwRestore, so it runs only on that worker.
      procResultFg = restoreZip(restoreDir, srcZipFilename);
    }
    private void bgwRestore_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      // Exit waits until after the restart, so IRCenter is started again even when the user
      // chooses to quit.
      bool rsttPrgEndFg = false;
      if (procResultFg == true) {
        DialogResult dResult = MessageBox.Show("復旧処理が終了しました。。" + "\r\n" + "プログラムを終了しますか？", mainForm.Text, MessageBoxButtons.YesNo);
        if (dResult == DialogResult.Yes) {
          rsttPrgEndFg = true;
        }
      }
      if (ir2ProcFg) {
        restartIRcenter2(Path.Combine(restoreDir, "IRCenter.exe"));  // IRセンター２を再起動
      }
      if (rsttPrgEndFg) {
        Application.Exit();
      }
      lblRestorePrgNote.Visible = false;
      picbxRestore.Visible = false;
      progressVisible(false);
      // The box goes back to the file's folder, so the next browse starts there.
      if (File.Exists(tbResoreFile.Text)) {
        tbResoreFile.Text = Path.GetDirectoryName(tbResoreFile.Text);
      }
      btnRestore.Enabled = true;
    }

    // ********************************
    // [移行元　旧IRセンターのインストール・フォルダー]の「参照」ボタン押下時
    // *******************************
    private void btnMgrtSrcRef_Click(object sender, EventArgs e) {
      // The prefilled name is the last segment of the current path, for example なんでもIRセンター.
      selectFolder(tbMgrtSrc, "旧IRセンターのインストール・フォルダー", Path.GetFileName(ir1RootPath));
    }

    // ********************************
    // [移行先　新IRセンター２のインストール・フォルダー]の「参照」ボタン押下時
    // *******************************
    private void btnMgrtDestRef_Click(object sender, EventArgs e) {
      selectFolder(tbMgrtDest, "新IRセンターのインストール・フォルダー", Path.GetFileName(ir2DestDir));
    }
 
    // ********************************
    // [移行元　旧IRセンターのインストール・フォルダー]及び
    // [移行先　新IRセンター２のインストール・フォルダー]のフォルダ選択する
    // *******************************
    private void selectFolder(TextBox tb, string title, string deffaultFilename) {
      // A file dialog picks a folder: the user opens the folder and confirms, and the folder is
      // taken from the directory part of FileName. For example, C:\a\b\b gives C:\a\b.
      string iniDirectory = tb.Text;
      //  フォルダ選択ダイアログの表示
      FileDialog fd = new OpenFileDialog();
      if (Directory.Exists(iniDirectory)) {
        fd.InitialDirectory = iniDirectory;
      }
      fd.FileName = deffaultFilename;
      fd.Filter = "フォルダー|."; // フォルダーを絞り込むのは無理なのでフィルターに「.」を設定。
      fd.Title = mainForm.Text;
      fd.RestoreDirectory = true;
      fd.CheckFileExists = false;
      fd.CheckPathExists = false; //	存在しないパスが指定された場合、警告を発生させます。falseを設定する場合は ValidateNames プロパティを false に
      fd.ValidateNames = false;   // ユーザーが存在しないファイル名を入力したときに警告を発生させます「
      // [OK] ボタンがクリックされたら、配下のフォルダー一覧を表示する。
      if (fd.ShowDialog() == DialogResult.OK) {
        tb.Text = Path.GetDirectoryName(fd.FileName);
      }
    }

    // ********************************
    // [移行ツールで開始]　ボタン押下時
    // *******************************
    private void btnMigration_Click(object sender, EventArgs e) {
      // Assigning ir2DestDir here also changes the marker path that is checked just below.
      srcDir = tbMgrtSrc.Text;
      ir2DestDir = tbMgrtDest.Text;
      btnMigration.Enabled = false;  // 「移行開始」ボタンをクリック不可に設定する。
      if (!Directory.Exists(srcDir)) {
        MessageBox.Show("旧IRセンターのインストール・フォルダー：" + srcDir + "がありません。", mainForm.Text);
        btnMigration.Enabled = true;
        return;
      }
      if (!Directory.Exists(ir2DestDir)) {
        MessageBox.Show("新IRセンターのインストール・フォルダー：" + ir2DestDir + "がありません。", mainForm.Text);
        btnMigration.Enabled = true;
        return;
      }
      // The marker file comes only from an earlier successful migration; the user may still repeat
      // the migration.
      if (File.Exists(getBkupToolINIPath())) {
        DialogResult dResult = MessageBox.Show("すでに、移行ツールで移行しています。" + "\r\n" + "再度移行を実行しますか？", mainForm.Text, MessageBoxButtons.YesNo);
        if (dResult == DialogResult.No) {
          btnMigration.Enabled = true;
          return;
        }
      }
      int returnVal = stopIRcenter2("データ移行処理を中止します。");  // IRセンター２を終了
      switch (returnVal) {
        case ProcessAbort: // 「いいえ」
          btnMigration.Enabled=true;
          return;
        case ProcessFailed:  // 念の為の数値
          btnMigration.Enabled=true;
          return;
        case ProcessSucces:
          ir2ProcFg = true;
          break;
        case ProcessNotRunning:
          ir2ProcFg = false;
          break;
        default:
          btnMigration.Enabled=true;
          return;
      }
      lblMgrtPrgNote.Visible=true;
      picbxMigrt.Visible=true;
      progressVisible(true);
      bgwMgrt.RunWorkerAsync();
    }
    /// <summary>
    /// Progress goes 0, 50, 80, 100. &amp;= does not short-circuit, so each dirCopy runs even after
    /// an earlier one fails, and the result is true only if all three succeed.
    /// </summary>
    private void mgrt_DoWork(object sender, DoWorkEventArgs e) {
      bgwMgrt.ReportProgress(0, "");
      procResultFg = dirCopy(srcDir, ir2DestDir, "backup");
      bgwMgrt.ReportProgress(50, "");
      procResultFg &= dirCopy(srcDir, ir2DestDir, "data");
      bgwMgrt.ReportProgress(80, "");
      procResultFg &= dirCopy(srcDir, ir2DestDir, @"html\Techno\template\3.ユーザ作成");
      bgwMgrt.ReportProgress(100, "");
    }
    /// <summary>
    /// On success the button stays disabled, because the timer opens MigrtContlForm and hides this
    /// form.
    /// </summary>
    private void bgwMgrt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      if (procResultFg == true) {
        if (!File.Exists(getBkupToolINIPath())) {
          // Only the file's existence is used as the marker, so its stream is closed at once.
          File.Create(getBkupToolINIPath()).Close();
        }
        tmOpenPostMgrtFm.Enabled = true;
      } else {
        btnMigration.Enabled = true;
      }
      lblMgrtPrgNote.Visible=false;
      picbxMigrt.Visible=false;
      progressVisible(false);
    }

    private void lklWeblinks_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      // LinkData comes from the Links.Add calls in Load. UseShellExecute opens the address with
      // the system's default handler.
      String targetLink = e.Link.LinkData.ToString(); 
      System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = targetLink, UseShellExecute = true });
      e.Link.Visited = true;
    }

    private void btnMgrtNotClose_Click(object sender, EventArgs e){
		  // The same as closing the form: every form ends.
		  Application.Exit();
	  }
    // **********************************************
    // 「データ・フォルダ」配下をZIPに圧縮する。
    // **********************************************

    bool createZip(string srcDir, string zipFile) {
      // deleteTmp is true only when this method created tmp; the whole tmp folder is then removed,
      // and otherwise only the bkup_ subfolder is.
      bool deleteTmp=false;           // /tmpを削除するか
      bool success=false;
      string tmpFolder="";
      string backupFolder="";
      try {
        bgwBackup.ReportProgress(0, "");
        tmpFolder = Path.Combine(srcDir, "tmp");
        if (!Directory.Exists(tmpFolder)) {
          Directory.CreateDirectory(tmpFolder);
          // /tmp中身がなかったら、削除する。
          deleteTmp=true;
        }
        // The subfolder is named bkup_ plus MMddHHmm, so two backups within the same minute share
        // it.
        backupFolder = Path.Combine(tmpFolder, "bkup_" + System.DateTime.Now.ToString("MMddHHmm"));
        Directory.CreateDirectory(backupFolder);
        
        string dataFolder = Path.Combine(srcDir, "data");
        string bkDataFolder = Path.Combine(backupFolder, "data");
        // A missing data folder makes CopyDirectory throw, and the catch below reports it.
        FileSystem.CopyDirectory(dataFolder, bkDataFolder, true);
        DirectoryInfo diTgt = new DirectoryInfo(bkDataFolder);
        foreach (System.IO.FileInfo f in diTgt.GetFiles()) {
          // IrRemo.ldb is removed only from the top level of the copy; the source stays untouched.
          if ("IrRemo.ldb" == f.Name) {
            f.Delete();
          }    
        }

        string userMadeFolder = Path.Combine(srcDir, @"html\Techno\template\3.ユーザ作成");
        if (Directory.Exists(userMadeFolder)) {
          string bkUserMadeFolder = Path.Combine(backupFolder, @"html\Techno\template\3.ユーザ作成");
          FileSystem.CopyDirectory(userMadeFolder, bkUserMadeFolder, true); 
        }
        bgwBackup.ReportProgress(50, "");
        // includeBaseDirectory is false, so the zip holds data\ and html\ at its root, which is
        // the layout restoreZip expects.
        ZipFile.CreateFromDirectory(backupFolder, zipFile, CompressionLevel.Optimal, false);
        success=true;
        bgwBackup.ReportProgress(90, "");
      } catch (Exception ex) {
        MessageBox.Show("エラー:" + ex.Message, mainForm.Text);
      }
      // Cleanup runs after success and after failure. backupFolder is non-empty only once its path
      // has been built.
      if (deleteTmp) {
        DirectoryInfo di = new DirectoryInfo(tmpFolder);
        di.Delete(true);
      } else if (backupFolder.Length > 2) {
        DirectoryInfo di1 = new DirectoryInfo(backupFolder);
        di1.Delete(true);
      }
      bgwBackup.ReportProgress(100, "");
      return success;
    }

    // **********************************************
    // ZIPファイルを展開し、元のデータ・フォルダに上書きする
    // **********************************************

    bool restoreZip(string destDir, string zipFile) {
      // A temporary folder under destDir keeps the extracted tree on the install's volume, which
      // DirectoryInfo.MoveTo below requires.
      bool success = false;
      string tmpFolder = "";
      string restoreDataFolder = "";
      string dataFolder = "";
      string bkUserMadeFolder = "";
      string  userMadeFolder="";
      try{
        bgwRestore.ReportProgress(0,"");
        // ExtractToDirectory throws when an entry already exists, so a folder that a failed restore
        // left in the same minute is removed first.
        tmpFolder = Path.Combine(destDir, @"tmp\restore" + System.DateTime.Now.ToString("MMddHHmm"));
        if (Directory.Exists(tmpFolder)) {
          Directory.Delete(tmpFolder, true);
        }
        ZipFile.ExtractToDirectory(zipFile, tmpFolder);
        bgwRestore.ReportProgress(40,"");
        dataFolder = Path.Combine(destDir, "data");
        restoreDataFolder = Path.Combine(tmpFolder, "data"); 
        // Only top-level files are moved. Each existing target is deleted first because MoveTo
        // throws on an existing file. Files that are in the install but not in the zip are kept.
        if (Directory.Exists(restoreDataFolder)) {
          DirectoryInfo di = new DirectoryInfo(restoreDataFolder);
          foreach (System.IO.FileInfo f in di.GetFiles()) {
            string destFileName = Path.Combine(dataFolder, f.Name); 
            if (File.Exists(destFileName)) {
              File.Delete(destFileName);
            }
          f.MoveTo(destFileName);
					}
				}
        bgwRestore.ReportProgress(60,"");
        userMadeFolder = Path.Combine(destDir, @"html\Techno\template\3.ユーザ作成");
        bkUserMadeFolder = Path.Combine(tmpFolder, @"html\Techno\template\3.ユーザ作成");
        // Unlike data, the template folder is replaced as a whole.
        if (Directory.Exists(bkUserMadeFolder)) {
          DirectoryInfo diDest = new DirectoryInfo(userMadeFolder);
          if (diDest.Exists) {
            diDest.Delete(true);
          }
          DirectoryInfo diSrc = new DirectoryInfo(bkUserMadeFolder);
          diSrc.MoveTo(userMadeFolder);
        }
        bgwRestore.ReportProgress(90,"");
        // Only the restore subfolder is deleted; the tmp folder above it stays.
        DirectoryInfo di1 = new DirectoryInfo(tmpFolder);
				di1.Delete(true);
        success=true;
        bgwRestore.ReportProgress(100,"");
      } catch (Exception ex) {
        // On failure the temporary folder stays, and files moved before the error remain moved.
        MessageBox.Show("リストアエラー: " + ex.Message);
      }
      return success;
    }


    // **********************************************
    // フォルダーのコピー処理
    // **********************************************

    bool dirCopy(string srcDir, string destDir, string subDir) {
      // Both subfolders must already exist. Otherwise one message names each missing one, and
      // nothing is copied.
      string srcCopyDir = Path.Combine(srcDir, subDir);   // 移行コピー元ディレクトリ
      string destCopyDir = Path.Combine(destDir, subDir); // 移行コピー先ディレクトリ
      string notExistFolders = "";
      if (!Directory.Exists(srcCopyDir)) {
        notExistFolders += "移行元・フォルダー：" + srcCopyDir + "がありません。";
      }
      if (!Directory.Exists(destCopyDir)) {
        if (notExistFolders.Length > 1) {
          notExistFolders += "\r\n";
        }
        notExistFolders += "移行先・フォルダー：" + destCopyDir + "がありません。";
      }
      if (notExistFolders.Length > 1) {
        MessageBox.Show(notExistFolders, mainForm.Text);
        return false;
      }
      try {
        // overwrite true merges the trees: same-named files are replaced and other files in the
        // destination are kept.
        FileSystem.CopyDirectory(srcCopyDir, destCopyDir, true);
      } catch (Exception ex) {
        MessageBox.Show("エラー:" + ex.Message, mainForm.Text);
        return false;
      }
      return true;
    }

    /// <summary>
    /// The marker is ir2DestDir\html\ plus iniFilename; only whether it exists matters to this
    /// form.
    /// </summary>
    private string getBkupToolINIPath() {
      return Path.Combine(ir2DestDir, @"html\" + this.iniFilename);
    }

    // ************************************
    // IRセンター２を起動されえた場合、停止する。
    // ************************************
    private int stopIRcenter2(string stopMsg) {
      // The name has no extension. With no match, the method returns ProcessNotRunning without
      // asking.
      System.Diagnostics.Process[] allProc = System.Diagnostics.Process.GetProcessesByName("IRCenter");
      if (allProc.Length != 0) {
        DialogResult dResult = MessageBox.Show("IRセンター２が起動中です。" + "\r\n" + "一旦停止しますが、よろしいですか？", mainForm.Text, MessageBoxButtons.YesNo);
        if (dResult == DialogResult.No) {
          MessageBox.Show(stopMsg, mainForm.Text);
          return ProcessAbort; // 「いいえ」
        }
        foreach (System.Diagnostics.Process p in allProc) {
          try {
            // Each process gets a chance to close its own window for two seconds before Kill; Kill
            // on a process that has already exited throws, and the check below still sees it ended.
            p.CloseMainWindow();
            p.WaitForExit(2000); // 2秒待つ
            p.Kill();  // 片付かない場合
            p.WaitForExit(2000);
      
          } catch {
          }
          // The first process that is still running ends the loop with ProcessFailed, and later
          // processes are not tried.
          if (!p.HasExited) {
            MessageBox.Show("IRセンター２を停止できませんでした。", mainForm.Text);
            return ProcessFailed;
          }
        }
      } else {
        return ProcessNotRunning;
      }
      return ProcessSucces;
    }

    // **********************************************
    // IRセンター２を再起動する
    // **********************************************
    public void restartIRcenter2(string irPath, string stMsg=null) {
      // Nothing happens when the executable is missing. Otherwise a message is shown and the
      // program starts minimized.
      if (File.Exists(irPath)) {
        if (stMsg== null) {
          stMsg = "IRセンター２を再起動します。";
        }
        MessageBox.Show(stMsg, mainForm.Text);
        ProcessStartInfo psi = new ProcessStartInfo();
        psi.FileName = irPath;
        psi.WindowStyle = ProcessWindowStyle.Minimized;
        Process.Start(psi);
      }
    }
	  /// <summary>
	  /// Every caller passes an empty UserState, so the label reads, for example, " 50%". Each
	  /// percentage is 0 to 100, the ProgressBar's default range.
	  /// </summary>
	  private void bgworker_ProgressChanged(object sender, ProgressChangedEventArgs e) {
      lblPrg.Text = (string)e.UserState + " " + e.ProgressPercentage + "%";
      pbr1.Value = e.ProgressPercentage; 
	  }    
		/// <summary>
		/// The label is cleared only when the panel changes from hidden to shown.
		/// </summary>
		private void progressVisible(bool showFg) {
			if(showFg && !pnlProgress.Visible) {
        lblPrg.Text = "";
				pnlProgress.Visible = true;
			} else if(!showFg) {
				pnlProgress.Visible = false;
			}
		}
    /// <summary>
    /// Contains is an ordinal, case-sensitive test, so only these exact spellings on drive C count
    /// as Program Files.
    /// </summary>
    private bool checkProgramFilesFolder(string path) {
      string programFile="";
      programFile= @"C:\Program Files\"; 
      if (path.Contains(programFile)){
        return true;
      }
      programFile= @"C:\Program Files (x86)\"; 
      if (path.Contains(programFile)){
        return true;
      }
      return false;
    }
  }
}
