// Stand-in for the java.awt.event listener interfaces of the J# class library: the members that
// the given classes call, or implement in the given adapters.
using System;

namespace java.awt.@event
{
    public interface ActionListener
    {
        void actionPerformed(ActionEvent evt);
    }

    public interface AdjustmentListener
    {
        void adjustmentValueChanged(AdjustmentEvent evt);
    }

    public interface ComponentListener
    {
        void componentHidden(ComponentEvent evt);

        void componentMoved(ComponentEvent evt);

        void componentResized(ComponentEvent evt);

        void componentShown(ComponentEvent evt);
    }

    public interface ContainerListener
    {
        void componentAdded(ContainerEvent evt);

        void componentRemoved(ContainerEvent evt);
    }

    public interface ItemListener
    {
        void itemStateChanged(ItemEvent evt);
    }

    /// <summary>
    /// Empty in this stub; the real TextListener declares textValueChanged(TextEvent), which any
    /// implementer must supply.
    /// </summary>
    public interface TextListener
    {
    }

    public interface WindowListener
    {
        void windowActivated(WindowEvent evt);

        void windowClosed(WindowEvent evt);

        void windowClosing(WindowEvent evt);

        void windowDeactivated(WindowEvent evt);

        void windowDeiconified(WindowEvent evt);

        void windowIconified(WindowEvent evt);

        void windowOpened(WindowEvent evt);
    }
}
