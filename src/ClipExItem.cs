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
