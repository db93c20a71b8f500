/*
 * Maps each key to a list of values, storing one KeyValueListPair per distinct key in an array
 * that starts at 100 slots and doubles when full. Every operation scans the used part of the array
 * linearly to find the key. add appends to an existing pair or creates a new one. remove drops a
 * pair once its list is empty by moving the last pair into its slot, and returns the status codes
 * defined on Win32HandleCollector. The public methods lock on the instance.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;

namespace com.ms.vjsharp.windowing.win32
{
	[global::com.ms.vjsharp.cor.JavaFlags(4130)]
	internal class  OneManyMap
	{
		int m_cMappingMax;
		KeyValueListPair[] m_rgMapping;
		int m_cMapping;
		/// <summary>
		/// Only called from add, when every slot is in use; copies the old pairs in order, so 100
		/// slots become 200.
		/// </summary>
		void  resizeMapping()
		{
			int newSize = m_cMappingMax * 2;
			KeyValueListPair[] tempHandle = m_rgMapping;
			int size;
			size=newSize;
			if(size>=0){}else throw new java.lang.NegativeArraySizeException();
			m_rgMapping = new KeyValueListPair[size];
			for (int i = 0; i < m_cMappingMax; i++)
				m_rgMapping[i] = tempHandle[i];
			m_cMappingMax = newSize;
		}
		[MethodImpl(MethodImplOptions.Synchronized )]
		public virtual System.IntPtr add(System.IntPtr key, System.IntPtr value)
		{
			int i;
			for (i = 0; i < m_cMapping; i++)
			{
				if (m_rgMapping[i].key.Equals(key))
				{
					break;
				}
			}
			if (i == m_cMapping)
			{
				if (m_cMapping == m_cMappingMax)
					resizeMapping();
				m_rgMapping[i] = new KeyValueListPair(key, value);
				m_cMapping++;
			}
			else
			{
				m_rgMapping[i].add(value);
			}
			return value;
		}
		[MethodImpl(MethodImplOptions.Synchronized )]
		public virtual int remove(System.IntPtr key, System.IntPtr value)
		{
			int i;
			for (i = 0; i < m_cMapping; i++)
			{
				if (m_rgMapping[i].key.Equals(key))
				{
					break;
				}
			}
			if (i == m_cMapping)
			{
				return Win32HandleCollector.MAPPING_HWND_NOT_FOUND;
			}

			// The pair's own not-found result is ignored, so a known key with a value it does not
			// hold still reports MAPPING_NO_ERROR.
			m_rgMapping[i].remove(value);

			if (m_rgMapping[i].getItemCount() == 0)
			{
				m_rgMapping[i] = null;
				m_rgMapping[i] = m_rgMapping[m_cMapping - 1];
				m_cMapping--;
			}

			return Win32HandleCollector.MAPPING_NO_ERROR;
		}
		[MethodImpl(MethodImplOptions.Synchronized )]
		public virtual System.IntPtr get(System.IntPtr key)
		{
			int i;
			for (i = 0; i < m_cMapping; i++)
			{
				if (m_rgMapping[i].key.Equals(key))
				{
					break;
				}
			}
			// A key with no pair yields IntPtr.Zero; otherwise the result is the pair's slot-0
			// value.
			if (i == m_cMapping)
				return System.IntPtr.Zero;
			return m_rgMapping[i].get();
		}
        
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		public OneManyMap()
		{
			m_cMappingMax = 100;
			int size;
			size=m_cMappingMax;
			if(size>=0){}else throw new java.lang.NegativeArraySizeException();
			m_rgMapping = new KeyValueListPair[size];
			m_cMapping = 0;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object  MemberwiseClone()
			{global::com.ms.vjsharp.lang.ObjectImpl.clone(this);return base.MemberwiseClone();}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
			{return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
	}
	/*OneManyMap*/
}
