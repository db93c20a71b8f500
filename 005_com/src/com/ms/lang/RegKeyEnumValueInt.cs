/*
 * Holds a DWORD registry value for RegKey.enumValue, which builds value from the data bytes with
 * __byteArrayToInt and sets theType to one of the two DWORD codes. ToString joins name, value and
 * type between fixed strings.
 */
namespace com.ms.lang {
	using System.Security;
	using System.Security.Permissions;
	using global::com.ms.vjsharp;
	using global::com.ms.vjsharp.lang;
	using java.lang;
	
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class RegKeyEnumValueInt : RegKeyEnumValue {
		public int value;
		public virtual int getValue() { return value; }
		public override string ToString() {
			string text = StringImpl.createString(new StringBuffer().append(VJSlibConsts.getString(2034)).append(name).append(VJSlibConsts.getString(2035)).append(value).append(VJSlibConsts.getString(2533)).append(theType).append(VJSlibConsts.getString(2036)).ToString());
			return text;
		}
	}
}
