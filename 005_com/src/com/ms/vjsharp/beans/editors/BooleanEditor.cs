namespace com.ms.vjsharp.beans.editors
{
	using System;

	/// <summary>
	/// The <CODE>BooleanEditor</CODE> is a <code>PropertyEditor</code> that works on
	/// any Java primative <CODE>boolean</CODE>.
	/// 
	/// <P>The editor provides an interface with three states that represent the 
	/// <CODE>true</CODE>, <CODE>false</CODE>, and <CODE>null</CODE> values that are
	/// possible for a boolean test.  The textual representations of these states is either:
	/// </P>
	/// 
	/// <TABLE>
	/// <TR><TD>true</TD> <TD>false</TD> <TD>null</TD></TR>
	/// <TR><TD>True</TD> <TD>False</TD> <TD>Null</TD></TR>
	/// </TABLE>
	/// 
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class BooleanEditor : java.beans.PropertyEditorSupport
	{
		private java.lang.Boolean value;


		/// <summary> Gets the property value as text.</summary>
		/// <returns> <CODE>True</CODE> if the value is logically true, <CODE>False</CODE> if it is false,
		/// and <CODE>Null</CODE> if the value is null.
		/// 
		/// </returns>
		public override System.String getAsText()
		{
			// Anything other than a Boolean, including null, is shown as the null text.
			System.Object value = getValue();
			if (value is java.lang.Boolean)
			{
				if (((java.lang.Boolean) value).booleanValue())
					return global::com.ms.vjsharp.lang.StringImpl.createString(VJSlibConsts.getString(1530));
				else
					return global::com.ms.vjsharp.lang.StringImpl.createString(VJSlibConsts.getString(1531));
			}
			return VJSlibConsts.getString(1532);
		}


		/// <summary> Sets the property value by parsing a given String.  Please see the class
		/// discussion above for the details on the value of the given string.  The test
		/// for the string is case insensitive.  If the text does not parse as a string above,
		/// then an IllegalArgumentException is thrown.
		/// 
		/// </summary>
		/// <param name="text">The textual representation of the property value
		/// 
		/// </param>
		/// <exception cref="java.lang.IllegalArgumentException">Thrown if the string value of the text is wrong.
		/// 
		/// </exception>
		/// <throws>  java.lang.IllegalArgumentException if the given text does not parse as either of the allowed values.
		/// </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptionsAttribute("1;java/lang/IllegalArgumentException;")]
		public override void  setAsText(System.String text)
		{
			// text is lower-cased first, so matching ignores case; a null text throws before the
			// comparison.
			System.String str = text.ToLower(System.Globalization.CultureInfo.InvariantCulture);

			// Only the two accepted words are parsed; any other text, including the null word, is
			// rejected with IllegalArgumentException.
			if (global::com.ms.vjsharp.lang.StringImpl.equals(str, VJSlibConsts.getString(1536)) || global::com.ms.vjsharp.lang.StringImpl.equals(str, VJSlibConsts.getString(1537)))
				setValue(java.lang.Boolean.valueOf(str));
			else
				throw new java.lang.IllegalArgumentException(text);
		}


		/// <returns> The boolean value of the editor, possibly null.
		/// </returns>
		public override System.Object getValue()
		{
			return value;
		}


		/// <summary> Sets the property value.
		/// 
		/// </summary>
		/// <param name="val">The java.lang.Boolean value.
		/// </param>
		public override void  setValue(System.Object val)
		{
			// A value that is not a Boolean throws InvalidCastException, and in that case no
			// change event is fired; null is accepted.
			value = (java.lang.Boolean) val;
			firePropertyChange();
		}


		/// <summary> Gets the Java Initialization String for this class.</summary>
		/// <returns> The value of the property as the initial value.
		/// </returns>
		public override System.String getJavaInitializationString()
		{
			System.Object o = getValue();
			// Null gets its own initializer text; otherwise the Boolean's own string is used.
			if (o == null)
				return VJSlibConsts.getString(1533);
			return global::com.ms.vjsharp.lang.ObjectImpl.toString(o);
		}
	}
}
