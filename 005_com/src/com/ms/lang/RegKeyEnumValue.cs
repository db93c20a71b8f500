/*
 * Base class for one registry value returned by RegKey.enumValue: it holds the value name and a
 * Win32 type code, and the subclasses add the typed data. The REGTYPE_ fields are per-instance
 * copies of the type codes, set in the constructor, and the is-methods test theType against them.
 */
namespace com.ms.lang {
	using System.Security;
	using System.Security.Permissions;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	using global::com.ms.vjsharp.win32;
	
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public abstract class RegKeyEnumValue {
		public const int TYPE_BINARY = 3;
		public const int TYPE_DWORD = 4;
		public const int TYPE_EXPAND_STRING = 2;
		public const int TYPE_NONE = 0;
		public const int TYPE_STRING = 1;
		public string name;
		public readonly int REGTYPE_BINARY;
		public readonly int REGTYPE_DWORD;
		public readonly int REGTYPE_DWORD_BIG_ENDIAN;
		public readonly int REGTYPE_DWORD_LITTLE_ENDIAN;
		public readonly int REGTYPE_EXPAND_SZ;
		public readonly int REGTYPE_LINK;
		public readonly int REGTYPE_MULTI_SZ;
		public readonly int REGTYPE_NONE;
		public readonly int REGTYPE_RESOURCE_LIST;
		public readonly int REGTYPE_SZ;
		/// <summary>
		/// Type code set by RegKey.enumValue; it stays TYPE_NONE (0) until then.
		/// </summary>
		public int theType;
		public virtual string getName() { return name; }
		public virtual int getType() { return theType; }
		public virtual bool isBinary() { return theType == REGTYPE_BINARY; }
		/// <summary>
		/// Both DWORD codes (4 and 5) count as DWORD, just as both string codes (1 and 2) count as
		/// strings.
		/// </summary>
		public virtual bool isDword() { return theType == REGTYPE_DWORD || theType == REGTYPE_DWORD_BIG_ENDIAN; }
		public virtual bool isString() { return theType == REGTYPE_SZ || theType == REGTYPE_EXPAND_SZ; }
	

		public RegKeyEnumValue() {
			name = null;
			REGTYPE_BINARY = RegKeyEnumValue.TYPE_BINARY;
			REGTYPE_DWORD = RegKeyEnumValue.TYPE_DWORD;
			REGTYPE_DWORD_BIG_ENDIAN = 5;
			// Little-endian DWORD shares code 4 with plain DWORD, so the two cannot be told apart
			// by theType.
			REGTYPE_DWORD_LITTLE_ENDIAN = RegKeyEnumValue.TYPE_DWORD;
			REGTYPE_EXPAND_SZ = RegKeyEnumValue.TYPE_EXPAND_STRING;
			REGTYPE_LINK = 6;
			REGTYPE_MULTI_SZ = 7;
			REGTYPE_NONE = RegKeyEnumValue.TYPE_NONE;
			REGTYPE_RESOURCE_LIST = 8;
			REGTYPE_SZ = RegKeyEnumValue.TYPE_STRING;
			theType = RegKeyEnumValue.TYPE_NONE;
		}
		/// <summary>
		/// ObjectImpl.clone runs before the shallow copy is made.
		/// </summary>
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone() {
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override string ToString() { return ObjectImpl.jloToString(this); }

	}
}
