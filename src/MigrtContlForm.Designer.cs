namespace IR2BkupTool
{
    partial class MigrtContlForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MigrtContlForm));
            this.btnBack2main = new System.Windows.Forms.Button();
            this.lblMgrtDest = new System.Windows.Forms.Label();
            this.btnStartIRC2 = new System.Windows.Forms.Button();
            this.btnRemoveOldIRC = new System.Windows.Forms.Button();
            this.btnExitApp = new System.Windows.Forms.Button();
            this.btnAppWiz = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnBack2main
            // 
            this.btnBack2main.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnBack2main.Location = new System.Drawing.Point(635, 334);
            this.btnBack2main.Name = "btnBack2main";
            this.btnBack2main.Size = new System.Drawing.Size(279, 45);
            this.btnBack2main.TabIndex = 4;
            this.btnBack2main.Text = "前の画面に戻る(&B)";
            this.btnBack2main.UseVisualStyleBackColor = true;
            this.btnBack2main.Click += new System.EventHandler(this.back2Main_Click);
            // 
            // lblMgrtDest
            // 
            this.lblMgrtDest.AutoSize = true;
            this.lblMgrtDest.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblMgrtDest.Location = new System.Drawing.Point(14, 28);
            this.lblMgrtDest.Name = "lblMgrtDest";
            this.lblMgrtDest.Size = new System.Drawing.Size(715, 100);
            this.lblMgrtDest.TabIndex = 5;
            this.lblMgrtDest.Text = "データの移行が終了しました。\r\n\r\n下記のボタンを押して、新しい「なんでもIRセンター２」を起動して、\r\n問題ないことを確認できたら、古いなんでもIRセンターを削除してください。\r\n";
            // 
            // btnStartIRC2
            // 
            this.btnStartIRC2.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnStartIRC2.Location = new System.Drawing.Point(19, 203);
            this.btnStartIRC2.Name = "btnStartIRC2";
            this.btnStartIRC2.Size = new System.Drawing.Size(543, 44);
            this.btnStartIRC2.TabIndex = 1;
            this.btnStartIRC2.Text = "新しいなんでもIRセンター２を起動する(&I)";
            this.btnStartIRC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStartIRC2.UseVisualStyleBackColor = true;
            this.btnStartIRC2.Click += new System.EventHandler(this.btnStartIRC2_Click);
            // 
            // btnRemoveOldIRC
            // 
            this.btnRemoveOldIRC.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRemoveOldIRC.Location = new System.Drawing.Point(17, 267);
            this.btnRemoveOldIRC.Name = "btnRemoveOldIRC";
            this.btnRemoveOldIRC.Size = new System.Drawing.Size(545, 45);
            this.btnRemoveOldIRC.TabIndex = 2;
            this.btnRemoveOldIRC.Text = "古いなんでもIRセンターを削除する(&D)";
            this.btnRemoveOldIRC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveOldIRC.UseVisualStyleBackColor = true;
            this.btnRemoveOldIRC.Click += new System.EventHandler(this.btnRemoveOldIRC_Click);
            // 
            // btnExitApp
            // 
            this.btnExitApp.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnExitApp.Location = new System.Drawing.Point(16, 334);
            this.btnExitApp.Name = "btnExitApp";
            this.btnExitApp.Size = new System.Drawing.Size(609, 45);
            this.btnExitApp.TabIndex = 3;
            this.btnExitApp.Text = "あとで、古いなんでもIRセンターを削除する(&Q)";
            this.btnExitApp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExitApp.UseVisualStyleBackColor = true;
            this.btnExitApp.Click += new System.EventHandler(this.btnExitApp_Click);
            // 
            // btnAppWiz
            // 
            this.btnAppWiz.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnAppWiz.Location = new System.Drawing.Point(662, 284);
            this.btnAppWiz.Name = "btnAppWiz";
            this.btnAppWiz.Size = new System.Drawing.Size(248, 36);
            this.btnAppWiz.TabIndex = 6;
            this.btnAppWiz.Text = "コントロールパネルを開く(&P)";
            this.btnAppWiz.UseVisualStyleBackColor = true;
            this.btnAppWiz.Click += new System.EventHandler(this.btnAppWiz_Click);
            // 
            // MigrtContlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 388);
            this.Controls.Add(this.btnAppWiz);
            this.Controls.Add(this.btnExitApp);
            this.Controls.Add(this.btnRemoveOldIRC);
            this.Controls.Add(this.btnStartIRC2);
            this.Controls.Add(this.lblMgrtDest);
            this.Controls.Add(this.btnBack2main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MigrtContlForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "なんでもIRセンター２バッグアップツール";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MigrtContlForm_FormClosed);
            this.Load += new System.EventHandler(this.MigrtContlForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnBack2main;
        private System.Windows.Forms.Label lblMgrtDest;
        private System.Windows.Forms.Button btnStartIRC2;
        private System.Windows.Forms.Button btnRemoveOldIRC;
        private System.Windows.Forms.Button btnExitApp;
        private System.Windows.Forms.Button btnAppWiz;
    }
}
