/*
 * Shows a compact page selector: a strip of up to nine numbered labels with "..." gaps, plus
 * first, previous, next and last arrows, and reports the selected page through an event. Clicks on
 * labels and arrows, and writes to Index, all set newIndex and then call either panel_layout,
 * which rebuilds the label texts around that page, or mark_index, which only bolds the matching
 * label, updates the arrows and raises selected_index_changed. The choice depends on how far
 * newIndex has moved from index, the page the current layout was built around. Setting
 * Maximal_pages triggers the first real layout; until then the labels show the designer's text.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalveVex
{
    public partial class PageNavigation : UserControl
    {
        /// <summary>
        /// Page the current label texts were built around. Only panel_layout updates it, so single
        /// steps leave it behind the selection.
        /// </summary>
        int index;
        int maxPages;
        /// <summary>
        /// Selected page, returned by Index.
        /// </summary>
        int newIndex;

        public PageNavigation()
        {
            // Both indexes start at page 1; maxPages stays 0 until Maximal_pages is set.
            index = 1;
            newIndex = 1;
            InitializeComponent();
        }

        #region delegates
        /// <summary>
        /// Carries no data; handlers read Index to get the new page.
        /// </summary>
        public delegate void selected_index_changed_Handler();

        public event selected_index_changed_Handler selected_index_changed;
        #endregion delegates

        #region properties
        public int Index
        {
            get { return newIndex; }
            set
            {
                // Writing the page that is already selected does nothing, so no event is raised.
                if (newIndex != value)
                {
                    newIndex = value;
                    // Only jumps of two or more pages rebuild the labels; a one-page step keeps
                    // the current layout and only marks the new page.
                    if (measure_difference_selected_index_new_index() >= 2) 
                    {
                        panel_layout(); 
                    }
                    else
                    {
                        mark_index(newIndex);
                    }
                }
            }
        }

        public int Maximal_pages
        {
            get { return maxPages; }
            set
            {
                // Any change of the page count rebuilds the labels around the current selection.
                if (maxPages != value)
                {
                    maxPages = value;
                    panel_layout();
                }
            }
        }

        public Color Button_active_forecolor
        {
            // Reads only the first arrow's color; the setter keeps all four in step.
            get { return btnLeft1.ForeColor; }
            set { btnLeft1.ForeColor = value; btnLeftAll.ForeColor = value;
                  btnRight1.ForeColor = value; btnRightAll.ForeColor = value; }
        }
        #endregion properties

        private void panel_layout() 
        {
            index = newIndex;

            // Seven pages already match here, so the else branch below only sees fewer than seven.
            if (maxPages >= 7)
            {
                panel1.Size = new Size(143, 21);
                btnRight1.Location = new Point(217, 4); 
                btnRightAll.Location = new Point(233, 4);

                // Example with 20 pages: index 2 gives 1 2 3 4 5 ... 20, and the last two labels
                // are blank.
                if(index < 4)
                {
                    lbl0Number.Text = (1).ToString();
                    lbl1Number.Text = (2).ToString();
                    lbl2Number.Text = (3).ToString();
                    lbl3Number.Text = (4).ToString();
                    lbl4Number.Text = (5).ToString();
                    lbl5Number.Text = "...";
                    lbl6Number.Text = maxPages.ToString();
                    lbl7Number.Text = string.Empty;
                    lbl8Number.Text = string.Empty;
                }
                else if(index < maxPages - 2)
                {
                    lbl0Number.Text = (1).ToString();
                    lbl1Number.Text = "...";
                    lbl2Number.Text = (index - 2).ToString();
                    lbl3Number.Text = (index - 1).ToString();
                    lbl4Number.Text = index.ToString();
                    lbl5Number.Text = (index + 1).ToString();
                    lbl6Number.Text = (index + 2).ToString();
                    lbl7Number.Text = "...";
                    lbl8Number.Text = maxPages.ToString();
                }
                else
                {
                    // Near the end, e.g. index 19 of 20, the strip shows 1 ... 18 19 20.
                    lbl0Number.Text = (1).ToString();
                    lbl1Number.Text = "...";
                    lbl2Number.Text = (maxPages - 2).ToString();
                    lbl3Number.Text = (maxPages - 1).ToString();
                    lbl4Number.Text = maxPages.ToString();
                    lbl5Number.Text = string.Empty;
                    lbl6Number.Text = string.Empty;
                    lbl7Number.Text = string.Empty;
                    lbl8Number.Text = string.Empty;
                }
            }
            else if(maxPages <= 7)
            {
                // Each pass finds the label whose name contains the digit i and gives it the text
                // i+1; lbl0Number is not touched and keeps its text. The cast assumes every panel
                // child is a Label.
                for(int i=1; i<=maxPages; i++)
                {
                    foreach (Control c in panel1.Controls)
                    {
                        if ((c as Label).Name.Contains(i.ToString()))
                        {
                            (c as Label).Text = (i+1).ToString();
                            break;
                        }
                    }
                }

                // Blanks the labels after the last page, up to lbl7Number, so fewer pages leave no
                // old numbers visible.
                for (int i = maxPages + 1; i < 8; i++)
                {
                    foreach (Control c in panel1.Controls)
                    {
                        if ((c as Label).Name.Contains(i.ToString()))
                        {
                            (c as Label).Text = string.Empty;
                            break;
                        }
                    }
                }
                // Panel width is 14 px per page; e.g. 3 pages give 42 px, and the right arrows
                // move to x 175 and 191.
                int w = maxPages * 14;
                panel1.Size = new Size(w, 16);

                btnRight1.Location = new Point(217 - w, 4);
                btnRightAll.Location = new Point(233 - w, 4);
            }
            // A rebuild always ends by marking, so it also raises selected_index_changed.
            mark_index(index);

        }

        /// <summary>
        /// Matching is by label text, so only a label currently showing the page number turns bold;
        /// if that number is not shown, no label does.
        /// </summary>
        private void mark_index(int pageIndex)
        {
            foreach (Control c in panel1.Controls)
            {
                if (c is Label)
                {
                    // Each label has its own font from the designer, so the replaced one is
                    // disposed below.
                    Font oldFont = (c as Label).Font;
                    if ((c as Label).Text == pageIndex.ToString())
                    {
                        (c as Label).Font = new Font((c as Label).Font, FontStyle.Bold);
                    }
                    else
                    {
                        (c as Label).Font = new Font((c as Label).Font, FontStyle.Regular);
                    }
                    oldFont.Dispose();
                }
            }

            // The previous and first arrows are off on page 1.
            if (pageIndex == 1)
            {
                btnLeft1.Enabled = false;
                btnLeftAll.Enabled = false;
            }
            else
            {
                btnLeft1.Enabled = true;
                btnLeftAll.Enabled = true;
            }

            // The next and last arrows are on only when there is more than one page and this is
            // not the last.
            if (maxPages > 1 && pageIndex != maxPages)
            {
                btnRight1.Enabled = true;
                btnRightAll.Enabled = true;
            }
            else
            {
                btnRight1.Enabled = false;
                btnRightAll.Enabled = false;
            }

            // Raised on every mark, including writes to Index and every rebuild.
            if (selected_index_changed != null) 
            {
                selected_index_changed();
            }
        }

        /// <summary>
        /// Absolute distance between selection and layout anchor. Example: anchor 10, then two
        /// clicks on the next arrow give 11 (distance 1, mark only) and 12 (distance 2, rebuild
        /// around 12).
        /// </summary>
        private int measure_difference_selected_index_new_index() 
        {
            if (newIndex < index)
            {
                return index - newIndex;
            }
            else
            {
                return newIndex - index;
            }
        }

        private void label_click(Object sender, EventArgs e) 
        {
            // Blank labels are ignored.
            if ((sender is Label) && !string.IsNullOrEmpty((sender as Label).Text))
            {
                if ((sender as Label).Text != "...")
                {
                    // The clicked number becomes the selection.
                    newIndex = Convert.ToInt16((sender as Label).Text);
                    if (measure_difference_selected_index_new_index() >= 2)
                    {
                        panel_layout();
                    }
                    else 
                    {
                        mark_index(newIndex);
                    }
                }
                else
                {
                    // The "..." in the second slot jumps back three pages from the anchor; a "..."
                    // in any other slot jumps forward three.
                    if (sender.Equals(lbl1Number))
                    {
                        newIndex = index - 3;
                        panel_layout();
                    }
                    else
                    {
                        newIndex = index + 3;
                        // A forward jump past the end lands on the last page.
                        if (newIndex > maxPages) 
                        {
                            index = maxPages;
                            newIndex = index;
                        }
                        panel_layout();
                    }
                }
            }
        }

        private void button_click(Object sender, EventArgs e) 
        {
            // The arrows move relative to the selected page, not the layout anchor.
            if (sender.Equals(btnLeft1))
            {
                newIndex--;
            }
            else if (sender.Equals(btnLeftAll))
            {
                newIndex = 1;
            }
            else if (sender.Equals(btnRight1))
            {
                newIndex++;
            }
            else if (sender.Equals(btnRightAll))
            {
                newIndex = maxPages;
            }
            
            if (measure_difference_selected_index_new_index() >= 2)
            {
                panel_layout();
            }
            else
            {
                mark_index(newIndex);
            }
        }
    }
}
