using TalveVex;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using System.Diagnostics;
using System.Drawing.Printing;

namespace TalveVex
{
    public partial class MainForm : Form, IApplicationData, IActiveApplicationData, IResultRepresentation
    {
        #region Methods

        private void RefreshSavetySuggestion()
        {
            // Erstelle den Satz zur Sicherheitsrichtlinie für Kugelhähne
            if (rbtnBall.Checked)
                lblSavetyTip.Text = String.Format(Translation.GetTranslation.GetText("savetySuggestion"),
                                                                    (1.2).ToString(Application.CurrentCulture),
                                                                    (1.6).ToString(Application.CurrentCulture),
                                                                    (1.5).ToString(Application.CurrentCulture));
            else
                // Erstelle den Satz zur Sicherheitsrichtlinie für Klappenventile
                lblSavetyTip.Text = String.Format(Translation.GetTranslation.GetText("savetySuggestion"),
                                                    (1.35).ToString(Application.CurrentCulture),
                                                    (1.75).ToString(Application.CurrentCulture),
                                                    (1.5).ToString(Application.CurrentCulture));
        }

        private void PopulateLanguageSelection()
        {
            foreach (var item in Data.GetData.Language)
            {
                var newEntry = new ToolStripMenuItem(item.Language);
                newEntry.Tag = item.Language_key;
                newEntry.Click += toolStripMenuItem_click;
                newEntry.CheckedChanged += language_selection_changed;
                this.languageToolStripMenuItem.DropDownItems.Add(newEntry);
                // The menu item is checked after its CheckedChanged handler is attached, so the
                // handler also runs for the initial selection.
                if (newEntry.Tag.ToString() == language)
                    newEntry.Checked = true;
            }
        }

        private void PopulatePortalCodes()
        {
            // The list is cleared first because this runs again after a language change and would
            // otherwise duplicate entries.
            portalToolStripMenuItem.DropDownItems.Clear();
            foreach (DataSetSchwenkantriebe.Portal_codesRow item in Data.GetData.PortalCode.Rows)
            {
                if (item.Language == language)
                {
                    var newEntry = new ToolStripMenuItem(item.Portal_key);
                    newEntry.Name = item.Portal_key;
                    newEntry.CheckedChanged += portal_code_selection_changed;
                    newEntry.Click += toolStripMenuItem_click;
                    if (newEntry.Text == PortalCode)
                        newEntry.Checked = true;

                    portalToolStripMenuItem.DropDownItems.Add(newEntry);
                }
            }

            // If the stored portal code is not among the entries for this language, the first
            // entry is checked instead. This indexes item 0 and throws when no portal codes exist
            // for the language.
            if (!this.portalToolStripMenuItem.DropDownItems.ContainsKey(PortalCode))
                (this.portalToolStripMenuItem.DropDownItems[0] as ToolStripMenuItem).Checked = true;
        }

        private void toolStripMenuItem_click(object sender, EventArgs e)
        {
            // Clicking an already checked language or unit entry leaves it checked, so one entry
            // in each of these menus always stays selected.
            if ((sender as ToolStripMenuItem).OwnerItem.Equals(languageToolStripMenuItem) || (sender as ToolStripMenuItem).OwnerItem.Equals(portalToolStripMenuItem))
                if (!(sender as ToolStripMenuItem).Checked)
                    (sender as ToolStripMenuItem).Checked = true;
        }

        private void SomeActiveApplicationDataChanged(object sender, EventArgs e)
        {
            // Changes are ignored until isInit is set, so filling controls during start-up does
            // not trigger recalculation.
            if (isInit)
            {
                // Wurde ein geringerer oder ein höherer Versorgungsdruck ausgewählt?
                if (sender.Equals(comboBoxPressure))
                {
                    result_page_2_required(true);
                }
                else
                {
                    //Flanschdaten zu aktivieren / deaktivieren
                    panelFlangeData.Enabled = this.ckbActivateFlanges.Checked && this.SelectedZalleviaValve.Equals(string.Empty);
                    result_page_2_required(false);
                }
            }
        }

        public void DesignAdditionalParts(ResultCombination resComb, bool driveUnitFound, string driveUnit, ITechnicalData tecData)
        {
            Translation translation = Translation.GetTranslation;
            var sb = new System.Text.StringBuilder();
            // The title and text are cleared when flanges are off or no parts are needed, but the
            // text is rebuilt below anyway from Parts and driveUnitFound.
            if (!this.ckbActivateFlanges.Checked || !resComb.HasAdditionalParts)
            {
                lblAddPartsTitle.Text = string.Empty;
                txtAddPartsText.Text = string.Empty;
            }
            else
            {
                lblAddPartsTitle.Text = translation.GetText("application_required_additional_parts");
            }
            // Ist für diese Ergebniskombination ein Zusatzteil erforderlich
            if (resComb.Parts.Count > 0)
            {
                foreach (AdditionalPartsDecoder part in resComb.Parts)
                {
                    sb.AppendLine(translation.GetText(part.Additional_part.TranslationKey));
                    if (part.Additional_part is MountingKit)
                    {
                        sb.AppendLine(string.Format("{0} {1} > {2}", translation.GetText("flange_hole_pattern"),
                                                ((MountingKit)part.Additional_part).FlangeKeyLarge,
                                                ((MountingKit)part.Additional_part).FlangeKeySmall));
                        sb.AppendLine(string.Format("{0} {1} > {2}", translation.GetText("flange_sw"),
                                                part.Additional_part.WrenchSizeActuator,
                                                part.Additional_part.WrenchSizeValve));
                    }
                }
            }

            // Wurde ein Zallevia Medienauswahl-Antrieb gefunden so...
            if (driveUnitFound)
            {
                sb.AppendLine(translation.GetText("valve_medienauswahl_hint"));
                sb.AppendLine(translation.GetText("result_certificat_hint_combination_found"));
            }

            txtAddPartsText.Text = sb.ToString().Trim();

            // A scroll bar is only shown when the text exceeds three lines.
            if (txtAddPartsText.Lines.Length > 3)
                txtAddPartsText.ScrollBars = ScrollBars.Vertical;
            else
                txtAddPartsText.ScrollBars = ScrollBars.None;
        }

        private int GetKitID()
        {
            // -1 is returned when no catalogue valve is selected, when neither valve type is
            // checked, when no row matches the type, or when the row has no KitID.
            int kitID = -1;
            if (!String.IsNullOrEmpty(this.SelectedZalleviaValve))
            {
                if (this.rbtnBall.Checked)
                {
                    // FirstOrDefault means that with duplicate type entries only the first row
                    // counts.
                    DataSetSchwenkantriebe.ZalleviaBallValveRow Row = Data.GetData.ZalleviaBallValves.Where(f => f.Type == SelectedZalleviaValve).FirstOrDefault();
                    if (Row != null && !Row.IsKitIDNull())
                        kitID = Row.KitID;
                }
                else if (this.rbtnButterfly.Checked)
                {
                    DataSetSchwenkantriebe.ZalleviaButterflyValveRow Row = Data.GetData.ZalleviaButterflyValve.Where(f => f.Type == SelectedZalleviaValve).FirstOrDefault();
                    if (Row != null && !Row.IsKitIDNull())
                        kitID = Row.KitID;
                }

            }
            return kitID;
        }

        public void DesignResultList(ICalculation calc, ITechnicalData tecData)
        {
            // Wenn Flansche aktiviert wurden, zeige die Spalten an ;ansonsten nicht.
            if (ckbActivateFlanges.Checked)
            {
                lblColumn_4.Visible = true;
                lblColumn_5.Visible = true;
            }
            else
            {
                lblColumn_4.Visible = false;
                lblColumn_5.Visible = false;
            }

            // Wurden die Ergebnisse mit Aktuator gefunden? Dazu muss die Ergebnisliste mit den Zusatzteilen einen Eintrag haben
            if (calc.ResultListWithAdditionalParts != null && calc.ResultListWithAdditionalParts.Count > 0)
            {
                // Ergebnistext setzen
                this.lblResultText.Text = Translation.GetTranslation.GetText("ResCombText");
                tableLayoutPanelErgebnisse.Visible = true;
                chartResult.Visible = true;
                pbActPic.Visible = true;
                lblColumn_1.Visible = true;
                lblColumn_2.Visible = true;
                lblColumn_3.Visible = true;
                this.borderPanel_resultOptions.Enabled = true;
                btnPrint.Enabled = true;
                // All four rows are hidden first so rows left over from an earlier, longer result
                // list do not stay on screen.
                panelRow_1.Visible = false;
                panelRow_2.Visible = false;
                panelRow_3.Visible = false;
                panelRow_4.Visible = false;
                int countDAPS = 0, countDFPD = 0, i = 0;

                // Results are taken cheapest first by PriceFactorAdditionalParts. At most two DAPS
                // and two DFPD entries are accepted, and only the first four accepted ones fill
                // panel rows 1 to 4.
                foreach (KeyValuePair<string, ResultCombination> kvp in calc.ResultListWithAdditionalParts.OrderBy(kvp => kvp.Value.PriceFactorAdditionalParts))
                {
                    bool countOK = false;
                    // A result whose ActuatorType contains neither DAPS nor DFPD is never
                    // accepted.
                    if (kvp.Value.ActuatorType.Contains("DAPS") && countDAPS < 2)
                        countOK = true;
                    else if (kvp.Value.ActuatorType.Contains("DFPD") && countDFPD < 2)
                        countOK = true;

                    if (countOK)
                    {
                        if (i == 0)
                            write_Result_in_Panel_TableResult(kvp.Value, this.panelRow_1, tecData);
                        else if (i == 1)
                            write_Result_in_Panel_TableResult(kvp.Value, this.panelRow_2, tecData);
                        else if (i == 2)
                            write_Result_in_Panel_TableResult(kvp.Value, this.panelRow_3, tecData);
                        else if (i == 3)
                            write_Result_in_Panel_TableResult(kvp.Value, this.panelRow_4, tecData);

                        i++;
                        // The else branch counts every accepted result that is not DAPS as DFPD,
                        // which matches the acceptance test above.
                        if (kvp.Value.ActuatorType.Contains("DAPS"))
                            countDAPS++;
                        else
                            countDFPD++;
                    }

                    // Every row panel whose name contains "Row_" plus a row number up to i is made
                    // visible, so rows used so far appear; the column headers keep their own
                    // visibility. This runs inside the outer loop and repeats for every result,
                    // including skipped ones.
                    for (int l = 1; l <= i; l++)
                        foreach (Control c in this.tableLayoutPanelErgebnisse.Controls)
                            if (c.Name.Contains("Row_" + l))
                                c.Visible = true;
                }
            }
            else // Ansonsten Meldung  im Ergebnisfenster ausgeben, dass keine passenden Ergeb. gefunden wurden.
            {
                // Bild deaktivieren und keine sichtbaren Ergebnis-Komponenten
                this.pbActPic.Visible = false;
                this.tableLayoutPanelErgebnisse.Visible = false;
                this.lblColumn_1.Visible = false;
                this.lblColumn_2.Visible = false;
                this.lblColumn_3.Visible = false;
                this.lblColumn_4.Visible = false;
                this.lblColumn_5.Visible = false;
                this.borderPanel_resultOptions.Enabled = false;
                this.lblResultText.Text = Translation.GetTranslation.GetText("result_no_actuators_found");
                this.btnPrint.Enabled = false;
                this.lblResultTitle.Text = string.Empty;
            }
        }


        public void DrawDiagramm()
        {
            // Nothing is drawn without a calculation result; the chart then keeps its previous
            // series and axis settings.
            if (this.actuatorManager != null && this.actuatorManager.ResultListWithAdditionalParts.Count > 0)
            {
                Actuator actuator = create_selected_actuator();

                #region Create Valve Chart

                Translation translation = Translation.GetTranslation;
                // Lösche alle vorhandenen Graphen der Chart 
                chartResult.Series.Clear();

                // Erstelle eine neue Liste vom Typen Series, innerhalb welcher sich alle Daten der Ventilkurve befinden soll für die Charts
                System.Windows.Forms.DataVisualization.Charting.Series chartSeriesValve = new System.Windows.Forms.DataVisualization.Charting.Series(translation.GetText("gen_valve"));

                // Gehe von 0 bis 90 in 10er Schrittweite vor und Speicher alle nötigen Werte in der ChartSeries für die Ventilkurve ab
                for (int i = 0; i < 91; i += 9, i++)
                    if (i % 10 == 0)
                        chartSeriesValve.Points.AddXY(i, valve.ValvePoints[i / 10]);

                chartSeriesValve.ChartType = SeriesChartType.Spline;
                chartSeriesValve.BorderWidth = 2;

                // Sollen die Kurve angezeigt werden?
                if (isValveVisible)
                {
                    chartSeriesValve.Color = Color.Red;
                    chartSeriesValve.LegendToolTip = translation.GetText("hide_series");
                }
                else
                {
                    // Hidden curves are drawn transparent instead of being removed, so the legend
                    // entry stays and the real color is parked in Tag to be restored when the
                    // curve is shown again.
                    chartSeriesValve.Color = Color.Transparent;
                    // Speicher den Color-Wert, um diesen bie einem späteren Sichtbarmachen wieder zu verwenden.
                    chartSeriesValve.Tag = Color.Red;
                    chartSeriesValve.LegendToolTip = translation.GetText("show_series");
                }

                // Erstelle eine neue Liste vom Typen Series, innerhalb welcher sich alle Daten der Sicherheitskurve befinden soll für die Charts
                System.Windows.Forms.DataVisualization.Charting.Series chartSeriesSafety = new System.Windows.Forms.DataVisualization.Charting.Series(translation.GetText("ResCombChartTextSafety"));

                // Gehe von 0 bis 90 in 10er Schrittweite vor und speicher alle nötigen Werte in der ChartSeries für die Sicherheitskurve ab
                for (int i = 0; i < 91; i++)
                    if (i % 10 == 0)
                        chartSeriesSafety.Points.AddXY(i, valve.SafetyPoints[i / 10]);

                chartSeriesSafety.ChartType = SeriesChartType.Spline;
                chartSeriesSafety.BorderDashStyle = ChartDashStyle.Dash;
                chartSeriesSafety.BorderWidth = 2;

                // Sollen die Kurve angezeigt werden?
                if (isSavetyVisible)
                {
                    chartSeriesSafety.Color = Color.Red;
                }
                else
                {
                    chartSeriesSafety.Color = Color.Transparent;
                    // Speicher den Color-Wert, um diesen bei einem späteren Sichtbarmachen wieder zu verwenden.
                    chartSeriesSafety.Tag = Color.Red;
                }

                System.Windows.Forms.DataVisualization.Charting.Series chartSeriesTorque = null;
                // Erstelle nur dann eine Kurve für das Reset-Torque Verhälnis, falls es auch verwendet werden soll
                if (ResetTorqueFactor > 0)
                {
                    // Erstelle eine neue Liste vom Typen Series, innerhalb welcher sich alle Daten der Sicherheitskurve befinden soll für die Charts
                    chartSeriesTorque = new System.Windows.Forms.DataVisualization.Charting.Series(translation.GetText("ResCombChartTextResetTourque"));

                    // Gehe von 0 bis 90 in 10er Schrittweite vor und speicher alle nötigen Werte in der ChartSeries für die Sicherheitskurve ab
                    for (int i = 0; i < 10; i++)
                        if (valve.ResetTorquePoints[i] != 0)
                            chartSeriesTorque.Points.AddXY(i * 10, valve.ResetTorquePoints[i]);

                    chartSeriesTorque.ChartType = SeriesChartType.Spline;
                    chartSeriesTorque.BorderDashStyle = ChartDashStyle.Dot;
                    chartSeriesTorque.BorderWidth = 2;

                    // Sollen die Kurve angezeigt werden?
                    if (isResetTorqueVisible)
                    {
                        chartSeriesTorque.Color = Color.Green;
                    }
                    else
                    {
                        chartSeriesTorque.Color = Color.Transparent;
                        // Speicher den Color-Wert, um diesen bei einem späteren Sichtbarmachen wieder zu verwenden.
                        chartSeriesTorque.Tag = Color.Green;
                    }

                    // Zeige die Legende trotzdem an
                    chartSeriesTorque.IsVisibleInLegend = true;
                }
                // Speicher die erstellten Listen in der Chart ab
                chartResult.Series.Add(chartSeriesValve);
                chartResult.Series.Add(chartSeriesSafety);
                if (chartSeriesTorque != null)
                    chartResult.Series.Add(chartSeriesTorque);

                chartSeriesValve.IsVisibleInLegend = true;
                chartSeriesSafety.IsVisibleInLegend = true;

                #endregion
                #region Create Actuator Chart

                // Gab es ein Ergebnis eines Aktuators
                if (actuatorManager.ResultListWithAdditionalParts.Count > 0)
                {
                    // Erstelle eine neue Liste vom Typen Series, innerhalb welcher sich alle Daten der Aktuatorkurve befinden soll für die Charts
                    Series actPointList = new Series(translation.GetText("gen_actuator"));

                    // Gehe von 0 bis 90 in 10er Schrittweite vor und Speicher alle nötigen Werte in der ChartSeries für die Aktuatorkurve ab
                    for (int i = 0; i < 10; i++)
                        actPointList.Points.AddXY(i * 10, actuator.ActuatorPoints[i]);

                    actPointList.ChartType = SeriesChartType.Spline;
                    actPointList.BorderDashStyle = ChartDashStyle.Solid;
                    actPointList.BorderWidth = 2;

                    // Sollen die Kurve angezeigt werden?
                    if (isDriveVisible)
                    {
                        actPointList.Color = ZalleviaColor.Caerul;
                    }
                    else
                    {
                        actPointList.Color = Color.Transparent;
                        // Speicher den Color-Wert, um diesen bei einem späteren Sichtbarmachen wieder zu verwenden.
                        actPointList.Tag = ZalleviaColor.Caerul;
                    }

                    // Bestimme, welchen Punkt der Aktuator Kurve man als Maximum darstellt
                    // The Y axis maximum starts from the actuator torque at 0 degrees; for single
                    // acting actuators it is raised to Spring90 below if that value is larger.
                    double maxChartSeries = actuator.ActuatorPoints[0];

                    // Speicher die erstellte Liste in der Chart ab
                    chartResult.Series.Add(actPointList);

                    // Zeige die Legende trotzdem an
                    actPointList.IsVisibleInLegend = true;

                    // Soll zudem noch die Springkurve dargestellt werden
                    if (!IsDoubleActing)
                    {
                        // Erstelle eine neue Liste vom Typen Series, innerhalb welcher sich alle Daten der Federkurve befinden soll für die Charts
                        Series fedPointList = new Series(translation.GetText("gen_spring"));

                        // Gehe von 0 bis 90 in 10er Schrittweite vor und Speicher alle nötigen Werte in der ChartSeries für die Federkurve ab
                        for (int i = 0; i < 10; i++)
                            fedPointList.Points.AddXY(i * 10, ((ActuatorSingleActing)actuator).SpringP[i]);

                        //Die Graphen sollen mittels Splines zusammen gezeichnet werden
                        fedPointList.ChartType = SeriesChartType.Spline;
                        fedPointList.BorderDashStyle = ChartDashStyle.Solid;
                        fedPointList.BorderWidth = 2;

                        // Sollen die Kurve angezeigt werden?
                        if (isSpringVisible)
                        {
                            fedPointList.Color = ZalleviaColor.Canul;
                        }
                        else
                        {
                            fedPointList.Color = Color.Transparent;
                            // Speicher den Color-Wert, um diesen bie einem späteren Sichtbarmachen wieder zu verwenden.
                            fedPointList.Tag = ZalleviaColor.Canul;
                        }
                        // Bestimme, welchen Wert die Differenz in der Springkurve annimmt, wenn der Aktuator mit Netzwerk versorgt wird 
                        if (((ActuatorSingleActing)actuator).Spring90 > actuator.ActuatorPoints[0])
                            maxChartSeries = ((ActuatorSingleActing)actuator).Spring90;

                        // Speicher die erstellte Liste in der Chart ab und zeige sie trodzem in der Legende an
                        chartResult.Series.Add(fedPointList);
                        fedPointList.IsVisibleInLegend = true;
                    }

                    // The axis top is rounded up to the next multiple of 5 below 100 and of 50
                    // from 100 on. Example: a maximum of 42 gives 42 + (5 - 2) = 45; a maximum of
                    // 130 gives 130 + (50 - 30) = 150. An exact multiple still moves up one full
                    // step, so 40 becomes 45.
                    if (maxChartSeries < 100)
                    {
                        this.chartResult.ChartAreas[0].AxisY.Maximum = maxChartSeries + (5 - (maxChartSeries % 5));
                        // The tick interval is the rounded maximum divided by the step and
                        // multiplied by 20. Example: 45 / 5 * 20 = 180; 150 / 50 * 20 = 60.
                        this.chartResult.ChartAreas[0].AxisY.MajorTickMark.Interval = ((maxChartSeries + (5 - (maxChartSeries % 5)))) / 5 * 20;
                    }
                    else
                    {
                        this.chartResult.ChartAreas[0].AxisY.Maximum = maxChartSeries + (50 - (maxChartSeries % 50));
                        this.chartResult.ChartAreas[0].AxisY.MajorTickMark.Interval = ((maxChartSeries + (50 - (maxChartSeries % 50)))) / 50 * 20;
                    }
                }

                this.chartResult.ChartAreas[0].AxisY.Minimum = 0;
                this.chartResult.ChartAreas[0].AxisX.Maximum = 90;
                this.chartResult.ChartAreas[0].AxisX.Minimum = 0;
                this.chartResult.ChartAreas[0].AxisY.MajorGrid.Enabled = false;
                this.chartResult.ChartAreas[0].AxisX.MajorGrid.Interval = 10;
                this.chartResult.ChartAreas[0].AxisY.MinorTickMark.LineWidth = 0;
                this.chartResult.ChartAreas[0].AxisY.MinorTickMark.Enabled = false;

                #endregion
            }
        }

        public void CreateHyperLinksForActuator(IProduct dec)
        {
            // Erzeuge einen Link für den Balkenbutton, was in eine Liste gespeichert wurde
            string langPort = string.Format("{0}_{1}", Language, portCode);
            // Each label's links are cleared before adding one link over the whole text, so
            // repeated selection never stacks links.
            this.llblShoppingCart.Links.Clear();
            this.llblShoppingCart.Links.Add(0, llblShoppingCart.Text.Length, string.Format(hypLinks["basket"], dec.PartNumber));
            this.llblCAD.Links.Clear();
            this.llblCAD.Links.Add(0, llblCAD.Text.Length, string.Format(hypLinks["cad"], langPort, dec.PartNumber));
            this.llblAccesoiries.Links.Clear();
            this.llblAccesoiries.Links.Add(0, llblAccesoiries.Text.Length, string.Format(hypLinks["acc"], langPort, dec.PartNumber));
            this.llblDataSheet.Links.Clear();
            this.llblDataSheet.Links.Add(0, llblDataSheet.Text.Length, string.Format(hypLinks["dsheet"], langPort, dec.PartNumber));
            this.llblDoc.Links.Clear();
            this.llblDoc.Links.Add(0, llblDoc.Text.Length, string.Format(hypLinks["doc"], langPort, dec.PartNumber));
        }

        public void ChangePicture(IProduct dec)
        {
            pbActPic.Image = Util.GetImage(dec.PictureKey);
        }

        public void SetSelectedActuator(ICalculation resultData)
        {
            //Fall mehr als 1 EIntrag aber vorhanden
            if (resultData.ResultListWithAdditionalParts.Count > 1)
            {
                radioButtonRow_1.Checked = true;
            }
            //Falls genau  EIntrag vorhanden
            else if (resultData.ResultListWithAdditionalParts.Count == 1)
            {
                radioButtonRow_1.Checked = true;
                SelectedActuatorIdentCode = labelR1_1.Text;
            }
            else
                SelectedActuatorIdentCode = string.Empty;
        }

        private void write_Result_in_Panel_TableResult(ResultCombination resComb, Panel pan, ITechnicalData tecData)
        {
            //Befüllt die gegebene Zeile / Panel mit einem/n Radiobutton und Bildchen sowie mit aktuellen Überschriften
            foreach (Control c in pan.Controls)
            {
                if (c is RadioButton)
                    (c as RadioButton).Checked = false;
                else if (c is PictureBox)
                {
                    if (IsDoubleActing)
                        (c as PictureBox).Image = Util.ScaleImage(Util.GetImage(tecData.DoubleActingActuatorDecoders[resComb.ActuatorTypeCode].PictureKey), 27);
                    else
                        (c as PictureBox).Image = Util.ScaleImage(Util.GetImage(tecData.SingleActingActuatorDecoders[resComb.ActuatorTypeCode].PictureKey), 27);
                    (c as PictureBox).SizeMode = PictureBoxSizeMode.StretchImage;
                }
                else if (c is Label)
                {
                    // Labels are matched by name fragments "_1" to "_5", so control names in a row
                    // must keep these suffixes unique, otherwise the first matching branch wins.
                    if ((c as Label).Name.Contains("_1")) //Antriebstyp-Code
                        (c as Label).Text = resComb.ActuatorTypeCode;
                    else if ((c as Label).Name.Contains("_2")) // Antriebstyp-Code
                    {
                        if (IsDoubleActing)
                            (c as Label).Text = tecData.DoubleActingActuatorDecoders[resComb.ActuatorTypeCode].PartNumber;
                        else
                            (c as Label).Text = tecData.SingleActingActuatorDecoders[resComb.ActuatorTypeCode].PartNumber;
                    }
                    else if ((c as Label).Name.Contains("_3"))  // Antriebsprinzip
                        (c as Label).Text = Translation.GetTranslation.GetText(resComb.ActuatorType);
                    else if ((c as Label).Name.Contains("_4"))  // Benötigte Zusatzteile
                    {
                        // Wurde der Zusatzteile mit angekreuzt?
                        if (ckbActivateFlanges.Checked)
                        {
                            (c as Label).Text = Translation.GetTranslation.GetText(resComb.TranslationKey);
                            (c as Label).Visible = true;
                        }
                        else
                        {
                            (c as Label).Text = "-";
                            (c as Label).Visible = false;
                        }
                    }
                    else if ((c as Label).Name.Contains("_5")) // Ist in Zallevia-Katalog vorhanden (Wird nur bei Nutzung der optionalen Flanschdaten angezeigt!)
                    {
                        // Wurde der optionalen Flanschdaten angekreuzt?
                        if (ckbActivateFlanges.Checked)
                        {
                            // Wenn das Ergebnis als Kombination im Zallevia-Katalog vorhanden ist und  Zusatzteile benötigt werden 
                            if (resComb.IsInCatalogue && resComb.Parts.Count > 0)
                                (c as Label).Text = "\u2713";
                            else
                                (c as Label).Text = "-";

                            (c as Label).Visible = true;
                        }
                        else
                        {
                            (c as Label).Text = "-";
                            (c as Label).Visible = false;
                        }
                    }
                }
            }
        }

        private void TranslateTableLayoutPanelColumns()
        {
            Translation translation = Translation.GetTranslation;
            // SPALTEN BESCHRIFTUNGEN
            //1. Antriebstypen-Code, 2. Bestellnummer, 3. Antriebsprinzip
            this.lblColumn_1.Text = translation.GetText("actuator_type_code");
            this.lblColumn_2.Text = translation.GetText("result_certificate_04_part_numb");
            this.lblColumn_3.Text = translation.GetText("actuator_principle");
            //4. Benötigte Zusatzteile
            this.lblColumn_4.Text = translation.GetText("application_required_additional_parts");

            //5. Ist in Zallevia-Katalog vorhanden (Wird nur bei Nutzung der optionalen Flanschdaten angezeigt!)
            this.lblColumn_5.Text = translation.GetText("ResComb_Zallevia_Katalog");

            // Wenn Flansche aktiviert wurden, zeige die Spalten an ;ansonsten nicht.
            if (ckbActivateFlanges.Checked)
            {
                this.lblColumn_4.Visible = true;
                this.lblColumn_5.Visible = true;
            }
            else
            {
                lblColumn_4.Visible = false;
                lblColumn_5.Visible = false;
            }
        }

        // Legt das Zallevia Medienauswahl Produkt bzw. Antrieb passend zum Ergebnis in der DAS/DFPD-Panels ab
        private void design_ball_valve_drive_unit_panel(IProduct dec, Point locPanel, Panel pan)
        {
            pan.Location = locPanel;
            // Design für das Zallevia Medienauswahl ablegen
            foreach (Control c in pan.Controls)
            {
                if (c is LinkLabel)
                {
                    (c as LinkLabel).Text = dec.TypeCode;
                    (c as LinkLabel).Links.Add(0, c.Text.Length, string.Format(hypLinks["addParts"], Language + "_" + portCode, dec.TypeCode));
                }
                else if (c is Label)
                {
                    if (c.Name.Contains("Title"))
                        c.Text = Translation.GetTranslation.GetText("valve_medienauswahl_hint");
                    else if (c.Name.Contains("_1"))
                        c.Text = Translation.GetTranslation.GetText("result_certificat_hint_combination_found");
                }
            }
        }

        private void rbtn_Ergebnisliste_checked_changed(object rbtn, EventArgs e)
        {
            if (rbtn is RadioButton && (rbtn as RadioButton).Parent != null)
            {
                if ((rbtn as RadioButton).Checked)
                {
                    ((rbtn as RadioButton).Parent as Panel).BackColor = ZalleviaColor.Sucaerul;
                    set_selected_actuator_of_checked_Rbtn(rbtn);

                    // For each panel only the first other radio button found is unchecked, which
                    // relies on each row panel holding one radio button.
                    foreach (Control con in tableLayoutPanelErgebnisse.Controls)
                    {
                        if (con is Panel)
                            foreach (Control c in (con as Panel).Controls)
                                if (c is RadioButton && !c.Equals(rbtn))
                                {
                                    (c as RadioButton).Checked = false;
                                    break;
                                }
                    }
                }
                else
                    if ((rbtn as RadioButton).Parent != null && (rbtn as RadioButton).Parent is Panel)
                        ((rbtn as RadioButton).Parent as Panel).BackColor = Color.White;
            }
        }

        //Erstellt ein Panel mit allen nötigen Daten für den Befehlssatz für Ventiladapter
        private Panel DesignAdapter_Panel(int id)
        {
            Panel pan = new Panel();
            pan.Height = 38;

            Translation tra = Translation.GetTranslation;

            // Without a kit row for this id the panel is returned empty but still 38 pixels high.
            DataSetSchwenkantriebe.ValveKitRow vkRow = Data.GetData.ValveKit.Where(f => f.KitID == id).FirstOrDefault();

            if (vkRow != null)
            {
                Label lblTitle = new Label();
                lblTitle.Font = new Font("Trebuchet MS", 9, FontStyle.Bold);
                lblTitle.Location = new Point(3, 0);
                lblTitle.AutoSize = true;
                lblTitle.BackColor = Color.Transparent;
                lblTitle.Text = tra.GetText("mounting_kit");
                lblTitle.AutoSize = true;
                pan.Controls.Add(lblTitle);

                Label lblText = new Label();
                lblText.Location = new Point(3, 19);
                lblText.AutoSize = true;
                lblText.BackColor = Color.Transparent;
                lblText.Text = vkRow.PartNo + " - " + vkRow.Type;
                pan.Controls.Add(lblText);
            }
            return pan;
        }

        public void InitDefaultValues()
        {
            // Default: Breakaway Torque: 25 Nm
            ucBreakAwayTorque.ValueTb = 25;
            comboBoxFlangeCode.SelectedItem = "F03";
            comboBoxSW.SelectedItem = "9";
            // The default 1.1 must be formatted in the current culture to match an entry produced
            // by SetDefaultSafetyFactors.
            comboBoxSafety.SelectedItem = (1.1).ToString(Application.CurrentCulture);
            comboBoxResetTorqueFactor.SelectedItem = "0 %";
            SelectedActuatorIdentCode = string.Empty;
            SelectedZalleviaValve = string.Empty;

            //Wähle den default Antriebsdruck aus, dessen Wert im Comboboxitem.Value knapp oberhalb von 5.5 bar liegt. Ergo 6 bar
            foreach (ComboBoxItem item in comboBoxPressure.Items)
            {
                // The default pressure is the first item whose value is above 5.5; if none matches,
                // the previous selection stays.
                if (Convert.ToSingle(item.Value) > 5.5f)
                {
                    comboBoxPressure.SelectedItem = item;
                    break;
                }
            }

            //Als Defaultsatz ist Kugelhahn vorselektiert
            rbtnBall.Checked = true;
            //Als Defaultsatz ist doppelt wirkend vorselektiert
            rbtnDoubleAct.Checked = true;
            //Als Defaultsatz ist normal geschlossen vorselektiert
            rbtnNormClosed.Checked = true;
        }

        private void btn_print_result_click(object sender, EventArgs e)
        {
            try
            {
                // An error while creating or opening the PDF is shown to the user.
                PDF_document_required(this.chartResult);
            }
            catch (Exception ex)
            {
                // Behandlung, wenn beim Ausdrucken der A4-Seiten ein Fehler auftauch
                MessageBox.Show(ex.Message);
            }
        }

        private void set_selected_actuator_of_checked_Rbtn(object sender)
        {
            if (sender is RadioButton)
            {
                RadioButton rbtn = (RadioButton)sender;
                if (rbtn.Checked)
                    if (rbtn.Parent != null)
                        foreach (Control c in rbtn.Parent.Controls)
                            if (c is Label && (c as Label).Name.Contains("_1"))
                            { // der Kontrollknopf wurde angeklickt und speicher den Typ-Code des gewählten Antriebes für spätere Auswahl auf der Seite 3
                                SelectedActuatorIdentCode = (c as Label).Text;
                                break;
                            }
            }
        }

        #region Handje methodes for hyperlinks
        private void CreateHyperLinks()
        {
            hypLinks = new SortedList<string, string>();
            hypLinks.Add("doc", "https://www.vendor.example/cat/xdki/DKI3WebDocuments.asp?lang={0}&part={1}");
            hypLinks.Add("dsheet", "https://www.vendor.example/cat/{0}/DKI3WebDataSheet.asp?part={1}&pdf=true");
            hypLinks.Add("acc", "https://www.vendor.example/cat/{0}/DKI3WebAccessories.asp?part={1}");
            hypLinks.Add("cad", "https://www.vendor.example/cat/{0}/DKI3WebCAD.asp?part={1}");
            hypLinks.Add("parts", "https://spareparts.vendor.example/xDKI/xDKI.asp?xU=shop1&xP=shop1&xR=SPCMasterV1&SearchAdvanced=1&TypePlate_PartNo={0}&xL={1}");
            hypLinks.Add("basket", "https://ssp.vendor.example/addtobasket/wrap?m_1={0}&q_1=1&ic1_1=&ic2_1=&xm_1=");
            hypLinks.Add("addParts", "https://www.vendor.example/cat/{0}/search?query={1}");
            hypLinks.Add("partForBasket", "m_{0}={1}&q_{0}={2}&ic1_{0}=&ic2_{0}=&xm_{0}=");
            hypLinks.Add("basketOnly", "https://ssp.vendor.example/addtobasket/wrap?");
        }

        private void Link_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The shopping cart link opens the basket dialog; all other labels start the URL
            // stored in the clicked link's data.
            if (sender.Equals(llblShoppingCart))
                ShowAddToBasketDialog(hypLinks);
            else if ((sender as LinkLabel).Links[0] != null)
                Process.Start(new ProcessStartInfo(e.Link.LinkData.ToString()));
        }

        #endregion Handje methodes for hyperlinks

        #endregion

        #region Properties

        private void SetDefaultSafetyFactors()
        {
            this.comboBoxSafety.Items.Clear();
            // Offers safety factors from 1.00 to 2.00 in steps of 0.05, 21 entries, formatted in
            // the current culture so the decimal separator matches the UI.
            for (int i = 0; i < 105; i += 5)
            {
                comboBoxSafety.Items.Add((1d + i / 100d).ToString(Application.CurrentCulture));
            }
        }
    }
    #endregion
}
