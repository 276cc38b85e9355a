#pragma warning disable
namespace Master {
    /// <summary>
    /// App
    /// </summary>
    public partial class App : System.Windows.Application {
    }
}
namespace Master {
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows;
    using Microsoft.Web.WebView2.Core;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Effects;
    using System.Windows.Controls;
    using System.Windows.Threading;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : System.Windows.Window {
        
        public MainWindow() {
            this.WindowState = WindowState.Maximized;
            this.WindowStyle = WindowStyle.None;
            this.ResizeMode = ResizeMode.NoResize;
            this.InitializeComponent();
            // Monitoring starts before the WebView is set up, so a matching process ends the app
            // even if the page never loads. The first check runs two seconds after start, not
            // immediately.
            this.MonitorAndTerminateScreenRecorders(); // Start process monitoring
            webView.Source = new Uri("https://academy-portal.example/e/login/?app=desktop-client");
            webView.MouseRightButtonDown += (s, e) => { e.Handled = true; }; // Disable right-click
            webView.CoreWebView2InitializationCompleted += WebView_CoreWebView2InitializationCompleted;
            // Two handlers are attached to the same event, and both run after initialization. Each
            // one checks for a null CoreWebView2 because initialization can fail.
            webView.CoreWebView2InitializationCompleted += (s, e) => {
                if (webView.CoreWebView2 != null) {
                    webView.CoreWebView2.Settings.AreDevToolsEnabled = false; // Disable DevTools
                    webView.CoreWebView2.Settings.IsScriptEnabled = true; // Allow JavaScript
                    webView.CoreWebView2.NewWindowRequested += CoreWebView2_NewWindowRequested;
                }
            };
        }
        private void CoreWebView2_NewWindowRequested(object sender, CoreWebView2NewWindowRequestedEventArgs e) {
            // Prevent new window: Navigate in the same WebView instead of opening a popup
            e.Handled = true;
            // Popups are turned into navigation in the same view; an empty URI is still marked
            // handled, so nothing opens.
            if (!string.IsNullOrEmpty(e.Uri))
            {
                webView.CoreWebView2.Navigate(e.Uri);
            }
        }
        
        // Disable keyboard shortcuts
        protected override void OnPreviewKeyDown(KeyEventArgs e) {
            base.OnPreviewKeyDown(e);

            // Disable F7, F12, Ctrl+Shift+I
            if (e.Key == Key.F7 || 
                e.Key == Key.F12 ||
                (e.Key == Key.I && Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift)))
            {
                e.Handled = true;
            }
        }

        private void WebView_CoreWebView2InitializationCompleted(object sender, EventArgs e) {
            if (webView.CoreWebView2 != null) {
                webView.CoreWebView2.ContextMenuRequested += CoreWebView2_ContextMenuRequested; // Disable WebView context menu
            }
        }
        private void CoreWebView2_ContextMenuRequested(object sender, CoreWebView2ContextMenuRequestedEventArgs e) {
            // Completely disable WebView's internal context menu
            e.Handled = true; // This ensures no context menu is shown
        }
/// <summary>
/// Nothing in this file calls this method; the timer-based MonitorAndTerminateScreenRecorders is
/// what runs.
/// </summary>
private void DetectScreenRecorders() {
    string[] screenRecordingTools = new[] {
        "obs", "bandicam", "snippingtool", "camtasia", "screenrecorder"
    };

    // Get all active processes
    var processes = Process.GetProcesses();
    foreach (var process in processes)
    {
        // Check if the process is a screen recorder based on the process name
        if (screenRecordingTools.Any(tool => process.ProcessName.ToLower().Contains(tool)))
        {
            // Popup message
            MessageBox.Show($"Screen recording tool detected: {process.ProcessName}. Please close it to proceed.", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}

private void MonitorAndTerminateScreenRecorders() {
    string[] screenRecordingTools = new[] {  "obs", "bandicam", "snippingtool", "camtasia", "xboxgamebar", "screenrecorder", 
        "flashback", "screencast", "apowerrec", "loom", "sharex", "movavi", "icecream", "tinytake", "quicktime", "vlc", 
        "ffmpeg", "zoom", "teams", "gotomeeting", "anydesk", "teamviewer", "itop screen recorder recording", "iTop Screen Recorder Recording", 
        "itop screen recorder (32 bit)",  "iScrGPURecording.exe", "iScrGPURecording", "iTopScreenRecorder", "IDRService.exe", "IDRService", 
        "iScrRec", "iscrre", "greenshot", "lightshot", "gyazo", "picpick", "screenpresso", "zappy", "krisp", "recordit", "ezvid", 
        "action!", "fscapture", "shadowplay", "geforceexperience", "xsplit", "dxtory", "flashplayer", "camstudio", "screenflow", 
        "debut", "recf", "recordcast", "smartpixel", "veed", "screenbits", "vidyard", "cldpr", "monosnap", "apowersoft", 
        "captura", "recordmydesktop", "peek", "kazam", "simpleScreenRecorder", "kaltura", "useloom", "vidyarddesktop", "screenshotcaptor", 
        "icecream", "Icecream Screen Recorder", "recorder", "icecream screen recorder"};
    // DispatcherTimer ticks on the UI thread, so the overlay can be created and shown directly
    // from the Tick handler.
    var timer = new DispatcherTimer();
    timer.Interval = TimeSpan.FromSeconds(2); // Check every 2 seconds
    timer.Tick += (s, e) => {
        // Processes are enumerated on the UI thread every tick. The Process objects are not
        // disposed here.
        var processes = Process.GetProcesses();
        foreach (var process in processes)
        {
            // Console output is only visible when a console is attached; a WPF app normally has
            // none.
            Console.WriteLine($"Process Name: {process.ProcessName}, Process ID: {process.Id}");
            // Matching is a case-insensitive substring test, so short entries like "recorder",
            // "peek", "debut" or "vlc" also match any process whose name merely contains them.
            // Entries ending in ".exe" never match, because ProcessName has no extension.
            if (screenRecordingTools.Any(tool => process.ProcessName.Contains(tool, StringComparison.OrdinalIgnoreCase)))
            {
                // Show overlay popup and delayed exit
                ShowOverlayPopupAndDelayedExit(process.ProcessName);
                // Stop before returning so only one overlay and one shutdown timer are created.
                // Without it, the next tick two seconds later would find the same process again.
                timer.Stop(); // Stop the timer after handling detection
                return;
            }
        }
    };
    timer.Start();
}


/// <summary>
/// The text promises closing in 5 seconds; this has to stay in step with the closeTimer interval
/// below.
/// </summary>
private void ShowOverlayPopupAndDelayedExit(string programName) {
    // Create a borderless overlay window
    var overlay = new Window
    {
        Title = "Screen Recorder Detected",
        WindowStartupLocation = WindowStartupLocation.CenterScreen,
        Background = new SolidColorBrush(Colors.Black) { Opacity = 0.9 }, // Semi-transparent black background
        AllowsTransparency = true,
        WindowStyle = WindowStyle.None, // No borders
        Topmost = true, // Stay on top of other windows
        WindowState = WindowState.Maximized, // Full-screen
    };

    // Create a grid layout for centered content
    var grid = new Grid();

    // Centered TextBlock for the message
    var messageTextBlock = new TextBlock
    {
        Text = $"تم اكتشاف برنامج لتسجيل الشاشة: {programName}\nسيتم إغلاق التطبيق خلال 5 ثوانٍ.",
        FontSize = 24,
        Foreground = new SolidColorBrush(Colors.White),
        VerticalAlignment = VerticalAlignment.Center,
        HorizontalAlignment = HorizontalAlignment.Center,
        TextWrapping = TextWrapping.Wrap,
        TextAlignment = TextAlignment.Center
    };

    grid.Children.Add(messageTextBlock);

    // Set the grid as the overlay content
    overlay.Content = grid;

    // Show the overlay
    overlay.Show();

    // Timer to close the app after 5 seconds
    var closeTimer = new DispatcherTimer
    {
        Interval = TimeSpan.FromSeconds(5)
    };
    // Stop first so Tick runs once. Shutdown ends the app even while the main window is still
    // open.
    closeTimer.Tick += (s, e) => {
        closeTimer.Stop();
        overlay.Close();
        System.Windows.Application.Current.Shutdown(); // Close the application
    };
    closeTimer.Start();
}
    }
}
namespace Master {
    
    
    /// <summary>
    /// SplashScreen
    /// </summary>
    public partial class SplashScreen : System.Windows.Window {
        
        public SplashScreen() {
            this.InitializeComponent();
        }
    }
}
