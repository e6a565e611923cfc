/*
 * Holds one Computer and one MyApplication and hands them out through read-only properties. Both
 * are created once when the class is first used, so every caller shares the same two instances.
 */
namespace mivenor.kspfilepathreplacer.My {
    // The parts of Visual Basic's My namespace that the program calls: My.Computer and My.Application.
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal static class MyProject {
        /// <summary>
        /// Static readonly fields are initialised together before either property is first read.
        /// </summary>
        private static readonly global::Microsoft.VisualBasic.Devices.Computer computer = new global::Microsoft.VisualBasic.Devices.Computer();
        private static readonly MyApplication application = new MyApplication();

        internal static global::Microsoft.VisualBasic.Devices.Computer Computer {
            get {
                return computer;
            }
        }

        internal static MyApplication Application {
            get {
                return application;
            }
        }
    }
}
