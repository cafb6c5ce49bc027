// Stand-in for the Windows API Code Pack's taskbar (Microsoft.WindowsAPICodePack.Taskbar), which
// NuGet doesn't serve here. There is no Windows 7 taskbar to show the thumbnail buttons on: it
// keeps what it is given, with only the members that FlickrDownloadr calls.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public class TaskbarManager
    {
        public static TaskbarManager Instance { get; } = new TaskbarManager();

        public ThumbnailToolbarManager ThumbnailToolbars { get; } = new ThumbnailToolbarManager();
    }

    public class ThumbnailToolbarManager
    {
        private readonly Dictionary<IntPtr, List<ThumbnailToolbarButton>> _buttons = new Dictionary<IntPtr, List<ThumbnailToolbarButton>>();

        public void AddButtons(IntPtr windowHandle, params ThumbnailToolbarButton[] buttons)
        {
            if (!_buttons.ContainsKey(windowHandle))
                _buttons[windowHandle] = new List<ThumbnailToolbarButton>();
            _buttons[windowHandle].AddRange(buttons);
        }
    }

    public class ThumbnailToolbarButton
    {
        public ThumbnailToolbarButton(Icon icon, string tooltip)
        {
            Icon = icon;
            Tooltip = tooltip;
            Enabled = true;
        }

        public Icon Icon { get; set; }

        public string Tooltip { get; set; }

        public bool Enabled { get; set; }

        public event EventHandler<ThumbnailButtonClickedEventArgs> Click;
    }

    public class ThumbnailButtonClickedEventArgs : EventArgs
    {
    }
}
