/*
 * Converts a value between units, including compound units written as a numerator unit over an
 * optional denominator unit. ConvertUnits first checks each pair with CheckCompatibilityUnits,
 * which looks both names up in per-category lists built by the UnitX methods; GetUnits hands out
 * the same lists by category index. Values pass through a base unit per category:
 * Convert_InputToMetric multiplies by the unit's size in that base unit, and
 * Convert_MetricToOutputValue divides by it, except Degrees.API and temperatures, which use offset
 * formulas. The class keeps no state besides the constant G, so its methods can be called in any
 * order.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace UnitConverter
{
    public class ClassUnitConversion
    {
        /// <summary>
        /// Standard gravity in meters per second squared; it turns kilogram-force based units into
        /// newtons and pascals.
        /// </summary>
        private const double G = 9.80665;
        /// <summary>
        /// Converts inputValue from Unitinput per UnitinputDenominator to Unitoutput per
        /// UnitoutputDenominator and writes the result to outputValue, which every path assigns. A
        /// null or empty denominator means a plain unit. Example: 100 Feet per Minute to Meter per
        /// Second gives 100 × 0.3048 = 30.48, divided by the Minute factor 60 is 0.508; Meter and
        /// Second both have factor 1, so the result is 0.508.
        /// </summary>
        public void ConvertUnits(string Unitinput, string Unitoutput, string UnitinputDenominator,
            string UnitoutputDenominator, double inputValue, ref double outputValue)
        {
            // Both pairs must be compatible, and the non-short-circuit & runs both checks. An
            // empty denominator on one side with a filled one on the other fails here and leads to
            // the zero result below.
            if (CheckCompatibilityUnits(Unitinput, Unitoutput) &
                CheckCompatibilityUnits(UnitinputDenominator, UnitoutputDenominator))
            {
                // Temperature over a non-temperature denominator, such as Degrees.Celcius per
                // Minute. A plain temperature with no denominator fails the length test and
                // reaches the general branch, where the offset formulas in the converters apply.
                if (IsTemperatureUnit(Unitinput) & (Strings.Len(UnitinputDenominator) > 0) &
                    !IsTemperatureUnit(UnitinputDenominator))
                {
                    // Here a temperature is handled as a step size, not a point on a scale: Kelvin
                    // and Celcius steps are equal, Farenheit and Rankine steps are 1.8 times
                    // smaller, so no 273.15 or 32 offset is applied.
                    double plainTemp = Unitinput == "Degrees.Kelvin" |
                                       Unitinput == "Degrees.Celcius"
                        ? inputValue
                        : (inputValue / 1.8);
                    // Example: 10 Degrees.Celcius per Minute to Degrees.Farenheit per Second gives
                    // plainTemp 10, then 18 here, then 18 / 60 = 0.3, and the Second factor 1
                    // leaves 0.3.
                    outputValue = Unitoutput == "Degrees.Kelvin" | Unitoutput == "Degrees.Celcius"
                        ? plainTemp
                        : (plainTemp * 1.8);
                    double tempSpecifier;
                    // Dividing by the size of one input denominator unit in its base unit turns
                    // the rate into a rate per base unit, so per Minute divides by 60.
                    tempSpecifier = Convert_InputToMetric(1, UnitinputDenominator);
                    outputValue = outputValue / tempSpecifier;
                    // For a proportional unit, Convert_MetricToOutputValue(1, unit) is the
                    // reciprocal of that unit's factor, so dividing by it multiplies by the output
                    // denominator's size: for Hour it is 1/3600 and the rate is multiplied by
                    // 3600.
                    tempSpecifier = Convert_MetricToOutputValue(1, UnitoutputDenominator);
                    outputValue = outputValue / tempSpecifier;
                }
                else if (IsTemperatureUnit(UnitinputDenominator) & !IsTemperatureUnit(Unitinput))
                {
                    // Mirror of the branch above for a temperature in the denominator: a
                    // per-degree quantity shrinks when the degree shrinks, so Farenheit and
                    // Rankine multiply by 1.8 on input and divide on output. Example: 1 Joule per
                    // Degrees.Celcius to Joule per Degrees.Farenheit gives 1, then 1 / 1.8 ≈
                    // 0.556.
                    double plainTemp =
                        UnitinputDenominator == "Degrees.Kelvin" |
                        UnitinputDenominator == "Degrees.Celcius"
                            ? inputValue
                            : (inputValue * 1.8);
                    outputValue = UnitoutputDenominator == "Degrees.Kelvin"
                                  | UnitoutputDenominator == "Degrees.Celcius"
                        ? plainTemp
                        : (plainTemp / 1.8);
                    // The numerator then goes through the base unit exactly as in the general
                    // branch.
                    outputValue = Convert_InputToMetric(outputValue, Unitinput);
                    outputValue = Convert_MetricToOutputValue(outputValue, Unitoutput);
                }
                else if (IsTemperatureUnit(UnitinputDenominator) & IsTemperatureUnit(Unitinput))
                {
                    // A temperature over a temperature is not converted and reports 0.
                    outputValue = 0;
                }
                else
                {

                    double tempInput;
                    double tempSpecifier;
                    // Numerator to its base unit, then divided by the size of one input
                    // denominator unit, giving the value per base unit of the denominator.
                    tempInput = Convert_InputToMetric(inputValue, Unitinput);
                    tempSpecifier = Convert_InputToMetric(1, UnitinputDenominator);
                    tempInput = tempInput / tempSpecifier;
                    // Scales the numerator out to the output unit; temperature and Degrees.API
                    // outputs take their offset formulas at this step.
                    outputValue = Convert_MetricToOutputValue(tempInput, Unitoutput);
                    // Example: 1 Kilogram per Liter to Kilogram per Cubic.Meter gives 1 / 0.001 =
                    // 1000, then Kilogram leaves 1000 and the Cubic.Meter reciprocal is 1, so the
                    // result is 1000.
                    tempSpecifier = Convert_MetricToOutputValue(1, UnitoutputDenominator);
                    outputValue = outputValue / tempSpecifier;
                }
            }
            else
            {
                // Incompatible pairs report 0 rather than throwing, the same value a genuine zero
                // input gives.
                outputValue = 0;
            }
        }

        /// <summary>
        /// Returns true when both units come from the same category list, or when both are empty.
        /// An empty unit paired with a non-empty one gives false. A unit that appears in no list
        /// matches no branch and keeps the starting value true. The same applies to units the
        /// converter knows but the lists omit, such as Kilometer.
        /// </summary>
        private bool CheckCompatibilityUnits(string UnitInput, string UnitOutput)
        {
            bool answer = true;
            // Strings.Len returns 0 for null as well as for an empty string, so the two are
            // treated alike.
            if ((Strings.Len(UnitInput) == 0) | (Strings.Len(UnitOutput) == 0))
            {
                answer = (Strings.Len(UnitInput) == 0) & (Strings.Len(UnitOutput) == 0);
            }
            else if (UnitInput == "Unit")
            {
                // Unit belongs to no category list and pairs only with itself.
                answer = UnitOutput == "Unit";
            }
            else if (IsUnitLength(UnitInput))
            {
                // Each name appears in one category list only, so the first list holding UnitInput
                // decides the answer and the branch order does not change it.
                answer = IsUnitLength(UnitOutput);
            }
            else if (IsUnitArea(UnitInput))
            {
                answer = IsUnitArea(UnitOutput);
            }
            else if (IsUnitVolume(UnitInput))
            {
                answer = IsUnitVolume(UnitOutput);
            }
            else if (IsUnitMass(UnitInput))
            {
                answer = IsUnitMass(UnitOutput);
            }
            else if (IsUnitDensity(UnitInput))
            {
                answer = IsUnitDensity(UnitOutput);
            }
            else if (IsUnitForce(UnitInput))
            {
                answer = IsUnitForce(UnitOutput);
            }
            else if (IsUnitPressure(UnitInput))
            {
                answer = IsUnitPressure(UnitOutput);
            }
            else if (IsUnitTemperature(UnitInput))
            {
                answer = IsUnitTemperature(UnitOutput);
            }
            else if (IsUnitTime(UnitInput))
            {
                answer = IsUnitTime(UnitOutput);
            }
            else if (IsUnitPower(UnitInput))
            {
                answer = IsUnitPower(UnitOutput);
            }
            else if (IsUnitEnergy(UnitInput))
            {
                answer = IsUnitEnergy(UnitOutput);
            }

            return answer;
        }

        /// <summary>
        /// Tests the same four names as the temperature list, one by one; the | operators evaluate
        /// every comparison. ConvertUnits uses it to choose its scale-only temperature branches.
        /// </summary>
        private bool IsTemperatureUnit(string inUnit)
        {
            if ((inUnit == "Degrees.Kelvin" | inUnit == "Degrees.Celcius" |
                 inUnit == "Degrees.Farenheit") | (inUnit == "Degrees.Rankine"))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns InputValue in the base unit of its category: meter, square meter, cubic meter,
        /// kilogram, kilogram per cubic meter, kelvin, newton, pascal, second, watt or joule. Most
        /// cases multiply by the size of one unit in that base, so calling it with 1 yields the
        /// unit's factor, which ConvertUnits and Convert_MetricToOutputValue rely on. Example: 3
        /// Feet gives 3 × 0.3048 = 0.9144.
        /// </summary>
        private double Convert_InputToMetric(double InputValue, string InputUnit)
        {
            switch (InputUnit)
            {
                // null and empty stand for no denominator and pass the value through with factor
                // 1; Unit and User Defined do the same.
                case null:
                case "":
                    return InputValue * 1;

                case "Unit":
                    return InputValue * 1;

                case "User Defined":
                    return InputValue * 1;
                //LENGTH
                case "Meter":
                    return InputValue * 1;

                case "Feet":
                    return InputValue * 0.3048;

                case "Inch":
                    return InputValue * 0.0254;

                case "Yard":
                    return InputValue * 0.9144;

                case "Mile":
                    return InputValue * 1609.344;

                case "NauticalMile":
                    return InputValue * 1852;

                case "Kilometer":
                    return InputValue * 1000;
                //AREA
                case "Square.Meter":
                    return InputValue * 1;

                case "Square.Centimeter":
                    return InputValue * 0.0001;

                case "Square.Feet":
                    return InputValue * 0.09290304;

                case "Square.Inch":
                    return InputValue * 0.00064516;

                case "Square.Yard":
                    return InputValue * 0.8361274;

                case "Square.Mile":
                    // Square.Mile is 2.589988 square kilometers, times 1,000,000 square meters per
                    // square kilometer.
                    return (InputValue * 2.589988) * 1000000;

                case "Square.Kilometer":
                    return InputValue * 1000000;

                case "Acres":
                    return InputValue * 4046.825;

                case "Hectares":
                    return InputValue * 10000;
                //VOLUME
                case "Cubic.Meter":
                    return InputValue * 1;

                case "Cubic.Centimeter":
                    return InputValue * 0.000001;

                case "Liter":
                    return InputValue * 0.001;

                case "Cubic.Feet":
                    return InputValue * 0.02831684659;

                case "Cubic.Inch":
                    // Cubic.Inch is 16.38706 cubic centimeters, divided by 1,000,000 to reach
                    // cubic meters.
                    return (InputValue * 16.38706) / 1000000;

                case "Cubic.Yard":
                    return InputValue * 0.7645549;

                case "Barrel":
                    return InputValue * 0.1589873;

                case "Acre*Foot":
                    return InputValue * 1233.47226;

                case "Gallon (UK)":
                    // Gallon and pint factors are in liters, scaled by 0.001 to cubic meters; the
                    // fluid ounces below are in milliliters, scaled by 0.000001.
                    return (InputValue * 4.546092) * 0.001;

                case "Gallon (USA)":
                    return (InputValue * 3.785412) * 0.001;

                case "Pint (USA)":
                    return (InputValue * 0.4731765) * 0.001;

                case "FluidOunce (UK)":
                    return (InputValue * 28.41308) * 0.000001;

                case "FluidOunce (USA)":
                    return (InputValue * 29.57353) * 0.000001;

                //MASS
                case "Kilogram":
                    return InputValue * 1;

                case "Gram":
                    return InputValue * 0.001;

                case "Pound (UK)":
                    return InputValue * 0.4535924;

                case "Ounce (UK)":
                    return InputValue * 0.02834952;

                case "Ton":
                    return InputValue * 1000;

                case "Long-Ton (UK)":
                    return InputValue * 1016.047;

                case "Short-Ton (USA)":
                    return InputValue * 907.1847;

                //DENSITY
                case "Kilogram/Cubic.Meter":
                    return InputValue * 1;

                case "Gram/Cubic.Centimeter":
                    return InputValue * 1000;

                case "Pounds/Gallon (USA)":
                    return InputValue * 119.8264;

                case "Pounds/Gallon (UK)":
                    return InputValue * 99.77633;

                case "Pounds/Cubic.Feet":
                    return InputValue * 16.01846;

                case "Degrees.API":
                    // Degrees.API is not proportional: it maps to a density of 141.5 / (API +
                    // 131.5) grams per cubic centimeter, times 1000 for kilograms per cubic meter.
                    // Example: 10 gives 141.5 / 141.5 = 1, so 1000. Convert_MetricToOutputValue
                    // inverts this formula.
                    return (1 / (InputValue + 131.5) * 141.5) * 1000;

                //TEMPERATURE
                case "Degrees.Kelvin":
                    // Temperatures convert as absolute points to kelvin, with offsets, so the
                    // result is not a factor and 100 Degrees.Celcius gives 373.15.
                    return InputValue;

                case "Degrees.Celcius":
                    return InputValue + 273.15;

                case "Degrees.Farenheit":
                    // Example: 212 gives 180 / 1.8 = 100, plus 273.15 is 373.15.
                    return ((InputValue - 32) / 1.8) + 273.15;

                case "Degrees.Rankine":
                    return ((InputValue - 459.67 - 32) / 1.8) + 273.15;
                //FORCE
                case "Newton":
                    return InputValue * 1;

                case "Dyne":
                    return InputValue * 0.00001;

                case "KilogramForce":
                    // One kilogram-force is G newtons.
                    return InputValue * G;
                //PRESSURE
                case "Pascal":
                    return InputValue * 1;

                case "Newton/Square.Meter":
                    return InputValue * 1;

                case "MegaPascal":
                    return InputValue * 1000000;

                case "Bar":
                    return InputValue * 100000;

                case "KilogramForce/Square.Meter":
                    return InputValue * G;

                case "Gram/Square.Centimeter":
                    // One gram per square centimeter is 10 kilograms per square meter, hence G ×
                    // 10; a technical atmosphere is one kilogram-force per square centimeter,
                    // hence G × 10000.
                    return InputValue * G * 10;

                case "Atmosphere (technical)":
                    return InputValue * G * 10000;

                case "Atmosphere (standard)":
                    return InputValue * 101325;

                case "Dyne/Square.Centimeter":
                    return InputValue * 0.1;

                case "cm H2O (at 4 degreesC":
                    return InputValue * 98.0639;

                case "Pound/Square.Inch":
                    return InputValue * 6894.757;

                case "Pound/Square.Foot":
                    return InputValue * 47.88026;

                //TIME
                case "Second":
                    return InputValue * 1;

                case "Minute":
                    return InputValue * 60;

                case "Hour":
                    return InputValue * 60 * 60;

                case "Day":
                    return InputValue * 60 * 60 * 24;

                case "Year (Regular)":
                    // 365 days of 86,400 seconds give 31,536,000 seconds; the leap and Julian
                    // years use 366 and 365.25 days.
                    return InputValue * 60 * 60 * 24 * 365;

                case "Year (Leap)":
                    return InputValue * 60 * 60 * 24 * 366;

                case "Year (Julian)":
                    return InputValue * 60 * 60 * 24 * 365.25;

                case "Year (Solar)":
                    return InputValue * 31556925.9936;

                case "Year (Sidereal)":
                    return InputValue * 31558149.7635456;
                //POWER
                case "Watt":
                    return InputValue;

                case "KiloWatt":
                    return InputValue * 1000;

                case "MegaWatt":
                    return InputValue * 1000000;

                case "Btu/Hour":
                    return InputValue * 0.2928104;

                case "Btu/Minute":
                    return InputValue * 17.56863;

                case "Btu/Second":
                    return InputValue * 1054.118;

                case "HorsePower":
                    return InputValue * 745.6999;

                case "Calorie/Second":
                    return InputValue * 4.183076;
                //ENERGY
                case "Newton*Meter":
                    return InputValue;

                case "Joule":
                    return InputValue;

                case "Erg":
                    return InputValue * 0.0000001;

                case "Btu":
                    return InputValue * 1055.05585262;

                case "Calorie":
                    return InputValue * 4.1868;

                case "KiloWatt*Hour":
                    return InputValue * 3600000;

                case "HorsePower*Hour":
                    return InputValue * 2684520;
            }

            // Any name not matched above, including one that differs only in case, returns 0. Used
            // as a factor this zeroes a numerator, and in Convert_MetricToOutputValue's default
            // case it becomes a division by zero, giving infinity or NaN.
            return 0;
        }

        /// <summary>
        /// Inverse of Convert_InputToMetric: takes a value in the base unit and returns it in
        /// UnitOutput. Proportional units divide by their factor, while Degrees.API and three
        /// temperatures use their own formulas. Called with 1 for a proportional unit it returns
        /// the reciprocal of that unit's factor, which ConvertUnits uses for denominators.
        /// </summary>
        private double Convert_MetricToOutputValue(double MetricValue, string UnitOutput)
        {
            // Degrees.API returns this starting value 1 when MetricValue is zero or negative,
            // because that case then skips its assignment.
            double answer = 1;
            switch (UnitOutput)
            {
                case "Degrees.API":
                    // The positive check keeps the division defined. Example: 1000 kilograms per
                    // cubic meter gives 141.5 / 1 - 131.5 = 10.
                    if (MetricValue > 0)
                    {
                        answer = (141.5 / (MetricValue / 1000)) - 131.5;
                    }
                    break;
                case "Degrees.Celcius":
                    answer = MetricValue - 273.15;
                    break;
                case "Degrees.Farenheit":
                    // Example: 373.15 kelvin gives 100 × 1.8 + 32 = 212.
                    answer = ((MetricValue - 273.15) * 1.8) + 32;
                    break;
                case "Degrees.Rankine":
                    answer = ((MetricValue - 273.15) * 1.8) + 32 + 459.67;
                    break;
                default:
                    // Every other unit, Degrees.Kelvin and null or empty included, divides by its
                    // factor: 0.9144 meters to Yard gives 1.
                    answer = MetricValue / (Convert_InputToMetric(1, UnitOutput));
                    break;
            }

            return answer;
        }

        /// <summary>
        /// Builds the length list with UnitLength, which replaces the two-element array through
        /// ref, then does an ordinal, case-sensitive linear search. Each IsUnit method below
        /// follows the same pattern with its own list, building a fresh array on every call.
        /// </summary>
        private bool IsUnitLength(string inVar)
        {
            string[] units = new string[2];
            UnitLength(ref units);
            bool IsUnit = false;
            for (int i = 0; i < units.Length; i++)
            {
                if (inVar == units[i])
                {
                    IsUnit = true;
                    break;
                }
            }

            return IsUnit;
        }

        private bool IsUnitArea(string inVar)
        {
            string[] units = new string[2];
            UnitArea(ref units);
            bool IsUnit = false;
            for (int i = 0; i < units.Length; i++)
            {
                if (inVar == units[i])
                {
                    IsUnit = true;
                    break;
                }
            }

            return IsUnit;
        }

        private bool IsUnitVolume(string inVar)
        {
            string[] units = new string[2];
            UnitVolume(ref units);
            bool IsUnit = false;
            for (int i = 0; i < units.Length; i++)
            {
                if (inVar == units[i])
                {
                    IsUnit = true;
                    break;
                }
            }

            return IsUnit;
        }

        private bool IsUnitMass(string inVar)
        {
            string[] units = new string[2];
            UnitMass(ref units);
            bool IsUnit = false;
            for (int i = 0; i < units.Length; i++)
            {
                if (inVar == units[i])
                {
                    IsUnit = true;
                    break;
                }
            }

            return IsUnit;
        }

        private bool IsUnitDensity(string inVar)
        {
            string[] units = new string[2];
            UnitDensity(ref units);
            bool IsUnit = false;
            for (int i = 0; i < units.Length; i++)
            {
                if (inVar == units[i])
                {
                    IsUnit = true;
                    break;
                }
            }

            return IsUnit;
        }

        private bool IsUnitForce(string inVar)
        {
            string[] units = new string[2];
            UnitForce(ref units);
            bool IsUnit = false;
            for (int i = 0; i < units.Length; i++)
            {
                if (inVar == units[i])
                {
                    IsUnit = true;
                    break;
                }
            }

            return IsUnit;
        }

        private bool IsUnitPressure(string inVar)
        {
            string[] units = new string[2];
            UnitPressure(ref units);
            bool IsUnit = false;
            for (int i = 0; i < units.Length; i++)
            {
                if (inVar == units[i])
                {
                    IsUnit = true;
                    break;
                }
            }

            return IsUnit;
        }

        private bool IsUnitTemperature(string inVar)
        {
            string[] units = new string[2];
            UnitTemperature(ref units);
            bool IsUnit = false;
            for (int i = 0; i < units.Length; i++)
            {
                if (inVar == units[i])
                {
                    IsUnit = true;
                    break;
                }
            }

            return IsUnit;
        }

        private bool IsUnitTime(string inVar)
        {
            string[] units = new string[2];
            UnitTime(ref units);
            bool IsUnit = false;
            for (int i = 0; i < units.Length; i++)
            {
                if (inVar == units[i])
                {
                    IsUnit = true;
                    break;
                }
            }

            return IsUnit;
        }

        private bool IsUnitPower(string inVar)
        {
            string[] units = new string[2];
            UnitPower(ref units);
            bool IsUnit = false;
            for (int i = 0; i < units.Length; i++)
            {
                if (inVar == units[i])
                {
                    IsUnit = true;
                    break;
                }
            }

            return IsUnit;
        }

        private bool IsUnitEnergy(string inVar)
        {
            string[] units = new string[2];
            UnitEnergy(ref units);
            bool IsUnit = false;
            for (int i = 0; i < units.Length; i++)
            {
                if (inVar == units[i])
                {
                    IsUnit = true;
                    break;
                }
            }

            return IsUnit;
        }

        /// <summary>
        /// Fills outList with the unit names for a category index: 0 to 10 run from length to
        /// energy in the same order as CheckCompatibilityUnits, and 11 gives the single entry Unit.
        /// Any other index leaves outList as it was. Each case assigns a new array, so the caller's
        /// previous array is not changed.
        /// </summary>
        public void GetUnits(int inTab, ref string[] outList)
        {
            switch (inTab)
            {
                case (0):
                    UnitLength(ref outList);
                    break;
                case (1):
                    UnitArea(ref outList);
                    break;
                case (2):
                    UnitVolume(ref outList);
                    break;
                case (3):
                    UnitMass(ref outList);
                    break;
                case (4):
                    UnitDensity(ref outList);
                    break;
                case (5):
                    UnitForce(ref outList);
                    break;
                case (6):
                    UnitPressure(ref outList);
                    break;
                case (7):
                    UnitTemperature(ref outList);
                    break;
                case (8):
                    UnitTime(ref outList);
                    break;
                case (9):
                    UnitPower(ref outList);
                    break;
                case (10):
                    UnitEnergy(ref outList);
                    break;
                case (11):
                    outList = new string[1];
                    outList[0] = "Unit";
                    break;
            }
        }

        /// <summary>
        /// These lists decide both what GetUnits offers and which pairs CheckCompatibilityUnits
        /// accepts; a name added here also needs a case in Convert_InputToMetric, or it converts to
        /// 0.
        /// </summary>
        private void UnitLength(ref string[] outArr)
        {
            outArr = new string[6];
            outArr[0] = "Meter";
            outArr[1] = "Inch";
            outArr[2] = "Feet";
            outArr[3] = "Yard";
            outArr[4] = "Mile";
            outArr[5] = "NauticalMile";
        }

        private void UnitArea(ref string[] outArr)
        {
            outArr = new string[7];
            outArr[0] = "Square.Meter";
            outArr[1] = "Hectares";
            outArr[2] = "Square.Inch";
            outArr[3] = "Square.Feet";
            outArr[4] = "Square.Yard";
            outArr[5] = "Square.Mile";
            outArr[6] = "Acres";
        }

        private void UnitVolume(ref string[] outArr)
        {
            outArr = new string[9];
            outArr[0] = "Cubic.Meter";
            outArr[1] = "Liter";
            outArr[2] = "Cubic.Inch";
            outArr[3] = "Cubic.Feet";
            outArr[4] = "Barrel";
            outArr[5] = "Acre*Foot";
            outArr[6] = "Gallon (UK)";
            outArr[7] = "Gallon (USA)";
            outArr[8] = "Pint (USA)";
        }

        private void UnitMass(ref string[] outArr)
        {
            outArr = new string[6];
            outArr[0] = "Kilogram";
            outArr[1] = "Gram";
            outArr[2] = "Ton";
            outArr[3] = "Pound (UK)";
            outArr[4] = "Ounce (UK)";
            outArr[5] = "Long-Ton (UK)";
        }

        /// <summary>
        /// Degrees.API sits with the densities, so it converts to and from the other density units
        /// through kilograms per cubic meter.
        /// </summary>
        private void UnitDensity(ref string[] outArr)
        {
            outArr = new string[5];
            outArr[0] = "Kilogram/Cubic.Meter";
            outArr[1] = "Gram/Cubic.Centimeter";
            outArr[2] = "Pounds/Gallon (UK)";
            outArr[3] = "Pounds/Cubic.Feet";
            outArr[4] = "Degrees.API";
        }

        private void UnitForce(ref string[] outArr)
        {
            outArr = new string[3];
            outArr[0] = "Newton";
            outArr[1] = "Dyne";
            outArr[2] = "KilogramForce";
        }

        private void UnitPressure(ref string[] outArr)
        {
            outArr = new string[9];
            outArr[0] = "Pascal";
            outArr[1] = "Newton/Square.Meter";
            outArr[2] = "Bar";
            outArr[3] = "Dyne/Square.Centimeter";
            outArr[4] = "KilogramForce/Square.Meter";
            outArr[5] = "Atmosphere (technical)";
            outArr[6] = "Atmosphere (standard)";
            outArr[7] = "Pound/Square.Inch";
            outArr[8] = "Pound/Square.Foot";
        }

        /// <summary>
        /// IsTemperatureUnit tests these same four names on its own; a temperature added here but
        /// not there would skip ConvertUnits' temperature branches.
        /// </summary>
        private void UnitTemperature(ref string[] outArr)
        {
            outArr = new string[4];
            outArr[0] = "Degrees.Kelvin";
            outArr[1] = "Degrees.Celcius";
            outArr[2] = "Degrees.Farenheit";
            outArr[3] = "Degrees.Rankine";
        }

        private void UnitTime(ref string[] outArr)
        {
            outArr = new string[9];
            outArr[0] = "Second";
            outArr[1] = "Minute";
            outArr[2] = "Hour";
            outArr[3] = "Day";
            outArr[4] = "Year (Regular)";
            outArr[5] = "Year (Leap)";
            outArr[6] = "Year (Julian)";
            outArr[7] = "Year (Solar)";
            outArr[8] = "Year (Sidereal)";
        }


        private void UnitPower(ref string[] outArr)
        {
            outArr = new string[6];
            outArr[0] = "Watt";
            outArr[1] = "Calorie/Second";
            outArr[2] = "Btu/Hour";
            outArr[3] = "Btu/Minute";
            outArr[4] = "Btu/Second";
            outArr[5] = "HorsePower";
        }

        /// <summary>
        /// Newton*Meter and Joule both have factor 1, so converting between them leaves the value
        /// unchanged.
        /// </summary>
        private void UnitEnergy(ref string[] outArr)
        {
            outArr = new string[7];

            outArr[0] = "Newton*Meter";
            outArr[1] = "Joule";
            outArr[2] = "Erg";
            outArr[3] = "Btu";
            outArr[4] = "Calorie";
            outArr[5] = "KiloWatt*Hour";
            outArr[6] = "HorsePower*Hour";
        }
    }
}
