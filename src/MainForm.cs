/*
 * Builds a window with twelve category tabs and a Convert button for values or ratios between
 * units. Changing the tab calls FillUnits, which refills the From and To lists with the units that
 * ClassUnitConversion.GetUnits returns for that tab index. The two "per" lists are filled once in
 * the constructor with an empty entry and then the units of every tab. The button parses the value
 * and passes the four selected texts to ConvertUnits, then shows its result. The denominator lists
 * must be filled before the closing FillUnits call, because every list needs items before an index
 * can be selected.
 */
using System;
using System.Windows.Forms;

namespace UnitConverter
{
    /// <summary>
    /// The main window. Each tab is a category, in the order of ClassUnitConversion.GetUnits, and
    /// the controls below the tabs convert a value or a ratio between the selected units.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// The constructor, FillUnits and the click handler all share this one instance.
        /// </summary>
        private readonly ClassUnitConversion Conversion = new ClassUnitConversion();
        internal readonly TabControl CategoryTabs = new TabControl();
        internal readonly TextBox ValueBox = new TextBox();
        internal readonly ComboBox InputUnitBox = new ComboBox();
        internal readonly ComboBox InputDenominatorBox = new ComboBox();
        internal readonly ComboBox OutputUnitBox = new ComboBox();
        internal readonly ComboBox OutputDenominatorBox = new ComboBox();
        internal readonly Button ConvertButton = new Button();
        internal readonly TextBox ResultBox = new TextBox();

        public MainForm()
        {
            Text = "Unit Converter";
            ClientSize = new System.Drawing.Size(680, 200);
            CategoryTabs.TabPages.AddRange(new[]
            {
                new TabPage("Length"), new TabPage("Area"), new TabPage("Volume"),
                new TabPage("Mass"), new TabPage("Density"), new TabPage("Force"),
                new TabPage("Pressure"), new TabPage("Temperature"), new TabPage("Time"),
                new TabPage("Power"), new TabPage("Energy"), new TabPage("Unit")
            });
            // Keeps the From and To lists matched to the category whenever the selected tab
            // changes.
            CategoryTabs.SelectedIndexChanged += (sender, e) => FillUnits();
            AddControl(CategoryTabs, 10, 10, 660, 50);
            AddControl(new Label { Text = "Value" }, 10, 75, 80, 20);
            AddControl(ValueBox, 100, 72, 180, 20);
            AddControl(new Label { Text = "From" }, 10, 105, 80, 20);
            AddControl(InputUnitBox, 100, 102, 180, 20);
            AddControl(new Label { Text = "per" }, 300, 105, 30, 20);
            AddControl(InputDenominatorBox, 340, 102, 180, 20);
            AddControl(new Label { Text = "To" }, 10, 135, 80, 20);
            AddControl(OutputUnitBox, 100, 132, 180, 20);
            AddControl(new Label { Text = "per" }, 300, 135, 30, 20);
            AddControl(OutputDenominatorBox, 340, 132, 180, 20);
            ConvertButton.Text = "Convert";
            ConvertButton.Click += ConvertButton_Click;
            AddControl(ConvertButton, 10, 162, 80, 25);
            ResultBox.ReadOnly = true;
            AddControl(ResultBox, 100, 164, 180, 20);

            // DropDownList stops free typing, so each box's Text is always one of its items, or
            // the empty denominator entry.
            foreach (ComboBox box in new[]
                { InputUnitBox, InputDenominatorBox, OutputUnitBox, OutputDenominatorBox })
            {
                box.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            // A denominator may be left empty, or be a unit of any category.
            InputDenominatorBox.Items.Add("");
            OutputDenominatorBox.Items.Add("");
            // The loop runs over the tab indexes so that each index given to GetUnits matches its
            // page, and units are appended in tab order.
            for (int tab = 0; tab < CategoryTabs.TabCount; tab++)
            {
                // Starts empty, so if GetUnits leaves the array unchanged, AddRange adds nothing.
                string[] units = new string[0];
                Conversion.GetUnits(tab, ref units);
                InputDenominatorBox.Items.AddRange(units);
                OutputDenominatorBox.Items.AddRange(units);
            }
            // Selecting the empty entry makes a plain conversion the default, not a ratio.
            InputDenominatorBox.SelectedIndex = 0;
            OutputDenominatorBox.SelectedIndex = 0;
            // Called directly so the From and To lists are filled for the starting tab before the
            // user changes tabs.
            FillUnits();
        }

        private void AddControl(Control control, int left, int top, int width, int height)
        {
            control.SetBounds(left, top, width, height);
            Controls.Add(control);
        }

        /// <summary>
        /// Replaces both unit lists and selects the first unit. GetUnits must give at least one
        /// unit, because setting SelectedIndex to 0 on an empty list throws.
        /// </summary>
        private void FillUnits()
        {
            string[] units = new string[0];
            Conversion.GetUnits(CategoryTabs.SelectedIndex, ref units);
            foreach (ComboBox box in new[] { InputUnitBox, OutputUnitBox })
            {
                box.Items.Clear();
                box.Items.AddRange(units);
                box.SelectedIndex = 0;
            }
        }

        private void ConvertButton_Click(object sender, EventArgs e)
        {
            double inputValue;
            // Parses with the current culture. Empty or non-numeric text shows the prompt and
            // skips the conversion. For example, "60" parses to 60.
            if (!double.TryParse(ValueBox.Text, out inputValue))
            {
                ResultBox.Text = "Enter a number";
                return;
            }
            // ConvertUnits receives this through ref, so the value shown is whatever ConvertUnits
            // leaves in it.
            double outputValue = 0;
            Conversion.ConvertUnits(InputUnitBox.Text, OutputUnitBox.Text, InputDenominatorBox.Text,
                OutputDenominatorBox.Text, inputValue, ref outputValue);
            // Formatted with the current culture's default number format.
            ResultBox.Text = outputValue.ToString();
        }
    }
}
