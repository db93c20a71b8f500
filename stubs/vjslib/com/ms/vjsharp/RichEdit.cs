// Stand-in for com.ms.vjsharp.RichEdit of the J# class library: the Win32 constants that the AWT
// text component peers pass to their windowless rich edit control (the control itself is the
// given class Win32TextComponentPeer.RichEdit).
// The WM_ messages that Win32TextComponentPeer.wndProc uses as switch case labels need distinct
// values: they carry their Win32 values (WM_PAINT 0x000F as Win32LabelPeer.cs states it); the
// other constants keep the default 0.

namespace com.ms.vjsharp
{
    public sealed class RichEdit
    {
        public const int DT_EDITCONTROL = 0;
        public const int EC_LEFTMARGIN = 0;
        public const int EC_RIGHTMARGIN = 0;
        public const int EM_GETFIRSTVISIBLELINE = 0;
        public const int EM_GETLINE = 0;
        public const int EM_GETSEL = 0;
        public const int EM_LINEFROMCHAR = 0;
        public const int EM_LINEINDEX = 0;
        public const int EM_LINELENGTH = 0;
        public const int EM_SCROLLCARET = 0;
        public const int EM_SETMARGINS = 0;
        public const int EM_SETREADONLY = 0;
        public const int EM_SETSEL = 0;
        public const int ES_AUTOHSCROLL = 0;
        public const int ES_AUTOVSCROLL = 0;
        public const int ES_MULTILINE = 0;
        public const int ES_NOHIDESEL = 0;
        public const int LOGPIXELSX = 0;
        public const int LOGPIXELSY = 0;
        public const int MM_TEXT = 0;
        public const int SB_HORZ = 0;
        public const int SB_VERT = 0;
        public const int SB_LINELEFT = 0;
        public const int SB_LINERIGHT = 0;
        public const int SB_PAGELEFT = 0;
        public const int SB_PAGERIGHT = 0;
        public const int SB_THUMBTRACK = 0;
        public const int TA_LEFT = 0;
        public const int TA_TOP = 0;
        public const int WM_CHAR = 0;
        public const int WM_ENABLE = 0;
        public const int WM_GETTEXT = 0;
        public const int WM_GETTEXTLENGTH = 0;
        public const int WM_HSCROLL = 0;
        public const int WM_KEYDOWN = 0;
        public const int WM_KEYUP = 0;
        public const int WM_KILLFOCUS = 0;
        public const int WM_SETFOCUS = 0;
        public const int WM_SETFONT = 0;
        public const int WM_SETTEXT = 0;
        public const int WM_SYSKEYDOWN = 0;
        public const int WM_SYSKEYUP = 0;
        public const int WM_VSCROLL = 0;
        public const int WS_EX_CLIENTEDGE = 0;
        public const int WS_HSCROLL = 0;
        public const int WS_VSCROLL = 0;

        public const int WM_PAINT = 0x000F;
        public const int WM_TIMER = 0x0113;
        public const int WM_MOUSEMOVE = 0x0200;
        public const int WM_LBUTTONDOWN = 0x0201;
        public const int WM_LBUTTONUP = 0x0202;
        public const int WM_LBUTTONDBLCLK = 0x0203;
        public const int WM_RBUTTONDOWN = 0x0204;
        public const int WM_RBUTTONUP = 0x0205;
        public const int WM_RBUTTONDBLCLK = 0x0206;
        public const int WM_MBUTTONDOWN = 0x0207;
        public const int WM_MBUTTONUP = 0x0208;
        public const int WM_MBUTTONDBLCLK = 0x0209;
    }
}
