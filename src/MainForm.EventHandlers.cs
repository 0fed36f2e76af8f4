/*
 * Event handlers and helpers of the main form that run its two-page valve/actuator wizard: pairs
 * of radio buttons are kept mutually exclusive by hand, and each change ends by refreshing the
 * safety suggestion and calling result_page_2_required(false). Choosing a catalogue ball or
 * butterfly valve sets the shared SelectedZalleviaValve string. That string seeds the break-away
 * torque limit and value and selects the flange code and width across flat. It also fills the
 * nominal pressure hint and is copied into the valve object, so it must be set before those
 * lookups run. The chart handlers set the axis titles and let a legend click hide or show a series
 * while recording which series are visible. On closing, the chosen portal code and language are
 * saved to the application settings.
 */
using TalveVex.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static TalveVex.Translation;

namespace TalveVex
{
    public partial class MainForm : Form, IApplicationData, IActiveApplicationData, IResultRepresentation
    {
        #region Chart

        /// <summary>
        /// translates chart texts
        /// </summary>
        private void TranslateChart()
        {
            // Titles are centred; the Y title is rotated 270 degrees so it reads bottom to top
            // alongside the vertical axis, while the X title stays horizontal.
            chartResult.ChartAreas[0].AxisY.TitleAlignment = StringAlignment.Center;
            chartResult.ChartAreas[0].AxisY.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            chartResult.ChartAreas[0].AxisY.TitleFont = new Font("Trebuchet MS", 8, FontStyle.Regular);

            chartResult.ChartAreas[0].AxisX.TitleAlignment = StringAlignment.Center;
            chartResult.ChartAreas[0].AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
            chartResult.ChartAreas[0].AxisX.TitleFont = new Font("Trebuchet MS", 8, FontStyle.Regular);

            // Both titles are looked up through the translation, so the labels follow whatever
            // language it holds when this method runs.
            chartResult.ChartAreas[0].AxisY.Title = GetTranslation.GetText("gen_torque");
            chartResult.ChartAreas[0].AxisX.Title = GetTranslation.GetText("gen_angle");
        }


        /// <summary>
        /// Fills the pressure list with twelve entries from 2.5 to 8 in steps of 0.5; each item
        /// keeps the float as Value and shows it in the current culture, e.g. 3.5 appears as "3,5
        /// Bar" under a comma-decimal culture.
        /// </summary>
        private void SetDefaultPressureItems()
        {
            comboBoxPressure.Items.Clear();
            foreach (float d in new[] { 2.5f, 3, 3.5f, 4, 4.5f, 5, 5.5f, 6, 6.5f, 7, 7.5f, 8 })
            {
                ComboBoxItem item = new ComboBoxItem();
                item.Value = d;
                item.Text = d.ToString(Application.CurrentCulture) + " Bar";
                comboBoxPressure.Items.Add(item);
            }
        }

        /// <summary>
        /// Builds the flange code list from both catalogue tables plus whatever the combo already
        /// lists, then removes duplicates and sorts; e.g. ball codes {F05}, butterfly codes {F05,
        /// F07} and an existing F07 give the list F05, F07.
        /// </summary>
        private void SetDefaultFlangeCodes()
        {

            EnumerableRowCollection<string> ballValveFlangeCodes = Data.GetData.ZalleviaBallValves.Select(f => f.FlangeCode);
            EnumerableRowCollection<string> butterflyValveFlangeCodes = Data.GetData.ZalleviaButterflyValve.Select(f => f.FlangeCode);

            List<string> flangeCodes = new List<string>();
            flangeCodes.AddRange(ballValveFlangeCodes);
            flangeCodes.AddRange(butterflyValveFlangeCodes);
            // Items already in the combo are carried over by their ToString text, so entries added
            // elsewhere survive the rebuild.
            foreach (var item in comboBoxFlangeCode.Items)
            {
                flangeCodes.Add(item.ToString());
            }
            flangeCodes = flangeCodes.Distinct().OrderBy(f => f).ToList();

            // The merged list is then bound as the DataSource, which from here on supplies the
            // combo's entries.
            comboBoxFlangeCode.Items.Clear();
            comboBoxFlangeCode.DataSource = flangeCodes;

        }

        #endregion

        #region Event

        /// <summary>
        /// if the language is changed
        /// </summary>
        private void language_selection_changed(object sender, EventArgs e)
        {
            // Only a checked item does anything; the unchecks made in the loop below, if they
            // raise this handler again, fall out at this test.
            if (sender is ToolStripMenuItem && (sender as ToolStripMenuItem).Checked)
            {
                foreach (ToolStripMenuItem item in languageToolStripMenuItem.DropDownItems)
                {
                    if (!item.Equals(sender))
                    {
                        item.Checked = false;
                    }
                }
                // The language is taken from the item's Tag, not from its visible text.
                Language = (sender as ToolStripMenuItem).Tag.ToString();
            }
        }
        /// <summary>
        /// if the portalCode is changed
        /// </summary>
        private void portal_code_selection_changed(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem && (sender as ToolStripMenuItem).Checked)
            {
                // Unlike the language handler, the portal code is the item's visible Text; it is
                // kept in portCode and written to the settings when the form closes.
                portCode = (sender as ToolStripMenuItem).Text;
                // With a single portal item there is nothing else to uncheck.
                if (portalToolStripMenuItem.DropDownItems.Count > 1)
                {
                    foreach (ToolStripMenuItem item in portalToolStripMenuItem.DropDownItems)
                    {
                        if (!item.Equals(sender))
                        {
                            item.Checked = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// changes the parameter panel if needed
        /// </summary>
        private void control_rbtns(object sender, EventArgs e)
        {
            // The sender must be a RadioButton. Each branch sets the partner of a pair to the
            // opposite state, so the pairs double/single acting, ball/butterfly and normally
            // closed/opened act as exclusive groups whatever container they sit in.
            RadioButton rbtn = (RadioButton)sender;
            if (rbtn.Equals(rbtnDoubleAct))
            {
                rbtnSingleAct.Checked = !rbtn.Checked;
            }
            else if (rbtn.Equals(rbtnSingleAct))
            {
                rbtnDoubleAct.Checked = !rbtn.Checked;
            }
            else if (rbtn.Equals(rbtnBall))
            {
                rbtnButterfly.Checked = !rbtn.Checked;
                // The ball valve refresh runs after the partner is updated, because it tests
                // rbtnBall.Checked itself.
                SetSelectedZalleviaBallValve();
            }
            else if (rbtn.Equals(rbtnButterfly))
            {
                rbtnBall.Checked = !rbtn.Checked;
                SetSelectedZalleviaButterflyValve();
            }
            else if (rbtn.Equals(rbtnNormClosed))
            {
                rbtnNormOpened.Checked = !rbtn.Checked;
            }
            else if (rbtn.Equals(rbtnNormOpened))
            {
                rbtnNormClosed.Checked = !rbtn.Checked;
            }
            // The parent panel's border follows this button's state; since the handler runs for
            // both buttons of a pair, one panel gets the highlighted border and the other the
            // plain one.
            draw_panel_border_manually(rbtn.Parent, rbtn.Checked);
            // The "use specified" check box depends only on the valve type, while the valve combo
            // and find button need both the type and the check box.
            UseSpecifiedBallValveCheckBox.Enabled = rbtnBall.Checked;
            if (rbtnBall.Checked)
            {
                BallValveComboBox.Enabled = rbtnBall.Checked && UseSpecifiedBallValveCheckBox.Checked;
                FindBallValveButton.Enabled = rbtnBall.Checked && UseSpecifiedBallValveCheckBox.Checked;
            }
            else
            {
                BallValveComboBox.Enabled = false;
                FindBallValveButton.Enabled = false;
            }

            UseSpecifiedButterflyValveCheckBox.Enabled = rbtnButterfly.Checked;
            if (rbtnButterfly.Checked)
            {
                ButterflyValveComboBox.Enabled = rbtnButterfly.Checked && UseSpecifiedButterflyValveCheckBox.Checked;
                FindButterflyValveButton.Enabled = rbtnButterfly.Checked && UseSpecifiedButterflyValveCheckBox.Checked;
            }
            else
            {
                ButterflyValveComboBox.Enabled = false;
                FindButterflyValveButton.Enabled = false;
            }

            // Only the selection panel of the chosen valve type is shown.
            BallSelectPanel.Visible = rbtnBall.Checked;

            ButterflySelectPanel.Visible = rbtnButterfly.Checked;

            // Like the other input handlers in this file, the change ends with a new safety
            // suggestion and result_page_2_required(false).
            RefreshSavetySuggestion();
            result_page_2_required(false);
        }

        /// <summary>
        /// goes to next page 
        /// </summary>
        private void Btn_Control_forward(object sender, EventArgs e)
        {
            // Moves forward first and then recalculates, whereas the second-page link calculates
            // before switching.
            this.tabControlMain.SelectedIndex++;
            CalculateResultRefreshUI();
        }
        /// <summary>
        /// goes to previews  page
        /// </summary>
        private void Btn_Control_back(object sender, EventArgs e)
        {
            // Going back does not recalculate.
            this.tabControlMain.SelectedIndex--;
        }
        /// <summary>
        /// clicked navigation link to go to the first page
        /// </summary>
        private void lbl_FirstPage_Click(object sender, EventArgs e)
        {
            this.tabControlMain.SelectedIndex = 0;
        }
        /// <summary>
        /// clicked navigation link to go to the second page. calculates the required torque before interaction
        /// </summary>
        private void lbl_SecondPage_Click(object sender, EventArgs e)
        {
            CalculateResultRefreshUI();
            this.tabControlMain.SelectedIndex = 1;
        }
        /// <summary>
        /// manually draw panel-border
        /// </summary>
        private void draw_panel_border_manually(object panel, bool isChecked)
        {
            // Parents that are not ColoredBorderPanel are left alone; a checked panel gets a
            // Caerul border 3 pixels wide, an unchecked one a Canul border 1 pixel wide.
            if (panel is ColoredBorderPanel)
            {
                if (isChecked)
                {
                    (panel as ColoredBorderPanel).BorderColor = ZalleviaColor.Caerul;
                    (panel as ColoredBorderPanel).BorderWidth = 3;
                }
                else
                {
                    (panel as ColoredBorderPanel).BorderColor = ZalleviaColor.Canul;
                    (panel as ColoredBorderPanel).BorderWidth = 1;
                }
            }
        }
        /// <summary>
        /// activates corresponding radio button (blue panel click event)
        /// </summary>
        private void panel_with_blue_border_click(object sender, EventArgs e)
        {
            // Only the first RadioButton among the panel's children is checked; the return stops
            // the loop there.
            if (sender is ColoredBorderPanel)
            {
                foreach (Control ctrl in (sender as ColoredBorderPanel).Controls)
                {
                    if (ctrl is RadioButton)
                    {
                        (ctrl as RadioButton).Checked = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the handler above, every unchecked RadioButton in the container is checked; a
        /// PictureBox sender uses its parent's children instead of its own.
        /// </summary>
        private void panel_pictureBox_click(object sender, EventArgs e)
        {
            if (sender is Panel)
            {
                foreach (Control ctrl in (sender as Panel).Controls)
                {
                    if (ctrl is RadioButton && !(ctrl as RadioButton).Checked)
                    {
                        (ctrl as RadioButton).Checked = true;
                    }
                }
            }
            else if (sender is PictureBox)
            {
                foreach (Control ctrl in (sender as PictureBox).Parent.Controls)
                {
                    if (ctrl is RadioButton && !(ctrl as RadioButton).Checked)
                    {
                        (ctrl as RadioButton).Checked = true;
                    }
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The portal code and language are written back and saved on every close, so the next
        /// start can read them from the settings.
        /// </summary>
        private void form_closing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.PortalCode = portCode;
            Settings.Default.Language = language;
            Settings.Default.Save();
        }

        private void conditionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two menu items share this handler: the one equal to conditionsToolStripMenuItem1
            // opens "conditions", any other sender opens "flange_finder".
            if (sender.Equals(conditionsToolStripMenuItem1))
            {
                form_required("conditions");
            }
            else
            {
                form_required("flange_finder");
            }
        }

        /// <summary>
        /// Draws the row separator lines onto the panel with CreateGraphics when the panel paints.
        /// </summary>
        private void draw_panel_line(object sender)
        {
            // A TableLayoutPanel is a Panel too, so it is kept out of this branch for its own.
            if (sender is Panel && !(sender is TableLayoutPanel))
            {
                Panel panel = sender as Panel;
                using (var graphics = (sender as Panel).CreateGraphics())
                {
                    Pen pen = new Pen(Color.Black, 2);
                    Pen pen2 = new Pen(Color.Black, 1);
                    // Panels whose Name contains "_1" get a 2-pixel top line and a 1-pixel bottom
                    // line; all others get only the bottom line.
                    if (panel.Name.Contains("_1"))
                    {
                        graphics.DrawLine(pen, (sender as Panel).ClientRectangle.Left,
                            (sender as Panel).ClientRectangle.Top, (sender as Panel).ClientRectangle.Right,
                            (sender as Panel).ClientRectangle.Top);
                        // Bottom lies one past the last pixel row (Top plus Height), so Bottom - 1
                        // draws on the last visible row; e.g. a panel 30 high gets its line at y =
                        // 29.
                        graphics.DrawLine(pen2, (sender as Panel).ClientRectangle.Left,
                            (sender as Panel).ClientRectangle.Bottom - 1, (sender as Panel).ClientRectangle.Right,
                            (sender as Panel).ClientRectangle.Bottom - 1);
                    }
                    else
                    {
                        graphics.DrawLine(pen2, (sender as Panel).ClientRectangle.Left,
                            (sender as Panel).ClientRectangle.Bottom - 1, (sender as Panel).ClientRectangle.Right,
                            (sender as Panel).ClientRectangle.Bottom - 1);
                    }
                    pen.Dispose();
                    pen2.Dispose();
                    graphics.Dispose();
                }
            }
            else if (sender is TableLayoutPanel)
            {
                // A TableLayoutPanel always gets both lines, with the bottom one drawn at Bottom
                // itself rather than Bottom - 1.
                Pen pen = new Pen(Color.Black, 2);
                Pen pen2 = new Pen(Color.Black, 1);
                using (var graphics = (sender as TableLayoutPanel).CreateGraphics())
                {
                    graphics.DrawLine(pen, (sender as TableLayoutPanel).ClientRectangle.Left,
                        (sender as TableLayoutPanel).ClientRectangle.Top, (sender as TableLayoutPanel).ClientRectangle.Right,
                        (sender as TableLayoutPanel).ClientRectangle.Top);
                    graphics.DrawLine(pen2, (sender as TableLayoutPanel).ClientRectangle.Left,
                        (sender as TableLayoutPanel).ClientRectangle.Bottom, (sender as TableLayoutPanel).ClientRectangle.Right,
                        (sender as TableLayoutPanel).ClientRectangle.Bottom);
                    pen.Dispose();
                    pen2.Dispose();
                    graphics.Dispose();
                }
            }
        }

        /// <summary>
        /// All row panels share this paint handler, which only delegates to the line drawing above.
        /// </summary>
        private void panelRow_2_Paint(object sender, PaintEventArgs e)
        {
            draw_panel_line(sender);
        }

        /// <summary>
        /// Clicking a row checks the first RadioButton found; if it is already checked nothing is
        /// set, so no further change is raised. The panel's own children are searched when the row
        /// is clicked, and the sender's parent's children when a control inside it is.
        /// </summary>
        private void radiobtn_panel_row_click(object sender, EventArgs e)
        {
            if (sender is Panel)
            {
                foreach (Control ctrl in (sender as Panel).Controls)
                {
                    if (ctrl is RadioButton)
                    {
                        if ((ctrl as RadioButton).Checked)
                        {
                            return;
                        }
                        (ctrl as RadioButton).Checked = true;
                        return;
                    }
                }
            }
            else
            {
                foreach (Control ctrl in (sender as Control).Parent.Controls)
                {
                    if (ctrl is RadioButton)
                    {
                        if ((ctrl as RadioButton).Checked)
                        {
                            return;
                        }
                        (ctrl as RadioButton).Checked = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The hint is shown only when the break-away torque value equals its maximum exactly, e.g.
        /// when a catalogue valve has just set both to its BreakAwayTorque.
        /// </summary>
        private void set_hint_nom_pressure_visibility(object sender, EventArgs e)
        {
            if (ucBreakAwayTorque.ValueTb == ucBreakAwayTorque.ValueMaximum)
            {
                lblHintNomPressure.Visible = true;
            }
            else
            {
                lblHintNomPressure.Visible = false;
            }
            result_page_2_required(false);
        }

        private void FindBallValveButton_Click(object sender, EventArgs e)
        {
            // The chosen product is applied only when the dialog returns OK with a non-empty name.
            SelectBallValve sbv = new SelectBallValve();
            if (sbv.ShowDialog() == DialogResult.OK && sbv.SelectedProduct != string.Empty)
            {
                // Setting Text lets the combo pick the matching list entry, and the resulting
                // selection change leads to the ball valve refresh through the
                // SelectedIndexChanged handler.
                BallValveComboBox.Text = sbv.SelectedProduct;
            }
        }

        /// <summary>
        /// The valve combo and its find button are enabled and shown only while the check box is
        /// ticked; the valve selection is then refreshed for the new state.
        /// </summary>
        private void UseSpecifiedBallValveCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            BallValveComboBox.Enabled = UseSpecifiedBallValveCheckBox.Checked;
            FindBallValveButton.Enabled = UseSpecifiedBallValveCheckBox.Checked;

            BallValveComboBox.Visible = UseSpecifiedBallValveCheckBox.Checked;
            FindBallValveButton.Visible = UseSpecifiedBallValveCheckBox.Checked;
            SetSelectedZalleviaBallValve();

        }

        /// <summary>
        /// Leaving the combo with nothing selected and a non-empty list selects the first entry, so
        /// the valve refresh has a selected row to cast.
        /// </summary>
        private void BallValveComboBox_Leave(object sender, EventArgs e)
        {
            if (BallValveComboBox.SelectedIndex == -1 && BallValveComboBox.Items.Count > 0)
            {
                BallValveComboBox.SelectedIndex = 0;
            }
        }

        private void BallValveComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSelectedZalleviaBallValve();
        }

        private void ButterflyValveComboBox_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            SetSelectedZalleviaButterflyValve();
        }

        private void ButterflyValveComboBox_Leave(object sender, EventArgs e)
        {
            if (ButterflyValveComboBox.SelectedIndex == -1 && ButterflyValveComboBox.Items.Count > 0)
            {
                ButterflyValveComboBox.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// SelectedZalleviaValve is set from the combo text first, because both the lookup below
        /// and AddBallValveInfo search the catalogue by it. The selected row's BreakAwayTorque
        /// becomes both the limit and the value of the torque field.
        /// </summary>
        private void SetSelectedZalleviaBallValve()
        {
            if (UseSpecifiedBallValveCheckBox.Checked && rbtnBall.Checked)
            {
                this.SelectedZalleviaValve = BallValveComboBox.Text;
                DataSetSchwenkantriebe.ZalleviaBallValveRow selectedValve = (DataSetSchwenkantriebe.ZalleviaBallValveRow)((DataRowView)BallValveComboBox.SelectedItem).Row;
                ucBreakAwayTorque.ValueMaximum = selectedValve.BreakAwayTorque;
                ucBreakAwayTorque.ValueTb = selectedValve.BreakAwayTorque;
                // A Type equal to the combo text gives the flange code and width across flat; when
                // none matches, as with text typed that is no catalogue type, both selections are
                // cleared.
                DataSetSchwenkantriebe.ZalleviaBallValveRow foundRow = Data.GetData.ZalleviaBallValves
                    .Where(f => f.Type == SelectedZalleviaValve).FirstOrDefault();
                if (foundRow != null)
                {
                    comboBoxFlangeCode.SelectedItem = foundRow.FlangeCode;
                    comboBoxSW.SelectedItem = foundRow.WidthAcrossFlat;
                    // With a nominal pressure the hint is filled and shown; without one only its
                    // text is cleared.
                    if (foundRow.NominalPressure != null)
                    {
                        lblHintNomPressure.Text = NominalPressureHint(foundRow);
                        lblHintNomPressure.Visible = true;
                    }
                    else
                    {
                        lblHintNomPressure.Text = string.Empty;
                    }
                }
                else
                {
                    comboBoxFlangeCode.SelectedItem = null;
                    comboBoxSW.SelectedItem = null;
                }
                lblActuatorSelectionTitle.Text = GetTranslation.GetText("actuator_anweisung") + " - " + this.SelectedZalleviaValve;
            }
            else
            {
                // Without a specified ball valve the name is emptied, the torque limit goes back
                // to 10000.0, the flange and width combos are enabled and the hint and title
                // suffix are removed; the torque value itself is left as it is.
                this.SelectedZalleviaValve = string.Empty;
                ucBreakAwayTorque.ValueMaximum = 10000.0;
                comboBoxFlangeCode.Enabled = true;
                comboBoxSW.Enabled = true;
                lblHintNomPressure.Visible = false;
                lblActuatorSelectionTitle.Text = GetTranslation.GetText("actuator_anweisung");
            }
            // Runs last so the valve object sees the name set above.
            AddBallValveInfo();
        }

        /// <summary>
        /// The hint of a catalogue valve row in the current language: its nominal pressure and,
        /// where both are present, its medium temperature from the minimum {0} to the maximum {1}.
        /// </summary>
        private static string NominalPressureHint(DataRow row)
        {
            // E.g. a row with NominalPressure 16, MediumTempMin -10 and MediumTempMax 120 gives
            // the translated "nominalpressure" text followed by " 16", then a new line with the
            // translated temperature text filled with -10 and 120; if either temperature is null
            // only the first line is returned.
            string text = GetTranslation.GetText("nominalpressure") + " " + row["NominalPressure"];
            if (!row.IsNull("MediumTempMin") && !row.IsNull("MediumTempMax"))
            {
                text += "\n" + string.Format(GetTranslation.GetText("mediumTemperature"), row["MediumTempMin"], row["MediumTempMax"]);
            }
            return text;
        }

        /// <summary>
        /// Does nothing while valve is null. With a specified ball valve the catalogue row whose
        /// Type equals SelectedZalleviaValve supplies the part number, type and picture key; if no
        /// row matches, the valve keeps its earlier values. Otherwise the valve is reset.
        /// </summary>
        private void AddBallValveInfo()
        {
            if (valve != null)
            {
                if (UseSpecifiedBallValveCheckBox.Checked && rbtnBall.Checked)
                {
                    DataSetSchwenkantriebe.ZalleviaBallValveRow selectedValve = Data.GetData.ZalleviaBallValves
                    .Where(f => f.Type == SelectedZalleviaValve).FirstOrDefault();
                    if (selectedValve != null)
                    {
                        valve.SetValues(selectedValve.PartNo, selectedValve.Type, selectedValve.PictureKey);
                    }
                }
                else
                {
                    valve.ResetValues();
                }
            }
        }

        /// <summary>
        /// Same as the ball valve version, but searching the butterfly valve table under the
        /// butterfly check box and radio button.
        /// </summary>
        private void AddButterflyInfo()
        {
            if (valve != null)
            {
                if (UseSpecifiedButterflyValveCheckBox.Checked && rbtnButterfly.Checked)
                {
                    DataSetSchwenkantriebe.ZalleviaButterflyValveRow selectedRow = Data.GetData.ZalleviaButterflyValve
                        .Where(f => f.Type == SelectedZalleviaValve).FirstOrDefault();
                    if (selectedRow != null)
                    {
                        valve.SetValues(selectedRow.PartNo, selectedRow.Type, selectedRow.PictureKey);
                    }
                }
                else
                {
                    valve.ResetValues();
                }
            }
        }

        private void FindButterflyValveButton_Click(object sender, EventArgs e)
        {
            SelectButterflyValve sbv = new SelectButterflyValve();
            // As with the ball valve dialog, only an OK result with a non-empty product changes
            // the combo text.
            if (sbv.ShowDialog() == DialogResult.OK && sbv.SelectedProduct != string.Empty)
            {
                ButterflyValveComboBox.Text = sbv.SelectedProduct;
            }
        }

        /// <summary>
        /// Mirrors the ball valve check box: enable and visibility follow the tick, then the
        /// selection is refreshed.
        /// </summary>
        private void UseSpecifiedButterflyValveCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ButterflyValveComboBox.Enabled = UseSpecifiedButterflyValveCheckBox.Checked;
            FindButterflyValveButton.Enabled = UseSpecifiedButterflyValveCheckBox.Checked;

            ButterflyValveComboBox.Visible = UseSpecifiedButterflyValveCheckBox.Checked;
            FindButterflyValveButton.Visible = UseSpecifiedButterflyValveCheckBox.Checked;
            SetSelectedZalleviaButterflyValve();
        }


        /// <summary>
        /// Mirrors the ball valve refresh for the butterfly valve table, except that a type with no
        /// matching row also clears the hint text.
        /// </summary>
        private void SetSelectedZalleviaButterflyValve()
        {
            if (UseSpecifiedButterflyValveCheckBox.Checked && rbtnButterfly.Checked)
            {
                this.SelectedZalleviaValve = ButterflyValveComboBox.Text;
                DataSetSchwenkantriebe.ZalleviaButterflyValveRow selectedValve = (DataSetSchwenkantriebe.ZalleviaButterflyValveRow)((DataRowView)ButterflyValveComboBox.SelectedItem).Row;
                ucBreakAwayTorque.ValueMaximum = selectedValve.BreakAwayTorque;
                ucBreakAwayTorque.ValueTb = selectedValve.BreakAwayTorque;
                DataSetSchwenkantriebe.ZalleviaButterflyValveRow foundRow = Data.GetData.ZalleviaButterflyValve
                    .Where(f => f.Type == SelectedZalleviaValve).FirstOrDefault();
                if (foundRow != null)
                {
                    comboBoxFlangeCode.SelectedItem = foundRow.FlangeCode;
                    comboBoxSW.SelectedItem = foundRow.WidthAcrossFlat;

                    if (foundRow.NominalPressure != null)
                    {

                        lblHintNomPressure.Text = NominalPressureHint(foundRow);
                        lblHintNomPressure.Visible = true;
                    }
                    else
                    {
                        lblHintNomPressure.Text = string.Empty;
                    }
                }
                else
                {
                    comboBoxFlangeCode.SelectedItem = null;
                    comboBoxSW.SelectedItem = null;
                    lblHintNomPressure.Text = string.Empty;
                }
                lblActuatorSelectionTitle.Text = GetTranslation.GetText("actuator_anweisung") + " - " + this.SelectedZalleviaValve;
            }
            else
            {
                this.SelectedZalleviaValve = string.Empty;
                ucBreakAwayTorque.ValueMaximum = 10000.0;
                comboBoxFlangeCode.Enabled = true;
                comboBoxSW.Enabled = true;
                lblHintNomPressure.Visible = false;
                lblActuatorSelectionTitle.Text = GetTranslation.GetText("actuator_anweisung");
            }
            // Runs last so the valve object sees the name set above.
            AddButterflyInfo();
        }

        private void ButterflyValveComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSelectedZalleviaButterflyValve();
        }

        #endregion

        /// <summary>
        /// On page index 1 the actuator bar and text are highlighted in Caerul and the valve bar is
        /// plain; on any other page it is the other way round.
        /// </summary>
        private void HandleUIColoring()
        {
            if (tabControlMain.SelectedIndex == 1)
            {
                lblBalkenValve.BackColor = Color.White;
                lblBalkenValveText.ForeColor = Color.Black;
                lblBalkenActuator.BackColor = ZalleviaColor.Caerul;
                lblBalkenActuatorText.ForeColor = ZalleviaColor.Caerul;
            }
            else
            {
                lblBalkenValve.BackColor = ZalleviaColor.Caerul;
                lblBalkenValveText.ForeColor = ZalleviaColor.Caerul;
                lblBalkenActuator.BackColor = Color.White;
                lblBalkenActuatorText.ForeColor = Color.Black;
            }
        }

        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            HandleUIColoring();
        }

        private void rbtnNormOpened_CheckedChanged(object sender, EventArgs e)
        {
            result_page_2_required(false);
        }

        private void chartResult_MouseDown(object sender, MouseEventArgs e)
        {
            // Only clicks on a legend item act; the item's Name is used as the series name for
            // every lookup below.
            var hitInfo = chartResult.HitTest(e.X, e.Y);
            if (hitInfo.ChartElementType == System.Windows.Forms.DataVisualization.Charting.ChartElementType.LegendItem)
            {
                System.Windows.Forms.DataVisualization.Charting.LegendItem item = (System.Windows.Forms.DataVisualization.Charting.LegendItem)hitInfo.Object;
                bool isVisible;

                // Hiding keeps the current colour in the series' Tag and paints it Transparent;
                // showing restores the colour from the Tag, so a series must have been hidden here
                // before it can be shown.
                if (chartResult.Series[item.Name].Color != Color.Transparent)
                {
                    chartResult.Series[item.Name].Tag = chartResult.Series[item.Name].Color;
                    chartResult.Series[item.Name].Color = Color.Transparent;
                    chartResult.Series[item.Name].LegendToolTip = GetTranslation.GetText("show_series");
                    isVisible = false;
                }
                else
                {
                    chartResult.Series[item.Name].Color = (Color)chartResult.Series[item.Name].Tag;
                    chartResult.Series[item.Name].LegendToolTip = GetTranslation.GetText("hide_series");
                    isVisible = true;
                }
                // The visibility flags are matched by comparing the name with translated texts, so
                // series names must be the translations in the current language; a name that
                // matches none changes no flag.
                if (item.Name == GetTranslation.GetText("gen_valve"))
                {
                    isValveVisible = isVisible;
                }
                else if (item.Name == GetTranslation.GetText("ResCombChartTextSafety"))
                {
                    isSavetyVisible = isVisible;
                }
                else if (item.Name == GetTranslation.GetText("ResCombChartTextResetTourque"))
                {
                    isResetTorqueVisible = isVisible;
                }
                else if (item.Name == GetTranslation.GetText("gen_actuator"))
                {
                    isDriveVisible = isVisible;
                }
                else if (item.Name == GetTranslation.GetText("gen_spring"))
                {
                    isSpringVisible = isVisible;
                }
            }

        }

        /// <summary>
        /// The two Namur options can be chosen only while the Namur check box is ticked; any change
        /// is passed on to NamurAccessoryChanged.
        /// </summary>
        private void ckbNamurValve_CheckedChanged(object sender, EventArgs e)
        {
            rbNamurValveWithoutEx4.Enabled = ckbNamurValve.Checked;
            rbNamurValveWithEx4.Enabled = ckbNamurValve.Checked;
            NamurAccessoryChanged();
        }

        private void rbNamurValveWithEx4_CheckedChanged(object sender, EventArgs e)
        {
            NamurAccessoryChanged();
        }

        /// <summary>
        /// The designer's components container is disposed only when disposing is true; the base
        /// class is always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
