/*
 * Looks up a .NET text encoding by name, giving null instead of an exception when the lookup
 * fails.
 */
using System;
using System.ComponentModel;

using com.ms.vjsharp.cor;
using com.ms.vjsharp;

using System;
using System.ComponentModel;

namespace com.ms.vjsharp {
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(4146)]
	internal sealed class VJSEncoding {
		[JavaFlags(4098)]
		public VJSEncoding() {
		}
		// Unknown names give null, so callers can fall back to another encoding.
		internal static System.Text.Encoding getEncoding(System.String name) {
			try {
				// A null name also yields null, since ArgumentNullException derives from
				// ArgumentException.
				return System.Text.Encoding.GetEncoding(name);
			} catch (ArgumentException) {
				return null;
			}
		}
		#region java.lang.Object
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public System.Object MemberwiseClone() {
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString() {
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		#endregion /// java.lang.Object
	}

}
