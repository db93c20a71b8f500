/*
 * Holds a native handle together with a type code and flags, laid out sequentially for
 * marshalling; the only behaviour is a validity check against a shared invalid-handle value.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using com.ms.vjsharp;
using com.ms.vjsharp.cor;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace com.ms.vjsharp {
	/// <summary>
	/// Sequential layout keeps the fields in declared order (type, fd, flags) when marshalled.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(4146)]
	internal sealed class VJSFileDescriptor {
		int type;
		private System.IntPtr fd;
		private int flags;
		private static readonly System.IntPtr INVALID_FD;
		public bool isValid() {
			// True for any fd other than INVALID_FD.
			if (!(fd.Equals(INVALID_FD))) return true; else return false;

		}
		[JavaFlags(4098)]
		public VJSFileDescriptor() {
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
