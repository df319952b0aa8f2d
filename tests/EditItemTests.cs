/*
 * Drives the Edit Item dialog from code. Each test builds items and opens the dialog with Show, so
 * the test keeps running while the dialog is open. It then sets or clicks controls found by name
 * and checks the controls, the dialog's DialogResult and encoding, or the edited item. Find, Click
 * and NewItem are internal so that MainWindowTests can use them too, and each test disposes its
 * dialog with using.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace ClipEx.Tests
{
    [TestFixture]
    public class EditItemTests
    {
        internal static T Find<T>(Form form, string name) where T : Control
        {
            // The search includes nested controls such as those on tab pages, and the first match
            // is used; a name that matches nothing fails with an index error rather than returning
            // null.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Clicks a checkbox as a user does: CheckBox has no PerformClick, and OnClick both toggles
        /// it and raises Click.
        /// </summary>
        internal static void Click(Control control)
        {
            // OnClick is protected, so it is reached by reflection; invoking the method taken from
            // Control still runs the control's own override.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        internal static ClipExItem NewItem(string name, ConsoleKey key)
        {
            ClipExItem item = new ClipExItem();
            item.SetName(name);
            // Modifiers stay false and KeyCode is A unless changed, so items built here differ in
            // their hotkeys only by key.
            item.hotKey.KeyCode = key;
            return item;
        }

        private static EditItem Open(ItemCollection items, ClipExItem item, int index, Encoding encoding)
        {
            EditItem dialog = new EditItem(items, item, index, encoding);
            // Show returns at once, unlike ShowDialog, so the test can go on driving the controls;
            // the caller must dispose the dialog.
            dialog.Show();
            return dialog;
        }

        [Test]
        public void OpensOnItsTabAndShowsTheItems()
        {
            ItemCollection items = new ItemCollection();
            items.Add(NewItem("Mail", ConsoleKey.M));
            ClipExItem current = NewItem("", ConsoleKey.F5);
            current.hotKey.SetAlt(true);
            current.SetSendCtrlV(true);
            current.SetContent("text");
            items.Add(current);
            // Index 1 is current's position in items, so both lists mark that row as the current
            // item; AreEquivalent ignores the order of the rows.
            using (EditItem dialog = Open(items, current, 1, Encoding.Unencoded))
            {
                Assert.AreEqual("HotkeyTab", Find<TabControl>(dialog, "tabControl1").SelectedTab.Name);
                CollectionAssert.AreEquivalent(new[] { "Mail", "[no name] <== current item" },
                    Find<ListBox>(dialog, "NamesListBox").Items);
                // The row for current shows Alt + F5 with a Ctrl + V note because SendCtrlV is
                // set, while Mail has only its key M.
                CollectionAssert.AreEquivalent(new[] { "M", "Alt + F5  (Ctrl + V)  <== current item" },
                    Find<ListBox>(dialog, "HotkeysListBox").Items);
                Assert.AreEqual("", Find<TextBox>(dialog, "NameTextBox").Text);
                Assert.AreEqual("text", Find<TextBox>(dialog, "ContentTextBox").Text);
                Assert.IsFalse(Find<CheckBox>(dialog, "ShiftCheckbox").Checked);
                Assert.IsTrue(Find<CheckBox>(dialog, "AltCheckbox").Checked);
                Assert.AreEqual(ConsoleKey.F5, Find<ComboBox>(dialog, "KeyCombobox").SelectedItem);
                Assert.IsTrue(Find<CheckBox>(dialog, "btnSendCtrlV").Checked);
            }
            // With WriteProtect set, the dialog opens on the WriteProtectTab instead of the
            // HotkeyTab.
            current.SetWriteProtect(true);
            using (EditItem dialog = Open(items, current, 1, Encoding.Unencoded))
                Assert.AreEqual("WriteProtectTab", Find<TabControl>(dialog, "tabControl1").SelectedTab.Name);
        }

        [Test]
        public void OkStoresNameAndContentDecodedInTheChosenMode()
        {
            ClipExItem item = new ClipExItem();
            using (EditItem dialog = Open(new ItemCollection(), item, -1, Encoding.CEncoded))
            {
                Find<TextBox>(dialog, "NameTextBox").Text = "Tab";
                Find<TextBox>(dialog, "ContentTextBox").Text = "a\\tb";
                Find<Button>(dialog, "OkButton").PerformClick();
                Assert.AreEqual(DialogResult.OK, dialog.DialogResult);
            }
            Assert.AreEqual("Tab", item.Name);
            Assert.AreEqual("a\tb", item.Content);
        }

        [Test]
        public void AnotherModeShowsTheSameContentEncoded()
        {
            ClipExItem item = new ClipExItem();
            item.SetContent("say \"hi\" & <go>");
            using (EditItem dialog = Open(new ItemCollection(), item, -1, Encoding.Unencoded))
            {
                TextBox content = Find<TextBox>(dialog, "ContentTextBox");
                // Each mode switch redraws the same content in the new mode, and the dialog's
                // encoding field follows the chosen button, which MainWindow reads back after the
                // dialog closes.
                Find<RadioButton>(dialog, "btnCEscaped").PerformClick();
                Assert.AreEqual("say \\\"hi\\\" & <go>", content.Text);
                Find<RadioButton>(dialog, "btnXmlEscaped").PerformClick();
                Assert.AreEqual("say &quot;hi&quot; &amp; &lt;go&gt;", content.Text);
                Assert.AreEqual(Encoding.XmlEncoded, dialog.encoding);
                Find<RadioButton>(dialog, "btnUnencoded").PerformClick();
                Assert.AreEqual("say \"hi\" & <go>", content.Text);
            }
        }

        [Test]
        public void HotkeyControlsChangeTheItem()
        {
            ClipExItem item = new ClipExItem();
            using (EditItem dialog = Open(new ItemCollection(), item, -1, Encoding.Unencoded))
            {
                // Each click toggles a checkbox from its default false to true.
                Click(Find<CheckBox>(dialog, "ShiftCheckbox"));
                Click(Find<CheckBox>(dialog, "CtrlCheckbox"));
                Click(Find<CheckBox>(dialog, "AltCheckbox"));
                Find<ComboBox>(dialog, "KeyCombobox").SelectedItem = ConsoleKey.F5;
                Click(Find<CheckBox>(dialog, "btnSendCtrlV"));
            }
            // These checks run after the dialog is disposed without OK, so the hotkey controls
            // write to the item at once.
            Assert.AreEqual("Shift + Ctrl + Alt + F5", item.hotKey.ToString());
            Assert.IsTrue(item.SendCtrlV);
        }

        [Test]
        public void WriteProtectDisablesTheEditingControls()
        {
            ClipExItem item = new ClipExItem();
            using (EditItem dialog = Open(new ItemCollection(), item, -1, Encoding.Unencoded))
            {
                CheckBox writeProtect = Find<CheckBox>(dialog, "WriteProtectCheckBox");
                // Setting Checked alone, with no click, updates the item and disables every
                // editing control; the control name is passed as the failure message.
                writeProtect.Checked = true;
                Assert.IsTrue(item.WriteProtect);
                foreach (string name in new[] { "NameTextBox", "ContentTextBox", "ShiftCheckbox",
                    "CtrlCheckbox", "AltCheckbox", "KeyCombobox", "btnSendCtrlV" })
                    Assert.IsFalse(dialog.Controls.Find(name, true)[0].Enabled, name);
                writeProtect.Checked = false;
                Assert.IsFalse(item.WriteProtect);
                Assert.IsTrue(Find<TextBox>(dialog, "NameTextBox").Enabled);
            }
        }

        [Test]
        public void OkWithAnotherItemsHotkeyIsIgnored()
        {
            ItemCollection items = new ItemCollection();
            items.Add(NewItem("a", ConsoleKey.A));
            items.Add(NewItem("b", ConsoleKey.B));
            // Items hold A at index 0 and B at index 1. A new item with A clashes with item 0, and
            // item 1 changed to A clashes too, so both give Ignore. Item 0 keeping A matches only
            // itself and gives OK.
            Assert.AreEqual(DialogResult.Ignore, Ok(items, NewItem("new", ConsoleKey.A), -1));
            Assert.AreEqual(DialogResult.Ignore, Ok(items, NewItem("b", ConsoleKey.A), 1));
            Assert.AreEqual(DialogResult.OK, Ok(items, NewItem("a", ConsoleKey.A), 0));
        }

        private static DialogResult Ok(ItemCollection items, ClipExItem item, int index)
        {
            using (EditItem dialog = Open(items, item, index, Encoding.Unencoded))
            {
                Find<Button>(dialog, "OkButton").PerformClick();
                // The result is read before the using block disposes the dialog.
                return dialog.DialogResult;
            }
        }

        [Test]
        public void CancelGivesCancel()
        {
            using (EditItem dialog = Open(new ItemCollection(), new ClipExItem(), -1, Encoding.Unencoded))
            {
                Find<Button>(dialog, "CancelButton").PerformClick();
                Assert.AreEqual(DialogResult.Cancel, dialog.DialogResult);
            }
        }

        [Test]
        public void ClickingALabelFocusesItsField()
        {
            using (EditItem dialog = Open(new ItemCollection(), new ClipExItem(), -1, Encoding.Unencoded))
            {
                // OnMouseClick is protected, so it is invoked by reflection with one left click at
                // point 0, 0.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Find<Label>(dialog, "keyLabel"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                Assert.AreSame(Find<ComboBox>(dialog, "KeyCombobox"), dialog.ActiveControl);
            }
        }
    }
}
