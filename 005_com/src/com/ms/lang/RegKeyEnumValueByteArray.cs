/*
 * Holds a binary registry value for RegKey.enumValue, which sets value to an exact-length copy of
 * the data and theType to the binary code. ToString joins name, value and type between fixed
 * VJSlibConsts strings.
 */
namespace com.ms.lang {
	using System.Security;
	using System.Security.Permissions;
	using global::com.ms.vjsharp;
	using global::com.ms.vjsharp.lang;
	using java.lang;
	
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class RegKeyEnumValueByteArray : RegKeyEnumValue {
		public sbyte[] value;
		public virtual sbyte[] getValue() { return value; }
		public override string ToString() {
			string text = StringImpl.createString(new StringBuffer().append(VJSlibConsts.getString(2031)).append(name).append(VJSlibConsts.getString(2032)).append(value).append(VJSlibConsts.getString(2532)).append(theType).append(VJSlibConsts.getString(2033)).ToString());
			return text;
		}
	}
}
