// Stand-in for the desktop application that the recordings drive, which is not rebuilt here: an
// MDI window whose design child holds just the controls, by name and nesting, that the
// recordings reach, in the state they were recorded against.
using System.Drawing;
using System.Windows.Forms;

namespace Runner
{
    public class MainWindow : Form
    {
        public MainWindow()
        {
            Name = "MainWindow";
            Text = "MainWindow";
            IsMdiContainer = true;
            ClientSize = new Size(1280, 720);

            Form child = new Form { Name = "DesignChildWindow", Text = "Design", MdiParent = this, Dock = DockStyle.Fill };
            Control panel1 = Add(child, new Panel { Name = "panel1" });
            Control commonContainer = Add(panel1, new Panel { Name = "commonContainer" });
            Control collection = Add(commonContainer, new Panel { Name = "pnlUserControlCollection" });
            Control buttons = Add(commonContainer, new Panel { Name = "pnlButtonCollection", Dock = DockStyle.Bottom });
            Add(buttons, new Button { Name = "btnCompute", Text = "Compute", Dock = DockStyle.Right });

            TabControl tabs = (TabControl)Add(collection, new TabControl { Name = "tabDesignPanel" });
            Control errRates = Add(tabs, new TabPage { Name = "tabErrRates", Text = "Error Rates" });
            Control endPoint = Add(errRates, new Panel { Name = "commonContainer_designContainerUC_endPointParamsUC" });
            Add(endPoint, new Label { Name = "lblInputMethod", Text = "<n>&Input Method:</n>", Location = new Point(10, 10), AutoSize = true });
            ComboBox inputMethod = new ComboBox { Name = "cmbInputMethod", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(160, 10), Width = 200 };
            inputMethod.Items.AddRange(new object[] { "Individual Means", "Difference of Means" });
            inputMethod.SelectedIndex = 0;
            Add(endPoint, inputMethod);
            Control commonDesignParam = Add(errRates, new Panel { Name = "commonContainer_designContainerUC_commonDesignParam", Dock = DockStyle.Top });
            Control parameters = Add(commonDesignParam, new Panel { Name = "pnlCommonParameters" });
            Add(parameters, new TextBox { Name = "txtPower", Location = new Point(10, 10), Width = 120 });

            Load += (s, e) => child.Show();
        }

        private static Control Add(Control parent, Control control)
        {
            if (control.Dock == DockStyle.None && !(control is Label || control is ComboBox || control is TextBox))
                control.Dock = DockStyle.Fill;
            parent.Controls.Add(control);
            return control;
        }
    }
}
