namespace com.ms.vjsharp.beans.editors
{
	using System;

	/// <summary>
	/// The <CODE>ByteEditor</CODE> is a <code>PropertyEditor</code> that works on
	/// any Java primative <CODE>byte</CODE>.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class ByteEditor : java.beans.PropertyEditorSupport
	{
		/// <returns> The string formatted value of the <CODE>java.lang.Byte</CODE>, or 0 if the value is null.
		/// </returns>
		public override System.String getAsText()
		{
			// Null gets a fixed fallback text.
			System.Object value = getValue();
			if (value == null)
				return VJSlibConsts.getString(1538);
			return global::com.ms.vjsharp.lang.ObjectImpl.toString(value);
		}


		/// <summary> Sets the property value by parsing a given String.  The given string is
		/// converted into a java.lang.Byte type.  If the text does not parse as a byte, an
		/// IllegalArgumentException is thrown.
		/// 
		/// </summary>
		/// <param name="text">The textual representation of a byte, decimal or hex format
		/// 
		/// </param>
		/// <exception cref="java.lang.IllegalArgumentException">Thrown if the byte value of the text is wrong.
		/// 
		/// </exception>
		/// <throws>  java.lang.IllegalArgumentException if the text is not a decimal or hex number.
		/// </throws>
		[global::com.ms.vjsharp.cor.JavaThrownExceptionsAttribute("1;java/lang/IllegalArgumentException;")]
		public override void  setAsText(System.String text)
		{
			// Parsing rules and range checks come from Byte.valueOf; text it rejects makes it
			// throw, and setValue is not reached.
			setValue(java.lang.Byte.valueOf(text));
		}

		/// <summary> Gets the java initialization Strings for this editor.  The value of
		/// the null is the initialized value of the property.
		/// 
		/// </summary>
		/// <returns> A single java.lang.Byte initializer based upon the current value.
		/// </returns>
		public override System.String getJavaInitializationString()
		{
			System.Object value = getValue();
			System.String vStr;

			if (value == null)
				vStr = VJSlibConsts.getString(1539);
			else
				vStr = global::com.ms.vjsharp.lang.ObjectImpl.toString(value);

			// Wraps the value between fixed prefix and suffix strings to form a single initializer
			// expression.
			return new System.Text.StringBuilder().Append(VJSlibConsts.getString(1540)).Append(vStr).Append(VJSlibConsts.getString(1541)).ToString();
		}
	}
}
