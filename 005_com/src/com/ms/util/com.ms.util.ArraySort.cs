namespace com.ms.util
{
    using global::com.ms.vjsharp.cor;
    
    
    /// <summary>
    /// Adapts an object array to the index-based compare and swap callbacks of Sort, so the sort
    /// reorders the caller's array in place rather than a copy.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class ArraySort : Sort
    {
        
        private object[] __objArray;
        
        private Comparison __comparison;
        
        private ArraySort(object[] array, Comparison comparison)
        {
            this.__objArray = array;
            this.__comparison = comparison;
        }
        
        /// <summary>
        ///Compares the element at the specified position to the element at the other position using the comparison this class was created with.
        ///</summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override int compare(int p, int q)
        {
            // Both indexes must lie within the array; a null comparison fails here on the first
            // compare, not at construction.
            return this.__comparison.compare(this.__objArray[p], this.__objArray[q]);
        }
        
        /// <summary>
        ///Sorts the specified array of objects from lowest to highest according to the comparison provided in the comparison constructor.
        ///</summary>
        public static void sort(object[] array, Comparison comparison)
        {
            // Sorts the whole array, from index 0 up to its length, through this adapter's compare
            // and swap; a null array fails on reading the length.
            global::com.ms.util.Sort.sort(new ArraySort(array, comparison), comparison, 0, array.Length);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void swap(int p, int q)
        {
            // Three-step exchange through a temporary; swapping an index with itself leaves the
            // array unchanged.
            object o = this.__objArray[p];
            this.__objArray[p] = this.__objArray[q];
            this.__objArray[q] = o;
        }
    }
}
