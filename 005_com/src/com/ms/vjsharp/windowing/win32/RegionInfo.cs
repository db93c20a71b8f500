using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.ms.vjsharp.windowing.win32
{
	/// <summary>
	/// Holds a GDI region handle. index is its slot in Win32Region's pool, or -1 when the region
	/// has no slot.
	/// </summary>
	[JavaFlags(4130)]
	internal class RegionInfo
	{
		[JavaFlags(4098)]
		internal int hRegion;

		[JavaFlags(4098)]
		internal bool inUse;

		[JavaFlags(4098)]
		internal int index;

		[JavaFlags(4106)]
		internal static RegionInfo getNullRegion()
		{
			RegionInfo regionInfo = new RegionInfo();
			// Builds an empty 0x0 region. It is marked in use but has index -1, so passing it to
			// DeleteRegion deletes the handle instead of returning it to the pool.
			regionInfo.hRegion = SafeWin32Calls.CreateRectRgn(0, 0, 0, 0);
			regionInfo.inUse = true;
			regionInfo.index = -1;
			return regionInfo;
		}

		[JavaFlags(4098)]
		public RegionInfo()
		{
		}

		/// <summary>
		/// Creates and returns a copy of this object.
		/// </summary>
		/// <exception cref="T:java.lang.CloneNotSupportedException">if this object could not be copied.</exception>
		/// <returns>the clone of this object.</returns>
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
