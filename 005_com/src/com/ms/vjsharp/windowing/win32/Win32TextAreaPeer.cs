/*
 * Implements the Win32 peer for an AWT TextArea on top of the shared text component peer. Size
 * queries scale the average character size by rows and columns, and every insert and replace
 * variant ends in __replaceText.
 */
using System.ComponentModel;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.awt;
using java.awt.@event;
using java.awt.peer;
using java.lang;
namespace com.ms.vjsharp.windowing.win32
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[JavaInterfaces("1;java/awt/peer/TextAreaPeer;")]
	[JavaFlags(4130)]
	internal class Win32TextAreaPeer : Win32TextComponentPeer, TextAreaPeer
	{
		private int __scrollbarVis;

		public Win32TextAreaPeer(TextArea target) : base(target)
		{
			__scrollbarVis = target.getScrollbarVisibility();
		}

		public override bool handleEvent(AWTEvent evt)
		{
			// A Tab key in an editable area returns false without reaching the base handler; every
			// other event goes to the base.
			return (!(evt is KeyEvent) || ((KeyEvent)evt).getKeyChar() != '\t' || !__editable) && base.handleEvent(evt);
		}

		public virtual Dimension getMinimumSize(int rows, int cols)
		{
			// Negative counts throw; zero counts give the 20-pixel padding alone.
			if (rows < 0 || cols < 0)
			{
				throw new IllegalArgumentException(VJSlibString.getString(10501));
			}
			return getPreferredSize(rows, cols);
		}

		public virtual Dimension getPreferredSize(int rows, int cols)
		{
			Dimension dimension = new Dimension();
			// Example: an average character of 7x15 with 40 columns and 10 rows gives 280x150,
			// plus 20 on each axis for 300x170.
			dimension.width = __aveCharSize.width * cols;
			dimension.height = __aveCharSize.height * rows;
			dimension.width += 20;
			dimension.height += 20;
			return dimension;
		}

		public virtual void insert(string text, int pos)
		{
			// Inserting is replacing an empty range at pos, so it follows the same null check.
			replaceRange(text, pos, pos);
		}

		public virtual void insertText(string text, int pos)
		{
			insert(text, pos);
		}

		public virtual Dimension minimumSize(int rows, int cols)
		{
			return getMinimumSize(rows, cols);
		}

		public virtual Dimension preferredSize(int rows, int cols)
		{
			return getPreferredSize(rows, cols);
		}

		public virtual void replaceRange(string str, int start, int end)
		{
			if (str == null)
			{
				throw new NullPointerException(VJSlibString.getString(10425));
			}
			__replaceText(str, start, end);
		}

		public virtual void replaceText(string str, int start, int end)
		{
			replaceRange(str, start, end);
		}
	}
}
