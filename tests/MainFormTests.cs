using Xunit;

// Mono's Windows Forms opens the display on first use, which the SharedClass tests' Application
// calls may race; the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mivenor.kspfilepathreplacer.Tests {
    public class MainFormTests {
        [Fact]
        public void SourceFolderBox_KeepsWhatIsTypedInItsSetting() {
            using (MainForm form = new MainForm()) {
                form.Show();
                form.sourcefolderpathTextBox.Text = "/typed/scripts";

                Assert.Equal("/typed/scripts", My.MySettings.Default.sourcefolderpath);
            }
        }
    }
}
