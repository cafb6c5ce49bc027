/*
 * A button that, when the OS major version is above 5, lets the system draw it and adds the
 * command-link window style at handle creation; on older versions it stays a plain button.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace FlickrDownloadr
{
    public class CommandLink : Button
    {
        private const int BS_COMMANDLINK = 0x0000000E;
        private const uint BCM_SETNOTE = 0x00001609;
        private const uint BCM_SETSHIELD = 0x0000160C;

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(
                                  HandleRef hWnd,
                                  uint Msg,
                                  IntPtr wParam,
                                  string lParam);

        public CommandLink()
        {
            if (Environment.OSVersion.Version.Major > 5)
            {
                // System flat style hands drawing to the native control, which is what renders the
                // command-link look.
                this.FlatStyle = FlatStyle.System;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                if (Environment.OSVersion.Version.Major > 5)
                {
                    CreateParams cp = base.CreateParams;
                    // The style is OR-ed in so the base button styles are kept.
                    cp.Style |= BS_COMMANDLINK;
                    return cp;
                }
                else
                {
                    return base.CreateParams;
                }
            }
        }

        private void SetNote(string NoteText)
        {
            // Reading Handle creates the window first if needed, so the note reaches a real
            // control.
            SendMessage(new HandleRef(this, this.Handle), BCM_SETNOTE, IntPtr.Zero, NoteText);
        }
    }
}
