// Stand-in for the java.awt interfaces Adjustable and ItemSelectable of the J# class library:
// the members that the given Win32 peers call.
using System;

namespace java.awt
{
    public interface Adjustable
    {
        int getMaximum();

        int getMinimum();

        int getOrientation();

        int getValue();

        int getVisibleAmount();

        void setUnitIncrement(int u);

        void setValue(int v);
    }

    public interface ItemSelectable
    {
    }
}
