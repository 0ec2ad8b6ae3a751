/*
 * Exercises the backup tool's main window and post-migration screen end to end by opening real
 * forms, clicking their buttons and pumping the message loop until the background work settles.
 * Each test builds install and source folders on disk, queues the answers for the message boxes
 * the code will raise, and then checks the recorded box texts, the tab layout, the files produced
 * and the IRCenter processes. A shared timer reads each message box by reflection and closes it
 * with the next queued answer. The constructor and Dispose reset the registry key, the folders,
 * the forms and the IRCenter processes around every test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The forms share static state (MainForm.mainForm, the post-migration timer), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IR2BkupTool.Tests {
  // The tool works on the folder it sits in; here that is the test output folder, which holds
  // IR2BkupTool.exe and the IRCenter stand-in. Each test lays out data, templates and backup there.
  public class JobTests : IDisposable {
    const string UserMade = @"html\Techno\template\3.ユーザ作成";
    const string AppPathKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\D:\PrineNix\学習リモコンインストーラ作成\リリース\App\IRCenter.exe";
    static readonly string Install = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
    static readonly string IniMarker = Path.Combine(Install, "html", "IR2BkupTool.ini");
    /// <summary>
    /// A fresh folder per test instance; the "N" format gives 32 hex digits with no hyphens, so the
    /// name holds no separators.
    /// </summary>
    readonly string temp = Path.Combine(Path.GetTempPath(), "ir2bkup-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Answers are used first in, first out, one per message box in the order the boxes appear.
    /// </summary>
    readonly Queue<DialogResult> answers = new Queue<DialogResult>();
    /// <summary>
    /// Text of every box that was answered, in order; tests assert on its count to prove no extra
    /// box appeared.
    /// </summary>
    readonly List<string> said = new List<string>();
    readonly List<Form> forms = new List<Form>();
    System.Windows.Forms.Timer dialogCloser;
    /// <summary>
    /// The box already answered; setting DialogResult closes it only after the tick returns, so a
    /// later tick could otherwise read it twice.
    /// </summary>
    Form answered;

    public JobTests() {
      // Starts each test with no registered old folder, so Open(null) finds none unless a test
      // calls SetRegisteredOldFolder.
      Registry.LocalMachine.DeleteSubKeyTree(AppPathKey, false);
      // The install copy holds "new" and sources hold "old", so a file's text shows where it came
      // from.
      Layout(Install, "new");
      Directory.CreateDirectory(Path.Combine(Install, "backup"));
      Directory.CreateDirectory(temp);
    }

    public void Dispose() {
      dialogCloser?.Dispose();
      // The post-migration screen is held in a static field rather than in forms, so it is added
      // here and the field cleared for the next test.
      foreach (Form form in forms.Concat(new Form[] { MigrtContlForm.mgrtContForm }).Where(f => f != null)) {
        form.Dispose();
      }
      MigrtContlForm.mgrtContForm = null;
      // Kills every process named IRCenter, including any a restore or the post-migration screen
      // restarted.
      foreach (Process p in Process.GetProcessesByName("IRCenter")) {
        p.Kill();
        p.WaitForExit();
      }
      Registry.LocalMachine.DeleteSubKeyTree(AppPathKey, false);
      foreach (string dir in new[] { "data", "html", "backup", "tmp" }.Select(d => Path.Combine(Install, d)).Concat(new[] { temp })) {
        if (Directory.Exists(dir)) {
          Directory.Delete(dir, true);
        }
      }
    }

    [Fact]
    public void Start_ShowsTheMigrateTabOnlyForAnOldFolder() {
      string old = Layout(Path.Combine(temp, "old"), "old");
      MainForm withOld = Open(old);
      Assert.Equal(new[] { "tbpBkup", "tbpRestore", "tbpMigrate" }, TabNames(withOld));
      Assert.Equal("tbpMigrate", Field<TabControl>(withOld, "tbcMain").SelectedTab.Name);
      Assert.Equal(old, Field<TextBox>(withOld, "tbMgrtSrc").Text);

      MainForm without = Open(null);
      Assert.Equal(new[] { "tbpBkup", "tbpRestore" }, TabNames(without));
      // Without an old folder the backup target defaults to install\backup\ircenter_bkup_ plus
      // today's date as yyyyMMdd, e.g. ircenter_bkup_20240131.zip.
      Assert.Equal(Path.Combine(Install, "backup", "ircenter_bkup_" + DateTime.Now.ToString("yyyyMMdd") + ".zip"), Field<TextBox>(without, "tbBkupDest").Text);
    }

    [Fact]
    public void Start_TakesTheOldFolderFromTheRegistryAndShowsTheNoteForProgramFiles() {
      string old = Layout(Path.Combine(temp, "old"), "old");
      SetRegisteredOldFolder(old);
      MainForm registered = Open(null);
      Assert.Equal(new[] { "tbpBkup", "tbpRestore", "tbpMigrate" }, TabNames(registered));
      Assert.Equal(old, Field<TextBox>(registered, "tbMgrtSrc").Text);

      SetRegisteredOldFolder(Path.Combine(temp, "gone"));
      Assert.Equal(new[] { "tbpBkup", "tbpRestore" }, TabNames(Open(null)));

      // The second part is rooted, so Path.Combine returns it unchanged and the folder is
      // C:\Program Files\IRCenter itself.
      string underProgramFiles = Path.Combine(temp, @"C:\Program Files\IRCenter");
      Directory.CreateDirectory(underProgramFiles);
      SetRegisteredOldFolder(underProgramFiles);
      MainForm note = Open(null);
      Assert.Equal(new[] { "tbpBkup", "tbpRestore", "tbpMigrateNote" }, TabNames(note));
      Assert.Equal("tbpMigrateNote", Field<TabControl>(note, "tbcMain").SelectedTab.Name);
      Assert.Equal("(" + underProgramFiles + ")", Field<Label>(note, "lblMgrtNotOldIR").Text);
      Assert.False(string.IsNullOrEmpty(Field<Label>(note, "lblMigrtNotAble").Text));
      LinkLabel links = Field<LinkLabel>(note, "lklWeblinks");
      // Each link is checked as the text it covers, cut from Text by Start and Length, joined to
      // its LinkData.
      Assert.Equal(new[] {
          "この問題を解決するためのサポート情報のページを開く: https://vendor.example/product/hand/ircenter/ir1to2datatransfer.html",
          "エグザンプルサポートのサポート窓口のページを開く: https://vendor.example/contact/support/" },
        links.Links.Cast<LinkLabel.Link>().Select(l => links.Text.Substring(l.Start, l.Length) + ": " + l.LinkData));
    }

    [Fact]
    public void CheckProgramFilesFolder_MatchesThe32BitFolderAndOnlyDriveC() {
      MainForm form = Open(null);
      Func<string, bool> check = path => (bool)Call(form, "checkProgramFilesFolder", path);
      Assert.True(check(@"C:\Program Files (x86)\IRCenter"));
      Assert.False(check(@"D:\Program Files\IRCenter"));
    }

    [Fact]
    public void Backup_ZipsDataWithoutTheLockFileAndTheUserTemplates() {
      MainForm form = Open(null);
      string zip = Field<TextBox>(form, "tbBkupDest").Text;
      // No answers the box that comes after the backup is written, so the form stays open for the
      // asserts.
      Answer(DialogResult.No);
      Click(form, "btnBackup");
      Until(() => Field<Button>(form, "btnBackup").Enabled);
      Assert.Equal(new[] { "バックアップ・ファイルができました。\r\nプログラムを終了しますか？" }, said);
      // The .ldb lock file is absent from the archive, and the tmp folder is gone once the button
      // is enabled again.
      Assert.Equal(new[] { "data/IrRemo.mdb", "html/Techno/template/3.ユーザ作成/t1.txt" }, Entries(zip));
      Assert.False(Directory.Exists(Path.Combine(Install, "tmp")));
    }

    [Fact]
    public void Backup_ReportsMissingFoldersAndAsksBeforeOverwriting() {
      MainForm form = Open(null);
      string zip = Field<TextBox>(form, "tbBkupDest").Text;
      File.WriteAllText(zip, "kept");
      // Declining the overwrite leaves the existing file untouched.
      Answer(DialogResult.No);
      Click(form, "btnBackup");
      Assert.Equal("ファイルがすでにありますが、\r\n上書きしてよいですか？", said.Last());
      Assert.Equal("kept", File.ReadAllText(zip));

      string template = Path.Combine(Install, UserMade);
      Directory.Delete(template, true);
      Answer(DialogResult.OK);
      Click(form, "btnBackup");
      Assert.Equal(template + "フォルダーがありません。", said.Last());

      string data = Path.Combine(Install, "data");
      Directory.Delete(data, true);
      Answer(DialogResult.OK);
      Click(form, "btnBackup");
      // Missing folders are reported in one box, data before template, joined by CRLF.
      Assert.Equal(data + "\r\n" + template + "フォルダーがありません。", said.Last());

      Field<TextBox>(form, "tbBkupSrc").Text = Path.Combine(temp, "gone");
      Answer(DialogResult.OK);
      Click(form, "btnBackup");
      Assert.Equal(Path.Combine(temp, "gone") + "フォルダーがありません。", said.Last());
      // One box per click: no check went on to start the backup, and the button is usable again.
      Assert.Equal(4, said.Count);
      Assert.True(Field<Button>(form, "btnBackup").Enabled);
      Assert.Equal("kept", File.ReadAllText(zip));
    }

    [Fact]
    public void Backup_ChecksAndWritesTheNameWithZipAdded() {
      MainForm form = Open(null);
      string name = Path.Combine(Install, "backup", "foo");
      Field<TextBox>(form, "tbBkupDest").Text = name;
      // First click: the done box (No). Second click: the overwrite question (Yes) and the done
      // box (No).
      Answer(DialogResult.No, DialogResult.Yes, DialogResult.No);
      Click(form, "btnBackup");
      Until(() => Field<Button>(form, "btnBackup").Enabled);
      File.WriteAllText(name + ".zip", "old");
      Click(form, "btnBackup");
      Until(() => Field<Button>(form, "btnBackup").Enabled && said.Count == 3);
      Assert.Equal("ファイルがすでにありますが、\r\n上書きしてよいですか？", said[1]);
      Assert.Equal("バックアップ・ファイルができました。\r\nプログラムを終了しますか？", said[2]);
      Assert.Equal(new[] { "data/IrRemo.mdb", "html/Techno/template/3.ユーザ作成/t1.txt" }, Entries(name + ".zip"));
      // The overwrite check and the archive both use the name with .zip added; the bare name is
      // never written.
      Assert.False(File.Exists(name));
    }

    [Fact]
    public void Restore_StopsIRCenterBringsTheDataBackAndStartsItAgain() {
      MainForm form = Open(null);
      string zip = Path.Combine(temp, "bkup.zip");
      // createZip is called by reflection to build a backup of the current "new" install before
      // the files are changed.
      Assert.True((bool)Call(form, "createZip", Install, zip));
      File.WriteAllText(Path.Combine(Install, "data", "IrRemo.mdb"), "changed");
      File.WriteAllText(Path.Combine(Install, UserMade, "extra.txt"), "extra");
      Process running = StartIRCenter();

      SelectTab(form, "tbpRestore");
      Field<TextBox>(form, "tbResoreFile").Text = zip;
      // Yes to stopping IRCenter, No to the exit question, OK to the restart notice.
      Answer(DialogResult.Yes, DialogResult.No, DialogResult.OK);
      Click(form, "btnRestore");
      Until(() => Field<Button>(form, "btnRestore").Enabled);

      Assert.Equal(new[] { "IRセンター２が起動中です。\r\n一旦停止しますが、よろしいですか？", "復旧処理が終了しました。。\r\nプログラムを終了しますか？", "IRセンター２を再起動します。" }, said);
      Assert.True(running.HasExited);
      Assert.Equal("new", File.ReadAllText(Path.Combine(Install, "data", "IrRemo.mdb")));
      Assert.True(File.Exists(Path.Combine(Install, UserMade, "t1.txt")));
      // The template folder is replaced, not merged, so the file added after the backup is gone.
      Assert.False(File.Exists(Path.Combine(Install, UserMade, "extra.txt")));
      // The stopped process is replaced by exactly one restarted IRCenter.
      Assert.Single(Process.GetProcessesByName("IRCenter"));
    }

    [Fact]
    public void Restore_ReportsAMissingZipAndStopsWhenIRCenterMustKeepRunning() {
      MainForm form = Open(null);
      SelectTab(form, "tbpRestore");
      TextBox zip = Field<TextBox>(form, "tbResoreFile");
      zip.Text = Path.Combine(temp, "gone.zip");
      Answer(DialogResult.OK);
      Click(form, "btnRestore");
      Assert.Equal("リストアファイルが存在していません。", said.Last());

      zip.Text = Path.Combine(temp, "bkup.zip");
      // An empty file passes the existence check; it is never opened because the restore is
      // cancelled at the IRCenter question.
      File.WriteAllText(zip.Text, "");
      Process running = StartIRCenter();
      // No refuses to stop IRCenter; OK dismisses the cancel notice.
      Answer(DialogResult.No, DialogResult.OK);
      Click(form, "btnRestore");
      Assert.Equal("リストア処理を中止します。", said.Last());
      Assert.Equal(3, said.Count);
      Assert.False(running.HasExited);
      Assert.True(Field<Button>(form, "btnRestore").Enabled);
    }

    [Fact]
    public void Migration_CopiesTheOldFoldersAndOpensThePostMigrationScreen() {
      string old = Layout(Path.Combine(temp, "old"), "old");
      Directory.CreateDirectory(Path.Combine(old, "backup"));
      File.WriteAllText(Path.Combine(old, "backup", "old.zip"), "old");
      MainForm form = Open(old);
      Click(form, "btnMigration");
      Until(PostMigrationScreenShown);

      // A full migration raises no message box, writes the marker file and hides the main window.
      Assert.Empty(said);
      Assert.False(form.Visible);
      Assert.True(File.Exists(IniMarker));
      Assert.Equal("old", File.ReadAllText(Path.Combine(Install, "backup", "old.zip")));
      Assert.Equal("old", File.ReadAllText(Path.Combine(Install, "data", "IrRemo.mdb")));
      Assert.Equal("old", File.ReadAllText(Path.Combine(Install, UserMade, "t1.txt")));
    }

    [Fact]
    public void Migration_ReportsMissingFoldersAndAsksBeforeASecondRun() {
      string gone = Path.Combine(temp, "gone");
      Answer(DialogResult.OK);
      Click(Open(gone), "btnMigration");
      Assert.Equal("旧IRセンターのインストール・フォルダー：" + gone + "がありません。", said.Last());

      string old = Layout(Path.Combine(temp, "old"), "old");
      Directory.Delete(Path.Combine(old, "data"), true);
      MainForm form = Open(old);
      Answer(DialogResult.OK);
      Click(form, "btnMigration");
      // The folder checks run while the progress panel shows, so the test waits for it to hide
      // before reading the boxes.
      Until(() => !Field<Panel>(form, "pnlProgress").Visible);
      // The backup folder is reported before the data folder, each in its own box.
      Assert.Equal("移行元・フォルダー：" + Path.Combine(old, "backup") + "がありません。", said[1]);
      Assert.Equal("移行元・フォルダー：" + Path.Combine(old, "data") + "がありません。", said.Last());
      Assert.False(File.Exists(IniMarker));
      Assert.True(form.Visible);
      Assert.True(form.btnMigration.Enabled);

      // With the marker present the tool asks before migrating again; No leaves the install's
      // "new" data in place.
      File.WriteAllText(IniMarker, "");
      Layout(old, "old");
      Directory.CreateDirectory(Path.Combine(old, "backup"));
      Answer(DialogResult.No);
      Click(form, "btnMigration");
      Assert.Equal("すでに、移行ツールで移行しています。\r\n再度移行を実行しますか？", said.Last());
      Assert.Equal(4, said.Count);
      Assert.True(form.btnMigration.Enabled);
      Assert.Equal("new", File.ReadAllText(Path.Combine(Install, "data", "IrRemo.mdb")));
    }

    [Fact]
    public void PostMigrationScreen_StartsTheNewVersionAndGoesBackToTheMainWindow() {
      // With the marker present, loading with an old folder opens the post-migration screen
      // without a click.
      File.WriteAllText(IniMarker, "");
      MainForm form = Open(Layout(Path.Combine(temp, "old"), "old"));
      Until(PostMigrationScreenShown);
      MigrtContlForm screen = MigrtContlForm.mgrtContForm;

      Answer(DialogResult.OK);
      Click(screen, "btnStartIRC2");
      Until(() => Process.GetProcessesByName("IRCenter").Length == 1);
      Assert.Equal("IRセンター２を起動します。", said.Last());
      Assert.False(Field<Button>(screen, "btnStartIRC2").Enabled);

      // The remove button raises two boxes here, the second starting with the failure text; the
      // total of four at the end bears this out.
      Answer(DialogResult.OK, DialogResult.No);
      Click(screen, "btnRemoveOldIRC");
      Assert.StartsWith("古いなんでもIRセンターの削除に失敗しました。", said.Last());
      Answer(DialogResult.No);
      Click(screen, "btnExitApp");
      Assert.Equal("プログラムを終了しますか？", said.Last());
      Assert.True(screen.Visible);

      form.btnMigration.Enabled = false;  // as a migration leaves it
      // Going back shows the main window, re-enables btnMigration and clears the static screen
      // field.
      Click(screen, "btnBack2main");
      Assert.True(form.Visible);
      Assert.True(form.btnMigration.Enabled);
      Assert.Null(MigrtContlForm.mgrtContForm);

      SelectTab(form, "tbpBkup");
      SelectTab(form, "tbpMigrate");
      // Reselecting the migrate tab opens a new screen, whose start button is disabled again while
      // raising no box.
      Until(PostMigrationScreenShown);
      Assert.False(Field<Button>(MigrtContlForm.mgrtContForm, "btnStartIRC2").Enabled);
      Assert.Equal(4, said.Count);
    }

    // Lays out an installation folder: data with the lock file, and one user template.
    static string Layout(string dir, string text) {
      Directory.CreateDirectory(Path.Combine(dir, "data"));
      Directory.CreateDirectory(Path.Combine(dir, UserMade));
      File.WriteAllText(Path.Combine(dir, "data", "IrRemo.mdb"), text);
      File.WriteAllText(Path.Combine(dir, "data", "IrRemo.ldb"), "lock");
      File.WriteAllText(Path.Combine(dir, UserMade, "t1.txt"), text);
      return dir;
    }

    static void SetRegisteredOldFolder(string folder) {
      using (RegistryKey key = Registry.LocalMachine.CreateSubKey(AppPathKey)) {
        key.SetValue("Path", folder);
      }
    }

    // As Program.Main does: create the form, set the /ir folder, show it so that MainForm_Load runs.
    MainForm Open(string ir1RootPath) {
      SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
      MainForm form = new MainForm();
      form.ir1RootPath = ir1RootPath;
      forms.Add(form);
      // Show, followed by DoEvents, lets the Load handler run before the test reads the tabs and
      // fields.
      form.Show();
      Application.DoEvents();
      return form;
    }

    // Each message box that shows is read and answered with the next of these.
    void Answer(params DialogResult[] results) {
      foreach (DialogResult result in results) {
        answers.Enqueue(result);
      }
      // One timer per test instance serves every later call; further calls only add answers.
      if (dialogCloser == null) {
        dialogCloser = new System.Windows.Forms.Timer { Interval = 100 };
        dialogCloser.Tick += delegate {
          // The timer also ticks inside a message box's modal loop; the box is found by type name
          // among the open forms.
          Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
          if (box != null && box != answered) {
            answered = box;
            said.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            // An empty queue answers Cancel, so an unexpected box still closes instead of blocking
            // the test.
            box.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.Cancel;
          }
        };
        dialogCloser.Start();
      }
    }

    static void SelectTab(MainForm form, string page) {
      Field<TabControl>(form, "tbcMain").SelectedTab = Field<TabPage>(form, page);
    }

    static bool PostMigrationScreenShown() {
      return MigrtContlForm.mgrtContForm != null && MigrtContlForm.mgrtContForm.Visible;
    }

    static void Click(Form form, string button) {
      // PerformClick runs the handler synchronously; any box it shows is closed by the timer
      // inside the box's own loop.
      Field<Button>(form, button).PerformClick();
      Application.DoEvents();
    }

    /// <summary>
    /// Pumps messages every 20 ms for at most 30 seconds; the final assert fails the test if the
    /// condition never held.
    /// </summary>
    static void Until(Func<bool> done) {
      Stopwatch clock = Stopwatch.StartNew();
      while (!done() && clock.Elapsed < TimeSpan.FromSeconds(30)) {
        Application.DoEvents();
        Thread.Sleep(20);
      }
      Assert.True(done());
    }

    static Process StartIRCenter() {
      Process process = Process.Start(new ProcessStartInfo(Path.Combine(Install, "IRCenter.exe")) { UseShellExecute = false });
      // Waits until exactly one IRCenter process is visible, so the process is known to be up
      // before the test goes on.
      Until(() => Process.GetProcessesByName("IRCenter").Length == 1);
      return process;
    }

    static T Field<T>(object owner, string name) {
      // Reads a public or non-public instance field; the cast throws if the field is not of type
      // T.
      return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    static object Call(object owner, string name, params object[] args) {
      // Only non-public instance methods are found.
      return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
    }

    static string[] TabNames(MainForm form) {
      return Field<TabControl>(form, "tbcMain").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
    }

    static string[] Entries(string zip) {
      using (ZipArchive archive = ZipFile.OpenRead(zip)) {
        // Separators are normalised to '/', and an ordinal sort makes the comparison independent
        // of archive order.
        return archive.Entries.Select(e => e.FullName.Replace('\\', '/')).OrderBy(n => n, StringComparer.Ordinal).ToArray();
      }
    }
  }
}
