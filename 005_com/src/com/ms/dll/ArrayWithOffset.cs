namespace com.ms.dll
{
    using java.lang;
    using System = global::System;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [
     // VULCAN BEGIN
     PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),
     PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")
     // VULCAN END
    ]
    public sealed class ArrayWithOffset
    {
        //************************************************************
        // State
        private int m_nOffsetBytes;
        // System
        private System.Runtime.InteropServices.ArrayWithOffset m_systemArrayWithOffset;

        //************************************************************
        // Construction

        /// <summary>
        /// Initializes a new instance of the ArrayWithOffset class with the
        /// specified array and the offset.
        /// </summary>
        /// <param name="objArray"> An array of type byte, of type short, of type int,
        /// of type long, of type float, of type double, of type char or of type boolean. </param>
        /// <param name="nOffsetBytes">
        /// VJ++ extension: nOffsetBytes is the number of bytes dropped from the
        /// head of the array in PInvoke.
        /// </param>
        public ArrayWithOffset(Object objArray, int nOffsetBytes)
        {
            // Null fails first, before getClass is called on the argument.
            if (objArray == null)
                throw new NullPointerException();

            // Check object type
            java.lang.Class cls = global::com.ms.vjsharp.lang.ObjectImpl.getClass(objArray);
            // The Java-class checks run before the type tests below, so a non-array or object
            // array fails with IllegalArgumentException rather than a cast error.
            if (!cls.isArray())
                throw new IllegalArgumentException(global::com.ms.vjsharp.VJSlibString.getString(10121));
            java.lang.Class componentType = cls.getComponentType();
            if (!componentType.isPrimitive())
                throw new IllegalArgumentException(global::com.ms.vjsharp.VJSlibString.getString(10122));

            // Cast object to array type and get all necessary informations.
            if (objArray is sbyte[])
            {
                // The byte length is the element count times the element size, e.g. 10 shorts give
                // 20 bytes. The clamp in __init depends on this value being in bytes.
                __init(objArray,
                    (((sbyte[])objArray).Length),
                    nOffsetBytes);
            }
            else if (objArray is short[])
            {
                __init(objArray,
                    (((short[])objArray).Length * 2),
                    nOffsetBytes);
            }
            else if (objArray is int[])
            {
                __init(objArray,
                    (((int[])objArray).Length * 4),
                    nOffsetBytes);
            }
            else if (objArray is long[])
            {
                __init(objArray,
                    (((long[])objArray).Length * 8),
                    nOffsetBytes);
            }
            else if (objArray is float[])
            {
                __init(objArray,
                    (((float[])objArray).Length * 4),
                    nOffsetBytes);
            }
            else if (objArray is double[])
            {
                __init(objArray,
                    (((double[])objArray).Length * 8),
                    nOffsetBytes);
            }
            else if (objArray is char[])
            {
                __init(objArray,
                    (((char[])objArray).Length * 2),
                    nOffsetBytes);
            }
            else
            {
                // Any primitive array not matched above is cast to bool[] here, one byte per
                // element.
                __init(objArray,
                    (((bool[])objArray).Length),
                    nOffsetBytes);
            }
        }

        /// <summary>
        /// Initializes a new instance of the ArrayWithOffset class with the
        /// specified array and the offset.
        /// </summary>
        /// <param name="array"> An array of type byte. </param>
        /// <param name="nOffsetBytes">
        /// VJ++ extension: nOffsetBytes is the number of bytes dropped from the
        /// head of the array in PInvoke.
        /// </param>
        public ArrayWithOffset(sbyte[] array, int nOffsetBytes)
        {
            if (array == null)
                throw new NullPointerException();

            __init(array,
                array.Length,
                nOffsetBytes);
        }
        /// <summary>
        /// Initializes a new instance of the ArrayWithOffset class with the
        /// specified array and the offset.
        /// </summary>
        /// <param name="array"> An array of type short. </param>
        /// <param name="nOffsetBytes">
        /// VJ++ extension: nOffsetBytes is the number of bytes dropped from the
        /// head of the array in PInvoke.
        /// </param>
        public ArrayWithOffset(short[] array, int nOffsetBytes)
        {
            if (array == null)
                throw new NullPointerException();

            __init(array,
                array.Length * 2,
                nOffsetBytes);
        }
        /// <summary>
        /// Initializes a new instance of the ArrayWithOffset class with the
        /// specified array and the offset.
        /// </summary>
        /// <param name="array"> An array of type int. </param>
        /// <param name="nOffsetBytes">
        /// VJ++ extension: nOffsetBytes is the number of bytes dropped from the
        /// head of the array in PInvoke.
        /// </param>
        public ArrayWithOffset(int[] array, int nOffsetBytes)
        {
            if (array == null)
                throw new NullPointerException();

            __init(array,
                array.Length * 4,
                nOffsetBytes);
        }
        /// <summary>
        /// Initializes a new instance of the ArrayWithOffset class with the
        /// specified array and the offset.
        /// </summary>
        /// <param name="array"> An array of type long. </param>
        /// <param name="nOffsetBytes">
        /// VJ++ extension: nOffsetBytes is the number of bytes dropped from the
        /// head of the array in PInvoke.
        /// </param>
        public ArrayWithOffset(long[] array, int nOffsetBytes)
        {
            if (array == null)
                throw new NullPointerException();

            __init(array,
                array.Length * 8,
                nOffsetBytes);
        }
        /// <summary>
        /// Initializes a new instance of the ArrayWithOffset class with the
        /// specified array and the offset.
        /// </summary>
        /// <param name="array"> An array of type float. </param>
        /// <param name="nOffsetBytes">
        /// VJ++ extension: nOffsetBytes is the number of bytes dropped from the
        /// head of the array in PInvoke.
        /// </param>
        public ArrayWithOffset(float[] array, int nOffsetBytes)
        {
            if (array == null)
                throw new NullPointerException();

            __init(array,
                array.Length * 4,
                nOffsetBytes);
        }
        /// <summary>
        /// Initializes a new instance of the ArrayWithOffset class with the
        /// specified array and the offset.
        /// </summary>
        /// <param name="array"> An array of type double. </param>
        /// <param name="nOffsetBytes">
        /// VJ++ extension: nOffsetBytes is the number of bytes dropped from the
        /// head of the array in PInvoke.
        /// </param>
        public ArrayWithOffset(double[] array, int nOffsetBytes)
        {
            if (array == null)
                throw new NullPointerException();

            __init(array,
                array.Length * 8,
                nOffsetBytes);
        }
        /// <summary>
        /// Initializes a new instance of the ArrayWithOffset class with the
        /// specified array and the offset.
        /// </summary>
        /// <param name="array"> An array of type char. </param>
        /// <param name="nOffsetBytes">
        /// VJ++ extension: nOffsetBytes is the number of bytes dropped from the
        /// head of the array in PInvoke.
        /// </param>
        public ArrayWithOffset(char[] array, int nOffsetBytes)
        {
            if (array == null)
                throw new NullPointerException();

            __init(array,
                array.Length * 2,
                nOffsetBytes);
        }
        /// <summary>
        /// Initializes a new instance of the ArrayWithOffset class with the
        /// specified array and the offset.
        /// </summary>
        /// <param name="array"> An array of type boolean. </param>
        /// <param name="nOffsetBytes">
        /// VJ++ extension: nOffsetBytes is the number of bytes dropped from the
        /// head of the array in PInvoke.
        /// </param>
        public ArrayWithOffset(bool[] array, int nOffsetBytes)
        {
            if (array == null)
                throw new NullPointerException();

            __init(array,
                array.Length,
                nOffsetBytes);
        }

        //************************************************************
        // Methods
        /// <summary>
        /// Gets the array held by the instance of ArrayWithOffset.
        /// </summary>
        /// <returns> The array originally supplied to the constructor. </returns>
        public Object getArray()
        {
            // Returns the same array reference that was passed to the constructor.
            return m_systemArrayWithOffset.GetArray();
        }
        /// <summary>
        /// Gets the offset held by the instance of ArrayWithOffset.
        /// </summary>
        /// <returns> The offset originally supplied to the constructor. </returns>
        public int getOffset()
        {
            return m_nOffsetBytes;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private void __init(Object objArray, int arrayLength, int nOffsetBytes)
        {
            this.m_nOffsetBytes = nOffsetBytes;

            // Only the value handed to the system wrapper is clamped; getOffset still returns the
            // caller's unclamped value. For a 3-element int[] (12 bytes), an offset of 20 becomes
            // 12 and -4 becomes 0.
            if (nOffsetBytes > arrayLength)
                nOffsetBytes = arrayLength;
            else if (nOffsetBytes < 0)
                nOffsetBytes = 0;

            this.m_systemArrayWithOffset = new System.Runtime.InteropServices.ArrayWithOffset(objArray, nOffsetBytes);
        }

        /// <summary>
        /// Interop code passes this system value to native calls; it carries the clamped offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Runtime.InteropServices.ArrayWithOffset __getSystemArrayWithOffset()
        {
            return m_systemArrayWithOffset;
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
