namespace com.ms.util
{
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.cor;
    
    
    /// <summary>
    ///Simple utility class for combining multiple "Comparisons".  Implements Comparison so 
    /// that it may be used in arrays passed to NestedComparison.
    ///</summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/util/Comparison;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public sealed class MultiComparison : Comparison
    {
        
        /// <summary>
        /// The array passed in is held as given, so later edits to it by the caller change how this
        /// comparison orders.
        /// </summary>
        private Comparison[] __arrayOfComparisons;
        
        /// <summary>
        ///Creates a comparison from the specified array of Comparisons.  The
        /// resulting Comparison will sort based on the first Comparison in
        /// the array, using the second if the first returns 0, using the third
        /// if the second returns 0, and so on.  Will not cause an error if
        /// one or more of the comparisons in the array is null, as long
        /// as the comparison to which they belong is not called.
        ///</summary>
        public MultiComparison(Comparison[] comparisons)
        {
            // A null array is accepted here but fails on the first compare, when its length is
            // read.
            this.__arrayOfComparisons = comparisons;
        }
        
        /// <summary>
        ///Determine how p should be ordered before q.  Return negative
        /// if p < q, 0 if p == q, and positive if p > q.
        ///</summary>
        public int compare(object p, object q)
        {
            // Starts at 0 so an empty array, or one holding only nulls, reports the two objects as
            // equal.
            int rslt = 0;
            for (int i = 0; i < this.__arrayOfComparisons.Length; i++) {
                // Null entries are skipped, which is why a null in the array causes no error.
                if ((this.__arrayOfComparisons[i] != null)) {
                    rslt = this.__arrayOfComparisons[i].compare(p, q);
                    // The first non-zero result decides; later comparisons are never called once
                    // one differs.
                    if ((rslt != 0)) {
                        break;
                    }
                }
            }
            return rslt;
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public object MemberwiseClone()
        {
            // Runs the runtime's clone check before the member-wise copy; the copy shares the same
            // comparison array.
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
