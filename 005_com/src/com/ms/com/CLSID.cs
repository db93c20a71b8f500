/*
 * Builds a GUID-style class identifier from a byte array, from eleven numeric parts, or from a
 * string that setByStr parses; the first two forms go straight to the base class.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.com
{
	/// <summary>* Represents a System.Guid.
	/// *
	/// </summary>
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class CLSID : Guid
	{
		
		public CLSID(sbyte[] ba) : base(ba)
		{
		}
		
		public CLSID(String str)
		{
			setByStr(str, true);
		}
		
        public     CLSID(int d1, short d2, short d3, sbyte d4, sbyte d5, sbyte d6, sbyte d7, sbyte d8, sbyte d9, sbyte d10, sbyte d11):base(d1,d2,d3,d4,d5,d6,d7,d8,d9,d10,d11)
		{
		}
	}
}
