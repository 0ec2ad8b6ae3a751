namespace IR2BkupTool {
  partial class MainForm {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.tbcMain = new System.Windows.Forms.TabControl();
      this.tbpBkup = new System.Windows.Forms.TabPage();
      this.picbxBackup = new System.Windows.Forms.PictureBox();
      this.lblBkupPrgNote = new System.Windows.Forms.Label();
      this.lbBkupDestSub = new System.Windows.Forms.Label();
      this.btnBackup = new System.Windows.Forms.Button();
      this.btnBkupDestRef = new System.Windows.Forms.Button();
      this.tbBkupDest = new System.Windows.Forms.TextBox();
      this.lbBkupDest = new System.Windows.Forms.Label();
      this.tbBkupSrc = new System.Windows.Forms.TextBox();
      this.lblBkupSrc = new System.Windows.Forms.Label();
      this.tbpRestore = new System.Windows.Forms.TabPage();
      this.picbxRestore = new System.Windows.Forms.PictureBox();
      this.lblRestorePrgNote = new System.Windows.Forms.Label();
      this.btnRestore = new System.Windows.Forms.Button();
      this.btnResoreRef = new System.Windows.Forms.Button();
      this.tbResoreFile = new System.Windows.Forms.TextBox();
      this.lblResoreFile = new System.Windows.Forms.Label();
      this.tbResoreDir = new System.Windows.Forms.TextBox();
      this.lblRestoreDir = new System.Windows.Forms.Label();
      this.tbpMigrate = new System.Windows.Forms.TabPage();
      this.lbDesc = new System.Windows.Forms.Label();
      this.picbxMigrt = new System.Windows.Forms.PictureBox();
      this.lblMgrtPrgNote = new System.Windows.Forms.Label();
      this.btnMgrtSrcRef = new System.Windows.Forms.Button();
      this.btnMigration = new System.Windows.Forms.Button();
      this.btnMgrtDestRef = new System.Windows.Forms.Button();
      this.tbMgrtDest = new System.Windows.Forms.TextBox();
      this.lblMgrtDest = new System.Windows.Forms.Label();
      this.tbMgrtSrc = new System.Windows.Forms.TextBox();
      this.lblMgrtSrc = new System.Windows.Forms.Label();
      this.tbpMigrateNote = new System.Windows.Forms.TabPage();
      this.lblMgrtNotOldIR = new System.Windows.Forms.Label();
      this.btnMgrtNotClose = new System.Windows.Forms.Button();
      this.lklWeblinks = new System.Windows.Forms.LinkLabel();
      this.lblMigrtNotAble = new System.Windows.Forms.Label();
      this.pnlProgress = new System.Windows.Forms.Panel();
      this.lblPrg = new System.Windows.Forms.Label();
      this.pbr1 = new System.Windows.Forms.ProgressBar();
      this.bgwBackup = new System.ComponentModel.BackgroundWorker();
      this.bgwRestore = new System.ComponentModel.BackgroundWorker();
      this.bgwMgrt = new System.ComponentModel.BackgroundWorker();
      this.tbcMain.SuspendLayout();
      this.tbpBkup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picbxBackup)).BeginInit();
      this.tbpRestore.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picbxRestore)).BeginInit();
      this.tbpMigrate.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picbxMigrt)).BeginInit();
      this.tbpMigrateNote.SuspendLayout();
      this.pnlProgress.SuspendLayout();
      this.SuspendLayout();
      // 
      // tbcMain
      // 
      this.tbcMain.Controls.Add(this.tbpBkup);
      this.tbcMain.Controls.Add(this.tbpRestore);
      this.tbcMain.Controls.Add(this.tbpMigrate);
      this.tbcMain.Controls.Add(this.tbpMigrateNote);
      this.tbcMain.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.tbcMain.Location = new System.Drawing.Point(2, 12);
      this.tbcMain.Name = "tbcMain";
      this.tbcMain.SelectedIndex = 0;
      this.tbcMain.Size = new System.Drawing.Size(953, 387);
      this.tbcMain.TabIndex = 0;
      this.tbcMain.SelectedIndexChanged += new System.EventHandler(this.tbcMain_SelectedIndexChanged);
      // 
      // tbpBkup
      // 
      this.tbpBkup.Controls.Add(this.picbxBackup);
      this.tbpBkup.Controls.Add(this.lblBkupPrgNote);
      this.tbpBkup.Controls.Add(this.lbBkupDestSub);
      this.tbpBkup.Controls.Add(this.btnBackup);
      this.tbpBkup.Controls.Add(this.btnBkupDestRef);
      this.tbpBkup.Controls.Add(this.tbBkupDest);
      this.tbpBkup.Controls.Add(this.lbBkupDest);
      this.tbpBkup.Controls.Add(this.tbBkupSrc);
      this.tbpBkup.Controls.Add(this.lblBkupSrc);
      this.tbpBkup.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.tbpBkup.Location = new System.Drawing.Point(4, 30);
      this.tbpBkup.Name = "tbpBkup";
      this.tbpBkup.Padding = new System.Windows.Forms.Padding(3);
      this.tbpBkup.Size = new System.Drawing.Size(945, 353);
      this.tbpBkup.TabIndex = 0;
      this.tbpBkup.Text = "バックアップの作成";
      this.tbpBkup.UseVisualStyleBackColor = true;
      // 
      // picbxBackup
      // 
      this.picbxBackup.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picbxBackup.ErrorImage")));
      this.picbxBackup.Image = ((System.Drawing.Image)(resources.GetObject("picbxBackup.Image")));
      this.picbxBackup.Location = new System.Drawing.Point(275, 230);
      this.picbxBackup.Name = "picbxBackup";
      this.picbxBackup.Size = new System.Drawing.Size(36, 40);
      this.picbxBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picbxBackup.TabIndex = 15;
      this.picbxBackup.TabStop = false;
      this.picbxBackup.Visible = false;
      // 
      // lblBkupPrgNote
      // 
      this.lblBkupPrgNote.AutoSize = true;
      this.lblBkupPrgNote.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblBkupPrgNote.Location = new System.Drawing.Point(43, 234);
      this.lblBkupPrgNote.Name = "lblBkupPrgNote";
      this.lblBkupPrgNote.Size = new System.Drawing.Size(208, 30);
      this.lblBkupPrgNote.TabIndex = 7;
      this.lblBkupPrgNote.Text = "作成処理中・・・";
      this.lblBkupPrgNote.Visible = false;
      // 
      // lbBkupDestSub
      // 
      this.lbBkupDestSub.AutoSize = true;
      this.lbBkupDestSub.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lbBkupDestSub.Location = new System.Drawing.Point(404, 208);
      this.lbBkupDestSub.Name = "lbBkupDestSub";
      this.lbBkupDestSub.Size = new System.Drawing.Size(329, 24);
      this.lbBkupDestSub.TabIndex = 5;
      this.lbBkupDestSub.Text = "※必要に応じて、変更してください";
      // 
      // btnBackup
      // 
      this.btnBackup.Location = new System.Drawing.Point(48, 280);
      this.btnBackup.Name = "btnBackup";
      this.btnBackup.Size = new System.Drawing.Size(766, 44);
      this.btnBackup.TabIndex = 8;
      this.btnBackup.Text = "IRセンター２のデータ・バックアップ処理を開始(&S)";
      this.btnBackup.UseVisualStyleBackColor = true;
      this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
      // 
      // btnBkupDestRef
      // 
      this.btnBkupDestRef.Location = new System.Drawing.Point(837, 164);
      this.btnBkupDestRef.Name = "btnBkupDestRef";
      this.btnBkupDestRef.Size = new System.Drawing.Size(90, 44);
      this.btnBkupDestRef.TabIndex = 4;
      this.btnBkupDestRef.Text = "参照";
      this.btnBkupDestRef.UseVisualStyleBackColor = true;
      this.btnBkupDestRef.Click += new System.EventHandler(this.btnBkupDestRef_Click);
      // 
      // tbBkupDest
      // 
      this.tbBkupDest.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.tbBkupDest.Location = new System.Drawing.Point(47, 168);
      this.tbBkupDest.Name = "tbBkupDest";
      this.tbBkupDest.Size = new System.Drawing.Size(768, 31);
      this.tbBkupDest.TabIndex = 3;
      this.tbBkupDest.Text = "C:\\";
      // 
      // lbBkupDest
      // 
      this.lbBkupDest.AutoSize = true;
      this.lbBkupDest.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lbBkupDest.Location = new System.Drawing.Point(43, 132);
      this.lbBkupDest.Name = "lbBkupDest";
      this.lbBkupDest.Size = new System.Drawing.Size(508, 30);
      this.lbBkupDest.TabIndex = 2;
      this.lbBkupDest.Text = "バックアップ・ファイルを指定してください。(&B)";
      // 
      // tbBkupSrc
      // 
      this.tbBkupSrc.Location = new System.Drawing.Point(46, 51);
      this.tbBkupSrc.Name = "tbBkupSrc";
      this.tbBkupSrc.ReadOnly = true;
      this.tbBkupSrc.Size = new System.Drawing.Size(768, 37);
      this.tbBkupSrc.TabIndex = 1;
      this.tbBkupSrc.Text = "C:\\";
      // 
      // lblBkupSrc
      // 
      this.lblBkupSrc.AutoSize = true;
      this.lblBkupSrc.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblBkupSrc.Location = new System.Drawing.Point(42, 15);
      this.lblBkupSrc.Name = "lblBkupSrc";
      this.lblBkupSrc.Size = new System.Drawing.Size(394, 30);
      this.lblBkupSrc.TabIndex = 0;
      this.lblBkupSrc.Text = "IRセンター２のシステム・フォルダー";
      // 
      // tbpRestore
      // 
      this.tbpRestore.Controls.Add(this.picbxRestore);
      this.tbpRestore.Controls.Add(this.lblRestorePrgNote);
      this.tbpRestore.Controls.Add(this.btnRestore);
      this.tbpRestore.Controls.Add(this.btnResoreRef);
      this.tbpRestore.Controls.Add(this.tbResoreFile);
      this.tbpRestore.Controls.Add(this.lblResoreFile);
      this.tbpRestore.Controls.Add(this.tbResoreDir);
      this.tbpRestore.Controls.Add(this.lblRestoreDir);
      this.tbpRestore.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.tbpRestore.Location = new System.Drawing.Point(4, 30);
      this.tbpRestore.Name = "tbpRestore";
      this.tbpRestore.Padding = new System.Windows.Forms.Padding(3);
      this.tbpRestore.Size = new System.Drawing.Size(945, 353);
      this.tbpRestore.TabIndex = 1;
      this.tbpRestore.Text = "バックアップからの復旧（リストア）";
      this.tbpRestore.UseVisualStyleBackColor = true;
      // 
      // picbxRestore
      // 
      this.picbxRestore.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picbxRestore.ErrorImage")));
      this.picbxRestore.Image = ((System.Drawing.Image)(resources.GetObject("picbxRestore.Image")));
      this.picbxRestore.Location = new System.Drawing.Point(253, 238);
      this.picbxRestore.Name = "picbxRestore";
      this.picbxRestore.Size = new System.Drawing.Size(34, 40);
      this.picbxRestore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picbxRestore.TabIndex = 16;
      this.picbxRestore.TabStop = false;
      this.picbxRestore.Visible = false;
      // 
      // lblRestorePrgNote
      // 
      this.lblRestorePrgNote.AutoSize = true;
      this.lblRestorePrgNote.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRestorePrgNote.Location = new System.Drawing.Point(32, 243);
      this.lblRestorePrgNote.Name = "lblRestorePrgNote";
      this.lblRestorePrgNote.Size = new System.Drawing.Size(208, 30);
      this.lblRestorePrgNote.TabIndex = 5;
      this.lblRestorePrgNote.Text = "復旧処理中・・・";
      this.lblRestorePrgNote.Visible = false;
      // 
      // btnRestore
      // 
      this.btnRestore.Location = new System.Drawing.Point(38, 284);
      this.btnRestore.Name = "btnRestore";
      this.btnRestore.Size = new System.Drawing.Size(766, 44);
      this.btnRestore.TabIndex = 6;
      this.btnRestore.Text = "IRセンター２のデータ・リストア処理を開始(&S)";
      this.btnRestore.UseVisualStyleBackColor = true;
      this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
      // 
      // btnResoreRef
      // 
      this.btnResoreRef.Location = new System.Drawing.Point(827, 168);
      this.btnResoreRef.Name = "btnResoreRef";
      this.btnResoreRef.Size = new System.Drawing.Size(90, 44);
      this.btnResoreRef.TabIndex = 4;
      this.btnResoreRef.Text = "参照";
      this.btnResoreRef.UseVisualStyleBackColor = true;
      this.btnResoreRef.Click += new System.EventHandler(this.btnResoreRef_Click);
      // 
      // tbResoreFile
      // 
      this.tbResoreFile.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.tbResoreFile.Location = new System.Drawing.Point(37, 172);
      this.tbResoreFile.Name = "tbResoreFile";
      this.tbResoreFile.Size = new System.Drawing.Size(768, 31);
      this.tbResoreFile.TabIndex = 3;
      this.tbResoreFile.Text = "C:\\";
      // 
      // lblResoreFile
      // 
      this.lblResoreFile.AutoSize = true;
      this.lblResoreFile.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblResoreFile.Location = new System.Drawing.Point(33, 136);
      this.lblResoreFile.Name = "lblResoreFile";
      this.lblResoreFile.Size = new System.Drawing.Size(508, 30);
      this.lblResoreFile.TabIndex = 2;
      this.lblResoreFile.Text = "バックアップ・ファイルを指定してください。(&B)";
      // 
      // tbResoreDir
      // 
      this.tbResoreDir.Location = new System.Drawing.Point(36, 48);
      this.tbResoreDir.Name = "tbResoreDir";
      this.tbResoreDir.ReadOnly = true;
      this.tbResoreDir.Size = new System.Drawing.Size(768, 37);
      this.tbResoreDir.TabIndex = 1;
      this.tbResoreDir.Text = "C:\\";
      // 
      // lblRestoreDir
      // 
      this.lblRestoreDir.AutoSize = true;
      this.lblRestoreDir.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblRestoreDir.Location = new System.Drawing.Point(32, 15);
      this.lblRestoreDir.Name = "lblRestoreDir";
      this.lblRestoreDir.Size = new System.Drawing.Size(385, 30);
      this.lblRestoreDir.TabIndex = 0;
      this.lblRestoreDir.Text = "IRセンター２のシステム・フォルダー";
      // 
      // tbpMigrate
      // 
      this.tbpMigrate.Controls.Add(this.lbDesc);
      this.tbpMigrate.Controls.Add(this.picbxMigrt);
      this.tbpMigrate.Controls.Add(this.lblMgrtPrgNote);
      this.tbpMigrate.Controls.Add(this.btnMgrtSrcRef);
      this.tbpMigrate.Controls.Add(this.btnMigration);
      this.tbpMigrate.Controls.Add(this.btnMgrtDestRef);
      this.tbpMigrate.Controls.Add(this.tbMgrtDest);
      this.tbpMigrate.Controls.Add(this.lblMgrtDest);
      this.tbpMigrate.Controls.Add(this.tbMgrtSrc);
      this.tbpMigrate.Controls.Add(this.lblMgrtSrc);
      this.tbpMigrate.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.tbpMigrate.Location = new System.Drawing.Point(4, 30);
      this.tbpMigrate.Name = "tbpMigrate";
      this.tbpMigrate.Padding = new System.Windows.Forms.Padding(3);
      this.tbpMigrate.Size = new System.Drawing.Size(945, 353);
      this.tbpMigrate.TabIndex = 2;
      this.tbpMigrate.Text = "旧IRセンターから新IRセンター２へデータ移行";
      this.tbpMigrate.UseVisualStyleBackColor = true;
      // 
      // lbDesc
      // 
      this.lbDesc.AutoSize = true;
      this.lbDesc.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lbDesc.ForeColor = System.Drawing.Color.Red;
      this.lbDesc.Location = new System.Drawing.Point(34, 15);
      this.lbDesc.Name = "lbDesc";
      this.lbDesc.Size = new System.Drawing.Size(652, 54);
      this.lbDesc.TabIndex = 0;
      this.lbDesc.Text = "「IRセンターからIRセンター２へ移行処理の開始」のボタンを\r\n押して、移行処理を開始してください。";
      // 
      // picbxMigrt
      // 
      this.picbxMigrt.ErrorImage = ((System.Drawing.Image)(resources.GetObject("picbxMigrt.ErrorImage")));
      this.picbxMigrt.Image = ((System.Drawing.Image)(resources.GetObject("picbxMigrt.Image")));
      this.picbxMigrt.Location = new System.Drawing.Point(759, 87);
      this.picbxMigrt.Name = "picbxMigrt";
      this.picbxMigrt.Size = new System.Drawing.Size(34, 40);
      this.picbxMigrt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picbxMigrt.TabIndex = 16;
      this.picbxMigrt.TabStop = false;
      this.picbxMigrt.Visible = false;
      // 
      // lblMgrtPrgNote
      // 
      this.lblMgrtPrgNote.AutoSize = true;
      this.lblMgrtPrgNote.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblMgrtPrgNote.Location = new System.Drawing.Point(753, 17);
      this.lblMgrtPrgNote.Name = "lblMgrtPrgNote";
      this.lblMgrtPrgNote.Size = new System.Drawing.Size(148, 60);
      this.lblMgrtPrgNote.TabIndex = 6;
      this.lblMgrtPrgNote.Text = "移行\r\n処理中・・・";
      this.lblMgrtPrgNote.Visible = false;
      // 
      // btnMgrtSrcRef
      // 
      this.btnMgrtSrcRef.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnMgrtSrcRef.Location = new System.Drawing.Point(746, 171);
      this.btnMgrtSrcRef.Name = "btnMgrtSrcRef";
      this.btnMgrtSrcRef.Size = new System.Drawing.Size(90, 44);
      this.btnMgrtSrcRef.TabIndex = 2;
      this.btnMgrtSrcRef.Text = "参照";
      this.btnMgrtSrcRef.UseVisualStyleBackColor = true;
      this.btnMgrtSrcRef.Click += new System.EventHandler(this.btnMgrtSrcRef_Click);
      // 
      // btnMigration
      // 
      this.btnMigration.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnMigration.Location = new System.Drawing.Point(41, 83);
      this.btnMigration.Name = "btnMigration";
      this.btnMigration.Size = new System.Drawing.Size(698, 44);
      this.btnMigration.TabIndex = 1;
      this.btnMigration.Text = "IRセンターからIRセンター２への移行処理の開始(&S)";
      this.btnMigration.UseVisualStyleBackColor = true;
      this.btnMigration.Click += new System.EventHandler(this.btnMigration_Click);
      // 
      // btnMgrtDestRef
      // 
      this.btnMgrtDestRef.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.btnMgrtDestRef.Location = new System.Drawing.Point(746, 293);
      this.btnMgrtDestRef.Name = "btnMgrtDestRef";
      this.btnMgrtDestRef.Size = new System.Drawing.Size(90, 44);
      this.btnMgrtDestRef.TabIndex = 5;
      this.btnMgrtDestRef.Text = "参照";
      this.btnMgrtDestRef.UseVisualStyleBackColor = true;
      this.btnMgrtDestRef.Click += new System.EventHandler(this.btnMgrtDestRef_Click);
      // 
      // tbMgrtDest
      // 
      this.tbMgrtDest.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.tbMgrtDest.Location = new System.Drawing.Point(40, 297);
      this.tbMgrtDest.Name = "tbMgrtDest";
      this.tbMgrtDest.ReadOnly = true;
      this.tbMgrtDest.Size = new System.Drawing.Size(686, 37);
      this.tbMgrtDest.TabIndex = 4;
      this.tbMgrtDest.Text = "C:\\fentato\\なんでもIRセンター２";
      // 
      // lblMgrtDest
      // 
      this.lblMgrtDest.AutoSize = true;
      this.lblMgrtDest.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblMgrtDest.Location = new System.Drawing.Point(36, 261);
      this.lblMgrtDest.Name = "lblMgrtDest";
      this.lblMgrtDest.Size = new System.Drawing.Size(482, 30);
      this.lblMgrtDest.TabIndex = 3;
      this.lblMgrtDest.Text = "新IRセンターのインストール・フォルダー(&B)";
      // 
      // tbMgrtSrc
      // 
      this.tbMgrtSrc.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.tbMgrtSrc.Location = new System.Drawing.Point(39, 178);
      this.tbMgrtSrc.Name = "tbMgrtSrc";
      this.tbMgrtSrc.ReadOnly = true;
      this.tbMgrtSrc.Size = new System.Drawing.Size(686, 37);
      this.tbMgrtSrc.TabIndex = 1;
      this.tbMgrtSrc.Text = "C:\\fentato\\なんでもIRセンター";
      // 
      // lblMgrtSrc
      // 
      this.lblMgrtSrc.AutoSize = true;
      this.lblMgrtSrc.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblMgrtSrc.Location = new System.Drawing.Point(35, 141);
      this.lblMgrtSrc.Name = "lblMgrtSrc";
      this.lblMgrtSrc.Size = new System.Drawing.Size(470, 30);
      this.lblMgrtSrc.TabIndex = 0;
      this.lblMgrtSrc.Text = "旧IRセンターのインストール・フォルダー(&I)";
      // 
      // tbpMigrateNote
      // 
      this.tbpMigrateNote.Controls.Add(this.lblMgrtNotOldIR);
      this.tbpMigrateNote.Controls.Add(this.btnMgrtNotClose);
      this.tbpMigrateNote.Controls.Add(this.lklWeblinks);
      this.tbpMigrateNote.Controls.Add(this.lblMigrtNotAble);
      this.tbpMigrateNote.Location = new System.Drawing.Point(4, 30);
      this.tbpMigrateNote.Name = "tbpMigrateNote";
      this.tbpMigrateNote.Padding = new System.Windows.Forms.Padding(3);
      this.tbpMigrateNote.Size = new System.Drawing.Size(945, 353);
      this.tbpMigrateNote.TabIndex = 3;
      this.tbpMigrateNote.Text = "旧IRセンターから新IRセンター２へデータ移行";
      this.tbpMigrateNote.UseVisualStyleBackColor = true;
      // 
      // lblMgrtNotOldIR
      // 
      this.lblMgrtNotOldIR.AutoSize = true;
      this.lblMgrtNotOldIR.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblMgrtNotOldIR.ForeColor = System.Drawing.Color.Red;
      this.lblMgrtNotOldIR.Location = new System.Drawing.Point(96, 149);
      this.lblMgrtNotOldIR.Name = "lblMgrtNotOldIR";
      this.lblMgrtNotOldIR.Size = new System.Drawing.Size(22, 24);
      this.lblMgrtNotOldIR.TabIndex = 8;
      this.lblMgrtNotOldIR.Text = "a";
      // 
      // btnMgrtNotClose
      // 
      this.btnMgrtNotClose.Location = new System.Drawing.Point(698, 284);
      this.btnMgrtNotClose.Name = "btnMgrtNotClose";
      this.btnMgrtNotClose.Size = new System.Drawing.Size(110, 44);
      this.btnMgrtNotClose.TabIndex = 7;
      this.btnMgrtNotClose.Text = "閉じる(&C)";
      this.btnMgrtNotClose.UseVisualStyleBackColor = true;
      this.btnMgrtNotClose.Click += new System.EventHandler(this.btnMgrtNotClose_Click);
      // 
      // lklWeblinks
      // 
      this.lklWeblinks.AutoSize = true;
      this.lklWeblinks.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lklWeblinks.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
      this.lklWeblinks.Location = new System.Drawing.Point(88, 280);
      this.lklWeblinks.Name = "lklWeblinks";
      this.lklWeblinks.Size = new System.Drawing.Size(529, 48);
      this.lklWeblinks.TabIndex = 6;
      this.lklWeblinks.Text = "・この問題を解決するためのサポート情報のページを開く\r\n・エグザンプルサポートのサポート窓口のページを開く";
      this.lklWeblinks.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklWeblinks_LinkClicked);
      // 
      // lblMigrtNotAble
      // 
      this.lblMigrtNotAble.AutoSize = true;
      this.lblMigrtNotAble.Font = new System.Drawing.Font("MS UI Gothic", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblMigrtNotAble.ForeColor = System.Drawing.Color.Red;
      this.lblMigrtNotAble.Location = new System.Drawing.Point(17, 24);
      this.lblMigrtNotAble.Name = "lblMigrtNotAble";
      this.lblMigrtNotAble.Size = new System.Drawing.Size(832, 216);
      this.lblMigrtNotAble.TabIndex = 1;
      this.lblMigrtNotAble.Text = resources.GetString("lblMigrtNotAble.Text");
      // 
      // pnlProgress
      // 
      this.pnlProgress.Controls.Add(this.lblPrg);
      this.pnlProgress.Controls.Add(this.pbr1);
      this.pnlProgress.Location = new System.Drawing.Point(0, 398);
      this.pnlProgress.Name = "pnlProgress";
      this.pnlProgress.Size = new System.Drawing.Size(952, 48);
      this.pnlProgress.TabIndex = 1;
      // 
      // lblPrg
      // 
      this.lblPrg.AutoSize = true;
      this.lblPrg.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.lblPrg.Location = new System.Drawing.Point(825, 10);
      this.lblPrg.Name = "lblPrg";
      this.lblPrg.Size = new System.Drawing.Size(40, 30);
      this.lblPrg.TabIndex = 4;
      this.lblPrg.Text = "lbl";
      // 
      // pbr1
      // 
      this.pbr1.Location = new System.Drawing.Point(12, 11);
      this.pbr1.Name = "pbr1";
      this.pbr1.Size = new System.Drawing.Size(787, 29);
      this.pbr1.TabIndex = 3;
      // 
      // bgwBackup
      // 
      this.bgwBackup.WorkerReportsProgress = true;
      this.bgwBackup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backup_DoWork);
      this.bgwBackup.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgworker_ProgressChanged);
      this.bgwBackup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBackup_RunWorkerCompleted);
      // 
      // bgwRestore
      // 
      this.bgwRestore.WorkerReportsProgress = true;
      this.bgwRestore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.restore_DoWork);
      this.bgwRestore.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgworker_ProgressChanged);
      this.bgwRestore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRestore_RunWorkerCompleted);
      // 
      // bgwMgrt
      // 
      this.bgwMgrt.WorkerReportsProgress = true;
      this.bgwMgrt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.mgrt_DoWork);
      this.bgwMgrt.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgworker_ProgressChanged);
      this.bgwMgrt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMgrt_RunWorkerCompleted);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(960, 448);
      this.Controls.Add(this.pnlProgress);
      this.Controls.Add(this.tbcMain);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "なんでもIRセンター２バッグアップツール";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.tbcMain.ResumeLayout(false);
      this.tbpBkup.ResumeLayout(false);
      this.tbpBkup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picbxBackup)).EndInit();
      this.tbpRestore.ResumeLayout(false);
      this.tbpRestore.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picbxRestore)).EndInit();
      this.tbpMigrate.ResumeLayout(false);
      this.tbpMigrate.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picbxMigrt)).EndInit();
      this.tbpMigrateNote.ResumeLayout(false);
      this.tbpMigrateNote.PerformLayout();
      this.pnlProgress.ResumeLayout(false);
      this.pnlProgress.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.TabControl tbcMain;
    private System.Windows.Forms.TabPage tbpBkup;
    private System.Windows.Forms.Button btnBackup;
    private System.Windows.Forms.Button btnBkupDestRef;
    private System.Windows.Forms.TextBox tbBkupDest;
    private System.Windows.Forms.Label lbBkupDest;
    private System.Windows.Forms.TextBox tbBkupSrc;
    private System.Windows.Forms.Label lblBkupSrc;
    private System.Windows.Forms.TabPage tbpRestore;
    private System.Windows.Forms.TabPage tbpMigrate;
    private System.Windows.Forms.Button btnMgrtSrcRef;
    private System.Windows.Forms.Button btnMgrtDestRef;
    private System.Windows.Forms.TextBox tbMgrtDest;
    private System.Windows.Forms.Label lblMgrtDest;
    private System.Windows.Forms.TextBox tbMgrtSrc;
    private System.Windows.Forms.Label lblMgrtSrc;
    private System.Windows.Forms.Label lbBkupDestSub;
    private System.Windows.Forms.Label lblMgrtPrgNote;
    private System.Windows.Forms.Button btnRestore;
    private System.Windows.Forms.Button btnResoreRef;
    private System.Windows.Forms.TextBox tbResoreFile;
    private System.Windows.Forms.Label lblResoreFile;
    private System.Windows.Forms.TextBox tbResoreDir;
    private System.Windows.Forms.Label lblRestoreDir;
    private System.Windows.Forms.Label lblBkupPrgNote;
    private System.Windows.Forms.PictureBox picbxBackup;
    private System.Windows.Forms.Label lblRestorePrgNote;
    private System.Windows.Forms.PictureBox picbxRestore;
    private System.Windows.Forms.PictureBox picbxMigrt;
    private System.Windows.Forms.Panel pnlProgress;
    private System.Windows.Forms.Label lblPrg;
    private System.Windows.Forms.ProgressBar pbr1;
    private System.ComponentModel.BackgroundWorker bgwBackup;
    private System.ComponentModel.BackgroundWorker bgwRestore;
    private System.ComponentModel.BackgroundWorker bgwMgrt;
    public System.Windows.Forms.Button btnMigration;
    private System.Windows.Forms.Label lbDesc;
    private System.Windows.Forms.TabPage tbpMigrateNote;
    private System.Windows.Forms.Label lblMigrtNotAble;
    private System.Windows.Forms.LinkLabel lklWeblinks;
    private System.Windows.Forms.Button btnMgrtNotClose;
    private System.Windows.Forms.Label lblMgrtNotOldIR;
  }
}
