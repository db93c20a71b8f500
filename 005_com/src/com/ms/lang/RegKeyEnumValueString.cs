/*
 * Holds a string or expandable-string registry value for RegKey.enumValue, which takes value from
 * the text buffer the native call fills. ToString joins name, value and type between fixed
 * VJSlibConsts strings.
 */
namespace com.ms.lang {
	using System.Security;
	using System.Security.Permissions;
	using global::com.ms.vjsharp;
	using global::com.ms.vjsharp.lang;
	using java.lang;
	
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class RegKeyEnumValueString : RegKeyEnumValue {
		public string value;
		public virtual string getValue() { return value; }
		public override string ToString() {
			string text = StringImpl.createString(new StringBuffer().append(VJSlibConsts.getString(2037)).append(name).append(VJSlibConsts.getString(2038)).append(value).append(VJSlibConsts.getString(2534)).append(theType).append(VJSlibConsts.getString(2039)).ToString());
			return text;
		}
	}
}
