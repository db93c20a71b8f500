/*
 * Represents a named principal that may belong to a scope and holds a public key along with
 * certificates that must carry that key. Equality checks the reference first, then the same scope
 * and name, then identityEquals, which compares key and name. Hashing uses the name only. Adding
 * or removing certificates, setting key or info, and both ToString forms first pass through
 * checkSecurityAccess, which consults the installed security manager.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.util;

namespace java.security
{
	[Serializable, JavaInterfaces("2;java/security/Principal;java/io/Serializable;")]
	public abstract class Identity : Principal, Serializable
	{
		private string m_name;
		private IdentityScope m_identityScope;
		private PublicKey m_publicKey;
		private Vector m_certificates;
		private string m_info;
		/// <summary>
		/// Becomes true once setInfo runs, even with null, so getInfo can tell unset info from null
		/// info.
		/// </summary>
		private bool m_fSet;

		[JavaFlags(4)]
		public Identity()
		{
			this.m_name = null;
			this.m_identityScope = null;
			this.m_publicKey = null;
			this.m_certificates = null;
			this.m_info = null;
			this.m_fSet = false;
		}

		[JavaThrownExceptions("1;java/security/KeyManagementException;")]
		public Identity(string name, IdentityScope scope)
		{
			this.m_name = null;
			this.m_identityScope = null;
			this.m_publicKey = null;
			this.m_certificates = null;
			this.m_info = null;
			this.m_fSet = false;
			this.m_name = name;
			this.m_identityScope = scope;
			this.m_certificates = new Vector();
			// Rejects a name the scope already holds. This constructor does not add the identity
			// to the scope.
			if ((this.m_identityScope != null) && (this.m_identityScope.getIdentity(name) != null))
			{
				throw new KeyManagementException();
			}
		}

		public Identity(string name)
		{
			this.m_name = null;
			this.m_identityScope = null;
			this.m_publicKey = null;
			this.m_certificates = null;
			this.m_info = null;
			this.m_fSet = false;
			this.m_name = name;
			this.m_certificates = new Vector();
		}

		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x100A)]
		internal static bool isPublicKeyEqual(PublicKey key1, PublicKey key2)
		{
			// Two null keys count as equal, and a single null key never matches. Otherwise
			// algorithm, encoded bytes and format must all match.
			return (((key1 == null) && (key2 == null)) || (((key1 != null) && (key2 != null)) && (StringImpl.equals(key1.getAlgorithm(), key2.getAlgorithm()) && (MessageDigest.isEqual(key1.getEncoded(), key2.getEncoded()) && StringImpl.equals(key1.getFormat(), key2.getFormat())))));
		}

		[JavaThrownExceptions("1;java/security/KeyManagementException;")]
		public virtual void addCertificate(Certificate certificate)
		{
			this.checkSecurityAccess(VJSlibConsts.getString(1667));
			// The first certificate sets the identity's key. Later certificates must carry an
			// equal key, or they are rejected with KeyManagementException and not added.
			if (this.m_publicKey == null)
			{
				this.m_certificates.addElement(certificate);
				this.m_publicKey = certificate.getPublicKey();
			}
			else
			{
				if (!isPublicKeyEqual(certificate.getPublicKey(), this.m_publicKey))
				{
					throw new KeyManagementException();
				}
				this.m_certificates.addElement(certificate);
			}
		}

		public virtual Certificate[] certificates()
		{
			int num = this.m_certificates.size();
			if (num < 0)
			{
				throw new java.lang.NegativeArraySizeException();
			}
			Certificate[] c = new Certificate[num];
			this.m_certificates.copyInto(c);
			return c;
		}

		[JavaFlags(0x11)]
		public sealed override bool Equals(object identity)
		{
			if (!(identity is Identity))
			{
				return false;
			}
			if (this == identity)
			{
				return true;
			}
			// The scopes are compared by reference, so two distinct scope objects never match
			// here.
			if ((this.m_identityScope == ((Identity) identity).getScope()) && StringImpl.equals(this.m_name, ((Identity) identity).getName()))
			{
				return true;
			}
			// Falls back to identityEquals, which subclasses may override.
			return this.identityEquals((Identity) identity);
		}

		public virtual string getInfo()
		{
			if (!this.m_fSet)
			{
				// Until setInfo runs, this returns a fixed library string; afterwards it returns
				// whatever was set, null included.
				return VJSlibString.getString(10367);
			}
			return this.m_info;
		}

		[JavaFlags(0x11)]
		public string getName()
		{
			return this.m_name;
		}

		public virtual PublicKey getPublicKey()
		{
			return this.m_publicKey;
		}

		[JavaFlags(0x11)]
		public IdentityScope getScope()
		{
			return this.m_identityScope;
		}

		public override int GetHashCode()
		{
			// The hash uses only the name. Every true result from Equals, outside the same-object
			// case, requires equal names, so equal identities hash alike.
			return StringImpl.hashCode(this.m_name);
		}

		[JavaFlags(4)]
		public virtual bool identityEquals(Identity identity)
		{
			if (isPublicKeyEqual(this.m_publicKey, identity.getPublicKey()) && StringImpl.equals(this.m_name, identity.getName()))
			{
				return true;
			}
			return false;
		}

		[JavaThrownExceptions("1;java/security/KeyManagementException;")]
		public virtual void removeCertificate(Certificate certificate)
		{
			this.checkSecurityAccess(VJSlibConsts.getString(1668));
			// An empty list skips the call, and removeElement drops only the first matching
			// certificate.
			if (this.m_certificates.size() != 0)
			{
				this.m_certificates.removeElement(certificate);
			}
		}

		public virtual void setInfo(string info)
		{
			this.checkSecurityAccess(VJSlibConsts.getString(1669));
			this.m_info = info;
			this.m_fSet = true;
		}

		[JavaThrownExceptions("1;java/security/KeyManagementException;")]
		public virtual void setPublicKey(PublicKey key)
		{
			this.checkSecurityAccess(VJSlibConsts.getString(1670));
			this.m_publicKey = key;
			// Replacing the key discards all certificates, since they were accepted against the
			// old key.
			this.m_certificates = new Vector();
		}

		public override string ToString()
		{
			// Even plain printing needs security access, so it can throw under a restrictive
			// security manager.
			this.checkSecurityAccess(VJSlibConsts.getString(1671));
			string str = this.getName() ?? VJSlibConsts.getString(2308);
			// The scope's name is appended only when a scope is set.
			return (str + ((this.getScope() != null) ? (VJSlibConsts.getString(2309) + this.getScope().getName() + VJSlibConsts.getString(2310)) : VJSlibConsts.getString(1952)));
		}

		public virtual string toString(bool detailed)
		{
			this.checkSecurityAccess(VJSlibConsts.getString(1672));
			if (!detailed)
			{
				return this.ToString();
			}
			string str = this.ToString() + VJSlibConsts.getString(2311);
			if (this.m_publicKey == null)
			{
				str = str + VJSlibConsts.getString(2506);
			}
			else
			{
				str = str + VJSlibConsts.getString(2507);
			}
			Certificate[] certificateArray = this.certificates();
			// Certificates are listed only when a public key is set. Entries are numbered from 1
			// and show the principal's and guarantor's names, or fallback text when either is
			// missing.
			if ((certificateArray == null) || (this.m_publicKey == null))
			{
				str = str + VJSlibConsts.getString(2508);
			}
			else
			{
				str = str + VJSlibConsts.getString(2509);
				for (int i = 0; i < certificateArray.Length; i++)
				{
					str = str + VJSlibConsts.getString(2510) + (i + 1) + VJSlibConsts.getString(2527) + (((certificateArray[i].getPrincipal() != null) && (certificateArray[i].getPrincipal().getName() != null)) ? certificateArray[i].getPrincipal().getName() : VJSlibConsts.getString(2307)) + VJSlibConsts.getString(2306);
					str = str + "\t\t\tfrom  : " + (((certificateArray[i].getGuarantor() != null) && (certificateArray[i].getGuarantor().getName() != null)) ? certificateArray[i].getGuarantor().getName() : VJSlibConsts.getString(2305)) + VJSlibConsts.getString(2303);
				}
				str = str + VJSlibConsts.getString(2304);
			}
			// Null info, whether set or never set, ends the text with fixed wording instead of the
			// info value.
			if (this.m_info == null)
			{
				return (str + VJSlibConsts.getString(2511));
			}
			return (str + VJSlibConsts.getString(2299) + this.m_info);
		}

		[JavaFlags(0x1002), EditorBrowsable(EditorBrowsableState.Never)]
		internal virtual void checkSecurityAccess(string argumentString)
		{
			java.lang.SecurityManager securityManager = java.lang.System.getSecurityManager();
			// With no security manager installed, the check does nothing.
			if (securityManager != null)
			{
				string name = VJSlibConsts.getString(1952);
				string nameString = VJSlibConsts.getString(1952);
				string permission = VJSlibConsts.getString(1952);
				// The permission string is this class's name, then the requested action, then the
				// identity's name, plus the scope's class name when a scope exists.
				name = ObjectImpl.getClass(this).getName();
				permission = permission + name + VJSlibConsts.getString(2300);
				permission = permission + argumentString;
				permission = permission + VJSlibConsts.getString(2301) + this.getName();
				if (this.getScope() != null)
				{
					nameString = ObjectImpl.getClass(this.getScope()).getName();
				}
				if ((nameString != null) && (nameString != VJSlibConsts.getString(1952)))
				{
					permission = permission + VJSlibConsts.getString(2302) + nameString;
				}
				// After the security manager's check, the code also demands
				// PermissionObjects.UnrestrictedSet, so the caller must pass both checks.
				securityManager.checkSecurityAccess(permission);
				PermissionObjects.UnrestrictedSet.Demand();
			}
		}

		[JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// Runs the clone check and ignores its result. The shallow copy shares the certificate
			// vector with the original.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
