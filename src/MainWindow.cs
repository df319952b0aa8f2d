using System;
using System.Windows.Forms;

namespace ClipEx
{
    public partial class MainWindow : Form
    {
        private ItemCollection Items = new ItemCollection();
        private Encoding encoding = Encoding.Unencoded;    // the Edit Item dialog's last display mode

        public MainWindow()
        {
            InitializeComponent();
        }

        private void OnAdd(object sender, EventArgs e)
        {
            ClipExItem Item = new ClipExItem();
            if (ShowEditItem(Item, -1))
            {
                Items.Add(Item);
                ItemsListView.Items.Add(MakeRow(Item));
            }
        }

        /// <summary>
        /// The dialog edits a copy, because it writes some changes to its item at once; the copy
        /// takes the item's place only on OK.
        /// </summary>
        private void OnEdit(object sender, EventArgs e)
        {
            if (ItemsListView.SelectedIndices.Count == 0)
                return;
            int Index = ItemsListView.SelectedIndices[0];
            ClipExItem Item = Items[Index].Copy();
            if (ShowEditItem(Item, Index))
            {
                Items[Index] = Item;
                ItemsListView.Items[Index] = MakeRow(Item);
            }
        }

        /// <summary>
        /// Opens the Edit Item dialog and tells whether OK was given with a hotkey no other item has.
        /// </summary>
        private Boolean ShowEditItem(ClipExItem Item, int Index)
        {
            using (EditItem dialog = new EditItem(Items, Item, Index, encoding))
            {
                DialogResult result = dialog.ShowDialog(this);
                encoding = dialog.encoding;
                if (result == DialogResult.Ignore)
                    MessageBox.Show(this, "This hotkey is used by another item. Nothing was stored.",
                        "ClipEx", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return result == DialogResult.OK;
            }
        }

        private static ListViewItem MakeRow(ClipExItem Item)
        {
            string name = String.IsNullOrEmpty(Item.Name) ? "[no name]" : Item.Name;
            return new ListViewItem(new string[] { name, Item.hotKey.ToString() });
        }
    }
}
