namespace com.ms.util.InputMethod
{
	using System;
	using java;
	
	/// <summary>
	/// <CODE>DefaultInputManager</CODE> is a simple implementation of the <CODE>InputManagerListener</CODE>
	/// interface.  It keeps an ordered list of input methods and passes key events to the current one.
	/// </summary>
	[
	global::com.ms.vjsharp.cor.JavaFlags(4130),
	global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/util/InputMethod/InputManagerListener;"),
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")
	]
	internal class DefaultInputManager : InputManagerListener
	{
		/// <summary> Identifies the input methods that are available.
		/// 
		/// </summary>
		/// <seealso cref="setInputMethod">
		/// </seealso>
		private java.util.Vector __methodList;
		
		/// <summary> Indicates which entry in the methodList is the current one.
		/// 
		/// </summary>
		/// <seealso cref="setInputMethod">
		/// </seealso>
		private int __current;

		
		/// <summary> Returns the InputMethodListener that is currently being used, or <CODE>null</CODE> if
		/// there are none.
		/// 
		/// </summary>
		/// <returns> <CODE>InputMethodListener</CODE> if an InputMethodListener is current, <CODE>null</CODE>
		/// otherwise.
		/// </returns>
		public virtual InputMethodListener getCurrentInputMethod()
		{
			// -1 means no current method; otherwise __current is always a valid index into
			// __methodList.
			if (__current < 0)
				return null;
			else
				return (InputMethodListener) __methodList.elementAt(__current);
		}


		/// <summary>  Returns the input method at the given position in the list.
		/// </summary>
		/// <returns> Input method listener.
		/// </returns>
		public virtual InputMethodListener getInputMethod(int idx)
		{
			return (InputMethodListener) __methodList.elementAt(idx);
		}
		
		
		/// <summary>  Returns number of input methods registered with the input manager.
		/// </summary>
		/// <returns> Number of input methods in the methodList.
		/// </returns>
		public virtual int getNumberInputMethods()
		{
			return __methodList.size();
		}
		

		/// <summary>  Passes a key event to the current input method.  If there is no current input
		/// method or the current input method did not handle the key, then the return value
		/// will be false.
		/// </summary>
		/// <returns> <CODE>true</CODE> if the current input method handled the key, <CODE>false</CODE>
		/// otherwise.
		/// </returns>
		public virtual bool handledKey(InputMethodCallback imeCallback, long when, int keyCode, int keyChar, int state)
		{
			// With no current method the key is reported as not handled and is never passed on.
			if (__current < 0)
				return false;
			
			InputMethodListener listener;
			listener = (InputMethodListener) __methodList.elementAt(__current);
			return listener.handledKey(imeCallback, when, keyCode, keyChar, state);
		}
		

		/// <summary>  Removes an input method from the ordered list of available input methods.
		/// </summary>
		/// <param name="ime">The input method to remove.
		/// </param>
		public virtual void removeInputMethod(InputMethodListener ime)
		{
			// Keeps __current pointing at the same method: it becomes -1 if the current one is
			// removed, and it shifts down when an earlier entry is removed.
			int current = __methodList.indexOf((System.Object) ime);
			if (current == __current)
				__current = - 1;
			else if (current >= 0 && current < __current)
				__current--;
			// If ime is not in the list, indexOf gives -1 and removeElementAt(-1) throws, which
			// leaves __current unchanged.
			__methodList.removeElementAt(current);
		}
		
		/// <summary> Sets the current input method.  This can include initialization of
		/// document state in the host platform.
		/// </summary>
		public virtual void setInputMethod(InputMethodListener ime)
		{
			// Null clears the whole list instead of just deselecting the current method.
			if (ime == null)
			{
				// Just remove everything.
				__methodList.removeAllElements();
				__current = - 1;
			}
			else if (__methodList.contains(ime))
				__current = __methodList.indexOf((System.Object) ime);
			else
			{
				// A method not yet in the list is appended and made current, so the list never
				// holds duplicates.
				__methodList.addElement(ime);
				__current = __methodList.size() - 1;
			}
		}
		
		
		/// <summary> Constructs a <CODE>DefaultInputManager</CODE> with no input methods.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		public DefaultInputManager()
		{
			this.__methodList = new java.util.Vector();
			this.__current = - 1;
		}
		
		[
		global::com.ms.vjsharp.cor.JavaFlags(4227077), 
		global::com.ms.vjsharp.cor.JavaThrownExceptionsAttribute("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

	}
}
