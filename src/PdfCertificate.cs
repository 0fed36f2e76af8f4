/*
 * Renders a one- or two-page A4 PDF certificate for a chosen actuator and valve and saves it under
 * the given file name. Create is the only public entry point. It draws a logo and a right-hand
 * header with the date and the assembly version. It then draws label/value rows for actuator,
 * valve, pressure and safety data, an optional combination hint, valve facts and a chart image,
 * and adds a second page when accessories exist. The private helpers each draw one item and, when
 * asked, move a vertical cursor passed by ref, so the order of the calls decides the layout.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Timer = System.Threading.Timer;

namespace TalveVex
{
    /// <summary>
    /// Class which is used to code PFD certificates
    /// </summary>
    public static class PdfCertificate
    {
        /// <summary>
        /// this method is used to code PFD certificates
        /// </summary>
        /// <param name="calc">ICalculation</param>
        /// <param name="appDataActive">IActiveApplicationData</param>
        /// <param name="appData">IApplicationData</param>
        /// <param name="antDec">IProduct</param>
        /// <param name="valvDec">IProduct</param>
        /// <param name="chart1">object (winform chart)</param>
        /// <param name="projektName">string</param>
        /// <param name="saveString">string</param>
        /// <param name="path">out string</param>
        /// <param name="isCombAv">boolean</param>
        /// <param name="combCode">IProduct</param>
        public static void Create(ICalculation calc, IActiveApplicationData appDataActive, IApplicationData appData, IProduct antDec, IProduct valvDec, object chart1,
            string projektName, string saveString, out string path, bool isCombAv, IProduct combCode)
        {
            // Every label below is looked up through this translator by key; values such as type
            // codes, part numbers and the project name are printed as given.
            var trans = Translation.GetTranslation;
            var pdf = new PdfDocument();
            var page = pdf.AddPage();
            page.Size = PdfSharp.PageSize.A4;
            // These flags deny content extraction, editing, annotations and form filling in the
            // saved file; they are set before anything is drawn or saved.
            var security = pdf.SecuritySettings;
            security.PermitExtractContent = false;
            security.PermitModifyDocument = false;
            security.PermitAnnotations = false;
            security.PermitFormsFill = false;

            // All drawing on the first page goes through this one XGraphics; the accessory page
            // below gets its own.
            var xGraph = XGraphics.FromPdfPage(page);
            // Bold and plain share the 8.75 pt size, so a label and its value on one row have the
            // same height; the other sizes serve the title, small hints, section headings and the
            // header block.
            XFont fontBold = new XFont("Trebuchet Ms", 8.75, XFontStyleEx.Bold);
            XFont fontPlain = new XFont("Trebuchet Ms", 8.75, XFontStyleEx.Regular);
            XFont fontTitle = new XFont("Trebuchet Ms", 12.75, XFontStyleEx.Bold);
            XFont fontHint = new XFont("Trebuchet Ms", 5.0, XFontStyleEx.Regular);
            XFont fontCategory = new XFont("Trebuchet Ms", 9.75, XFontStyleEx.Bold);
            XFont fontDate = new XFont("Trebuchet MS", 9.75, XFontStyleEx.Regular);

            //Setting the logo and headline
            AddLogo(xGraph, page, System.IO.Directory.GetCurrentDirectory() + "\\Zallevia_Logo.png", page.Width - XUnit.FromMillimeter(50.0),
                XUnit.FromMillimeter(50.0));

            // Layout constants are in millimetres from the page's top-left corner. On A4 (210 mm
            // wide) the body starts 22 mm from the left and keeps 50 mm free on the right, so
            // paragraphs and the chart get 210 - 22 - 50 = 138 mm of width.
            XUnit textMargTop = XUnit.FromMillimeter(64.4);

            XUnit textMargLeft = XUnit.FromMillimeter(22.0);

            XUnit textMargRight = XUnit.FromMillimeter(50.0);

            // Value column: 22 + 95 = 117 mm from the left edge.
            XUnit normalTextPosX = textMargLeft + XUnit.FromMillimeter(95.0);

            // The header block keeps its own cursor, starting 3 mm below the body's, so drawing it
            // leaves pageYPos untouched.
            XUnit normalTextPosY = textMargTop + XUnit.FromMillimeter(3.0);

            // Label column: 22 + 45 = 67 mm from the left, between the picture area at the margin
            // and the value column.
            XUnit macMarginLeft = textMargLeft + XUnit.FromMillimeter(45.0);

            // pageYPos holds the vertical position of the body text; every AddText and
            // AddParagraph call advances it through its ref parameter.
            XUnit pageYPos = textMargTop;

            // Extra gaps in millimetres added after a line: 1.5 mm between rows inside a section
            // and 6.5 mm after a section's last row. AddText turns them into points, e.g. 1.5 mm =
            // 1.5 * 72 / 25.4 ≈ 4.25 pt.
            float heading3Zeilenabstand = 1.5f;
            float headingZeilenabstand = 6.5f;

            //Create header
            AddText(xGraph, fontDate, page, trans.GetText("result_certificate_12_date"),
                ref normalTextPosY, page.Width - XUnit.FromMillimeter(42.3f), true, XUnit.FromMillimeter(10.0), 0);
            // Each header label and its value sit in one column 42.3 mm from the right edge, each
            // on its own line; the label uses a zero gap so it stays close to its value.
            AddText(xGraph, fontDate, page, DateTime.Now.ToShortDateString(),
                ref normalTextPosY, page.Width - XUnit.FromMillimeter(42.3f), true, XUnit.FromMillimeter(10.0), 1);
            AddText(xGraph, fontDate, page, trans.GetText("result_certificate_version"),
                ref normalTextPosY, page.Width - XUnit.FromMillimeter(42.3f), true, XUnit.FromMillimeter(10.0), 0);

            // Only the major, minor and build parts of the executing assembly's version are shown;
            // the 5 mm gap ends the header block.
            AddText(xGraph, fontDate, page, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major + "." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor + "." +
                                            System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build,
                ref normalTextPosY, page.Width - XUnit.FromMillimeter(42.3f), true, XUnit.FromMillimeter(10.0), 5);

            // The title is the first use of the body cursor pageYPos and is followed by a 6.5 mm
            // gap.
            AddText(xGraph, fontTitle, page, trans.GetText("result_certificate_title"),
                ref pageYPos, textMargLeft, true, textMargLeft, headingZeilenabstand);

            //Adding headline "Selected Actuator"

            AddText(xGraph, fontBold, page, trans.GetText("result_certificate_01_equipment"),
                ref pageYPos, textMargLeft, false, textMargLeft, heading3Zeilenabstand);

            // The project name shares the row of the bold label above, because that label was
            // drawn without a line break and so both start at the same cursor.
            AddText(xGraph, fontPlain, page, projektName, ref pageYPos, macMarginLeft, true, textMargLeft,
                headingZeilenabstand);


            AddText(xGraph, fontCategory, page, trans.GetText("result_certificate_actuator_title"), ref pageYPos, textMargLeft,
                true, textMargLeft, heading3Zeilenabstand);


            // The picture is re-encoded to PNG in memory because XImage reads it from a stream
            // here.
            var img2 = XImage.FromStream(PngStream(Util.GetImage(antDec.PictureKey)));

            // AddImage takes the cursor by value, so the 20 x 20 mm picture sits in the left
            // margin beside the following rows without pushing them down.
            AddImage(xGraph, img2, textMargLeft, pageYPos, page, 20, 20, fontBold);

            // Each row is a bold label in the label column drawn with newLine false, then the
            // plain value in the value column with newLine true; only the value moves the cursor,
            // by its own height plus the gap.
            AddText(xGraph, fontBold, page, trans.GetText("result_certificate_03_typecode"),
                ref pageYPos, macMarginLeft, false, textMargLeft, heading3Zeilenabstand);

            AddText(xGraph, fontPlain, page, antDec.TypeCode,
                ref pageYPos, normalTextPosX, true, textMargLeft, heading3Zeilenabstand);

            AddText(xGraph, fontBold, page, trans.GetText("result_certificate_04_part_numb"),
                ref pageYPos, macMarginLeft, false, textMargLeft, heading3Zeilenabstand);

            AddText(xGraph, fontPlain, page, antDec.PartNumber,
                ref pageYPos, normalTextPosX, true, textMargLeft, heading3Zeilenabstand);

            AddText(xGraph, fontBold, page, trans.GetText("actuator_principle"), ref pageYPos, macMarginLeft, false,
                textMargLeft, heading3Zeilenabstand);
            // antDec must be an ActuatorDecoder: otherwise the as-cast gives null and reading
            // ActorType throws. ActorType is itself passed through the translator as a key.
            AddText(xGraph, fontPlain, page, trans.GetText((antDec as ActuatorDecoder).ActorType), ref pageYPos,
                normalTextPosX, true, textMargLeft, heading3Zeilenabstand);

            AddText(xGraph, fontBold, page, trans.GetText("application_selection"), ref pageYPos, macMarginLeft, false,
                textMargLeft, heading3Zeilenabstand);

            // The operating-mode row shows one of two translated texts, chosen by IsDoubleActing.
            if ((antDec as ActuatorDecoder).IsDoubleActing)
            {
                AddText(xGraph, fontPlain, page, trans.GetText("actuator_double_act"), ref pageYPos, normalTextPosX,
                    true, textMargLeft, heading3Zeilenabstand);
            }
            else //SingleActing
            {
                AddText(xGraph, fontPlain, page, trans.GetText("actuator_single_act"), ref pageYPos, normalTextPosX,
                    true, textMargLeft, heading3Zeilenabstand);
            }

            AddText(xGraph, fontBold, page, trans.GetText("application_pressure"), ref pageYPos, macMarginLeft, false,
                textMargLeft, headingZeilenabstand);
            // Pressure is formatted with the application's current culture, so the decimal
            // separator follows the user's settings; this row ends the actuator section with the
            // 6.5 mm gap.
            AddText(xGraph, fontPlain, page,
                Convert.ToString(appDataActive.Pressure, System.Windows.Forms.Application.CurrentCulture) + " Bar",
                ref pageYPos, normalTextPosX, true, textMargLeft, headingZeilenabstand);


            //Adding headline "Selected Valve"
            AddText(xGraph, fontCategory, page, trans.GetText("result_certificate _valve_title"),
                ref pageYPos, textMargLeft, true, textMargLeft, heading3Zeilenabstand);

            AddText(xGraph, fontBold, page, trans.GetText("result_certificate_03_typecode"),
                ref pageYPos, macMarginLeft, false, textMargLeft, heading3Zeilenabstand);

            // The type code row prefers the selected-valve string on appDataActive and falls back
            // to valvDec.TypeCode when that string is null or empty.
            if (!string.IsNullOrEmpty(appDataActive.SelectedZalleviaValve))
            {
                AddText(xGraph, fontPlain, page, appDataActive.SelectedZalleviaValve,
                    ref pageYPos, normalTextPosX, true, textMargLeft, heading3Zeilenabstand);
            }
            else
            {
                AddText(xGraph, fontPlain, page, valvDec.TypeCode,
                    ref pageYPos, normalTextPosX, true, textMargLeft, heading3Zeilenabstand);
            }

            // Image 
            if (!string.IsNullOrEmpty(appDataActive.SelectedZalleviaValve))
            {
                // The valve picture is drawn only when a valve is selected. It starts 3.5 mm above
                // the cursor, which has already moved past the type code row, so the picture lines
                // up with that row.
                var img3StartPos = pageYPos - XUnit.FromMillimeter(3.5);
                var img3 = XImage.FromStream(PngStream(Util.GetImage(valvDec.PictureKey)));
                AddImage(xGraph, img3, textMargLeft, img3StartPos, page, 20, 20, fontBold);
            }


            AddText(xGraph, fontBold, page, trans.GetText("result_certificate_04_part_numb"),
                ref pageYPos, macMarginLeft, false, textMargLeft, heading3Zeilenabstand);

            if (!string.IsNullOrEmpty(appDataActive.SelectedZalleviaValve))
            {
                AddText(xGraph, fontPlain, page, valvDec.PartNumber,
                    ref pageYPos, normalTextPosX, true, textMargLeft, heading3Zeilenabstand);
            }
            else
            {
                AddText(xGraph, fontPlain, page, valvDec.PartNumber,
                    ref pageYPos, normalTextPosX, true, textMargLeft, heading3Zeilenabstand);
            }

            AddText(xGraph, fontBold, page, trans.GetText("result_certificate_06_valve_type"), ref pageYPos,
                macMarginLeft, false, textMargLeft, heading3Zeilenabstand);
            // valvDec.TranslationKey is passed through the translator, so the printed valve type
            // is in the interface language.
            AddText(xGraph, fontPlain, page, trans.GetText(valvDec.TranslationKey), ref pageYPos, normalTextPosX, true,
                textMargLeft, heading3Zeilenabstand);

            AddText(xGraph, fontBold, page, trans.GetText("valve_Ruhestellung"), ref pageYPos, macMarginLeft, false,
                textMargLeft, heading3Zeilenabstand);
            // Here and in the next rows valvDec must implement IValve, or the as-cast yields null
            // and the property access throws.
            AddText(xGraph, fontPlain, page,
                trans.GetText((valvDec as IValve).NormallyPositionTranslationString), ref pageYPos, normalTextPosX, true,
                textMargLeft, heading3Zeilenabstand);

            AddText(xGraph, fontBold, page, trans.GetText("valve_breakaway"), ref pageYPos, macMarginLeft, false,
                textMargLeft, heading3Zeilenabstand);
            // Breakaway torque is formatted with the application's current culture and given the
            // unit Nm.
            AddText(xGraph, fontPlain, page,
                (valvDec as IValve).BreakAwayTorque.ToString(System.Windows.Forms.Application.CurrentCulture) + " Nm",
                ref pageYPos, normalTextPosX, true, textMargLeft, heading3Zeilenabstand);

            AddText(xGraph, fontBold, page, trans.GetText("application_safety"), ref pageYPos, macMarginLeft, false,
                textMargLeft, headingZeilenabstand);
            // The safety factor row closes the valve section with the larger 6.5 mm gap.
            AddText(xGraph, fontPlain, page, (valvDec as IValve).SafetyFactor.ToString(), ref pageYPos, normalTextPosX,
                true, textMargLeft, headingZeilenabstand);

            //show medienauswahl result
            if (isCombAv)
            {
                // Only when isCombAv is set: a bold hint heading, 3 mm of space, a wrapped
                // paragraph naming combCode's part number, then 5 mm more. combCode is read only
                // in this branch.
                AddText(xGraph, fontBold, page, trans.GetText("valve_medienauswahl_hint"),
                    ref pageYPos, textMargLeft, true, textMargLeft, heading3Zeilenabstand);

                pageYPos += XUnit.FromMillimeter(3);
                AddParagraph(xGraph, fontPlain, page, trans.GetText("result_certificat_hint_combination_found") +
                    " (" + trans.GetText("result_certificate_04_part_numb") + " " + combCode.PartNumber + ")", ref pageYPos, textMargLeft,
                    true, textMargLeft, 0.5f, textMargRight);
                pageYPos += XUnit.FromMillimeter(5);
            }


            //MAC and valve type manufactur
            if (!valvDec.TypeCode.Equals("-"))
            {
                // Valve facts are skipped when the type code is "-". The cursor first moves up 5
                // mm, then each fact becomes a label/value row with a 1 mm gap.
                var vf = new ValveFacts(valvDec.TypeCode, appData.IsBallValve);
                pageYPos += XUnit.FromMillimeter(-5);

                foreach (var kvp in vf.Facts)
                {
                    AddText(xGraph, fontBold, page, kvp.Key,
                        ref pageYPos, macMarginLeft, false, textMargLeft, 1);
                    AddText(xGraph, fontPlain, page, kvp.Value,
                            ref pageYPos, normalTextPosX, true, textMargLeft, 1);
                }
            }

            //Graphic
            AddText(xGraph, fontCategory, page, trans.GetText("result_certificate_10_graph_title"), ref pageYPos,
                textMargLeft, true, textMargLeft, heading3Zeilenabstand);
            // 6.5 mm of space separates the graph heading from the chart.
            pageYPos += XUnit.FromMillimeter(6.5);

            // The indexer is reached only when HasAdditionalPart is true, because && stops at the
            // first false operand.
            if (appDataActive.HasAdditionalPart && calc.ResultListWithAdditionalParts[antDec.TypeCode].HasAdditionalParts)
            {
                // With additional parts the chart is 90 mm tall and no hint or disclaimer follows
                // on this page; otherwise it is 80 mm tall. Either way the gap after it is 1.5 +
                // 2.5 = 4 mm.
                AddChartingImage(xGraph, page, chart1, fontBold, textMargLeft, ref pageYPos, true, textMargLeft, heading3Zeilenabstand + 2.5f, textMargRight, 90);
            }
            else
            {
                AddChartingImage(xGraph, page, chart1, fontBold, textMargLeft, ref pageYPos, true, textMargLeft, heading3Zeilenabstand + 2.5f, textMargRight, 80);

                AddParagraph(xGraph, fontHint, page, trans.GetText("result_certificate_14_hint_graph"), ref pageYPos,
                    textMargLeft, true, textMargLeft, 0, textMargRight);

                // Adding a plain number to an XUnit adds points, so this is 10 pt (about 3.5 mm),
                // not 10 mm.
                pageYPos = pageYPos + 10;

                AddParagraph(xGraph, fontHint, page, trans.GetText("result_certificate_disclaimer"), ref pageYPos,
                    textMargLeft, true, textMargLeft, 0, textMargRight);
            }

            //Add Accessories Page if Accessories are present

            if (appDataActive.Accessories != null && appDataActive.Accessories.Count > 0)
            {
                // Accessories go on a second A4 page with its own XGraphics. The shared cursor is
                // reset to the top margin, and the first page's logo position and layout constants
                // are reused.
                PdfPage accessoryPage = pdf.AddPage();
                accessoryPage.Size = PdfSharp.PageSize.A4;

                XGraphics acXGraph = XGraphics.FromPdfPage(accessoryPage);
                pageYPos = textMargTop;
                AddLogo(acXGraph, accessoryPage, System.IO.Directory.GetCurrentDirectory() + "\\Zallevia_Logo.png", accessoryPage.Width - XUnit.FromMillimeter(50.0),
                    XUnit.FromMillimeter(50.0));


                AddText(acXGraph, fontCategory, accessoryPage, trans.GetText("accessories_title"), ref pageYPos, textMargLeft,
                    true, textMargLeft, heading3Zeilenabstand);

                //write accessories list
                foreach (var access in appDataActive.Accessories)
                {
                    // Each accessory gives a bold designation line, then two label/value rows for
                    // type and part number.
                    AddText(acXGraph, fontBold, accessoryPage, access.Designation,
                        ref pageYPos, textMargLeft, true, textMargLeft, heading3Zeilenabstand);

                    AddText(acXGraph, fontBold, accessoryPage, trans.GetText("result_certificate_03_typecode"),
                        ref pageYPos, macMarginLeft, false, textMargLeft, heading3Zeilenabstand);

                    AddText(acXGraph, fontPlain, accessoryPage, access.Type,
                        ref pageYPos, normalTextPosX, true, textMargLeft, heading3Zeilenabstand);

                    AddText(acXGraph, fontBold, accessoryPage, trans.GetText("result_certificate_04_part_numb"),
                        ref pageYPos, macMarginLeft, false, textMargLeft, heading3Zeilenabstand);

                    AddText(acXGraph, fontPlain, accessoryPage, access.PartNo,
                        ref pageYPos, normalTextPosX, true, textMargLeft, heading3Zeilenabstand);
                }

                // Gaps of 12 pt, again in points, come before the hint and before the disclaimer
                // on this page.
                pageYPos = pageYPos + 12;

                AddParagraph(acXGraph, fontHint, accessoryPage, trans.GetText("result_certificate_14_hint_graph"), ref pageYPos,
                    textMargLeft, true, textMargLeft, 0, textMargRight);

                pageYPos = pageYPos + 12;

                AddParagraph(acXGraph, fontHint, accessoryPage, trans.GetText("result_certificate_disclaimer"), ref pageYPos,
                    textMargLeft, true, textMargLeft, 0, textMargRight);
            }

            // The document is written to saveString, and the same string is handed back through
            // path.
            pdf.Save(saveString);
            path = saveString;
        }

        /// <summary>
        /// The logo is read from this assembly's embedded resource stream and drawn 40 x 7.2 mm
        /// with its top-left corner at xPos, yPos. For the callers above that is 210 - 50 = 160 mm
        /// from the left and 50 mm from the top of an A4 page.
        /// </summary>
        private static void AddLogo(XGraphics xGraph, PdfPage page, string imagePath, double xPos, double yPos)
        {
            using (var stream = typeof(PdfCertificate).Assembly.GetManifestResourceStream("TalveVex.Resources.Zallevia_Logo.png"))
            using (var img = XImage.FromStream(stream))
            {
                xGraph.DrawImage(img, xPos, yPos, XUnit.FromMillimeter(40.0), XUnit.FromMillimeter(7.2));
            }

        }

        /// <summary>
        /// The chart is drawn only when chart1 is a Windows Forms Chart; for any other object,
        /// including null, nothing is drawn and yPos is unchanged.
        /// </summary>
        private static void AddChartingImage(XGraphics xGraph, PdfPage page, object chart1, XFont font, XUnit xPos,
            ref XUnit yPos, bool newLine, XUnit margLeft, float zeilenAbstand, XUnit margRight,
            float height)
        {
            if (chart1 is System.Windows.Forms.DataVisualization.Charting.Chart)
            {
                // The chart starts one line height of the given font below yPos, the same offset
                // AddText uses.
                var size = xGraph.MeasureString("P", font);
                using (var stream = new System.IO.MemoryStream())
                {
                    (chart1 as System.Windows.Forms.DataVisualization.Charting.Chart).SaveImage(stream,
                        System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                    // The stream is rewound because SaveImage leaves its position at the end of
                    // the written data.
                    stream.Position = 0;
                    var img = XImage.FromStream(stream);
                    // The image is stretched to the width between xPos and the right margin (138
                    // mm for the callers above) and to height millimetres, whatever the chart's
                    // own aspect ratio.
                    xGraph.DrawImage(img, xPos, yPos + size.Height, page.Width - xPos - margRight,
                        XUnit.FromMillimeter(height));
                }

                if (newLine)
                {
                    // The cursor moves by the chart height plus the gap, but not by the one-line
                    // offset above; e.g. 80 + 4 = 84 mm.
                    yPos = yPos + XUnit.FromMillimeter(height) + XUnit.FromMillimeter(zeilenAbstand);
                }
            }
        }

        /// <summary>
        /// Looks up the kit id of a valve, first among the ball valves, then among the butterfly valves
        /// </summary>
        /// <param name="zalleviaValve">string</param>
        /// <returns>kit id or -1</returns>
        private static int GetKitId(string zalleviaValve)
        {
            // The result stays -1 for a null or empty name, an unknown name, or a match whose
            // KitID is null.
            int kitId = -1;
            if (!string.IsNullOrEmpty(zalleviaValve))
            {
                // FirstOrDefault takes the first row whose Type equals the name exactly; later
                // rows with the same Type are ignored.
                var ballValve = Data.GetData.ZalleviaBallValves.Where(f => f.Type == zalleviaValve).FirstOrDefault();
                if (ballValve != null && !ballValve.IsKitIDNull())
                {
                    kitId = ballValve.KitID;
                }
                // Butterfly valves are searched only when no ball valve of that type exists; a
                // ball valve found with a null KitID still yields -1.
                if (ballValve == null)
                {
                    var butterflyValve = Data.GetData.ZalleviaButterflyValve.Where(f => f.Type == zalleviaValve).FirstOrDefault();
                    if (butterflyValve != null && !butterflyValve.IsKitIDNull())
                    {
                        kitId = butterflyValve.KitID;
                    }
                }
            }
            return kitId;
        }

        /// <summary>
        /// Add kind of text to the page at a specific position
        /// </summary>
        /// <param name="xGraph">XGraphics</param>
        /// <param name="font">XFont</param>
        /// <param name="page">PdfPage</param>
        /// <param name="content">String</param>
        /// <param name="textPosY">XUnit</param>
        /// <param name="textPosX">XUnit</param>
        /// <param name="newLine">bool</param>
        /// <param name="marginLeft">XUnit</param>
        /// <param name="zeilenAbstand">float</param>
        private static void AddText(XGraphics xGraph, XFont font, PdfPage page, String content, ref XUnit textPosY,
            XUnit textPosX, Boolean newLine, XUnit marginLeft, float zeilenAbstand)
        {
            // The text is measured first so the rectangle fits it and the cursor can move by its
            // real height.
            var size = xGraph.MeasureString(content, font);
            // The rectangle's top is one text height below textPosY, so the text appears a line
            // under the cursor; every caller above relies on this same offset.
            xGraph.DrawString(content, font, XBrushes.Black,
                new XRect(textPosX, textPosY + size.Height, size.Width, size.Height),
                XStringFormats.TopLeft);
            // With newLine false the cursor stays where it is, so the next call writes on the same
            // row.
            if (newLine)
            {
                // Advance = measured height + the gap, converted from millimetres to points.
                textPosY = textPosY + size.Height + XUnit.FromMillimeter(zeilenAbstand);
            }
        }

        /// <summary>
        /// Add kinda of a text but in a block sort of way (used, as the font will wrap and we can control its flow with boxes)
        /// </summary>
        /// <param name="xGraph">XGraphics</param>
        /// <param name="font">XFont</param>
        /// <param name="page">PdfPage</param>
        /// <param name="content">String</param>
        /// <param name="textPosY">XUnit</param>
        /// <param name="textPosX">XUnit</param>
        /// <param name="newLine">bool</param>
        /// <param name="marginLeft">XUnit</param>
        /// <param name="zeilenAbstand">float</param>
        /// <param name="marginRight">XUnit</param>
        private static void AddParagraph(XGraphics xGraph, XFont font, PdfPage page, String content, ref XUnit textPosY,
            XUnit textPosX, Boolean newLine, XUnit marginLeft, float zeilenAbstand, XUnit marginRight)
        {
            // The height of a sample word serves as the line height for this font.
            var size = xGraph.MeasureString("plop", font);

            var tf = new PdfSharp.Drawing.Layout.XTextFormatter(xGraph);

            // The rectangle allows two lines more than the count of full lines, which leaves room
            // for a last, partial line.
            var lineNumbers = CountParagraphLines(xGraph, content, font, marginLeft, marginRight, page);

            // The width is the page width less both margins, 138 mm for the callers above. The box
            // starts at textPosY itself, without AddText's one-line offset.
            var rect = new XRect(textPosX, textPosY, page.Width - (marginLeft + marginRight),
                size.Height * (lineNumbers + 2));

            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;

            tf.DrawString(content, font, XBrushes.Black, rect);
            // The cursor moves only by the full lines counted plus the gap, so a text shorter than
            // one line moves it by the gap alone.
            textPosY = textPosY + size.Height * lineNumbers + XUnit.FromMillimeter(zeilenAbstand);
        }

        /// <summary>
        /// Adds a horizontal line to the page at a specific position
        /// </summary>
        /// <param name="xGraph">XGraphics</param>
        /// <param name="page">PdfPage</param>
        /// <param name="xPos">XUnit</param>
        /// <param name="yPos">XUnit</param>
        /// <param name="marginLeft">XUnit</param>
        /// <param name="zeilenAbstand">float</param>
        /// <param name="marginRight">XUnit</param>
        /// <param name="length">float</param>
        /// <param name="newLine">bool</param>
        private static void DrawLine(XGraphics xGraph, PdfPage page, XUnit xPos, ref XUnit yPos, XUnit marginLeft,
            float zeilenAbstand, XUnit marginRight, float length, Boolean newLine)
        {
            // A 0.5 pt black pen draws a horizontal line length millimetres long from xPos; with
            // newLine set the cursor moves by the gap only.
            var pen = new XPen(XColor.FromName("Black"), 0.5);
            xGraph.DrawLine(pen, xPos, yPos, xPos + XUnit.FromMillimeter(length), yPos);
            if (newLine)
            {
                yPos = yPos + XUnit.FromMillimeter(zeilenAbstand);
            }
        }

        /// <summary>
        /// Used to count the amount of full lines a paragraph fills
        /// </summary>
        /// <param name="xGraph">XGraphics</param>
        /// <param name="content">String</param>
        /// <param name="font">XFont</param>
        /// <param name="marginLeft">XUnit</param>
        /// <param name="marginRight">XUnit</param>
        /// <param name="page">PdfPage</param>
        /// <returns></returns>
        private static int CountParagraphLines(XGraphics xGraph, string content, XFont font, XUnit marginLeft,
            XUnit marginRight, PdfPage page)
        {
            int lineNumber = 0;
            string line = string.Empty;
            string[] words = content.Split(' ');

            if (words.Length != 0)
            {
                for (int i = 0; i < (words.Length); i++)
                {
                    line += words[i] + " ";
                    // Words are added with a trailing space. When the running line reaches the
                    // available width (e.g. 138 mm ≈ 391 pt), one line is counted and the buffer
                    // is cleared. The word that crossed the width counts with that line and is not
                    // carried over, and a final partial line is not counted. Empty content gives a
                    // single empty word and a result of 0.
                    if (xGraph.MeasureString(line, font).Width >= (page.Width - marginLeft - marginRight))
                    {
                        lineNumber++;
                        line = string.Empty;
                    }
                }
            }
            return lineNumber;
        }

        /// <summary>
        /// Encodes the image as PNG into a new MemoryStream and rewinds it so readers start at byte
        /// 0; the stream is returned open to the caller.
        /// </summary>
        private static System.IO.Stream PngStream(System.Drawing.Image image)
        {
            var stream = new System.IO.MemoryStream();
            image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            stream.Position = 0;
            return stream;
        }

        /// <summary>
        /// Draws the image at a fixed size in millimetres, inset 2.5 mm to the right of xPos and
        /// 2.5 mm below a point one text line under yPos. yPos is taken by value, so the caller's
        /// cursor is not moved.
        /// </summary>
        private static void AddImage(XGraphics xGraph, XImage img, XUnit xPos, XUnit yPos, PdfPage page, float widthMM, float heightMM, XFont font)
        {
            // An image whose Format is null is skipped without drawing.
            if (img.Format != null)
            {
                var size = xGraph.MeasureString("pups", font);

                var widthCalc = XUnit.FromMillimeter(widthMM);
                var heightCalc = XUnit.FromMillimeter(heightMM);

                xGraph.DrawImage(img, xPos + XUnit.FromMillimeter(2.5), yPos + size.Height + XUnit.FromMillimeter(2.5), widthCalc, heightCalc);
            }
        }
    }
}
