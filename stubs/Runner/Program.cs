// The host's part: opens the application's stand-in window and plays both recordings in it.
using System;
using System.Threading;
using System.Windows.Forms;
using Master;

namespace Runner
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Thread window = new Thread(() => Application.Run(new MainWindow()));
            window.SetApartmentState(ApartmentState.STA);
            window.Start();

            GiveValuesInThePowerField.Start();
            InputMethodIndividualmeans.Start();
            Environment.Exit(0);
        }
    }
}
