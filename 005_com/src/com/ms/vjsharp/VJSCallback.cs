/*
 * Turns a method of the runtime subclass into a delegate so native code can call back into it. The
 * constructor reflects on the object's own type, picks a delegate type by the target method's
 * parameter count (4, 2 or 9) and binds the delegate to this instance. lockCallback pins the
 * object with a normal GCHandle until unlockCallback frees it, and getAddrOfCallback hands out the
 * delegate's native address as an int.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;

using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.util;

using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace com.ms.vjsharp {
	[JavaFlags(4130)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class VJSCallback {
		private System.Delegate deleg;
		private GCHandle root;
		public VJSCallback() {
			VJSCallback thisV = this;
			// GetType returns the most derived type, so the method is looked up on the subclass.
			System.Type thisType = (System.Type) (System.Object) thisV.GetType();
			Assembly win32Assembly = Assembly.GetAssembly(System.Type.GetType(global::com.ms.vjsharp.VJSlibConsts.getString(170)));
			MethodInfo mi = thisType.GetMethod(global::com.ms.vjsharp.VJSlibConsts.getString(171));
			ParameterInfo[] mparams = mi.GetParameters();
			int len = mparams.Length;
			Type winCallType = null;
			// Any other parameter count leaves winCallType null, so CreateDelegate below throws
			// ArgumentNullException.
			if (len == 4) winCallType = win32Assembly.GetType(global::com.ms.vjsharp.VJSlibConsts.getString(172)); else if (len == 2) winCallType = win32Assembly.GetType(global::com.ms.vjsharp.VJSlibConsts.getString(173)); else if (len == 9) winCallType = win32Assembly.GetType(global::com.ms.vjsharp.VJSlibConsts.getString(174));
			System.Security.Permissions.ReflectionPermission myReflectionPermission = new System.Security.Permissions.ReflectionPermission(System.Security.Permissions.ReflectionPermissionFlag.MemberAccess);
			// The member-access assert covers only CreateDelegate and is reverted right after.
			myReflectionPermission.Assert();
			deleg = System.Delegate.CreateDelegate(winCallType, (System.Object)this, global::com.ms.vjsharp.VJSlibConsts.getString(175));
			System.Security.CodeAccessPermission.RevertAssert();
		}
		public virtual void lockCallback() {
			// Keeps this object, and with it the delegate field, reachable while native code holds
			// the callback; it must be paired with unlockCallback.
			root = System.Runtime.InteropServices.GCHandle.Alloc((System.Object)this, System.Runtime.InteropServices.GCHandleType.Normal);
		}
		public virtual void unlockCallback() {
			root.Free();
		}
		public virtual int getAddrOfCallback() {
			global::com.ms.vjsharp.util.PermissionObjects.UnmanagedCode.Assert();
			System.IntPtr stptr = global::com.ms.vjsharp.util.Utilities.getAddrOfCallbackHelper(deleg);
			int result = stptr.ToInt32();
			return result;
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
