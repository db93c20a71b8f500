namespace com.ms.util
{
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.cor;
    
    
    /// <summary>
    ///Utility class for comparing two strings for a Sort.  Implements Comparison so
    /// that it may be used as a sub-comparison when passed to NestedComparison.
    ///</summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/util/Comparison;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public sealed class StringComparison : Comparison
    {
        
        /// <summary>
        /// Holds +1 or -1 in effect: multiplying by it flips the string order for the descending
        /// instance.
        /// </summary>
        private int compareType;
        
        ///<summary>
        /// Compare to see whether one string is less than (or equal to) another string
        ///</summary>
        public static readonly Comparison ascending;
        
        ///<summary>
        /// Compare to see whether one string is greater than (or equal to) another string
        ///</summary>
        public static readonly Comparison descending;
        
        public int compare(object p, object q)
        {
            // Only two strings are compared by content; any other object sorts after every string
            // in ascending order.
            if ((((p is string) 
                        && (q is string)) == true)) {
                // For example, comparing "a" with "b" gives a negative result ascending and a
                // positive one descending.
                return (StringImpl.compareTo(au.genCastToString(p), au.genCastToString(q)) * this.compareType);
            }
            // String first and non-string second: the string comes before it in ascending order
            // and after it in descending order.
            if ((p is string)) {
                return -this.compareType;
            }
            if ((q is string)) {
                return this.compareType;
            }
            // Two non-strings are treated as equal, and so keep no defined order between them.
            return 0;
        }
        
        /// <summary>
        /// Private, so only the static ascending and descending instances can exist.
        /// </summary>
        private StringComparison(int ascendORdescend)
        {
            this.compareType = ascendORdescend;
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
