/*
 * Edits one item in place. The constructor fills two sorted, read-only overviews of every item's
 * name and hotkey, copies the item's fields into the controls and locks them if the item is
 * write-protected. Hotkey modifiers, key, Ctrl+V and write-protect are written into Item as soon
 * as their controls change, while name and content are copied back only in OnOk. Content is shown
 * in one of three encodings; switching modes first decodes the box with the old mode and then
 * redisplays it with the new one. OK sets DialogResult to OK, or to Ignore when the hotkey is not
 * unique.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace ClipEx
{
    public partial class EditItem : Form
    {
        public ClipExItem Item { get; private set; }                    // the item to be edited
        private ItemCollection Items;
        /// <summary>
        /// Position of Item in Items, used to mark the current entry in both lists; a negative
        /// value means a new item (see OnOk).
        /// </summary>
        private int Index;
        private HelpProvider helpProvider;       // supports context-sensitive help
        /// <summary>
        /// Current display mode of the content box, changed by the radio buttons and readable by
        /// the caller after the dialog closes.
        /// </summary>
        public Encoding encoding;
        /// <summary>
        /// Stays false until the constructor ends, so ReadContent cannot write the box back into
        /// the item before its content has been displayed.
        /// </summary>
        private Boolean initialized = false;

        public EditItem(ItemCollection Items, ClipExItem Item, int Index, Encoding encoding)
        {
            InitializeComponent();
            this.Items = Items;
            this.Item = Item;
            this.Index = Index;
            this.encoding = encoding;

            // A write-protected item has every editing control disabled, so the dialog opens on
            // the tab where protection can be lifted.
            if (Item.WriteProtect)
                tabControl1.SelectedTab = WriteProtectTab;
            else
                tabControl1.SelectedTab = HotkeyTab;

            switch (encoding)
            {
                case Encoding.Unencoded:
                    btnUnencoded.Checked = true;
                    break;
                case Encoding.CEncoded:
                    btnCEscaped.Checked = true;
                    break;
                case Encoding.XmlEncoded:
                    btnXmlEscaped.Checked = true;
                    break;
            }

            string s = null;            //for formatting the listboxes

            //fill the "list of existing names" Listbox
            for (int i = 0; i < Items.Count; i++)
            {
                // Null and empty names both show as "[no name]"; the list is sorted, so the marker
                // suffix is the only way to find the current item.
                s = Items[i].Name;
                if (s == null)
                    s = "[no name]";
                else
                    if (s.Equals(""))
                        s = "[no name]";

                if (i == Index)
                    s += " <== current item";
                NamesListBox.Items.Add(s);
            }

            //copy the Name from the item
            NameTextBox.Text = Item.Name;
            DisplayContent();
            //fill the "list of existing Hotkeys" Listbox

            for (int i = 0; i < Items.Count; i++)
            {
                // Each entry shows the hotkey text, plus "(Ctrl + V)" when that item pastes after
                // copying.
                s = Items[i].hotKey.ToString();
                if (Items[i].SendCtrlV)
                    s += "  (Ctrl + V)";
                if (i == Index) 
                    s += "  <== current item";
                HotkeysListBox.Items.Add(s);
            }

            //copy the hotkey fields back into the "edit dialog box" controls.
            ShiftCheckbox.Checked = Item.hotKey.Shift;
            CtrlCheckbox.Checked = Item.hotKey.Ctrl;
            AltCheckbox.Checked = Item.hotKey.Alt;
            // Lists every ConsoleKey value; because the items are the enum values themselves,
            // setting SelectedItem to the item's KeyCode selects the matching entry.
            foreach (ConsoleKey k in Enum.GetValues(typeof(ConsoleKey)))
            {
                KeyCombobox.Items.Add(k);
            }
            KeyCombobox.SelectedItem = Item.hotKey.KeyCode;
 

            if (Item.SendCtrlV)
                btnSendCtrlV.Checked = true;
            else
                btnSendCtrlV.Checked = false;

            // initialise supplementary help (chm file)
            this.helpProvider = new HelpProvider();
            helpProvider.SetShowHelp(this, true);
            helpProvider.SetHelpString(this, "Edit_dialog");
            helpProvider.HelpNamespace = "ClipEx.chm";
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);

            // EditEnable also sets WriteProtectCheckBox, whose CheckedChanged handler calls
            // EditEnable again; the second pass finds the state unchanged.
            EditEnable();
            initialized = true;
        }

        /// <summary>
        /// Decodes the box with the mode in force when the text was shown, so it must run before
        /// encoding changes. Example: text shown C-escaped is passed through CstyleToString before
        /// being stored.
        /// </summary>
        private void ReadContent()
        {
            if (!initialized)
                return;

            switch (encoding)
            {
                case Encoding.Unencoded:
                    Item.SetContent(ContentTextBox.Text);
                    break;
                case Encoding.CEncoded:
                    Item.SetContent(StringConverter.CstyleToString(ContentTextBox.Text));
                    break;
                case Encoding.XmlEncoded:
                    Item.SetContent(StringConverter.XmlToString(ContentTextBox.Text));
                    break;
            }
        }


        private void DisplayContent()
        {
            switch (encoding)
            {
                case Encoding.Unencoded:
                    ContentTextBox.Text = Item.Content;
                    break;
                case Encoding.CEncoded:
                    ContentTextBox.Text = StringConverter.StringToCstyle(Item.Content);
                    break;
                case Encoding.XmlEncoded:
                    ContentTextBox.Text = StringConverter.StringToXml(Item.Content);
                    break;
            }
        }

        private void OnShiftClick(object sender, EventArgs e)
        {
            if (ShiftCheckbox.Checked)
                Item.hotKey.SetShift(true);
            else
                Item.hotKey.SetShift(false);
        }

        private void OnCtrlClick(object sender, EventArgs e)
        {
            if (CtrlCheckbox.Checked)
                Item.hotKey.SetCtrl(true);
            else
                Item.hotKey.SetCtrl(false);
        }

        private void OnAltClick(object sender, EventArgs e)
        {
            if (AltCheckbox.Checked)
                Item.hotKey.SetAlt(true);
            else
                Item.hotKey.SetAlt(false);
        }

        private void OnKeyChanged(object sender, EventArgs e)
        {
            // Matches the selected entry by its text against each ConsoleKey name; with no match
            // the item's key is left unchanged.
            string s = KeyCombobox.SelectedItem.ToString();
            foreach (ConsoleKey k in Enum.GetValues(typeof(ConsoleKey)))
            {
                if (k.ToString().Equals(s))
                {
                    Item.hotKey.KeyCode = k;
                    return;
                }
            }
        }


        private void OnNameMouseClick(object sender, MouseEventArgs e)
        {
            NameTextBox.Focus();
        }

        private void OnKeyLabelClick(object sender, MouseEventArgs e)
        {
            KeyCombobox.Focus();
        }

        /// <summary>
        /// Only the name and content are copied here; the hotkey, Ctrl+V and write-protect flags
        /// were already written by their handlers, so Cancel does not undo them on Item.
        /// </summary>
        private void OnOk(object sender, EventArgs e)
        {
            //copy the data back to the item
            Item.SetName(NameTextBox.Text);

            // read the content back
            ReadContent();

            // verify that we are not going to make other items unreachable
            if (Index >= 0)
            {
                // An existing item is checked with the overload that takes its index; a new item
                // with the one that does not. Ignore signals a clash to the caller instead of
                // closing with OK.
                if (Items.IsUniqueHotkey(Index, Item.hotKey))
                    this.DialogResult = DialogResult.OK;
                else
                    this.DialogResult = DialogResult.Ignore;
            }
            else
            {   // adding a new item
                if (Items.IsUniqueHotkey(Item.hotKey))
                    this.DialogResult = DialogResult.OK;
                else
                    this.DialogResult = DialogResult.Ignore;
            }
        }

        /// <summary>
        /// Click fires on the newly checked button; the content is read with the previous mode, the
        /// mode is switched, then the box is re-rendered, so the stored text is kept across
        /// switches.
        /// </summary>
        private void onBtnUnescaped(object sender, EventArgs e) 
        {
            if (btnUnencoded.Checked)
            {
                ReadContent();
                encoding = Encoding.Unencoded;
                DisplayContent();
            }
        }

        private void onBtnCEscaped(object sender, EventArgs e) 
        {
            if (btnCEscaped.Checked)
            {
                ReadContent();
                encoding = Encoding.CEncoded;
                DisplayContent();
            }
        }

        private void onBtnXmlEscaped(object sender, EventArgs e) 
        {
            if (btnXmlEscaped.Checked)
            {
                ReadContent();
                encoding = Encoding.XmlEncoded;
                DisplayContent();
            }
        }

        private void OnSendCtrlV(object sender, EventArgs e)
        {
            if (btnSendCtrlV.Checked)
                Item.SetSendCtrlV(true);
            else
                Item.SetSendCtrlV(false);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Stores the new flag first, because EditEnable enables or disables the controls from
        /// Item.WriteProtect rather than from the checkbox.
        /// </summary>
        private void OnWriteProtectChangedCheckBox(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
                Item.SetWriteProtect(true);
            else
                Item.SetWriteProtect(false);
            EditEnable();
        }

        /// <summary>
        /// Applies Item.WriteProtect to every editing control and to the checkbox itself; the name
        /// and hotkey lists stay usable either way.
        /// </summary>
        private void EditEnable()
        {
            if (Item.WriteProtect)
            {
                NameTextBox.Enabled = false;
                ContentTextBox.Enabled = false;
                ShiftCheckbox.Enabled = false;
                CtrlCheckbox.Enabled = false;
                AltCheckbox.Enabled = false;
                KeyCombobox.Enabled = false;
                btnSendCtrlV.Enabled = false;
                WriteProtectCheckBox.Checked = true;
            }
            else
            {
                NameTextBox.Enabled = true;
                ContentTextBox.Enabled = true;
                ShiftCheckbox.Enabled = true;
                CtrlCheckbox.Enabled = true;
                AltCheckbox.Enabled = true;
                KeyCombobox.Enabled = true;
                btnSendCtrlV.Enabled = true;
                WriteProtectCheckBox.Checked = false;
            }
        }

        private void OnClickHelp(object sender, EventArgs e)
        {
            // Opens the named topic in the help file; the constructor's HelpProvider sets up F1
            // help separately.
            Help.ShowHelp(this, "ClipEx.chm", HelpNavigator.Topic, "edititemdialog.htm");
        }
    }
}
