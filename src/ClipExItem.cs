using System;

namespace ClipEx
{
    /// <summary>
    /// A text item and the hotkey that sends it.
    /// </summary>
    public class ClipExItem
    {
        public string Name { get; private set; } = "";
        public string Content { get; private set; } = "";
        public HotKey hotKey = new HotKey();
        public Boolean SendCtrlV { get; private set; }
        public Boolean WriteProtect { get; private set; }

        /// <summary>
        /// A copy with its own hotkey, so that changes to the copy leave this item as it is.
        /// </summary>
        public ClipExItem Copy()
        {
            ClipExItem copy = (ClipExItem)MemberwiseClone();
            copy.hotKey = hotKey.Copy();
            return copy;
        }

        public void SetName(string Name)
        {
            this.Name = Name;
        }

        public void SetContent(string Content)
        {
            this.Content = Content;
        }

        public void SetSendCtrlV(Boolean SendCtrlV)
        {
            this.SendCtrlV = SendCtrlV;
        }

        public void SetWriteProtect(Boolean WriteProtect)
        {
            this.WriteProtect = WriteProtect;
        }
    }
}
