/*
 * Tests ClassUnitConversion directly through a helper and MainForm through its internal controls.
 * The cases cover temperature offsets, API gravity, pressure, units of different categories,
 * temperatures inside ratios, and GetUnits on tab indexes.
 */
using System.Linq;
using Xunit;

namespace UnitConverter.Tests
{
    public class UnitConverterTests
    {
        /// <summary>
        /// outputValue starts at -1, so a ConvertUnits that never assigns it fails the zero-result
        /// tests instead of passing by default.
        /// </summary>
        private static double Convert(string input, string output, string inputDenominator,
            string outputDenominator, double inputValue)
        {
            double outputValue = -1;
            new ClassUnitConversion().ConvertUnits(input, output, inputDenominator,
                outputDenominator, inputValue, ref outputValue);
            return outputValue;
        }

        [Fact]
        public void MainFormListsUnitsAndConvertsThroughTheButton()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                // Index 7 is the Temperature tab. Setting it raises SelectedIndexChanged and
                // refills the lists.
                form.CategoryTabs.SelectedIndex = 7;
                Assert.Equal(new object[] { "Degrees.Kelvin", "Degrees.Celcius", "Degrees.Farenheit",
                    "Degrees.Rankine" }, form.InputUnitBox.Items.Cast<object>());

                form.CategoryTabs.SelectedIndex = 0;
                form.ValueBox.Text = "60";
                // Mile comes from the Length list. Hour and Second come from the denominator
                // lists, which hold every tab's units.
                form.InputUnitBox.SelectedItem = "Mile";
                form.InputDenominatorBox.SelectedItem = "Hour";
                form.OutputUnitBox.SelectedItem = "Meter";
                form.OutputDenominatorBox.SelectedItem = "Second";
                form.ConvertButton.PerformClick();
                // 60 × 1609.344 m / 3600 s = 26.8224, checked to 4 decimal places.
                Assert.Equal(26.8224, double.Parse(form.ResultBox.Text), 4);

                // Empty text fails TryParse, so the prompt replaces the result.
                form.ValueBox.Text = "";
                form.ConvertButton.PerformClick();
                Assert.Equal("Enter a number", form.ResultBox.Text);
            }
        }

        /// <summary>
        /// 212 F: (212 − 32) × 5/9 = 100 C. 0 C: 273.15 × 1.8 = 491.67 R. 491.67 R − 459.67 = 32 F.
        /// </summary>
        [Theory]
        [InlineData("Degrees.Farenheit", "Degrees.Celcius", 212, 100)]
        [InlineData("Degrees.Celcius", "Degrees.Rankine", 0, 491.67)]
        [InlineData("Degrees.Rankine", "Degrees.Farenheit", 491.67, 32)]
        public void AbsoluteTemperaturesApplyTheirOffsets(string input, string output,
            double inputValue, double expected)
        {
            Assert.Equal(expected, Convert(input, output, "", "", inputValue), 6);
        }

        /// <summary>
        /// 141.5 / (131.5 + 10) = 1.0 specific gravity, which is 1000 kg/m³, and the reverse gives
        /// 10 back.
        /// </summary>
        [Theory]
        [InlineData("Degrees.API", "Kilogram/Cubic.Meter", 10, 1000)]
        [InlineData("Kilogram/Cubic.Meter", "Degrees.API", 1000, 10)]
        public void DegreesApiConvertsBothWays(string input, string output, double inputValue,
            double expected)
        {
            Assert.Equal(expected, Convert(input, output, "", "", inputValue), 6);
        }

        [Fact]
        public void PoundPerSquareFootIsAPressureInPascals()
        {
            // A square foot is 144 square inches, so 1 psi equals 144 pounds per square foot.
            Assert.Equal(144, Convert("Pound/Square.Inch", "Pound/Square.Foot", "", "", 1), 3);
        }

        /// <summary>
        /// The second row has matching numerators but mismatched denominators, Hour against
        /// Kilogram, and still expects zero.
        /// </summary>
        [Theory]
        [InlineData("Meter", "Kilogram", "", "")]
        [InlineData("Meter", "Meter", "Hour", "Kilogram")]
        public void UnitsOfDifferentCategoriesGiveZero(string input, string output,
            string inputDenominator, string outputDenominator)
        {
            Assert.Equal(0, Convert(input, output, inputDenominator, outputDenominator, 5));
        }

        /// <summary>
        /// A 9 F difference is 5 K, and per foot to per meter multiplies by about 3.28084, giving
        /// 16.404. 1 J per F is 1.8 J per K. The third row expects 0 for temperature per
        /// temperature.
        /// </summary>
        [Theory]
        [InlineData("Degrees.Farenheit", "Degrees.Kelvin", "Feet", "Meter", 9, 16.404)]
        [InlineData("Joule", "Joule", "Degrees.Farenheit", "Degrees.Kelvin", 1, 1.8)]
        [InlineData("Degrees.Kelvin", "Degrees.Kelvin", "Degrees.Celcius", "Degrees.Celcius", 1, 0)]
        public void TemperatureRatiosAreDifferences(string input, string output,
            string inputDenominator, string outputDenominator, double inputValue, double expected)
        {
            Assert.Equal(expected,
                Convert(input, output, inputDenominator, outputDenominator, inputValue), 3);
        }

        [Fact]
        public void GetUnitsFillsTabElevenAndLeavesAnUnknownTabUntouched()
        {
            // The seed value shows whether GetUnits wrote the array. Index 12 is past the last
            // tab, 11.
            string[] units = { "untouched" };
            new ClassUnitConversion().GetUnits(12, ref units);
            Assert.Equal(new[] { "untouched" }, units);
            new ClassUnitConversion().GetUnits(11, ref units);
            Assert.Equal(new[] { "Unit" }, units);
        }
    }
}
