// Stands in for CheckComboBoxTest.CheckedComboBox: a ComboBox whose drop-down is a list of check
// boxes over its Items; its Text is the checked items joined by ValueSeparator.
using System;
using System.Linq;
using System.Windows.Forms;

namespace CheckComboBoxTest
{
    public class CheckedComboBox : ComboBox
    {
        private readonly CheckedListBox list = new CheckedListBox { BorderStyle = BorderStyle.None, IntegralHeight = false };
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };

        public CheckedComboBox()
        {
            dropDown.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false });
            list.ItemCheck += (s, e) => UpdateText(e.Index, e.NewValue == CheckState.Checked);
        }

        public bool CheckOnClick { get { return list.CheckOnClick; } set { list.CheckOnClick = value; } }

        public string ValueSeparator { get; set; } = ", ";

        public void SetItemChecked(int index, bool value)
        {
            SyncItems();
            list.SetItemChecked(index, value);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            SyncItems();
            list.Size = new System.Drawing.Size(Width, Math.Max(1, Math.Min(list.Items.Count, 10)) * list.ItemHeight + 4);
            dropDown.Items[0].Size = list.Size;
            dropDown.Show(this, 0, Height);
            list.Focus();
        }

        // The text is only ever what the checked items make it.
        protected override void OnKeyPress(KeyPressEventArgs e) { e.Handled = true; }

        // The check list shows the combo's Items, keeping the checks of the items still there.
        private void SyncItems()
        {
            if (list.Items.Cast<object>().SequenceEqual(Items.Cast<object>())) return;
            var isChecked = list.CheckedItems.Cast<object>().ToList();
            list.Items.Clear();
            foreach (var item in Items) list.Items.Add(item, isChecked.Contains(item));
            UpdateText(-1, false);
        }

        // ItemCheck comes before the item's state changes: the changing item counts with its new state.
        private void UpdateText(int changing, bool newValue)
        {
            Text = string.Join(ValueSeparator, list.Items.Cast<object>()
                .Where((item, i) => i == changing ? newValue : list.GetItemChecked(i)).Select(item => list.GetItemText(item)));
        }
    }
}
