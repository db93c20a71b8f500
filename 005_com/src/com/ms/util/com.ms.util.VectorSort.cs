/*
 * Sorts a java.util.Vector in place by adapting it to the index-based Sort routine. The static
 * sort wraps the vector and comparison in an instance, and Sort then calls back compare and swap
 * with positions. Both callbacks go through elementAt and setElementAt, so each index must stay
 * below the size read when sorting began.
 */
namespace com.ms.util
{
    using global::com.ms.vjsharp.cor;
    
    
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class VectorSort : Sort
    {
        
        private java.util.Vector __vector;
        
        private Comparison __comparison;
        
        private VectorSort(java.util.Vector vector, Comparison comparison)
        {
            this.__vector = vector;
            this.__comparison = comparison;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override int compare(int p, int q)
        {
            return this.__comparison.compare(this.__vector.elementAt(p), this.__vector.elementAt(q));
        }
        
        public static void sort(java.util.Vector vector, Comparison comparison)
        {
            // Sorts the whole vector, from index 0 up to its current size, through this adapter's
            // compare and swap.
            global::com.ms.util.Sort.sort(new VectorSort(vector, comparison), comparison, 0, vector.size());
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public override void swap(int p, int q)
        {
            // Element p is saved first because the next line overwrites position p with element q.
            object o = this.__vector.elementAt(p);
            this.__vector.setElementAt(this.__vector.elementAt(q), p);
            this.__vector.setElementAt(o, q);
        }
    }
}
