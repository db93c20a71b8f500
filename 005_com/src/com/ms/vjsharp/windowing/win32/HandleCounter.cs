/*
 * Provides a handle-audit hook whose calls are compiled in only where the HANDLE_AUDIT symbol is
 * defined; the method itself does nothing either way.
 */
using System;

using com.ms.vjsharp.cor;
using com.ms.vjsharp;

using System;

namespace com.ms.vjsharp.windowing.win32 {
	[JavaFlags(4130)]
	internal class HandleCounter {
		/// <summary>
		/// Where HANDLE_AUDIT is not defined, calls are dropped at compile time and their arguments
		/// are not evaluated.
		/// </summary>
		[System.Diagnostics.Conditional("HANDLE_AUDIT")]
		[JavaFlags(4122)]
		internal static void addHandleSafely(System.String fnName, int handle, int type) {
		}
		[JavaFlags(4098)]
		public HandleCounter() {
		}
		#region java.lang.Object
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone() {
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
