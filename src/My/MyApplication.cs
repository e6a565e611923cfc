namespace mivenor.kspfilepathreplacer.My {
    // Visual Basic's application framework for a Windows Forms program: settings are saved on
    // exit, and the program ends when the main form closes.
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        public MyApplication() : base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        [global::System.STAThread()]
        internal static void Main(string[] args) {
            MyProject.Application.Run(args);
        }

        protected override void OnCreateMainForm() {
            this.MainForm = new global::mivenor.kspfilepathreplacer.MainForm();
        }
    }
}
