// Stand-in for the com.ms.util.InputMethod interfaces of the J# class library: the input
// manager, the input methods it holds and the callback they are given.

namespace com.ms.util.InputMethod
{
    public interface InputManagerListener
    {
        InputMethodListener getCurrentInputMethod();

        InputMethodListener getInputMethod(int idx);

        int getNumberInputMethods();

        bool handledKey(InputMethodCallback imeCallback, long when, int keyCode, int keyChar, int state);

        void removeInputMethod(InputMethodListener ime);

        void setInputMethod(InputMethodListener ime);
    }

    public interface InputMethodListener
    {
        bool handledKey(InputMethodCallback imeCallback, long when, int keyCode, int keyChar, int state);
    }

    public interface InputMethodCallback
    {
    }
}
