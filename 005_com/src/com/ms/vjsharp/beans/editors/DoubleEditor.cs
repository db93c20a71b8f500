/*
 * Edits a Double property as text: getAsText and getJavaInitializationString print the value with
 * ToString or return their own constant when no value is set, and setAsText parses with
 * Double.valueOf.
 */
using System;
using java.beans;
using java.lang;

namespace com.ms.vjsharp.beans.editors
{
	
	/// <summary>This is an example of a simple stringable property.</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class DoubleEditor : PropertyEditorSupport
	{
		public override System.String getAsText()
		{
			System.Object value = getValue();
			if (value == null)
				return VJSlibConsts.getString(1612);
			else
				return value.ToString();
		}
		
		/// <exception cref="java.lang.IllegalArgumentException">Throws <c>java.lang.IllegalArgumentException</c> if a&#xA;                      null string.</exception>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/IllegalArgumentException;")]
		public override void  setAsText(System.String text)
		{
			// If the text does not parse, Double.valueOf throws before setValue runs, so the old
			// value stays.
			setValue(java.lang.Double.valueOf(text));
		}
		
		public override System.String getJavaInitializationString()
		{
			System.Object value = getValue();
			if (value == null)
				return VJSlibConsts.getString(1613);
			else
				return value.ToString();
		}
	}
}
