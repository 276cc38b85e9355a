using System;
using System.Threading;
using System.Windows.Forms;
using Master;
using Ranorex.Core.Testing;
using Runner;
using Xunit;

namespace Master.Tests
{
    // The application's stand-in window, open on its own UI thread for the whole class.
    public class WindowFixture
    {
        public MainWindow window;

        public WindowFixture()
        {
            // The constructor blocks until the window is first shown. Until then it has no handle,
            // and Invoke would fail.
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                window = new MainWindow();
                window.Shown += (s, e) => shown.Set();
                Application.Run(window);
            });
            // A background thread, so the message loop does not keep the test process alive once
            // the tests end.
            thread.IsBackground = true;
            // WinForms needs a single-threaded apartment for its windows.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne();
        }

        public Control Find(string name)
        {
            // Looks only in the first MDI child and returns the first match, searching nested
            // controls too. It throws if either is missing.
            return window.MdiChildren[0].Controls.Find(name, true)[0];
        }

        public T OnUiThread<T>(Func<T> action)
        {
            return (T)window.Invoke(action);
        }
    }

    public class RecordingTests : IClassFixture<WindowFixture>
    {
        private readonly WindowFixture app;

        public RecordingTests(WindowFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void PowerFieldRecordingTypesADotIntoThePowerField()
        {
            // The recording returns 0 when it passes; afterwards the power field holds a single
            // dot.
            Assert.Equal(0, TestModuleRunner.Run(GiveValuesInThePowerField.Instance));
            Assert.Equal(".", app.OnUiThread(() => app.Find("txtPower").Text));
        }

        [Fact]
        public void InputMethodRecordingPassesOnIndividualMeansOnly()
        {
            ComboBox inputMethod = (ComboBox)app.Find("cmbInputMethod");
            Assert.Equal(0, TestModuleRunner.Run(InputMethodIndividualmeans.Instance));
            // Control properties are set through OnUiThread, because WinForms controls belong to
            // the thread that created them.
            app.OnUiThread(() => inputMethod.SelectedIndex = 1);
            // The same recording returns -1 once the combo box is moved off index 0.
            Assert.Equal(-1, TestModuleRunner.Run(InputMethodIndividualmeans.Instance));
            // The window is shared by every test in the class, so the index is set back to 0 for
            // the tests that follow.
            app.OnUiThread(() => inputMethod.SelectedIndex = 0);
        }
    }
}
