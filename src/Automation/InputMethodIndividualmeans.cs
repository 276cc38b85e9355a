using System.CodeDom.Compiler;
using System.Windows.Forms;
using Ranorex;
using Ranorex.Core;
using Ranorex.Core.Testing;

namespace Master {
    /// <summary>
    /// InputMethodIndividualmeans module class.
    /// </summary>
    [TestModule("feea4e50-8474-44ec-a4a9-4b3aa6bf30a6", ModuleType.Recording, 1)]
    public class InputMethodIndividualmeans : ITestModule {
        /// <summary>
        /// Holds an instance of the MasterRepository repository.
        /// </summary>
        public static MasterRepository repo = MasterRepository.Instance;

        static InputMethodIndividualmeans instance = new InputMethodIndividualmeans();

        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        public InputMethodIndividualmeans()  {
        }

        /// <summary>
        /// Gets a static instance of this module class.
        /// </summary>
        public static InputMethodIndividualmeans Instance {
            get { return instance; }
        }

#region Start/Stop

        /// <summary>
        /// Performs the playback of actions in this module.
        /// </summary>
        /// <remarks>Please do not call this method when a test (which calls this module) is currently running!</remarks>
        [GeneratedCode("Ranorex", "8.3")]
        public static void Start() {
            TestModuleRunner.Run(Instance);
        }

        [GeneratedCode("Ranorex", "8.3")]
        void ITestModule.Run() {
            Mouse.DefaultMoveTime = 300;
            Keyboard.DefaultKeyPressTime = 100;
            Delay.SpeedFactor = 1.00;

            Init();

            Report.Log(ReportLevel.Info, "Validation", "Validating AttributeEqual (Text='<n>&Input Method:</n>') on item 'MainWindow.PnlUserControlCollection.LblInputMethod'.", repo.MainWindow.PnlUserControlCollection.LblInputMethodInfo,new RecordItemIndex(0));
            Validate.AttributeEqual(repo.MainWindow.PnlUserControlCollection.LblInputMethodInfo, "Text", "<n>&Input Method:</n>");
            Delay.Milliseconds(100);

            Report.Log(ReportLevel.Info, "Validation", "Validating AttributeEqual (Text='Individual Means') on item 'MainWindow.PnlUserControlCollection.CmbInputMethod'.", repo.MainWindow.PnlUserControlCollection.CmbInputMethodInfo,new RecordItemIndex(1));
            Validate.AttributeEqual(repo.MainWindow.PnlUserControlCollection.CmbInputMethodInfo, "Text", "Individual Means");
            Delay.Milliseconds(100);

            Report.Log(ReportLevel.Info, "Validation", "Validating AttributeEqual (SelectedItem='Individual Means') on item 'MainWindow.PnlUserControlCollection.CmbInputMethod'.", repo.MainWindow.PnlUserControlCollection.CmbInputMethodInfo,new RecordItemIndex(2));
            Validate.AttributeEqual(repo.MainWindow.PnlUserControlCollection.CmbInputMethodInfo, "SelectedItem", "Individual Means");
            Delay.Milliseconds(100);}

        private void Init() {
        }
#endregion
    }
}
