namespace mivenor.kspfilepathreplacer {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.sourcefolderpathLabel = new System.Windows.Forms.Label();
            this.sourcefolderpathTextBox = new System.Windows.Forms.TextBox();
            this.outputfolderpathLabel = new System.Windows.Forms.Label();
            this.outputfolderpathTextBox = new System.Windows.Forms.TextBox();
            this.extractButton = new System.Windows.Forms.Button();
            this.replaceButton = new System.Windows.Forms.Button();
            this.moveButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // sourcefolderpathLabel
            // 
            this.sourcefolderpathLabel.AutoSize = true;
            this.sourcefolderpathLabel.Location = new System.Drawing.Point(12, 15);
            this.sourcefolderpathLabel.Name = "sourcefolderpathLabel";
            this.sourcefolderpathLabel.Text = "抽出元フォルダ";
            // 
            // sourcefolderpathTextBox
            // 
            this.sourcefolderpathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::mivenor.kspfilepathreplacer.My.MySettings.Default, "sourcefolderpath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sourcefolderpathTextBox.Location = new System.Drawing.Point(110, 12);
            this.sourcefolderpathTextBox.Name = "sourcefolderpathTextBox";
            this.sourcefolderpathTextBox.Size = new System.Drawing.Size(360, 19);
            this.sourcefolderpathTextBox.Text = global::mivenor.kspfilepathreplacer.My.MySettings.Default.sourcefolderpath;
            // 
            // outputfolderpathLabel
            // 
            this.outputfolderpathLabel.AutoSize = true;
            this.outputfolderpathLabel.Location = new System.Drawing.Point(12, 44);
            this.outputfolderpathLabel.Name = "outputfolderpathLabel";
            this.outputfolderpathLabel.Text = "出力先フォルダ";
            // 
            // outputfolderpathTextBox
            // 
            this.outputfolderpathTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::mivenor.kspfilepathreplacer.My.MySettings.Default, "outputfolderpath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.outputfolderpathTextBox.Location = new System.Drawing.Point(110, 41);
            this.outputfolderpathTextBox.Name = "outputfolderpathTextBox";
            this.outputfolderpathTextBox.Size = new System.Drawing.Size(360, 19);
            this.outputfolderpathTextBox.Text = global::mivenor.kspfilepathreplacer.My.MySettings.Default.outputfolderpath;
            // 
            // extractButton
            // 
            this.extractButton.Location = new System.Drawing.Point(110, 70);
            this.extractButton.Name = "extractButton";
            this.extractButton.Size = new System.Drawing.Size(110, 25);
            this.extractButton.Text = "パス抽出";
            this.extractButton.Click += new System.EventHandler(this.extractButton_Click);
            // 
            // replaceButton
            // 
            this.replaceButton.Location = new System.Drawing.Point(235, 70);
            this.replaceButton.Name = "replaceButton";
            this.replaceButton.Size = new System.Drawing.Size(110, 25);
            this.replaceButton.Text = "パス置換";
            this.replaceButton.Click += new System.EventHandler(this.replaceButton_Click);
            // 
            // moveButton
            // 
            this.moveButton.Location = new System.Drawing.Point(360, 70);
            this.moveButton.Name = "moveButton";
            this.moveButton.Size = new System.Drawing.Size(110, 25);
            this.moveButton.Text = "ファイル移動";
            this.moveButton.Click += new System.EventHandler(this.moveButton_Click);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(484, 107);
            this.Controls.Add(this.sourcefolderpathLabel);
            this.Controls.Add(this.sourcefolderpathTextBox);
            this.Controls.Add(this.outputfolderpathLabel);
            this.Controls.Add(this.outputfolderpathTextBox);
            this.Controls.Add(this.extractButton);
            this.Controls.Add(this.replaceButton);
            this.Controls.Add(this.moveButton);
            this.Name = "MainForm";
            this.Text = "kspfilepathreplacer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label sourcefolderpathLabel;
        internal System.Windows.Forms.TextBox sourcefolderpathTextBox;
        internal System.Windows.Forms.Label outputfolderpathLabel;
        internal System.Windows.Forms.TextBox outputfolderpathTextBox;
        internal System.Windows.Forms.Button extractButton;
        internal System.Windows.Forms.Button replaceButton;
        internal System.Windows.Forms.Button moveButton;
    }
}
