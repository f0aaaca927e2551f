// Stand-in for Gma.System.MouseKeyHook, which hooks keys through the Windows API (SetWindowsHookEx).
// Hook.AppEvents() reports the key presses that reach the program's own windows: it filters the
// messages of the application's message loop and raises KeyDown for each WM_KEYDOWN/WM_SYSKEYDOWN,
// with the modifier keys held at that moment. A handler that sets Handled swallows the key.
using global::System.Windows.Forms;

namespace Gma.System.MouseKeyHook
{
    public interface IKeyboardEvents
    {
        event KeyEventHandler KeyDown;
    }

    public interface IKeyboardMouseEvents : IKeyboardEvents, global::System.IDisposable
    {
    }

    public static class Hook
    {
        public static IKeyboardMouseEvents AppEvents()
        {
            return new AppKeyHook();
        }

        private sealed class AppKeyHook : IKeyboardMouseEvents, IMessageFilter
        {
            private const int WM_KEYDOWN = 0x100;
            private const int WM_SYSKEYDOWN = 0x104;

            public AppKeyHook()
            {
                Application.AddMessageFilter(this);
            }

            public event KeyEventHandler KeyDown;

            public bool PreFilterMessage(ref Message m)
            {
                if ((m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) || KeyDown == null)
                    return false;
                var e = new KeyEventArgs((Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys);
                KeyDown(this, e);
                return e.Handled;
            }

            public void Dispose()
            {
                Application.RemoveMessageFilter(this);
            }
        }
    }
}
