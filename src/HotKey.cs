using System;

namespace ClipEx
{
    /// <summary>
    /// A key with its Shift, Ctrl and Alt modifiers.
    /// </summary>
    public class HotKey
    {
        public Boolean Shift { get; private set; }
        public Boolean Ctrl { get; private set; }
        public Boolean Alt { get; private set; }
        public ConsoleKey KeyCode { get; set; } = ConsoleKey.A;

        public HotKey Copy()
        {
            return (HotKey)MemberwiseClone();
        }

        public void SetShift(Boolean Shift)
        {
            this.Shift = Shift;
        }

        public void SetCtrl(Boolean Ctrl)
        {
            this.Ctrl = Ctrl;
        }

        public void SetAlt(Boolean Alt)
        {
            this.Alt = Alt;
        }

        /// <summary>
        /// Written as the dialog's captions show it, e.g. "Shift + Ctrl + A".
        /// </summary>
        public override string ToString()
        {
            string s = "";
            if (Shift)
                s += "Shift + ";
            if (Ctrl)
                s += "Ctrl + ";
            if (Alt)
                s += "Alt + ";
            return s + KeyCode.ToString();
        }
    }
}
