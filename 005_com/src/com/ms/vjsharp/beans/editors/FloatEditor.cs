/*
 * Edits a Float property as text, parsing with Float.valueOf and printing with ToString, with a
 * separate constant returned when no value is set.
 */
using System;
using java.beans;
using java.lang;

namespace com.ms.vjsharp.beans.editors
{
	
	/// <summary>This is an example of a simple stringable property.</summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class FloatEditor : PropertyEditorSupport
	{
		public override System.String getAsText()
		{
			System.Object value = getValue();
			if (value == null)
				return VJSlibConsts.getString(1618);
			else
				return value.ToString();
		}
		
		/// <exception cref="java.lang.IllegalArgumentException">Throws <c>java.lang.IllegalArgumentException</c> if a&#xA;                     null string.</exception>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/IllegalArgumentException;")]
		public override void  setAsText(System.String text)
		{
			// An unparsable string makes Float.valueOf throw before setValue runs, leaving the old
			// value in place.
			setValue(Float.valueOf(text));
		}
		
		public override System.String getJavaInitializationString()
		{
			System.Object value = getValue();
			System.String val;
			if (value == null)
				val = VJSlibConsts.getString(1619);
			else
				val = value.ToString();
			// Unlike getAsText, the result always ends with constant 1620, after either the value
			// or constant 1619.
			return val + VJSlibConsts.getString(1620);
		}
	}
}
