using System;
using System.Collections.Generic;

namespace ClipEx
{
    /// <summary>
    /// The items, in the order they were added.
    /// </summary>
    public class ItemCollection
    {
        private List<ClipExItem> items = new List<ClipExItem>();

        public int Count
        {
            get { return items.Count; }
        }

        public ClipExItem this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public void Add(ClipExItem Item)
        {
            items.Add(Item);
        }

        /// <summary>
        /// True when no item other than the one at index has the same hotkey.
        /// </summary>
        public Boolean IsUniqueHotkey(int index, HotKey hotKey)
        {
            for (int i = 0; i < items.Count; i++)
            {
                HotKey other = items[i].hotKey;
                if (i != index && other.Shift == hotKey.Shift && other.Ctrl == hotKey.Ctrl
                    && other.Alt == hotKey.Alt && other.KeyCode == hotKey.KeyCode)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// True when no item has the same hotkey.
        /// </summary>
        public Boolean IsUniqueHotkey(HotKey hotKey)
        {
            return IsUniqueHotkey(-1, hotKey);
        }
    }
}
