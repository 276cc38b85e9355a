// Stand-in for Ranorex's recording API, which no registry serves: just the members that the
// recordings and their repository call. Paths are searched in the live Windows Forms windows of
// this process, and adapters act on the controls that the search finds.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Ranorex.Core;
using Ranorex.Core.Repository;
using WinForms = System.Windows.Forms;

namespace Ranorex
{
    public struct Duration
    {
        public readonly int milliseconds;

        public Duration(int milliseconds)
        {
            this.milliseconds = milliseconds;
        }

        public static implicit operator Duration(int milliseconds)
        {
            return new Duration(milliseconds);
        }
    }

    public enum ReportLevel
    {
        Info,
        Success,
        Failure
    }

    public class Adapter
    {
        public WinForms.Control Element { get; internal set; }

        internal T OnUiThread<T>(Func<T> action)
        {
            return Element.InvokeRequired ? (T)Element.Invoke(action) : action();
        }

        internal void OnUiThread(Action action)
        {
            if (Element.InvokeRequired)
                Element.Invoke(action);
            else
                action();
        }

        // Clicks with the left button at a location ("x;y") inside the element.
        public void Click(string location)
        {
            MoveTo(location);
            Mouse.ButtonDown(WinForms.MouseButtons.Left);
            Mouse.ButtonUp(WinForms.MouseButtons.Left);
        }

        public void MoveTo(string location)
        {
            string[] xy = location.Split(';');
            Mouse.Over(this, new Point(int.Parse(xy[0]), int.Parse(xy[1])));
        }

        // Types the keys into the element at its caret.
        public void PressKeys(string keys)
        {
            OnUiThread(() =>
            {
                Element.Focus();
                if (Element is WinForms.TextBoxBase box)
                    box.SelectedText = keys;
                else
                    Element.Text += keys;
            });
            Thread.Sleep(Keyboard.DefaultKeyPressTime * keys.Length);
        }

        internal string Attribute(string name)
        {
            return OnUiThread(() =>
            {
                // Only these three attributes are read here and any other throws, while Ranorex
                // adapters expose many more.
                switch (name.ToLower())
                {
                    case "controlname":
                        return Element.Name;
                    case "text":
                        return Element.Text;
                    case "selecteditem":
                        return (Element as WinForms.ComboBox)?.SelectedItem?.ToString();
                    default:
                        throw new NotSupportedException("Attribute " + name);
                }
            });
        }
    }

    public class Form : Adapter { }
    public class Text : Adapter { }
    public class Button : Adapter { }
    public class Container : Adapter { }
    public class Unknown : Adapter { }
    public class ComboBox : Adapter { }
    public class StatusBar : Adapter { }
    public class TabPage : Adapter { }
    public class Desktop : Adapter { }
    public class MenuBar : Adapter { }
    public class List : Adapter { }
    public class ListItem : Adapter { }
    public class MenuItem : Adapter { }
    public class Tree : Adapter { }
    public class RadioButton : Adapter { }

    public static class Mouse
    {
        public static int DefaultMoveTime;
        private static Adapter over, pressed;
        private static Point location;

        internal static void Over(Adapter adapter, Point point)
        {
            over = adapter;
            location = point;
            Thread.Sleep(DefaultMoveTime);
        }

        // Focuses the element under the mouse and puts a text box's caret where it is pressed.
        public static void ButtonDown(WinForms.MouseButtons button)
        {
            pressed = over;
            over.OnUiThread(() =>
            {
                over.Element.Focus();
                if (over.Element is WinForms.TextBoxBase box)
                {
                    int index = box.GetCharIndexFromPosition(location);
                    box.Select(index < 0 ? box.TextLength : index, 0); //-1 past the text
                }
            });
        }

        // A press and release on the same element click it.
        public static void ButtonUp(WinForms.MouseButtons button)
        {
            if (pressed != null && pressed.Element == over.Element && over.Element is WinForms.IButtonControl clicked)
                over.OnUiThread(clicked.PerformClick);
            pressed = null;
        }
    }

    public static class Keyboard
    {
        public static int DefaultKeyPressTime;
    }

    public static class Delay
    {
        public static double SpeedFactor = 1.0;

        public static void Milliseconds(int milliseconds)
        {
            Thread.Sleep((int)(milliseconds * SpeedFactor));
        }
    }

    public static class Report
    {
        public static void Log(ReportLevel level, string category, string message, RepoItemInfo info, Core.Testing.RecordItemIndex index)
        {
            // Only the console gets the entry, where Ranorex writes to its report.
            Console.WriteLine("[" + level + "][" + category + "]: " + message);
        }
    }

    public static class Validate
    {
        public static void AttributeEqual(RepoItemInfo info, string name, string expected)
        {
            string actual = info.CreateAdapter<Unknown>(true).Attribute(name);
            if (actual != expected)
                throw new Exception("Attribute '" + name + "' of '" + info.Name + "' is '" + actual + "', expected '" + expected + "'.");
        }
    }
}

namespace Ranorex.Core
{
    // A path of steps joined by / (a child), // (a descendant at any depth), ? (at most one level
    // of anything) and . (itself); a step is role or role[@attribute='value'], where element
    // stands for any role. A path that starts with / starts at the desktop.
    public class RxPath
    {
        private readonly string path;

        public RxPath(string path)
        {
            this.path = path;
        }

        public static implicit operator RxPath(string path)
        {
            return new RxPath(path);
        }

        public override string ToString()
        {
            return path;
        }

        internal static List<WinForms.Control> Find(string path)
        {
            List<WinForms.Control> found = new List<WinForms.Control> { null }; //null is the desktop
            bool anyDepth = false;
            foreach (string step in Regex.Split(path.Substring(1), "/(?![^\\[]*\\])"))
            {
                if (step == "")
                {
                    anyDepth = true;
                    continue;
                }
                if (anyDepth)
                    found = found.Concat(found.SelectMany(Descendants)).Distinct().ToList();
                anyDepth = false;
                if (step == "?")
                    found = found.Concat(found.SelectMany(Children)).Distinct().ToList();
                else if (step != ".")
                    found = found.SelectMany(Children).Where(x => Matches(x, step)).Distinct().ToList();
            }
            return found;
        }

        private static IEnumerable<WinForms.Control> Children(WinForms.Control control)
        {
            if (control == null)
                return WinForms.Application.OpenForms.Cast<WinForms.Form>().Where(x => x.TopLevel).ToList();
            return control.Controls.Cast<WinForms.Control>().ToList();
        }

        private static IEnumerable<WinForms.Control> Descendants(WinForms.Control control)
        {
            return Children(control).SelectMany(x => new[] { x }.Concat(Descendants(x)));
        }

        private static bool Matches(WinForms.Control control, string step)
        {
            Match match = Regex.Match(step, "^(\\w+)(?:\\[@(\\w+)='([^']*)'\\])?$");
            if (!match.Success)
                throw new NotSupportedException("Path step " + step);
            string role = match.Groups[1].Value;
            if (role != "element" && role != Role(control))
                return false;
            return !match.Groups[2].Success || new Unknown { Element = control }.Attribute(match.Groups[2].Value) == match.Groups[3].Value;
        }

        private static string Role(WinForms.Control control)
        {
            if (control is WinForms.Form)
                return "form";
            if (control is WinForms.TextBoxBase || control is WinForms.Label)
                return "text";
            if (control is WinForms.RadioButton)
                return "radiobutton";
            if (control is WinForms.Button)
                return "button";
            if (control is WinForms.ComboBox)
                return "combobox";
            if (control is WinForms.TabControl)
                return "tabpagelist";
            if (control is WinForms.TabPage)
                return "tabpage";
            if (control is WinForms.StatusStrip)
                return "statusbar";
            return "container";
        }
    }
}

namespace Ranorex.Core.Testing
{
    public interface ITestModule
    {
        void Run();
    }

    public enum ModuleType
    {
        Recording
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TestModuleAttribute : Attribute
    {
        public TestModuleAttribute(string id, ModuleType type, int version)
        {
        }
    }

    public class RecordItemIndex
    {
        public readonly int index;

        public RecordItemIndex(int index)
        {
            this.index = index;
        }
    }

    public static class TestModuleRunner
    {
        // Plays a module and reports how it ended: 0 when it passed, -1 when it failed.
        public static int Run(ITestModule module)
        {
            try
            {
                module.Run();
                Report.Log(ReportLevel.Success, "Module", module.GetType().Name + " passed.", null, null);
                return 0;
            }
            catch (Exception e)
            {
                Report.Log(ReportLevel.Failure, "Module", module.GetType().Name + " failed: " + e.GetBaseException().Message, null, null);
                return -1;
            }
        }
    }
}

namespace Ranorex.Core.Repository
{
    public class RepositoryFolderAttribute : Attribute
    {
        public RepositoryFolderAttribute(string id)
        {
        }
    }

    public class RepositoryItemAttribute : Attribute
    {
        public RepositoryItemAttribute(string id)
        {
        }
    }

    public class RepositoryItemInfoAttribute : Attribute
    {
        public RepositoryItemInfoAttribute(string id)
        {
        }
    }

    public class RepoGenBaseFolder
    {
        protected RepoItemInfo _selfInfo;
        internal readonly string absolutePath;

        public RepoGenBaseFolder(string name, string path, RepoGenBaseFolder parentFolder, Duration timeout, bool useCache, string id, string imageResource)
            : this(name, path, parentFolder, timeout, null, useCache, id, imageResource)
        {
        }

        public RepoGenBaseFolder(string name, string path, RepoGenBaseFolder parentFolder, Duration timeout, Conditions.SearchCondition condition, bool useCache, string id, string imageResource)
        {
            absolutePath = path.StartsWith("/") ? path : parentFolder.absolutePath.TrimEnd('/') + "/" + path;
            _selfInfo = new RepoItemInfo(this, name, ".", timeout, null, id);
        }
    }

    public class RepoItemInfo
    {
        public readonly string Name;
        private readonly string absolutePath;
        private readonly Duration timeout;

        public RepoItemInfo(RepoGenBaseFolder parentFolder, string name, RxPath path, Duration timeout, Capture.ScreenshotCapture capture, string id)
        {
            Name = name;
            absolutePath = parentFolder.absolutePath.TrimEnd('/') + "/" + path;
            this.timeout = timeout;
        }

        // Searches until the element is found or the timeout ends, then throws or gives null.
        public T CreateAdapter<T>(bool throwException) where T : Adapter, new()
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout.milliseconds);
            while (true)
            {
                WinForms.Control element = RxPath.Find(absolutePath).FirstOrDefault(x => x != null);
                if (element != null)
                    return new T { Element = element };
                if (DateTime.Now > end && throwException)
                    throw new Exception("No element found for '" + Name + "' at " + absolutePath);
                if (DateTime.Now > end)
                    return null;
                Thread.Sleep(100);
            }
        }
    }
}

namespace Ranorex.Core.Repository.Capture
{
    // Images captured with an item; the recordings record none.
    public class ScreenshotCapture
    {
    }
}

namespace Ranorex.Core.Repository.Conditions
{
    // Extra conditions on a folder's search; the recordings set none.
    public class SearchCondition
    {
    }
}
