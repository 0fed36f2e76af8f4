using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace TalveVex
{
    /// <summary>
    /// Drop-down list of <see cref="FilterItem"/>s for the valve selection dialogs. Items are shown
    /// by their Text; an item whose IsEnabled is false is drawn grey and cannot be chosen (the
    /// selection goes back to the item chosen before). The box repaints when an item of its data
    /// source raises StateChanged.
    /// </summary>
    public class StateComboBox : ComboBox
    {
        /// <summary>
        /// Index of the last enabled item that was chosen; a disabled choice falls back to it.
        /// </summary>
        private int lastIndex = -1;

        public StateComboBox()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Raised when the chosen item changes, so that the dialogs' SelectedItem bindings
        /// (DataSourceUpdateMode.OnPropertyChanged) pass the choice on at once.
        /// </summary>
        public event EventHandler SelectedItemChanged;

        protected override void OnDataSourceChanged(EventArgs e)
        {
            // The handler is removed first so that setting the same list again does not attach it
            // twice.
            if (this.DataSource is IEnumerable)
            {
                foreach (object item in (IEnumerable)this.DataSource)
                {
                    if (item is FilterItem)
                    {
                        (item as FilterItem).StateChanged -= this.Item_StateChanged;
                        (item as FilterItem).StateChanged += this.Item_StateChanged;
                    }
                }
            }
            base.OnDataSourceChanged(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            FilterItem item = this.SelectedItem as FilterItem;
            if (item != null && !item.IsEnabled)
            {
                // Going back raises this method again for the previous item; the disabled choice
                // itself is never passed on to handlers or bindings.
                this.SelectedIndex = this.lastIndex;
                return;
            }
            this.lastIndex = this.SelectedIndex;
            base.OnSelectedIndexChanged(e);
            // Nothing chosen (the binding itself clearing the box) is not passed back to the filter.
            if (this.SelectedItemChanged != null && this.SelectedItem != null)
            {
                this.SelectedItemChanged(this, e);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0)
            {
                object item = this.Items[e.Index];
                bool isEnabled = !(item is FilterItem) || (item as FilterItem).IsEnabled;
                Color textColor;
                if (isEnabled)
                {
                    e.DrawBackground();
                    textColor = e.ForeColor;
                }
                else
                {
                    // A disabled item is never highlighted, so it does not look choosable.
                    using (SolidBrush brush = new SolidBrush(this.BackColor))
                    {
                        e.Graphics.FillRectangle(brush, e.Bounds);
                    }
                    textColor = SystemColors.GrayText;
                }
                TextRenderer.DrawText(e.Graphics, this.GetItemText(item), e.Font, e.Bounds, textColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            else
            {
                e.DrawBackground();
            }
            base.OnDrawItem(e);
        }

        private void Item_StateChanged()
        {
            this.Invalidate();
        }
    }
}
