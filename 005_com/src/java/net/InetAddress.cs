using System;
using com.ms.vjsharp;
using com.ms.vjsharp.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using System.ComponentModel;

namespace java.net
{
	/// <summary>
	/// This class represents an Internet Protocol (IP) address.
	/// </summary>
	[Serializable]
	[JavaInterfaces("1;java/io/Serializable;")]
	public sealed partial class InetAddress : 
		java.io.Serializable
	{
		/// <summary>
		/// The IP address of the host.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x1002)]
		internal sbyte[] _ip = null;

		/// <summary>
		/// The name of the host.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x1002)]
		internal string _name = null;

		/// <summary>
		/// Determines all the IP addresses of a host, given the host's name.
		/// </summary>
		/// <param name="hostname">Host name whose IP address is needed</param>
		/// <returns>Array of InetAddress objects for the specified host</returns>
		[JavaThrownExceptions("1;java/net/UnknownHostException;")]
		public static InetAddress[] getAllByName(string hostname) 
		{			
			// A null or matching special name has no addresses to list, so it fails instead of
			// resolving to loopback as getByName does.
			if (hostname == null || StringImpl.equals(hostname, VJSlibConsts.getString(1952)))
				throw new UnknownHostException(
					VJSlibString.getString(10306));
  
			// The security check runs before any lookup so a denied caller never triggers DNS
			// traffic.
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
				security.checkConnect(hostname, -1);
			try
			{
				// Get host entries to look up names and addresses
				System.Net.IPHostEntry hostEntries = System.Net.Dns.GetHostByName(hostname);

                // Extract address list if present
                System.Net.IPAddress[] addresses = hostEntries.AddressList;
                // An empty address list falls through to return an empty array, not an exception.
                if (addresses != null && addresses.Length > 0)
                {				
                    System.Collections.ArrayList adrList = new System.Collections.ArrayList();
                    string sHostName = hostEntries.HostName;

                    // Convert each of the IPAddress from CLR/CTS to VJS/JLS
                    for (int i = 0; i < addresses.Length; i++)
                        if (addresses[i].AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork))
                            adrList.Add(new InetAddress(
                                Utilities.__convertUBytesToJavaBytes(addresses[i].GetAddressBytes()),
                                sHostName));
                    // The throwaway instance is only used to supply the element type for the typed
                    // array.
                    return (InetAddress[]) adrList.ToArray(new InetAddress(null, null).GetType());
                }
			}
            catch (System.Net.Sockets.SocketException)
			{
				throw new UnknownHostException();
			}
			return new InetAddress[] {};
		}
		
		/// <summary>
		/// Determines the IP address of a host, given the host's name.
		/// </summary>
		/// <param name="hostname">Host name whose IP address is needed</param>
		/// <returns>Instance of InetAddress for the specified host</returns>
		[JavaThrownExceptions("1;java/net/UnknownHostException;")]
		public static InetAddress getByName(string hostname)
		{
			sbyte[] ipadr = new sbyte[4];
			string name = "";
			bool isIP = false;

			if (hostname == null || StringImpl.equals(hostname, VJSlibConsts.getString(1952)))
			{
				sbyte[] tmp = {127,0,0,1};
				return new InetAddress(tmp, VJSlibConsts.getString(467));
			}
			else
			{
				// A name starting with a digit that parses as a literal IP skips the security
				// check; a non-empty name is required here, because charAt(0) has no character to
				// read in an empty one.
				if (java.lang.Character.isDigit(StringImpl.charAt(hostname, 0)))
					isIP = __isLiteralIP(hostname);
				if (!isIP)
				{
					java.lang.SecurityManager security = java.lang.System.getSecurityManager();
					if (security != null)
						security.checkConnect(hostname, -1);
				}
				try
				{
					// Get host entries to look up names and addresses
					System.Net.IPHostEntry hostEntries = System.Net.Dns.Resolve(hostname);
                
					// Extract address list if present
					System.Net.IPAddress[] addresses = hostEntries.AddressList;
					if (addresses != null)
					{
						// If no IPv4 address is found, the result is four zero bytes rather than
						// an error.
						ipadr = __getFirstIPV4(addresses);
                        name = hostEntries.HostName;					
					}
				}
				catch (System.Net.Sockets.SocketException)
				{
					throw new UnknownHostException();
				}
				// If a hostname was given, then create a proper InetAddress with
				// both IP and hostname, otherwise just return an address.
				if (isIP)
					return new InetAddress(ipadr,null);
				else
					return new InetAddress(ipadr,name);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x1002)]
		internal InetAddress(sbyte[] ip, string hostname)
		{
			this._ip = ip;
			this._name = hostname;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x1002)]
		internal InetAddress(long ip, string hostname)
		    {
			    __setIP(ip);		
			this._name = hostname;
		    }
		[JavaFlags(0x1A)]
		private static sbyte[] __getFirstIPV4(System.Net.IPAddress[] adrList)
		{
			if(adrList != null)
			{
				for(int i=0; i < adrList.Length; i++)
					if(adrList[i].AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork))
						return Utilities.__convertUBytesToJavaBytes(adrList[i].GetAddressBytes());
			}
			return new sbyte[4]; // byte is not unsigned in Java
		}
		private static bool __isLiteralIP(string hostname)
		{
			try
			{
				System.Net.IPAddress.Parse(hostname);
				return true;
			}
			catch (System.FormatException)
			{
				return false;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(0x1002)]
		internal byte[] __getIPUBytes()
		{
			// Goes through IPEndPoint to turn the stored value into the unsigned bytes .NET
			// expects.
			System.Net.IPEndPoint ep = new System.Net.IPEndPoint(this.__getIP(),0);
			return ep.Address.GetAddressBytes();
		}

		public override bool Equals(Object o)
		{
			if(o == null || !(o is InetAddress))
				return false;

			// Attempt to avoid a member-wise comparison of the addresses		
			InetAddress p = (InetAddress) o;
			
			// Equality depends only on the address bytes; host names are ignored, matching
			// GetHashCode.
			if(_ip.Length != p._ip.Length)
				return false;
		
			for(int i=0; i<_ip.Length; i++)
				if (_ip[i] != p._ip[i] )
					return false;

			return true;
		}		
		public sbyte[] getAddress()
		{
			// Returns a copy so callers cannot change this instance's address.
			sbyte[] tmp = new sbyte[_ip.Length];
			java.lang.System.arraycopy(_ip,0,tmp,0,_ip.Length);
			return tmp;
		}
		public string getHostAddress()
		{
			java.lang.StringBuffer ipstr = new java.lang.StringBuffer(24);
			for(int i=0 ; i < _ip.Length ; i++)
			{
				// Masking with 0xFF turns the signed byte into 0..255, for example -64 becomes
				// 192.
				ipstr.append((_ip[i] & 0xFF));
				ipstr.append('.');
			}
			// Removes the trailing dot left by the loop.
			ipstr.setLength(ipstr.length() - 1);
			return ipstr.ToString();
		}
		public override int GetHashCode()
		{
			int ipval = 0;
			int shiftbits = 32/_ip.Length;
			int arrlen;
			for(arrlen = 0 ; arrlen < _ip.Length ; arrlen++)
				ipval = (ipval<<shiftbits)+(_ip[arrlen] & 0xFF);
			return ipval;
		}
		public bool isMulticastAddress()
		{
			return (((_ip[0]) & 0xF0) == 0xE0);
		}
		public override string ToString()
		{
			return new java.lang.StringBuffer().append(getHostName()).append(StringImpl.createString(VJSlibConsts.getString(2121))).append(getHostAddress()).ToString();
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public new object MemberwiseClone()
		{
			// Gives the Java clone checks a chance to throw before the shallow copy is made.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
