/*
 * Maps a keyboard key plus Ctrl, Alt and Shift flags to a named command and action.
 */
using System;

namespace SoldaRa.PointOfSale.ViewModels
{
    public class PosShortcutsView
    {
        public byte Id { get; set; }

        /// <summary>
        /// CommandName and Action have no default and stay null until assigned, while KeyboardKey
        /// starts empty.
        /// </summary>
        public string CommandName { get; set; }

        public bool CtrlPressed { get; set; }

        public string Action { get; set; }

        public string KeyboardKey { get; set; } = string.Empty;

        public bool AltPressed { get; set; }

        public bool ShiftPressed { get; set; }
    }
}
