/*
 * Declares java.security types and three java.security.acl exception types on top of .NET. The
 * abstract bases IdentityScope, KeyPairGenerator, MessageDigest, Signature and Signer route public
 * calls to abstract engine or lookup methods that subclasses implement; MessageDigest and
 * Signature also keep a small state that decides what later calls may do or print. SecureRandom
 * takes its bytes from RNGCryptoServiceProvider and keeps its seed so it can rebuild that provider
 * after deserialization. Security is a static registry that holds providers in a search-order list
 * plus a property table. Its mutating and reading entry points first run the SecurityManager check
 * when a manager is installed, then Demand an unrestricted permission set, and only then touch the
 * shared static state.
 */
using System;
using System.Runtime.Serialization;
using System.Globalization;
using System.Xml;
using com.ms.vjsharp.cor;
namespace java
{

	
	namespace security
	{
		
		/// <summary>
		/// An Identity that also acts as a container of identities; the storage, lookup,
		/// enumeration and count are all supplied by subclasses through the abstract members below.
		/// </summary>
		[System.Serializable()]
		public abstract class IdentityScope:java.security.Identity
		{
			[JavaThrownExceptions("1;java/security/KeyManagementException;")]
			public abstract void addIdentity(java.security.Identity identity);
			public abstract java.security.Identity getIdentity(string name);
			public abstract java.security.Identity getIdentity(java.security.PublicKey key);
			public abstract java.util.Enumeration identities();
			[JavaThrownExceptions("1;java/security/KeyManagementException;")]
			public abstract void removeIdentity(java.security.Identity identity);
			public abstract int size();

			[JavaFlags(4)]
			public IdentityScope():base()
			{
			} //IdentityScope

			public IdentityScope(string name):base(name)
			{
			} //IdentityScope

			[JavaThrownExceptions("1;java/security/KeyManagementException;")]
			public IdentityScope(string name, java.security.IdentityScope scope):base(name, scope)
			{
			} //IdentityScope

			/// <summary>
			/// Resolves a principal through the abstract name lookup, so a subclass that implements
			/// getIdentity(string) gets this overload without extra work; a null principal throws
			/// NullReferenceException at getName.
			/// </summary>
			public virtual java.security.Identity getIdentity(java.security.Principal principal)
			{
				return getIdentity(principal.getName());
			} //getIdentity

			/// <summary>
			/// Runs the SecurityManager check only when a manager is installed; the Demand that
			/// follows runs every time and throws SecurityException when callers lack the
			/// unrestricted set, and in that case neither static field is written.
			/// </summary>
			[JavaFlags(12)]
			public static void setSystemScope(java.security.IdentityScope scope)
			{
				java.lang.SecurityManager sm = java.lang.System.getSecurityManager();
				if (sm != null)
					sm.checkSecurityAccess(com.ms.vjsharp.VJSlibConsts.getString(1675));
				com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
				IdentityScope.m_systemScope = scope;
				// The flag records that a scope was set explicitly, which a null m_systemScope
				// alone cannot express, because null is an accepted argument.
				IdentityScope.m_fSystemScopeSet = true;
			} //setSystemScope

			public override System.String ToString()
			{
				// Uses a fallback constant when the identity has no name, so the result never
				// begins with the text "null".
				String aString = (getName() == null)?(com.ms.vjsharp.VJSlibConsts.getString(2295)):getName();
				// With a scope, the scope's name is wrapped between two constant strings; without
				// one, a different constant is appended instead, so the two cases stay
				// distinguishable.
				aString = new java.lang.StringBuffer(aString).append((getScope() == null)?(com.ms.vjsharp.VJSlibConsts.getString(1952)):(new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(2296)).append(getScope().getName()).append(com.ms.vjsharp.VJSlibConsts.getString(2297)).ToString())).ToString();
				aString = new java.lang.StringBuffer(aString).append(com.ms.vjsharp.VJSlibConsts.getString(2298)).ToString();
				return aString;
			} //ToString

			/// <summary>
			/// Static, so one value is shared by every IdentityScope in the process and is replaced
			/// only through setSystemScope.
			/// </summary>
			private static java.security.IdentityScope m_systemScope;
			private static bool m_fSystemScopeSet;
		} //IdentityScope
		
		/// <summary>
		/// Key exception for keys that are rejected; its constructors only forward to KeyException.
		/// </summary>
		[System.Serializable()]
		public class InvalidKeyException:java.security.KeyException
		{
			/// <summary>
			/// Hides the inherited constant so this class carries its own Java serialization
			/// version identifier.
			/// </summary>
			private new const long serialVersionUID = (long) 5698479920593359816L;
			public InvalidKeyException():base()
			{
			} //InvalidKeyException
			
			public InvalidKeyException(System.String msg):base(msg)
			{
			} //InvalidKeyException
			
			public InvalidKeyException(System.String s, System.Exception inner):base(s, inner)
			{
			} //InvalidKeyException
			
			/// <summary>
			/// Used by .NET serialization to rebuild the exception; message and inner exception are
			/// restored by the base chain from SerializationInfo.
			/// </summary>
			[JavaFlags(4)]
			public InvalidKeyException(SerializationInfo info, StreamingContext context):base(info, context)
			{
			} //InvalidKeyException
		} //InvalidKeyException
		
		/// <summary>
		/// Unchecked parameter error, since it derives from IllegalArgumentException rather than a
		/// checked exception.
		/// </summary>
		[System.Serializable()]
		public class InvalidParameterException:java.lang.IllegalArgumentException
		{
			private new const long serialVersionUID = (long) - 857968536935667808L;
			public InvalidParameterException():base()
			{
			} //InvalidParameterException
			
			public InvalidParameterException(System.String msg):base(msg)
			{
			} //InvalidParameterException
			
			public InvalidParameterException(System.String s, System.Exception inner):base(s, inner)
			{
			} //InvalidParameterException
			
			[JavaFlags(4)]
			public InvalidParameterException(SerializationInfo info, StreamingContext context):base(info, context)
			{
			} //InvalidParameterException
		} //InvalidParameterException
		
		/// <summary>
		/// Common base for the key-related exceptions in this namespace, such as
		/// InvalidKeyException and KeyManagementException.
		/// </summary>
		[System.Serializable()]
		public class KeyException:java.lang.Exception
		{
			private const long serialVersionUID = (long) - 7483676942812432108L;

			public KeyException():base()
			{
			} //KeyException
			
			public KeyException(System.String msg):base(msg)
			{
			} //KeyException
			
			public KeyException(System.String s, System.Exception inner):base(s, inner)
			{
			} //KeyException
			
			[JavaFlags(4)]
			public KeyException(SerializationInfo info, StreamingContext context):base(info, context)
			{
			} //KeyException
		} //KeyException
		
		/// <summary>
		/// Declared as thrown by IdentityScope.addIdentity and removeIdentity and by the scoped
		/// Identity constructors.
		/// </summary>
		[System.Serializable()]
		public class KeyManagementException:java.security.KeyException
		{
			private new const long serialVersionUID = (long) 947674216157062695L;
			public KeyManagementException():base()
			{
			} //KeyManagementException
			
			public KeyManagementException(System.String msg):base(msg)
			{
			} //KeyManagementException
			
			public KeyManagementException(System.String s, System.Exception inner):base(s, inner)
			{
			} //KeyManagementException
			
			[JavaFlags(4)]
			public KeyManagementException(SerializationInfo info, StreamingContext context):base(info, context)
			{
			} //KeyManagementException
		} //KeyManagementException
		
		/// <summary>
		/// Holds one public and one private key; no setter exists, so the pair can change only
		/// through cloning.
		/// </summary>
		public sealed class KeyPair
		{
			public KeyPair(java.security.PublicKey publicKey, java.security.PrivateKey privateKey)
			{
				// The nulls are overwritten at once, so the final state is exactly the arguments;
				// either key may be null because nothing is validated, and the objects are stored
				// by reference.
				this.m_publicKey = null;
				this.m_privateKey = null;
				this.m_publicKey = publicKey;
				this.m_privateKey = privateKey;
			} //KeyPair

			public java.security.PrivateKey getPrivate()
			{
				return m_privateKey;
			} //getPrivate
			
			public java.security.PublicKey getPublic()
			{
				return m_publicKey;
			} //getPublic

			/// <summary>
			/// The result of ObjectImpl.clone is discarded and the call is made only for its
			/// effect; the returned copy comes from base.MemberwiseClone, which is shallow, so both
			/// pairs share the same key objects.
			/// </summary>
			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public System.Object MemberwiseClone()
			{
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			} //MemberwiseClone

			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			} //ToString

			private java.security.PublicKey m_publicKey;
			private java.security.PrivateKey m_privateKey;
		} //KeyPair
		
		/// <summary>
		/// Subclasses supply key generation and the two-argument initialize; the base class only
		/// remembers the algorithm name it was built with.
		/// </summary>
		[CompatError(CompatErrorType.CannotUse)]
		public abstract class KeyPairGenerator
		{
			[JavaFlags(4)]
			public KeyPairGenerator(string algorithm):base()
			{
				m_Algorithm = null;
				m_Algorithm = algorithm;
			} //KeyPairGenerator

			public virtual string getAlgorithm()
			{
				return m_Algorithm;
			} //getAlgorithm
			
			public abstract java.security.KeyPair generateKeyPair();

			/// <summary>
			/// Each call builds a new SecureRandom, whose default constructor draws a 20-byte seed
			/// from the system RNG, and hands it to the abstract overload that does the real setup.
			/// </summary>
			public virtual void initialize(int strength)
			{
				initialize(strength, new java.security.SecureRandom());
			} //initialize
			
			public abstract void initialize(int strength, java.security.SecureRandom random);

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			} //MemberwiseClone

			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			} //ToString

			private string m_Algorithm;
		} //KeyPairGenerator
		
		/// <summary>
		/// Abstract hash base: the public update, digest and reset calls forward to the engine
		/// methods, while the class keeps the last digest and a completeness flag that only
		/// ToString reads.
		/// </summary>
		[CompatError(CompatErrorType.CannotUse)]
		public abstract class MessageDigest
		{
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			} //MemberwiseClone

			[JavaFlags(4)]
			public MessageDigest(string algorithm):base()
			{
				m_Algorithm = null;
				// The flag starts true so ToString reports an unfinished digest until digest() has
				// run once.
				m_fIncomplete = true;
				m_rgbDigest = null;
				m_Algorithm = algorithm;
				m_fIncomplete = true;
			} //MessageDigest

			/// <summary>
			/// Marks the digest finished and caches the engine result; the cached array is the same
			/// reference that is returned, so if a caller changes it, ToString shows the change.
			/// </summary>
			public virtual sbyte[] digest()
			{
				m_fIncomplete = false;
				m_rgbDigest = engineDigest();
				return m_rgbDigest;
			} //digest

			/// <summary>
			/// Feeds the whole array and then finalizes, the same as update(input) followed by
			/// digest(); a null input throws NullReferenceException at Length.
			/// </summary>
			public virtual sbyte[] digest(sbyte[] input)
			{
				engineUpdate(input, 0, input.Length);
				m_fIncomplete = false;
				m_rgbDigest = engineDigest();
				return m_rgbDigest;
			} //digest
			
			[JavaFlags(17)]
			public string getAlgorithm()
			{
				return m_Algorithm;
			} //getAlgorithm

			public static MessageDigest getInstance(string algorithm)
			{
				return null;
			} //getInstance

			/// <summary>
			/// Lengths are compared first, and the loop stops at the first differing byte: {1,2}
			/// against {1,3} leaves the loop at i=1 with false, while {1,2} against {1,2,3} never
			/// enters it; a null argument throws NullReferenceException.
			/// </summary>
			public static bool isEqual(sbyte[] digesta, sbyte[] digestb)
			{
				bool fieldsEqual = (digesta.Length == digestb.Length);
				for (int i = 0;((fieldsEqual) && (i < digesta.Length));i++)
					fieldsEqual = fieldsEqual && ((digesta[i] == digestb[i])?true:false);
				return fieldsEqual;
			} //isEqual
			
			[JavaFlags(1028)]
			public abstract sbyte[] engineDigest();

			/// <summary>
			/// The flag is cleared before the engine resets, so ToString stops showing the old
			/// digest even though m_rgbDigest still holds that array.
			/// </summary>
			public virtual void reset()
			{
				m_fIncomplete = true;
				engineReset();
			} //reset

			[JavaFlags(1028)]
			public abstract void engineReset();

			[JavaFlags(1028)]
			public abstract void engineUpdate(sbyte input);

			[JavaFlags(1028)]
			public abstract void engineUpdate(sbyte[] input, int offset, int len);
			
			/// <summary>
			/// Emits two hex digits per byte. Values 0 to 15 get a constant prefix because
			/// toHexString writes only one digit for them. Every other value, including negative
			/// bytes, is masked with 0xff, so -1 becomes "ff" rather than the sign-extended
			/// "ffffffff", and 16 becomes "10".
			/// </summary>
			private String toHex(sbyte[] rgbArray)
			{
				String sHex = com.ms.vjsharp.lang.StringImpl.createString((com.ms.vjsharp.VJSlibConsts.getString(1952)));
				for (int index = 0; index < rgbArray.Length; index++)
					if(rgbArray[index] >= 0 && rgbArray[index] < 16)
					{
						sHex = new java.lang.StringBuffer(sHex).append(com.ms.vjsharp.VJSlibConsts.getString(1688)).append(java.lang.Integer.toHexString((int) rgbArray[index])).ToString();
					}
					else
					{
						sHex = new java.lang.StringBuffer(sHex).append(java.lang.Integer.toHexString((int) rgbArray[index] & 0xff)).ToString();
					}
				return sHex;
			} //toHex

			public override System.String ToString()
			{
				MessageDigest _this = this;
				// The class name comes from the runtime type, so a subclass prints its own name
				// rather than MessageDigest.
				String aString = new java.lang.StringBuffer().append(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName()).append(com.ms.vjsharp.VJSlibConsts.getString(2512)).ToString();
				// Before the first digest() or after reset() a constant marker is printed instead
				// of hex, which also keeps toHex from running on a null m_rgbDigest.
				if (m_fIncomplete)
					aString = new java.lang.StringBuffer(aString).append(com.ms.vjsharp.VJSlibConsts.getString(2513)).ToString();
				else
					aString = new java.lang.StringBuffer(aString).append(_this.toHex(m_rgbDigest)).ToString();
				aString = new java.lang.StringBuffer(aString).append(com.ms.vjsharp.VJSlibConsts.getString(2312)).ToString();
				return aString;
			} //ToString

			public virtual void update(sbyte input)
			{
				engineUpdate(input);
			} //update

			public virtual void update(sbyte[] input, int offset, int len)
			{
				engineUpdate(input, offset, len);
			} //update

			/// <summary>
			/// Whole-array form of update; it passes offset 0 and the full length to the engine.
			/// </summary>
			public virtual void update(sbyte[] input)
			{
				engineUpdate(input, 0, input.Length);
			} //update

			private string m_Algorithm;
			private bool m_fIncomplete;
			private sbyte[] m_rgbDigest;
		} //MessageDigest
		
		[System.Serializable()]
		public class NoSuchAlgorithmException:java.lang.Exception
		{
			private new const long serialVersionUID = (long) - 7443947487218346562L;
			public NoSuchAlgorithmException():base()
			{
			} //NoSuchAlgorithmException

			public NoSuchAlgorithmException(System.String msg):base(msg)
			{
			} //NoSuchAlgorithmException

			public NoSuchAlgorithmException(System.String s, System.Exception inner):base(s, inner)
			{
			} //NoSuchAlgorithmException

			[JavaFlags(4)]
			public NoSuchAlgorithmException(SerializationInfo info, StreamingContext context):base(info, context)
			{
			} //NoSuchAlgorithmException
		} //NoSuchAlgorithmException
		
		[System.Serializable()]
		public class NoSuchProviderException:java.lang.Exception
		{
			private new const long serialVersionUID = (long) 8488111756688534474L;
			public NoSuchProviderException():base()
			{
			} //NoSuchProviderException

			public NoSuchProviderException(System.String msg):base(msg)
			{
			} //NoSuchProviderException

			public NoSuchProviderException(System.String s, System.Exception inner):base(s, inner)
			{
			} //NoSuchProviderException

			[JavaFlags(4)]
			public NoSuchProviderException(SerializationInfo info, StreamingContext context):base(info, context)
			{
			} //NoSuchProviderException
		} //NoSuchProviderException
		
		/// <summary>
		/// A property table that also carries a name, a version and a description;
		/// Security.getAlgorithmProperty searches the table entries of each registered provider.
		/// </summary>
		[System.Serializable()]
		public abstract class Provider:java.util.Properties
		{
			[JavaFlags(4)]
			public Provider(string name, double version, string info):base()
			{
				this.info = info;
				this.version = version;
				this.name = name;
			} //Provider

			public virtual string getInfo()
			{
				return info;
			} //getInfo

			public virtual string getName()
			{
				return name;
			} //getName

			public virtual double getVersion()
			{
				return (double) version;
			} //getVersion

			public override System.String ToString()
			{
				// Prints the name, a constant separator and then the version as appended by
				// StringBuffer, so 1.0 appears as a decimal number.
				return com.ms.vjsharp.lang.StringImpl.createString(new java.lang.StringBuffer().append(name).append(com.ms.vjsharp.VJSlibConsts.getString(2528)).append(version).ToString());
			} //ToString
			private string info;
			private string name;
			/// <summary>
			/// Set only by the constructor; getVersion returns it unchanged.
			/// </summary>
			private double version;
		} //Provider
		
		[System.Serializable()]
		public class ProviderException:java.lang.RuntimeException
		{
			private new const long serialVersionUID = (long) 5256023526693665674L;
			public ProviderException():base()
			{
			} //ProviderException
			
			public ProviderException(System.String msg):base(msg)
			{
			} //ProviderException
			
			public ProviderException(System.String s, System.Exception inner):base(s, inner)
			{
			} //ProviderException
			
			[JavaFlags(4)]
			public ProviderException(SerializationInfo info, StreamingContext context):base(info, context)
			{
			} //ProviderException
		} //ProviderException
		
		/// <summary>
		/// Random subclass whose bytes come from RNGCryptoServiceProvider built from the stored
		/// seed. Only the seed is serialized; the provider and the digest are marked NonSerialized
		/// and are rebuilt from the seed on every deserialization path.
		/// </summary>
		[System.Serializable()]
		[JavaInterfaces("1;System/Runtime/Serialization/ISerializable;")]
		public class SecureRandom:java.util.Random, System.Runtime.Serialization.ISerializable
		{
			/// <summary>
			/// Created in each constructor and again by setSeed and readObject; nextBytes needs it
			/// to be non-null.
			/// </summary>
			[NonSerialized()]
			[JavaFlags(130)]
			private System.Security.Cryptography.RNGCryptoServiceProvider m_rand;
			/// <summary>
			/// The only instance state that GetObjectData writes, and the input from which m_rand
			/// is rebuilt.
			/// </summary>
			private sbyte[] m_rgbSeed;
			[NonSerialized()]
			[JavaFlags(130)]
			private java.security.MessageDigest m_md;
			private new const long serialVersionUID = (long) - 843976555665752524L;

			/// <summary>
			/// After the default field read, recreates the provider from the restored seed; with a
			/// null seed m_rand stays null.
			/// </summary>
			[JavaThrownExceptions("2;java/io/IOException;java/lang/ClassNotFoundException;")]
			private void readObject(java.io.ObjectInputStream stream)
			{
				stream.defaultReadObject();
				if (m_rgbSeed != null)
					m_rand = new System.Security.Cryptography.RNGCryptoServiceProvider(com.ms.vjsharp.util.Utilities.__convertToUBytes(m_rgbSeed));
			} //readObject

			/// <summary>
			/// The key name must match the one read in the deserialization constructor, or the seed
			/// is lost on the round trip.
			/// </summary>
			public override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				base.GetObjectData(info, context);
				info.AddValue("m_rgbSeed", m_rgbSeed);
			} //GetObjectData

			[JavaFlags(4)]
			public SecureRandom(SerializationInfo info, StreamingContext context):base(info, context)
			{
				m_rand = null;
				m_rgbSeed = null;
				m_md = null;
				sbyte[] temp_sbyteArray;
				// This array exists only so that GetType() yields the sbyte[] type GetValue needs;
				// its length of 2 has no effect on the result.
				int size = 2;
				temp_sbyteArray = new sbyte[(size >= 0)?size:(size = 0)];
				m_rgbSeed = (sbyte[]) info.GetValue("m_rgbSeed", temp_sbyteArray.GetType());
				if (m_rgbSeed != null)
					m_rand = new System.Security.Cryptography.RNGCryptoServiceProvider(com.ms.vjsharp.util.Utilities.__convertToUBytes(m_rgbSeed));
			} //SecureRandom
			
			/// <summary>
			/// A fresh instance gets a 20-byte seed from getSeed and builds its provider from it.
			/// </summary>
			public SecureRandom():base()
			{
				m_rand = null;
				m_rgbSeed = null;
				m_md = null;
				m_rgbSeed = getSeed(20);
				m_rand = new System.Security.Cryptography.RNGCryptoServiceProvider(com.ms.vjsharp.util.Utilities.__convertToUBytes(m_rgbSeed));
			} //SecureRandom
			
			/// <summary>
			/// Keeps the caller's array by reference as the seed, so later changes to that array
			/// would also change what is serialized.
			/// </summary>
			public SecureRandom(sbyte[] rgbSeed):base()
			{
				m_rand = null;
				m_rgbSeed = null;
				m_md = null;
				m_rgbSeed = rgbSeed;
				m_rand = new System.Security.Cryptography.RNGCryptoServiceProvider(com.ms.vjsharp.util.Utilities.__convertToUBytes(rgbSeed));
			} //SecureRandom
			
			/// <summary>
			/// Static and independent of any instance seed: each call creates its own provider. A
			/// negative count throws NegativeArraySizeException, zero returns an empty array, and
			/// the unsigned bytes are converted to signed Java bytes.
			/// </summary>
			public static sbyte[] getSeed(int nBytes)
			{
				System.Security.Cryptography.RNGCryptoServiceProvider rand = new System.Security.Cryptography.RNGCryptoServiceProvider();
				sbyte[] rgbSeed;
				byte[] bytes;
				int size = nBytes;
				if (size < 0)
					throw new java.lang.NegativeArraySizeException();
				bytes = new byte[size];
				rand.GetBytes(bytes);
				rgbSeed = com.ms.vjsharp.util.Utilities.__convertUBytesToJavaBytes(bytes);
				return rgbSeed;
			} //getSeed
			
			/// <summary>
			/// Synchronized on the instance, so concurrent callers do not share m_rand at the same
			/// time; a null array is ignored instead of throwing.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public override void nextBytes(sbyte[] rgbBytes)
			{
				if (rgbBytes != null)
				{
					sbyte[] rgbPRandom;
					int size = rgbBytes.Length;
					rgbPRandom = new sbyte[(size >= 0)?size:(size = 0)];
					byte[] rgbTemp;
					// Array lengths are never negative, so the size guards never change the size;
					// both buffers have exactly rgbBytes.Length elements.
					int tempSize = rgbBytes.Length;
					rgbTemp = new byte[(tempSize >= 0)?tempSize:(tempSize = 0)];
					m_rand.GetBytes(rgbTemp);
					rgbPRandom = com.ms.vjsharp.util.Utilities.__convertUBytesToJavaBytes(rgbTemp);
					// Copies element by element into the caller's own array instead of replacing
					// the reference, so the caller sees the new bytes and every position is
					// overwritten.
					for (int index = 0; index < rgbBytes.Length; index++)
						rgbBytes[index] = rgbPRandom[index];
				}
			} //nextBytes

			/// <summary>
			/// A null seed throws NullPointerException before any state changes; the provider is
			/// recreated at the end in both outcomes of the try block.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			public virtual void setSeed(sbyte[] rgbSeed)
			{
				if (rgbSeed == null)
					throw new java.lang.NullPointerException(com.ms.vjsharp.VJSlibString.getString(10531));
				try
				{
					// Asks MessageDigest.getInstance for a digest, feeds it the current seed when
					// one exists and then the new bytes, and keeps the digest output as the new
					// seed.
					m_md = java.security.MessageDigest.getInstance(com.ms.vjsharp.VJSlibConsts.getString(1689));
					if (m_rgbSeed != null)
						m_md.update(m_rgbSeed);
					m_md.update(rgbSeed);
					m_rgbSeed = m_md.digest();
				}
				catch (java.security.NoSuchAlgorithmException)
				{
					// When the algorithm lookup throws NoSuchAlgorithmException, the caller's
					// array simply replaces the old seed, by reference.
					m_rgbSeed = rgbSeed;
				}
				m_rand = new System.Security.Cryptography.RNGCryptoServiceProvider(com.ms.vjsharp.util.Utilities.__convertToUBytes(m_rgbSeed));
			} //setSeed
		} //SecureRandom
		
		/// <summary>
		/// Static registry of providers and security properties; the private constructor means it
		/// is never instantiated.
		/// </summary>
		[CompatError(CompatErrorType.CannotUse)]
		public sealed class Security
		{
			private Security():base()
			{
			} //Security
			
			/// <summary>
			/// Linear scan for the first node whose name equals tag, compared case-insensitively
			/// under the invariant culture; returns null when nothing matches or the list is empty.
			/// </summary>
			private static XmlNode __getRelevantNode(XmlNodeList xnl, String tag)
			{
				for (int i = 0; i < xnl.Count; i++)
				{
					XmlNode xn = xnl.Item(i);
					String nodeTag = xn.Name;
					if (String.Compare(nodeTag, tag, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
						return xn;
				}
				return (XmlNode) null;
			} //__getRelevantNode
			
			/// <summary>
			/// Matches by exact provider name in list order and returns the first hit. It runs no
			/// permission checks, so the public callers do their checks before calling it; a null
			/// name returns null at once.
			/// </summary>
			private static java.security.Provider InternalGetProvider(string ProviderName)
			{
				if (((Object) ProviderName) == null)
					return (java.security.Provider) null;
				java.security.Provider provider;
				provider = (java.security.Provider) null;
				java.util.Enumeration e;
				e = m_Providers.elements();
				while (e.hasMoreElements())
				{
					provider = (java.security.Provider) e.nextElement();
					if (com.ms.vjsharp.lang.StringImpl.equals(provider.getName(), ProviderName))
						return provider;
				}
				return (java.security.Provider) null;
			} //InternalGetProvider

			/// <summary>
			/// Names must be unique: a duplicate name returns -1 and leaves the list unchanged.
			/// Otherwise the provider is appended and its zero-based index is returned, so with two
			/// providers registered the result is 2. A null provider throws at getName.
			/// </summary>
			public static int addProvider(java.security.Provider provider)
			{
				java.lang.SecurityManager sm = java.lang.System.getSecurityManager();
				if (sm != null)
					sm.checkSecurityAccess(com.ms.vjsharp.VJSlibConsts.getString(1697));
				com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
				if (InternalGetProvider(provider.getName()) != null)
				{
					return - 1;
				}
				m_Providers.addElement(provider);
				return m_Providers.size() - 1;
			} //addProvider
			
			/// <summary>
			/// Position is one-based and is clamped as max(0, min(position-1, size)): with 3
			/// providers, position 1 gives index 0, position 10 gives 3 (an append), and 0 or a
			/// negative value gives 0. The zero-based index actually used is returned, or -1 for a
			/// duplicate name.
			/// </summary>
			public static int insertProviderAt(java.security.Provider provider, int position)
			{
				java.lang.SecurityManager sm = java.lang.System.getSecurityManager();
				if (sm != null)
					sm.checkSecurityAccess(com.ms.vjsharp.VJSlibConsts.getString(1703));
				com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
				if (InternalGetProvider(provider.getName()) != null)
				{
					return - 1;
				}
				int index = System.Math.Max(0, System.Math.Min(position - 1, m_Providers.size()));
				m_Providers.insertElementAt(provider, index);
				return index;
			} //insertProviderAt
			
			/// <summary>
			/// An unknown or null name returns quietly after the checks; otherwise the exact
			/// instance found by name is removed and later providers move up one place.
			/// </summary>
			public static void removeProvider(string providerName)
			{
				java.lang.SecurityManager sm = java.lang.System.getSecurityManager();
				if (sm != null)
					sm.checkSecurityAccess(com.ms.vjsharp.VJSlibConsts.getString(1704));
				com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
				java.security.Provider providerToRemove = null;
				if (((Object) (providerToRemove = InternalGetProvider(providerName))) == null)
					return ;
				m_Providers.removeElement(providerToRemove);
			} //removeProvider
			
			/// <summary>
			/// Returns a new array filled by copyInto, so later add or remove calls do not change
			/// an array a caller already holds.
			/// </summary>
			public static java.security.Provider[] getProviders()
			{
				java.lang.SecurityManager sm = java.lang.System.getSecurityManager();
				if (sm != null)
					sm.checkSecurityAccess(com.ms.vjsharp.VJSlibConsts.getString(1702));
				com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
				java.security.Provider[] providers;
				int size = m_Providers.size();
				providers = new java.security.Provider[(size >= 0)?size:(size = 0)];
				m_Providers.copyInto(providers);
				return providers;
			} //getProviders

			public static java.security.Provider getProvider(string providerName)
			{
				java.lang.SecurityManager sm = java.lang.System.getSecurityManager();
				if (sm != null)
					sm.checkSecurityAccess(com.ms.vjsharp.VJSlibConsts.getString(1701));
				com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
				return InternalGetProvider(providerName);
			} //getProvider
			
			public static string getProperty(string key)
			{
				java.lang.SecurityManager sm = java.lang.System.getSecurityManager();
				if (sm != null)
					sm.checkSecurityAccess(com.ms.vjsharp.VJSlibConsts.getString(1700));
				com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
				return m_Properties.getProperty(key);
			} //getProperty
			
			/// <summary>
			/// Writes straight into the shared table and replaces any earlier value for the same
			/// key.
			/// </summary>
			public static void setProperty(string key, string datum)
			{
				java.lang.SecurityManager sm = java.lang.System.getSecurityManager();
				if (sm != null)
					sm.checkSecurityAccess(com.ms.vjsharp.VJSlibConsts.getString(1705));
				com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
				m_Properties.put((object) key, (object) datum);
			} //setProperty
			
			/// <summary>
			/// The lookup key is built from two constants around propName and algName; providers
			/// are searched in list order and the first non-null value wins, so the insertion
			/// position decides precedence. Unlike the other entry points, it runs no permission
			/// checks.
			/// </summary>
			public static string getAlgorithmProperty(string algName, string propName)
			{
				String availableAlgorithm = null;
				java.util.Enumeration providersList;
				providersList = m_Providers.elements();
				String propNameToMatch = new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(1698)).append(propName).append(com.ms.vjsharp.VJSlibConsts.getString(1699)).append(algName).ToString();
				while (providersList.hasMoreElements())
				{
					java.security.Provider p = (java.security.Provider) providersList.nextElement();
					if (((Object) (availableAlgorithm = p.getProperty(propNameToMatch))) != null)
						return availableAlgorithm;
				}
				return (String) null;
			} //getAlgorithmProperty

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public System.Object MemberwiseClone()
			{
				com.ms.vjsharp.lang.ObjectImpl.clone(this);

				return base.MemberwiseClone();
			} //MemberwiseClone

			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			} //ToString

			/// <summary>
			/// Static and shared by every caller; getProperty and setProperty read and write it
			/// directly.
			/// </summary>
			private static java.util.Properties m_Properties;
			/// <summary>
			/// Ordered list whose order is the search priority used by InternalGetProvider and
			/// getAlgorithmProperty.
			/// </summary>
			private static java.util.Vector m_Providers;
		} //Security
		
		/// <summary>
		/// Abstract signature base with a three-value state: initSign and initVerify choose the
		/// mode, and sign, verify and update check the state before calling the engine.
		/// </summary>
		[CompatError(CompatErrorType.CannotUse)]
		public abstract class Signature
		{
			[JavaFlags(28)]
			public const int UNINITIALIZED = (int) 0;
			[JavaFlags(28)]
			public const int SIGN = (int) 2;
			[JavaFlags(28)]
			public const int VERIFY = (int) 3;
			/// <summary>
			/// Public and writable, so code outside this class can change the mode that sign,
			/// verify and update test.
			/// </summary>
			[JavaFlags(4)]
			public int state;
			[JavaFlags(4098)]
			internal string m_AlgorithmName;
			[JavaFlags(4)]
			public Signature(string algorithmName)
			{
				state = 0;
				m_AlgorithmName = null;
				m_AlgorithmName = algorithmName;
				state = 0;
			} //Signature

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			} //MemberwiseClone

			[JavaFlags(17)]
			public string getAlgorithm()
			{
				return m_AlgorithmName;
			} //getAlgorithm

			[JavaFlags(17)]
			[JavaThrownExceptions("1;java/security/InvalidParameterException;")]
			public System.Object getParameter(string param)
			{
				return engineGetParameter(param);
			} //getParameter
			
			[JavaThrownExceptions("1;java/security/InvalidParameterException;")]
			[JavaFlags(1028)]
			public abstract System.Object engineGetParameter(string param);

			[JavaFlags(17)]
			[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
			public void initSign(java.security.PrivateKey privateKey)
			{
				// The state changes before engine initialization, so if engineInitSign throws
				// InvalidKeyException the object is already marked SIGN.
				state = 2;
				engineInitSign(privateKey);
			} //initSign

			[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
			[JavaFlags(1028)]
			public abstract void engineInitSign(java.security.PrivateKey privateKey);

			[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
			[JavaFlags(17)]
			public void initVerify(java.security.PublicKey publicKey)
			{
				// Set before engineInitVerify in the same way, so a rejected key still leaves the
				// state at VERIFY.
				state = 3;
				engineInitVerify(publicKey);
			} //initVerify

			[JavaFlags(1028)]
			[JavaThrownExceptions("1;java/security/InvalidKeyException;")]
			public abstract void engineInitVerify(java.security.PublicKey publicKey);

			[JavaFlags(17)]
			[JavaThrownExceptions("1;java/security/InvalidParameterException;")]
			public void setParameter(string param, System.Object value)
			{
				engineSetParameter(param, value);
			} //setParameter

			[JavaFlags(1028)]
			[JavaThrownExceptions("1;java/security/InvalidParameterException;")]
			public abstract void engineSetParameter(string param, System.Object value);
			
			[JavaFlags(17)]
			[JavaThrownExceptions("1;java/security/SignatureException;")]
			public sbyte[] sign()
			{
				// Only SIGN state may sign; the state is not reset afterwards, so sign() may be
				// called again without another initSign.
				if (state != 2)
					throw new java.security.SignatureException(com.ms.vjsharp.VJSlibString.getString(10372));
				return engineSign();
			} //sign
			
			[JavaThrownExceptions("1;java/security/SignatureException;")]
			[JavaFlags(1028)]
			public abstract sbyte[] engineSign();

			[JavaFlags(17)]
			[JavaThrownExceptions("1;java/security/SignatureException;")]
			public void update(sbyte b)
			{
				// Only UNINITIALIZED is rejected, so updates are accepted in both SIGN and VERIFY
				// modes.
				if (state == 0)
					throw new java.security.SignatureException(com.ms.vjsharp.VJSlibString.getString(10373));
				else
					engineUpdate(b);
			} //update
			
			[JavaFlags(1028)]
			[JavaThrownExceptions("1;java/security/SignatureException;")]
			public abstract void engineUpdate(sbyte b);

			[JavaThrownExceptions("1;java/security/SignatureException;")]
			[JavaFlags(17)]
			public void update(sbyte[] data)
			{
				// A null array throws NullReferenceException at Length when the object is
				// initialized.
				if (state == 0)
					throw new java.security.SignatureException(com.ms.vjsharp.VJSlibString.getString(10374));
				else
					engineUpdate(data, 0, data.Length);
			} //update
			
			[JavaFlags(17)]
			[JavaThrownExceptions("1;java/security/SignatureException;")]
			public void update(sbyte[] data, int off, int len)
			{
				if (state == 0)
					throw new java.security.SignatureException(com.ms.vjsharp.VJSlibString.getString(10375));
				else
					engineUpdate(data, off, len);
			} //update

			[JavaFlags(1028)]
			[JavaThrownExceptions("1;java/security/SignatureException;")]
			public abstract void engineUpdate(sbyte[] b, int off, int len);

			/// <summary>
			/// Builds a constant prefix, then the algorithm name, then a constant for the current
			/// mode; a state value other than 0, 2 or 3 adds no mode text at all.
			/// </summary>
			public override System.String ToString()
			{
				String result = com.ms.vjsharp.VJSlibConsts.getString(2514);
				result = new java.lang.StringBuffer(result).append(m_AlgorithmName).ToString();
				switch (state)
				{
					case 0: 
						result = new java.lang.StringBuffer(result).append(com.ms.vjsharp.VJSlibConsts.getString(2515)).ToString();
						break;
					case 2: 
						result = new java.lang.StringBuffer(result).append(com.ms.vjsharp.VJSlibConsts.getString(2516)).ToString();
						break;
					case 3: 
						result = new java.lang.StringBuffer(result).append(com.ms.vjsharp.VJSlibConsts.getString(2517)).ToString();
						break;
				}
				return result;
			} //ToString

			[JavaFlags(17)]
			[JavaThrownExceptions("1;java/security/SignatureException;")]
			public bool verify(sbyte[] signature)
			{
				// Only VERIFY state may verify; as with sign(), the state stays the same
				// afterwards.
				if (state != 3)
					throw new java.security.SignatureException(com.ms.vjsharp.VJSlibString.getString(10376));
				return engineVerify(signature);
			} //verify
			
			[JavaThrownExceptions("1;java/security/SignatureException;")]
			[JavaFlags(1028)]
			public abstract bool engineVerify(sbyte[] sigBytes);
		} //Signature
		
		[System.Serializable()]
		public class SignatureException:java.lang.Exception
		{
			private new const long serialVersionUID = (long) 7509989324975124438L;
			public SignatureException():base()
			{
			} //SignatureException

			public SignatureException(System.String msg):base(msg)
			{
			} //SignatureException

			public SignatureException(System.String s, System.Exception inner):base(s, inner)
			{
			} //SignatureException

			[JavaFlags(4)]
			public SignatureException(SerializationInfo info, StreamingContext context):base(info, context)
			{
			} //SignatureException
		} //SignatureException
		
		/// <summary>
		/// An Identity that can also hold a private key; reading that key goes through a permission
		/// check.
		/// </summary>
		[System.Serializable()]
		public abstract class Signer:java.security.Identity
		{
			[JavaFlags(4)]
			public Signer():base()
			{
				m_privateKey = null;
			} //Signer

			public Signer(System.String name):base(name)
			{
				m_privateKey = null;
			} //Signer

			[JavaThrownExceptions("1;java/security/KeyManagementException;")]
			public Signer(string name, java.security.IdentityScope scope):base(name, scope)
			{
				m_privateKey = null;
			} //Signer

			public virtual java.security.PrivateKey getPrivateKey()
			{
				// Runs the inherited check before the key is read, so if the check throws, the key
				// is never returned.
				checkSecurityAccess(com.ms.vjsharp.VJSlibConsts.getString(1712));
				return m_privateKey;
			} //getPrivateKey

			public override System.String ToString()
			{
				// Prints a constant prefix and the name only, without the scope text that
				// IdentityScope.ToString adds.
				return new java.lang.StringBuffer().append(com.ms.vjsharp.VJSlibConsts.getString(2518)).append(getName()).ToString();
			} //ToString
			private java.security.PrivateKey m_privateKey;
		} //Signer
	}
	
	namespace security
	{
		
		namespace acl
		{
			/// <summary>
			/// Unlike the java.security exceptions above, this one and the next two have no
			/// message-only constructor: only no-argument, message-with-inner and deserialization
			/// constructors.
			/// </summary>
			[System.Serializable()]
			public class AclNotFoundException:java.lang.Exception
			{
				private new const long serialVersionUID = (long) 5684295034092681791L;
				public AclNotFoundException():base()
				{
				} //AclNotFoundException
				
				public AclNotFoundException(System.String s, System.Exception inner):base(s, inner)
				{
				} //AclNotFoundException
				
				[JavaFlags(4)]
				public AclNotFoundException(SerializationInfo info, StreamingContext context):base(info, context)
				{
				} //AclNotFoundException
			} //AclNotFoundException
			
			/// <summary>
			/// Same three constructors as AclNotFoundException, with its own serialization
			/// identifier.
			/// </summary>
			[System.Serializable()]
			public class LastOwnerException:java.lang.Exception
			{
				private new const long serialVersionUID = (long) - 5141997548211140359L;
				public LastOwnerException():base()
				{
				} //LastOwnerException
				
				public LastOwnerException(System.String s, System.Exception inner):base(s, inner)
				{
				} //LastOwnerException
				
				[JavaFlags(4)]
				public LastOwnerException(SerializationInfo info, StreamingContext context):base(info, context)
				{
				} //LastOwnerException
			} //LastOwnerException
			
			/// <summary>
			/// Same three constructors again; the deserialization one rebuilds the exception from
			/// SerializationInfo.
			/// </summary>
			[System.Serializable()]
			public class NotOwnerException:java.lang.Exception
			{
				private new const long serialVersionUID = (long) - 5555597911163362399L;
				public NotOwnerException():base()
				{
				} //NotOwnerException
				
				public NotOwnerException(System.String s, System.Exception inner):base(s, inner)
				{
				} //NotOwnerException
				
				[JavaFlags(4)]
				public NotOwnerException(SerializationInfo info, StreamingContext context):base(info, context)
				{
				} //NotOwnerException
			} //NotOwnerException
		}
	}
}
