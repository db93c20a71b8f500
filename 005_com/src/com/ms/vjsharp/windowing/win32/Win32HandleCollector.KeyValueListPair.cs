/*
 * Keeps one key together with an unordered, growable list of values; OneManyMap holds one of these
 * per distinct key. The list starts with room for 20 values and doubles when full. Removal fills
 * the hole with the last value, so get, which reads slot 0, returns the first value added only
 * until a removal moves another value there. add and remove lock on the instance.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using java.lang;

namespace com.ms.vjsharp.windowing.win32
{
	[global::com.ms.vjsharp.cor.JavaFlags(4130)]
	internal class  KeyValueListPair
	{
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal System.IntPtr key;
		System.IntPtr[] values;
		int nMaxVal;
		int freePos;
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal KeyValueListPair(System.IntPtr key, System.IntPtr value)
		{ 
	
			// The first value goes straight into slot 0, so a new pair always holds one value.
			nMaxVal = 20;
			freePos = 0;
			this.key = key;
            
			int size;
			size=nMaxVal;
			if(size>=0){}else throw new java.lang.NegativeArraySizeException();
			values = new System.IntPtr[size];
			values[0] = value;
			freePos += 1;
		}
		[MethodImpl(MethodImplOptions.Synchronized )]
		public virtual System.IntPtr add(System.IntPtr value)
		{
			// Grows before writing when every slot is used; for example, the 21st add takes
			// capacity from 20 to 40.
			if (freePos == nMaxVal)
			{
				doubleArray();
			}
			values[freePos++] = value;
			return value;
		}
		[MethodImpl(MethodImplOptions.Synchronized )]
		public virtual int remove(System.IntPtr value)
		{
			//now search for value
			int i = 0;
			// Only the first matching value is removed, so a value added twice needs two removes.
			for (i = 0; i < freePos; i++)
			{
				if (values[i].Equals(value))
				{
					break;
				}
			}

			// Returns 1 when the value is absent and 0 after removing it.
			if (i == freePos)
			{
				// not found
				return 1;
			}
			values[i]= values[freePos - 1];
			freePos --;
			return 0;
		}
		[MethodImpl(MethodImplOptions.Synchronized )]
		private void  doubleArray()
		{
			int newArraySize = nMaxVal * 2;

			int size;
			size=newArraySize;
			if(size>=0){}else throw new java.lang.NegativeArraySizeException();
			System.IntPtr[] tempArray = new System.IntPtr[size];
			for (int i = 0; i < nMaxVal; i++)
			{ 
                
				tempArray[i] = values[i];
			}
			values = tempArray;
			nMaxVal = newArraySize;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal virtual int getItemCount()
		{
			return freePos;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal virtual System.IntPtr get()
		{
			return values[0];
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object  MemberwiseClone()
			{global::com.ms.vjsharp.lang.ObjectImpl.clone(this);return base.MemberwiseClone();}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
			{return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
        
	}
	/*KeyValueListPair*/
}
