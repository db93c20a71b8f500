/*
 * Lets a subclass supply abortproc as a native callback: createCallbackHelper wraps callback in
 * the private delegate ave, and callback forwards both arguments to abortproc and returns its
 * result.
 */
using System.Security.Permissions;
using com.ms.win32;
using com.ms.dll;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public abstract class ABORTPROC : Callback
	{
		public abstract bool abortproc(int hdc, int iError);

		[JavaFlags(4)]
		public virtual bool callback(int hdc, int iError)
		{
			return abortproc(hdc, iError);
		}


		public ABORTPROC()
		{
		}


		[JavaFlags(32772)]
		public override System.Delegate createCallbackHelper()
		{
			return new ave(callback);
		}


		[JavaFlags(32818)]
		[Inner()]
		private delegate bool ave(int hdc, int iError);
	}
}
