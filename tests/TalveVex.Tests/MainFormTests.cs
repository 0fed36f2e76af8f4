/*
 * Drives the main window and its custom controls as a user would. Each test opens a fresh MainForm
 * and pumps its messages once. It then clicks buttons, sets controls or raises protected event
 * methods by reflection, and checks the form's properties, labels, colors and chart. The form is
 * expected to recalculate on each change, so assertions follow straight after the action. Tests
 * that switch the shared language or the saved portal code restore them in finally blocks. The
 * last four tests build UCUpDown, PageNavigation, RoundedButton and StateComboBox on their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static TalveVex.Tests.TestSupport;
using static TalveVex.Translation;

// The main window tests switch the one Translation instance to another language and every test
// here drives WinForms controls, so no two tests of this assembly may run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalveVex.Tests
{
    /// <summary>
    /// The main window as the program shows it, driven through its own controls and the
    /// handlers its designer wires.
    /// </summary>
    public class MainFormTests
    {
        /// <summary>Raises a control event (Click, MouseDown, ...) as a user action would.</summary>
        private static void Raise(Control control, string onEvent, EventArgs e)
        {
            // GetMethod on Control finds the protected On... method it declares, and Invoke
            // dispatches virtually, so any override and the attached handlers run.
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private static MainForm Open()
        {
            var form = new MainForm();
            form.Show();
            // Show creates the window handles, and DoEvents processes the queued messages, so the
            // form is laid out before a test reads anything.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void StartsOnTheValvePageWithDefaultsAndResults()
        {
            using (MainForm form = Open())
            {
                Assert.Equal(0, Field<TabControl>(form, "tabControlMain").SelectedIndex);
                Assert.True(form.IsBallValve && form.IsDoubleActing && form.IsNormallyClosed);
                Assert.Equal(25, form.BreakawayTorque);
                Assert.Equal(6f, form.Pressure);
                Assert.Equal("F03", form.FlangeKey);
                Assert.Equal(9, form.WidthAcrossFlats);

                // Next moves to the actuator page. There row 4 is shown and row 1 is preselected,
                // and its ident code appears both in its label and in SelectedActuatorIdentCode.
                Field<RoundedButton>(form, "NextButton").PerformClick();
                Assert.Equal(1, Field<TabControl>(form, "tabControlMain").SelectedIndex);
                Assert.True(Field<Panel>(form, "panelRow_4").Visible);
                Assert.False(Field<Label>(form, "lblColumn_4").Visible); // parts column only with flange data
                Assert.True(Field<RadioButton>(form, "radioButtonRow_1").Checked);
                Assert.StartsWith("DAPS-", form.SelectedActuatorIdentCode);
                Assert.Equal(form.SelectedActuatorIdentCode, Field<Label>(form, "labelR1_1").Text);
                Assert.Equal(3, Field<Chart>(form, "chartResult").Series.Count);

                // At 6 bar the spring code is 60, so single acting offers a DFPD drive too.
                Raise(Field<ColoredBorderPanel>(form, "borderPanel_singleAct"), "OnClick", EventArgs.Empty);
                // ResultListWithAdditionalParts is keyed by ident code, so a DFPD- key means a
                // single-acting drive was found.
                Assert.Contains(Field<ActuatorManager>(form, "actuatorManager").ResultListWithAdditionalParts.Keys, k => k.StartsWith("DFPD-"));
            }
        }

        [Fact]
        public void BackAndTheBarTextsSwitchPages()
        {
            using (MainForm form = Open())
            {
                var tabs = Field<TabControl>(form, "tabControlMain");
                // Clicking the actuator text in the bar opens page 1 and colors its bar label.
                // Back returns to page 0 and turns the label white again.
                Raise(Field<Label>(form, "lblBalkenActuatorText"), "OnClick", EventArgs.Empty);
                Assert.Equal(1, tabs.SelectedIndex);
                Assert.Equal(ZalleviaColor.Caerul, Field<ColoredBorderLabel>(form, "lblBalkenActuator").BackColor);
                Field<RoundedButton>(form, "BackButton").PerformClick();
                Assert.Equal(0, tabs.SelectedIndex);
                Assert.Equal(Color.White, Field<ColoredBorderLabel>(form, "lblBalkenActuator").BackColor);
                Raise(Field<Label>(form, "lblBalkenActuatorText"), "OnClick", EventArgs.Empty);
                Raise(Field<Label>(form, "lblBalkenValveText"), "OnClick", EventArgs.Empty);
                Assert.Equal(0, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void TorqueAndOperatingModeRecalculateTheResults()
        {
            using (MainForm form = Open())
            {
                string small = form.SelectedActuatorIdentCode;
                // A torque of 200 should call for another drive, so the ident code changes and row
                // 1's label follows it.
                Field<UCUpDown>(form, "ucBreakAwayTorque").ValueTb = 200;
                Assert.NotEqual(small, form.SelectedActuatorIdentCode);
                Assert.Equal(form.SelectedActuatorIdentCode, Field<Label>(form, "labelR1_1").Text);

                // Single acting should give an ident code containing -RS and add a curve named by
                // the translated spring text.
                Raise(Field<ColoredBorderPanel>(form, "borderPanel_singleAct"), "OnClick", EventArgs.Empty);
                Assert.False(form.IsDoubleActing);
                Assert.Contains("-RS", form.SelectedActuatorIdentCode);
                Assert.Contains(Field<Chart>(form, "chartResult").Series, s => s.Name == GetTranslation.GetText("gen_spring"));

                // The normal position and the pressure set through the window's properties.
                form.IsNormallyClosed = false;
                Assert.True(Field<RadioButton>(form, "rbtnNormOpened").Checked);
                Assert.False(form.IsNormallyClosed);
                form.Pressure = 4f;
                Assert.Equal(4f, form.Pressure);
            }
        }

        [Fact]
        public void ARowIsPickedByItsRadioItsRowOrItsPicture()
        {
            using (MainForm form = Open())
            {
                // A row can be picked in four ways: its radio, or a click on its panel, its
                // picture or one of its labels. Each sets the ident code from that row's first
                // label.
                Field<RadioButton>(form, "radioButton_Row2").Checked = true;
                Assert.Equal(Field<Label>(form, "labelR2_1").Text, form.SelectedActuatorIdentCode);
                // The picked row is tinted; picking another row clears the previous radio and
                // turns its panel white again.
                Assert.Equal(ZalleviaColor.Sucaerul, Field<Panel>(form, "panelRow_2").BackColor);

                Raise(Field<Panel>(form, "panelRow_3"), "OnClick", EventArgs.Empty);
                Assert.Equal(Field<Label>(form, "labelR3_1").Text, form.SelectedActuatorIdentCode);
                Assert.False(Field<RadioButton>(form, "radioButton_Row2").Checked);
                Assert.Equal(Color.White, Field<Panel>(form, "panelRow_2").BackColor);

                // pictureBox8 belongs to row 4, as the expected labelR4_1 shows.
                Raise(Field<PictureBox>(form, "pictureBox8"), "OnClick", EventArgs.Empty);
                Assert.Equal(Field<Label>(form, "labelR4_1").Text, form.SelectedActuatorIdentCode);

                Raise(Field<Label>(form, "labelR1_3"), "OnClick", EventArgs.Empty);
                Assert.Equal(Field<Label>(form, "labelR1_1").Text, form.SelectedActuatorIdentCode);
            }
        }

        [Fact]
        public void ALegendClickHidesACurveUntilTheNextClick()
        {
            using (MainForm form = Open())
            {
                var chart = Field<Chart>(form, "chartResult");
                string valve = GetTranslation.GetText("gen_valve");
                Point entry = Point.Empty;
                // Searches the right half of the chart for the valve's legend entry, moving left
                // from the edge in 4 px steps and down in 3 px steps, and stops at the first hit.
                // Point.Empty means not found; a hit cannot be at (0,0), since x stays above half
                // the width.
                for (int x = chart.Width - 1; x > chart.Width / 2 && entry.IsEmpty; x -= 4)
                {
                    for (int y = 0; y < chart.Height && entry.IsEmpty; y += 3)
                    {
                        HitTestResult hit = chart.HitTest(x, y);
                        if (hit.ChartElementType == ChartElementType.LegendItem && ((LegendItem)hit.Object).Name == valve)
                        {
                            entry = new Point(x, y);
                        }
                    }
                }
                Assert.False(entry.IsEmpty);
                // The same left click at the found point toggles the curve: first hidden
                // (Transparent), then shown again in red.
                var click = new MouseEventArgs(MouseButtons.Left, 1, entry.X, entry.Y, 0);

                Raise(chart, "OnMouseDown", click);
                Assert.Equal(Color.Transparent, chart.Series[valve].Color);
                // A new result draws the hidden curve hidden again.
                form.BreakawayTorque = 30;
                Assert.Equal(Color.Transparent, chart.Series[valve].Color);

                Raise(chart, "OnMouseDown", click);
                Assert.Equal(Color.Red, chart.Series[valve].Color);
            }
        }

        [Fact]
        public void ASpecifiedValveSetsItsTorqueAndFlangeAndAVzagValveStaysNormallyClosed()
        {
            using (MainForm form = Open())
            {
                Field<CheckBox>(form, "UseSpecifiedBallValveCheckBox").Checked = true;
                var combo = Field<ComboBox>(form, "BallValveComboBox");
                // The combo's items are DataRowViews of the ball valve table; the first VZAG- row
                // is picked, and its row is read to compare against.
                combo.SelectedItem = combo.Items.Cast<DataRowView>().First(r => r["Type"].ToString().StartsWith("VZAG-"));
                var row = (DataSetSchwenkantriebe.ZalleviaBallValveRow)((DataRowView)combo.SelectedItem).Row;

                Assert.Equal(row.Type, form.SelectedZalleviaValve);
                // The valve's breakaway torque becomes both the form's torque and the up-down's
                // maximum. Its width across flats is text in the row, hence ToString.
                Assert.Equal(row.BreakAwayTorque, form.BreakawayTorque);
                Assert.Equal(row.BreakAwayTorque, Field<UCUpDown>(form, "ucBreakAwayTorque").ValueMaximum);
                Assert.True(Field<Label>(form, "lblHintNomPressure").Visible);
                Assert.Equal(row.FlangeCode, form.FlangeKey);
                Assert.Equal(row.WidthAcrossFlat, form.WidthAcrossFlats.ToString());
                Assert.False(Field<RadioButton>(form, "rbtnNormOpened").Enabled);
                Assert.True(form.IsNormallyClosed);
            }
        }

        [Fact]
        public void TheLanguageMenuSwitchesTheTextsAndExitCloses()
        {
            // Opened without using, because Exit disposes the form; the finally still disposes it
            // if an assertion fails first.
            MainForm form = Open();
            string language = form.Language;
            try
            {
                // Every key has a text in both languages.
                var keys = Data.GetData.Translation.GroupBy(r => r.Language).ToDictionary(g => g.Key, g => g.Select(r => r.Text_key).OrderBy(k => k).ToList());
                // Keys are grouped per language and sorted, so the lists are equal only if en and
                // de hold the same keys, duplicates included.
                Assert.Equal(keys["en"], keys["de"]);

                var languages = Field<ToolStripMenuItem>(form, "languageToolStripMenuItem").DropDownItems.Cast<ToolStripItem>();
                // Language items are told apart by their Tag. Clicking de switches the shared
                // Translation and rewrites labels, menus, buttons and column headers.
                languages.First(i => (string)i.Tag == "de").PerformClick();
                Assert.Equal("de", GetTranslation.Language);
                Assert.Equal("Armaturendaten", Field<Label>(form, "lblValveTitle").Text);
                // An unknown key gives an empty string, not the key itself or an exception.
                Assert.Equal(string.Empty, GetTranslation.GetText("no_such_key"));
                Assert.Equal(GetTranslation.GetText("Menu_file"), Field<ToolStripMenuItem>(form, "fileToolStripMenuItem1").Text);
                Assert.Equal(GetTranslation.GetText("gen_button_next"), Field<RoundedButton>(form, "NextButton").Text);
                Assert.Equal(GetTranslation.GetText("actuator_type_code"), Field<Label>(form, "lblColumn_1").Text);
                // Switches back before Exit; the finally sets the language again in case the test
                // stops early.
                languages.First(i => (string)i.Tag == language).PerformClick();

                Field<ToolStripMenuItem>(form, "exitToolStripMenuItem1").PerformClick();
                Assert.True(form.IsDisposed);
            }
            finally
            {
                GetTranslation.Language = language;
                form.Dispose();
            }
        }

        [Theory]
        [InlineData("VZBA-15-GGG-63-T-22-F04", true, "Nenndruck PN63\nMediumstemperatur -10 °C bis 180 °C")]
        [InlineData("VZAB-50-GG-16-E-V-F05-W", false, "Nenndruck PN16\nMediumstemperatur -10 °C bis 120 °C")]
        public void TheValveHintIsWrittenAgainInTheNewLanguage(string type, bool isBallValve, string german)
        {
            MainForm form = Open();
            string language = form.Language;
            try
            {
                // The valve is picked as in DataTests: through the radio, the checkbox and the
                // exact text in the combo.
                Field<RadioButton>(form, isBallValve ? "rbtnBall" : "rbtnButterfly").Checked = true;
                Field<CheckBox>(form, isBallValve ? "UseSpecifiedBallValveCheckBox" : "UseSpecifiedButterflyValveCheckBox").Checked = true;
                ComboBox valves = Field<ComboBox>(form, isBallValve ? "BallValveComboBox" : "ButterflyValveComboBox");
                valves.SelectedIndex = valves.FindStringExact(type);
                var hint = Field<Label>(form, "lblHintNomPressure");
                string before = hint.Text;

                var languages = Field<ToolStripMenuItem>(form, "languageToolStripMenuItem").DropDownItems.Cast<ToolStripItem>();
                languages.First(i => (string)i.Tag == "de").PerformClick();
                // The hint, built from the valve's nominal pressure and medium temperatures, is
                // expected in German after the switch and unchanged once the old language returns.
                Assert.Equal(german, hint.Text);
                languages.First(i => (string)i.Tag == language).PerformClick();
                Assert.Equal(before, hint.Text);
            }
            finally
            {
                GetTranslation.Language = language;
                form.Dispose();
            }
        }

        [Fact]
        public void TheSavedPortalCodeStaysChosen()
        {
            // Set before the form is built, so the form reads it at start; finally puts the old
            // value back.
            string saved = Properties.Settings.Default.PortalCode;
            Properties.Settings.Default.PortalCode = "us";
            try
            {
                using (MainForm form = Open())
                {
                    Assert.Equal("us", form.PortalCode);
                    var portals = Field<ToolStripMenuItem>(form, "portalToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>();
                    // Exactly one portal item is checked, and its text is us.
                    Assert.Equal(new[] { "us" }, portals.Where(i => i.Checked).Select(i => i.Text));
                }
            }
            finally
            {
                Properties.Settings.Default.PortalCode = saved;
            }
        }

        [Fact]
        public void UCUpDownHoldsAValueAboveItsMaximumAtTheMaximum()
        {
            using (var upDown = new UCUpDown())
            {
                int changes = 0;
                upDown.ValueChanged += (s, e) => changes++;
                upDown.ValueMaximum = 50;
                // With maximum 50, setting 80 holds at 50 (first change). Lowering the maximum to
                // 30 pulls the value down to 30 (second change), so ValueChanged fires twice.
                upDown.ValueTb = 80;
                Assert.Equal(50, upDown.ValueTb);
                upDown.ValueMaximum = 30;
                Assert.Equal(30, upDown.ValueTb);
                Assert.Equal(2, changes);
            }
        }

        [Fact]
        public void PageNavigationMarksAPageOneStepAway()
        {
            using (var navigation = new PageNavigation())
            {
                int changes = 0;
                navigation.selected_index_changed += () => changes++;
                // Setting the page count and then the index each raise selected_index_changed, two
                // in all; at index 2, btnLeft1 is enabled.
                navigation.Maximal_pages = 5;
                navigation.Index = 2;
                Assert.True(Field<Label>(navigation, "btnLeft1").Enabled);
                Assert.Equal(2, changes);
            }
        }

        [Fact]
        public void RoundedButtonClipsToItsNewSize()
        {
            using (var button = new RoundedButton())
            using (Graphics g = button.CreateGraphics())
            {
                button.Size = new Size(100, 30);
                // At 100 by 30 the clip region spans x 4 to 98 and y 2 to 28, which is 94 by 26.
                Assert.Equal(new RectangleF(4, 2, 94, 26), button.Region.GetBounds(g));
            }
        }

        [Fact]
        public void StateComboBoxRefusesADisabledItem()
        {
            // Index 0 is a placeholder with a null value; items 1 and 2 are the real choices.
            var items = new List<FilterItem> { new FilterItem(null, "-", ""), new FilterItem("a", "A", "c"), new FilterItem("b", "B", "c") };
            using (var form = new Form())
            using (var combo = new StateComboBox())
            {
                form.Controls.Add(combo);
                combo.DataSource = items;
                combo.DisplayMember = "Text";
                var chosen = new List<object>();
                combo.SelectedIndexChanged += (s, e) => chosen.Add(combo.SelectedItem);

                // A handler of StateChanged reads the new state.
                var states = new List<string>();
                items[2].StateChanged += () => states.Add(items[2].IsEnabled + " " + items[2].IsOpen);

                combo.SelectedIndex = 1;
                // Item 2 is disabled before the attempt to select it, so the selection should stay
                // on item 1 and SelectedIndexChanged never reports item 2.
                items[2].IsEnabled = false;
                combo.SelectedIndex = 2;
                items[2].IsOpen = true;

                Assert.Same(items[1], combo.SelectedItem);
                Assert.DoesNotContain(items[2], chosen);
                // Two StateChanged events, each read after its change: disabling gives False
                // False, opening gives False True.
                Assert.Equal(new[] { "False False", "False True" }, states);
            }
        }
    }
}
