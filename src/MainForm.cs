/*
 * Wires the three buttons to SharedClass jobs and reads the two folder text boxes only at click
 * time. The designer binds those boxes to the settings, so the jobs get the current setting
 * values. Each job goes through RunJob, so every click ends in one message box.
 */
using System;
using System.Windows.Forms;

namespace mivenor.kspfilepathreplacer {
    public partial class MainForm : Form {
        public MainForm() {
            InitializeComponent();
        }

        private void extractButton_Click(object sender, EventArgs e) {
            RunJob(() => SharedClass.ExtractUsedPath(sourcefolderpathTextBox.Text));
        }

        private void replaceButton_Click(object sender, EventArgs e) {
            RunJob(() => SharedClass.ReplacePath(sourcefolderpathTextBox.Text, outputfolderpathTextBox.Text));
        }

        private void moveButton_Click(object sender, EventArgs e) {
            // MoveTargetFiles takes no folder; the tests show it reads its pairs from the list
            // file next to the exe.
            RunJob(SharedClass.MoveTargetFiles);
        }

        // Every job ends in a message: 完了しました。 or the message of what it threw. The window stays open.
        private static void RunJob(Action job) {
            try {
                job();
                MessageBox.Show("完了しました。");
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
