/*
 * A ComboBox that opens its list on focus and on any key, tracks the first item whose display text
 * begins with what was typed, and lets Up, Down and Return move through and accept items; with
 * EnforceValidItemsOnly set, it will not give up focus while its text names no item.
 */
using System;
using System.Windows.Forms;

namespace MyControlApp
{
    public class SmartComboBox : ComboBox
    {
        public bool EnforceValidItemsOnly { get; set; } = false;

        /// <summary>
        /// Index of the tracked item, or -1 when none matches; TextChanged sets it and KeyDown
        /// moves and accepts it.
        /// </summary>
        private int highlightedIndex = -1;
        /// <summary>
        /// True only while Return writes Text, so the TextChanged that this write raises skips
        /// matching.
        /// </summary>
        private bool suppressSelection = false;

        public SmartComboBox()
        {
            this.DropDownStyle = ComboBoxStyle.DropDown;
            this.AutoCompleteMode = AutoCompleteMode.None;
            this.AutoCompleteSource = AutoCompleteSource.None;

            this.Enter += (s, e) => this.DroppedDown = true;
            this.TextChanged += SmartComboBox_TextChanged;
            this.KeyDown += SmartComboBox_KeyDown;
            this.Validating += SmartComboBox_Validating;
        }

        private void SmartComboBox_TextChanged(object sender, EventArgs e)
        {
            if (suppressSelection) return;

            string typed = this.Text;
            highlightedIndex = -1;

            // The first match in list order wins; empty text matches item 0 whenever the list has
            // items, since every string starts with "".
            for (int i = 0; i < Items.Count; i++)
            {
                string itemText = this.GetItemText(Items[i]).Trim();

                if (itemText.StartsWith(typed, StringComparison.OrdinalIgnoreCase))
                {
                    highlightedIndex = i;
                    break;
                }
            }

            if (!this.DroppedDown && this.Focused)
                this.DroppedDown = true;
        }

        private void SmartComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.DroppedDown)
                this.DroppedDown = true;

            // From -1, Down goes to item 0; Up stops at item 0 and Down at the last item, and at
            // those ends the key is passed on unhandled.
            if (e.KeyCode == Keys.Down && highlightedIndex < Items.Count - 1)
            {
                highlightedIndex++;
                this.SelectedIndex = highlightedIndex;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up && highlightedIndex > 0)
            {
                highlightedIndex--;
                this.SelectedIndex = highlightedIndex;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return && highlightedIndex >= 0)
            {
                suppressSelection = true;

                // Uses GetItemText, the same text as the matching, which matters when items are
                // bound to a display member.
                this.Text = this.GetItemText(Items[highlightedIndex]).Trim();
                this.SelectionStart = this.Text.Length;
                this.SelectionLength = 0;

                suppressSelection = false;

                this.DroppedDown = false;
                e.Handled = true;
            }
        }

        private void SmartComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // FindStringExact ignores case, so "abc" passes for an item "ABC"; setting Cancel
            // keeps focus in the box.
            if (EnforceValidItemsOnly && this.FindStringExact(this.Text.Trim()) == -1)
            {
                MessageBox.Show("⛔ Invalid entry. Please select from the list.");
                e.Cancel = true;
            }
        }
    }
}
