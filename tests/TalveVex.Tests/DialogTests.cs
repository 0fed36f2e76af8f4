/*
 * Opens each dialog the way the program does and answers it through its controls. Dialogs a test
 * creates are shown modally by Answer, which fills them in from the Shown event. Dialogs the main
 * window creates itself are found by a polling timer that AnswerWhenOpen starts before the opening
 * click. Results are then read from the dialog's properties, the main window, a generated PDF or
 * the built hyperlink.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static TalveVex.Tests.TestSupport;

namespace TalveVex.Tests
{
    /// <summary>
    /// Each dialog opened as the main window opens it, answered through its own controls.
    /// </summary>
    public class DialogTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too (true); indexing [0] throws when no control has that
            // name, so a renamed control fails the test at once.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Shows the dialog modally; once it is on screen, answer fills it in and presses a button.
        /// </summary>
        private static DialogResult Answer(Form dialog, Action answer)
        {
            // Subscribing before ShowDialog matters: the handler runs inside the modal loop, and
            // the button it presses ends the dialog so ShowDialog can return its result.
            dialog.Shown += (s, e) => answer();
            return dialog.ShowDialog();
        }

        /// <summary>
        /// Runs answer on the first T the main window opens, for dialogs it creates itself.
        /// </summary>
        private static void AnswerWhenOpen<T>(Action<T> answer) where T : Form
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the modal loop of
            // a dialog the main window shows. The tests start it before the opening click and read
            // the answer right after that click.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so a dialog that exists but is not yet shown is left
                // for a later tick.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    // Disposing before answering stops further ticks, so the answer runs once.
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        [Fact]
        public void ProjectNameIsTheCertificatesFileNameAndIsPrintedOnIt()
        {
            // ??= keeps any resolver already set and otherwise installs a fallback, so PDF
            // creation has fonts to draw with.
            PdfSharp.Fonts.GlobalFontSettings.FontResolver ??= new PdfSharp.Snippets.Font.FailsafeFontResolver();
            using (var main = new MainForm())
            using (var pfi = new ProjectName())
            {
                Assert.Equal(DialogResult.OK, Answer(pfi, () =>
                {
                    Find<TextBox>(pfi, "txtProjectName").Text = "Pumpwerk Nord";
                    Find<Button>(pfi, "OkButton").PerformClick();
                }));
                Assert.Equal("Pumpwerk Nord", pfi.ReturnString);

                // The certificate goes to the temp folder under the project name, and the out path
                // is expected to equal this file.
                string file = Path.Combine(Path.GetTempPath(), pfi.ReturnString + ".pdf");
                var dataSource = Field<DataSource>(main, "dataSource");
                var decoders = main.IsDoubleActing ? dataSource.DoubleActingActuatorDecoders : dataSource.SingleActingActuatorDecoders;
                PdfCertificate.Create(Field<ActuatorManager>(main, "actuatorManager"), main, main, decoders[main.SelectedActuatorIdentCode],
                    Field<IProduct>(main, "valve"), Field<object>(main, "chartResult"), pfi.ReturnString, file, out string path, false, null);

                Assert.Equal(file, path);
                // An external text extractor prints the PDF's text to standard output ("-"). All
                // output is read before WaitForExit, so a full pipe cannot stall the child
                // process.
                var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                string text = pdftotext.StandardOutput.ReadToEnd();
                pdftotext.WaitForExit();
                Assert.Contains("Pumpwerk Nord", text);
                File.Delete(file);
            }
        }

        [Fact]
        public void ActuatorCombinationTellsWhichWayToOrder()
        {
            using (var dialog = new ActuatorCombination())
            {
                // The combination is offered first; the user switches to valve and drive separately.
                Assert.True(dialog.IsCombinationChoosen);
                Assert.Equal(DialogResult.OK, Answer(dialog, () =>
                {
                    Find<RadioButton>(dialog, "rbtnSeparately").Checked = true;
                    Find<Button>(dialog, "OkButton").PerformClick();
                }));
                Assert.False(dialog.IsCombinationChoosen);
            }
        }

        [Fact]
        public void ShoppingBasketLinkHoldsEveryPartWithItsQuantity()
        {
            using (var main = new MainForm())
            {
                var hypLinks = Field<SortedList<string, string>>(main, "hypLinks");
                var dataSource = Field<DataSource>(main, "dataSource");
                var result = Field<ActuatorManager>(main, "actuatorManager").ResultListWithAdditionalParts[main.SelectedActuatorIdentCode];
                var drive = (main.IsDoubleActing ? dataSource.DoubleActingActuatorDecoders : dataSource.SingleActingActuatorDecoders)[result.ActuatorTypeCode];
                var valve = Data.GetData.ZalleviaBallValves.First();
                var accessories = new List<Accessories>
                {
                    new Accessories("577281", "VSNC-FC-M52-MD-G14-FN-1A1-EX4-A", "namurValve", true),
                    new Accessories("3482807", "SRBC-CA3-YR90-N-20N-ZC-C2P20-EX4", "sensorBox", true),
                };
                // The basket gets the chosen drive's result, the first ball valve row, two
                // accessories and the two link templates the main window holds.
                using (var dialog = new ShoppingBasket(result, main.IsDoubleActing, dataSource, hypLinks["basket"], hypLinks["partForBasket"], false, string.Empty, valve.Type, accessories))
                {
                    Assert.Equal(DialogResult.OK, Answer(dialog, () =>
                    {
                        // Row 3 is the fourth grid row, the second accessory, so its quantity 4
                        // should appear as q_4=4 while the other parts keep 1.
                        Find<DataGridView>(dialog, "BasketDataGridView").Rows[3].Cells["Quantity"].Value = 4;
                        Find<Button>(dialog, "OkButton").PerformClick();
                    }));
                    // The link begins with the basket template filled with the drive's part
                    // number, then numbers each further part: the valve as m_2, the accessories as
                    // m_3 and m_4.
                    Assert.StartsWith(string.Format(hypLinks["basket"], drive.PartNumber) + "&m_2=" + valve.PartNo + "&q_2=1&", dialog.Hyperlink);
                    Assert.Contains("&m_3=577281&q_3=1&", dialog.Hyperlink);
                    Assert.Contains("&m_4=3482807&q_4=4&", dialog.Hyperlink);
                }
            }
        }

        [Fact]
        public void DisclaimerShowsTheTermsOfUseFromTheHelpMenu()
        {
            using (var main = new MainForm())
            {
                string shown = null;
                // Registered before the menu click, because the dialog is answered from the timer
                // while that click is still running.
                AnswerWhenOpen<Disclaimer>(dialog =>
                {
                    shown = Find<TextBox>(dialog, "txtDisclaimer").Text;
                    Find<Button>(dialog, "OkButton").PerformClick();
                });
                Field<ToolStripMenuItem>(main, "conditionsToolStripMenuItem1").PerformClick();
                Assert.False(string.IsNullOrEmpty(shown));
                Assert.Equal(Translation.GetTranslation.GetText("disclaimer_text"), shown);
            }
        }

        [Fact]
        public void FlangefinderSetsTheMainWindowsFlangeCodeOfAKnownDiameterOnly()
        {
            using (var main = new MainForm())
            {
                // The picture in the flange panel opens the flange finder.
                Action openFromFlangePanel = () => typeof(MainForm).GetMethod("conditionsToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { Field<PictureBox>(main, "pictureBox4"), EventArgs.Empty });
                // First pass: 70 is a known diameter, so closing the finder should set the main
                // window's flange key to F07.
                AnswerWhenOpen<Flangefinder>(dialog =>
                {
                    Find<TextBox>(dialog, "txtDiameter").Text = 70.ToString();
                    Find<Button>(dialog, "OkButton").PerformClick();
                });
                openFromFlangePanel();
                Assert.Equal("F07", main.FlangeKey);

                Flangefinder shown = null;
                string said = null;
                // Second pass: 51.5 matches no row. The result label is read before OK, and the
                // flange key must stay at F07 from the first pass.
                AnswerWhenOpen<Flangefinder>(dialog =>
                {
                    shown = dialog;
                    Find<TextBox>(dialog, "txtDiameter").Text = 51.5.ToString();
                    said = Find<Label>(dialog, "lblResult").Text;
                    Find<Button>(dialog, "OkButton").PerformClick();
                });
                openFromFlangePanel();
                Assert.Null(shown.FlangeCode);
                Assert.Equal(Translation.GetTranslation.GetText("flangefinder_no_match"), said);
                Assert.Equal("F07", main.FlangeKey);
            }
        }

        [Fact]
        public void AnOpenFilterBoxOffersTheOtherChoicesOfItsOwn()
        {
            using (var dialog = new SelectButterflyValve())
            {
                dialog.Show();
                var types = Field<StateComboBox>(dialog, "TypeOfValveComboBox");
                var items = (List<FilterItem>)types.DataSource;
                Field<ButterflyValveFilter>(dialog, "valveFilter").CurrentTypeOfValve = items[1];
                // No valve has two types, so the other type is greyed while the box is shut.
                Assert.False(items[2].IsEnabled);
                // OnDropDown is protected, so reflection raises it as if the user opened the list;
                // while it is open, the other choices of this box are enabled again.
                typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(types, new object[] { EventArgs.Empty });
                Assert.True(items[2].IsEnabled);
            }
        }

        [Fact]
        public void ChoosingInAFilterBoxFiltersTheValveGrid()
        {
            using (var dialog = new SelectBallValve())
            {
                dialog.Show();
                var grid = Field<DataGridView>(dialog, "ValvesDataGridView");
                int all = grid.RowCount;
                var materials = Field<StateComboBox>(dialog, "MaterialComboBox");
                // Index 1 picks a material entry. The grid should then keep at least one row but
                // not all of them, and each remaining HousingMaterial equals that entry's Value.
                materials.SelectedIndex = 1;
                string material = ((FilterItem)materials.SelectedItem).Value;
                Assert.InRange(grid.RowCount, 1, all - 1);
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(material, r.Cells["HousingMaterial"].Value));
            }
        }
    }
}
