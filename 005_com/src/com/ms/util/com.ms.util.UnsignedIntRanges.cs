namespace com.ms.util
{
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp;
    
    
    /// <summary>
    ///Objects of this class represents a list of non-overlapping  
    /// regions.  This class supports maintenance of region   
    /// information as well as sorting and intersection operations.   
    ///   
    /// This class is suitable for use with unsigned int32s    
    /// (ie. hashcodes).
    ///</summary>
    [global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
    [global::com.ms.vjsharp.cor.JavaInterfaces("2;System/ICloneable;com/ms/util/SetComparison;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class UnsignedIntRanges : IntRanges, System.ICloneable, SetComparison
    {
        
        /// <summary>
        /// Equal to int.MinValue, the lowest signed 32-bit value.
        /// </summary>
        private const int intmax1 = -2147483648;
        
        ///<summary>
        /// Default constructor. Use this constructor to instantiate an empty list of ranges
        ///</summary>
        public UnsignedIntRanges()
        {
            // Every constructor throws, so no instance of this class can be created; the members
            // below can never run.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Instantiate a UnsignedIntRanges with the values in the
        /// passed in comma-separated string.  
        ///   
        /// If the string is of the form "m-n,m'-n'," ... then, we   
        /// have a new range from m to n (inclusive), and another   
        /// from m' to n'.  
        ///</summary>
        public UnsignedIntRanges(string str)
        {
            // Always throws; the string is never parsed.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Instantiate a UnsignedIntRanges from the passed in string, with 
        /// the values delimited by the specified delimiters.   
        /// 
        /// If the string is of the form "m-n,m'-n'," ... , and the
        /// delimiters passed in are "-," then, we have a new range
        /// from m to n (inclusive), and another from m' to n'.  
        ///</summary>
        public UnsignedIntRanges(string @string, string delims)
        {
            // Always throws; the string and delimiters are never used.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Add a new range to this instance.  Old ranges
        /// are kept.  Newly created ranges overlap with
        /// old ranges will increase the total number of
        /// ranges kept in this instance.   
        /// 
        /// User may call {@link #sort} explicitly or accessing
        /// it to force the maintenance of order.  
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public override void addRange(int s, int e)
        {
            // Always throws, even though it is marked synchronized on the instance.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Add multiple ranges at once. 
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public override void addRanges(IntRanges r)
        {
            // Always throws.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Convenience routine to add a single number as a
        /// range at once. 
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public override void addSingleton(int n)
        {
            // Always throws.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Appends the string representation of this instance to the provided StringBuffer
        /// and returns the StringBuffer, allowing the user to avoid creating of StringBuffer
        /// objects.  
        ///</summary>
        public override java.lang.StringBuffer appendToStringBuffer(java.lang.StringBuffer sb)
        {
            // Always throws; the buffer passed in is left unchanged.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        ///<summary>
        /// Search for an integer after making sure that the instance is sorted
        ///</summary>
        public override bool contains(int find)
        {
            // Always throws.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Check an unsigned number range already added; caution:   
        /// s and e are NOT switched if we find s > e   
        /// ie. range (3-2) will find no number.  
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public override bool contains(int s, int e)
        {
            // Always throws.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Return the end of a region facilitating iteration through 
        /// ranges.   
        ///</summary>
        public override int getRangeEnd(int idx)
        {
            // Always throws.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Return the start of a region facilitating iteration through 
        /// ranges.   
        ///</summary>
        public override int getRangeStart(int idx)
        {
            // Always throws.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Search for a specific number starting from a specific range. 
        ///</summary>
        ///<returns>
        ///The index of the range that contains the value, if present in the instance.
        ///</returns>
        public override int indexOf(int n, int fromRange)
        {
            // Always throws.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Search for the first range that contains a given value.
        ///</summary>
        ///<returns>
        ///The index of the first range that contains the value, if present in the instance.
        ///</returns>
        public override int indexOf(int find)
        {
            // Always throws.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Return a new UnsignedIntRanges that is the intersection of    
        /// this and the passed in UnsignedIntRanges, using the specified       
        /// IIntRangeComparator to compare each point. 
        ///</summary>
        public virtual UnsignedIntRanges intersect(UnsignedIntRanges intRange1, IIntRangeComparator judge)
        {
            // Always throws; the comparator is never consulted.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Return a new UnsignedIntRanges that is the intersection of     
        /// this and the passed in UnsignedIntRanges.  
        ///</summary>
        public virtual UnsignedIntRanges intersect(UnsignedIntRanges intRange1)
        {
            // Always throws.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        /// <summary>
        ///Remove a range from this instance. The removal of the range may leave a smaller range or multiple ranges.
        ///</summary>
        public override bool removeRange(int s, int e, IIntRangeComparator hook)
        {
            // Always throws; the hook is never called.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
    }
}
