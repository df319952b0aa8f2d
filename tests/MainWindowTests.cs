/*
 * Drives MainWindow through its Add and Edit buttons. Those buttons open the Edit Item dialog
 * modally, so the button click does not return until the dialog closes. ClickAndAnswer therefore
 * starts a timer whose ticks run inside the modal loop, find the open dialog, and answer it with
 * the test's action. The tests then check the list view rows and what a later edit sees.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace ClipEx.Tests
{
    [TestFixture]
    public class MainWindowTests
    {
        /// <summary>
        /// Clicks a main window button, and answers the Edit Item dialog it opens with act.
        /// </summary>
        private static void ClickAndAnswer(MainWindow window, string button, Action<EditItem> act)
        {
            // An exception thrown in the Tick handler would surface inside the modal loop, so it
            // is kept here and rethrown once the click returns.
            Exception error = null;
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                // Polls every 50 ms until the dialog appears among the open forms. The timer is
                // stopped before act runs so the action runs only once.
                timer.Tick += delegate
                {
                    EditItem dialog = Application.OpenForms.OfType<EditItem>().FirstOrDefault();
                    if (dialog == null)
                        return;
                    timer.Stop();
                    try
                    {
                        act(dialog);
                    }
                    catch (Exception e)
                    {
                        error = e;
                        // Closing the dialog after a failure ends the modal loop; without it the
                        // click would never return and the test would hang.
                        dialog.Close();
                    }
                };
                timer.Start();
                // This blocks until the dialog closes, and the timer ticks are served meanwhile by
                // the dialog's message loop.
                EditItemTests.Find<Button>(window, button).PerformClick();
            }
            if (error != null)
                throw error;
        }

        private static void Ok(EditItem dialog)
        {
            EditItemTests.Find<Button>(dialog, "OkButton").PerformClick();
        }

        [Test]
        public void AddStoresTheNewItemInTheList()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Show();
                ClickAndAnswer(window, "AddButton", dialog =>
                {
                    EditItemTests.Find<TextBox>(dialog, "NameTextBox").Text = "Mail";
                    Ok(dialog);
                });
                ListView list = EditItemTests.Find<ListView>(window, "ItemsListView");
                Assert.AreEqual(1, list.Items.Count);
                Assert.AreEqual("Mail", list.Items[0].SubItems[0].Text);
                // A new item's hotkey is A with no modifiers, so its row shows just "A".
                Assert.AreEqual("A", list.Items[0].SubItems[1].Text);
            }
        }

        [Test]
        public void EditStoresOnOkAndCancelLeavesTheItem()
        {
            using (MainWindow window = new MainWindow())
            {
                window.Show();
                ClickAndAnswer(window, "AddButton", Ok);
                ListView list = EditItemTests.Find<ListView>(window, "ItemsListView");
                Assert.AreEqual("[no name]", list.Items[0].SubItems[0].Text);
                // OnEdit uses the selected row and does nothing without one.
                list.Items[0].Selected = true;
                // The cancelled edit ticks Shift and switches to XML mode. The Shift change is
                // lost with the discarded copy, but the window still keeps the dialog's last mode.
                ClickAndAnswer(window, "EditButton", dialog =>
                {
                    EditItemTests.Click(EditItemTests.Find<CheckBox>(dialog, "ShiftCheckbox"));
                    EditItemTests.Find<RadioButton>(dialog, "btnXmlEscaped").PerformClick();
                    EditItemTests.Find<Button>(dialog, "CancelButton").PerformClick();
                });
                // Starting from the opposite values makes the later asserts prove that the values
                // were read from the dialog.
                Boolean shift = true;
                Encoding encoding = Encoding.Unencoded;
                ClickAndAnswer(window, "EditButton", dialog =>
                {
                    shift = dialog.Item.hotKey.Shift;
                    encoding = dialog.encoding;
                    EditItemTests.Find<TextBox>(dialog, "NameTextBox").Text = "Mail";
                    EditItemTests.Click(EditItemTests.Find<CheckBox>(dialog, "CtrlCheckbox"));
                    Ok(dialog);
                });
                Assert.IsFalse(shift);
                Assert.AreEqual(Encoding.XmlEncoded, encoding);
                Assert.AreEqual(1, list.Items.Count);
                Assert.AreEqual("Mail", list.Items[0].SubItems[0].Text);
                // Shift from the cancelled edit is absent, and Ctrl from this edit is present.
                Assert.AreEqual("Ctrl + A", list.Items[0].SubItems[1].Text);
            }
        }
    }
}
