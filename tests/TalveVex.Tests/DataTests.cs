/*
 * Checks the catalogue the program loads: typed dataset rows, the decoder dictionaries a
 * DataSource builds from two fresh Inputs, the pressure and flange lookups, the generic DataTable
 * builder, and the private combination lookup of a MainForm whose valve is picked through its own
 * controls. The tests share Data.GetData but change no state except the culture, which one test
 * switches and restores.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static TalveVex.Tests.TestSupport;

namespace TalveVex.Tests
{
    /// <summary>
    /// The catalogue as the program reads it: typed tables, decoder lists, texts and the lookups
    /// the calculation rests on.
    /// </summary>
    public class DataTests
    {
        [Fact]
        public void DataFillsTheTypedTablesAndDataSourceBuildsItsDecoderLists()
        {
            // An empty sealing material reads back as empty text, missing temperatures and kit as null.
            DataSetSchwenkantriebe.ZalleviaBallValveRow vzag = Data.GetData.ZalleviaBallValves.Single(f => f.Type.StartsWith("VZAG-"));
            Assert.Equal(string.Empty, vzag.SealingMaterial);
            Assert.True(vzag.IsMediumTempMinNull() && vzag.IsKitIDNull());

            var source = new DataSource(new Inputs(), new Inputs());
            // The decoder dictionaries are keyed by the full ident code, and the torque is a
            // double, so it is compared to six decimal places.
            Assert.Equal(30.7, source.DoubleActingActuatorDecoders["DAPS-0016-090-R-F04"].NominalTorque, 6);
            Assert.Equal("60", source.SingleActingActuatorDecoders["DFPD-120-RP-90-RS60-F0507"].SpringSize);
            Assert.Equal("DAPS-0016-090-R", source.ValveCombinations["VZBA-15-GGG-63-T-22-F04-PD16-R-90"].Actuator);
            Assert.IsType<ReducingSleeve>(source.AdditionalPartDecoders["DARQ-R-1-S14-S11"].Additional_part);
        }

        [Fact]
        public void PressureKeysAndFlangeDiametersComeFromTheirTables()
        {
            var source = new DataSource(new Inputs(), new Inputs());
            Assert.Equal("P5_5", source.GetPressureKeyOfValue(5.5f));
            // A pressure without a key gives null instead of throwing.
            Assert.Null(source.GetPressureKeyOfValue(9f));
            // Under a culture with a decimal comma too.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Restoring the culture in finally keeps the decimal comma out of later tests, which
            // run one at a time in this assembly.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("P2_5", source.GetPressureKeyOfValue(2.5f));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            // F07 resolves to 70; the 0 for F0507 below shows that a missing row comes back as 0,
            // not null.
            Assert.Equal(70f, source.GetDiameterForFlangeKey("F07"));
            // Only single patterns have a row.
            Assert.Equal(0f, source.GetDiameterForFlangeKey("F0507"));
        }

        private class Row
        {
            public string Name { get; set; }
            public int? Count { get; set; }
        }

        [Fact]
        public void BuildDatatableTakesNullableAndNullValues()
        {
            // The second Row leaves both properties null, so the builder has to type the int?
            // column as int and store both nulls as DBNull, which IsNull checks.
            var table = DataTableBuilder.BuildDatatable(new List<Row> { new Row { Name = "a", Count = 2 }, new Row() });
            Assert.Equal(typeof(int), table.Columns["Count"].DataType);
            Assert.Equal(2, table.Rows[0]["Count"]);
            Assert.True(table.Rows[1].IsNull("Count") && table.Rows[1].IsNull("Name"));
        }

        [Theory]
        [InlineData("VZBA-15-GGG-63-T-22-F04", true)]
        [InlineData("VZAB-50-GG-16-E-V-F05-W", false)]
        public void ACatalogueValveFindsItsCombinationAtTheDefaultSettings(string type, bool isBallValve)
        {
            using (var main = new MainForm())
            {
                Field<RadioButton>(main, isBallValve ? "rbtnBall" : "rbtnButterfly").Checked = true;
                Field<CheckBox>(main, isBallValve ? "UseSpecifiedBallValveCheckBox" : "UseSpecifiedButterflyValveCheckBox").Checked = true;
                ComboBox valves = Field<ComboBox>(main, isBallValve ? "BallValveComboBox" : "ButterflyValveComboBox");
                valves.SelectedIndex = valves.FindStringExact(type);

                // The cheapest drive for the valve's own torque is the one of its combination.
                var args = new object[] { null };
                // LookUpForCombination is private and has an out parameter, so reflection passes
                // args and reads the decoder it wrote back into args[0].
                Assert.True((bool)typeof(MainForm).GetMethod("LookUpForCombination", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, args));
                Assert.StartsWith(((ValveCombinationDecoder)args[0]).Actuator, main.SelectedActuatorIdentCode);
            }
        }
    }
}
