/*
 * Provides a static comparison of two ProvideSetComparisonInfo sets, plus Java-style clone and
 * ToString hooks. compareSets throws MethodNotSupportedException on every call, and the other two
 * methods defer to ObjectImpl helpers.
 */
namespace com.ms.util
{
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    ///For use in comparing two sets from different set languages. 
    ///</summary>
    [global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public sealed class SetComparer
    {
        
        public static int compareSets(ProvideSetComparisonInfo set1, ProvideSetComparisonInfo set2)
        {
            // The message comes from the library string table, and the throw happens before either
            // argument is read, so it happens even when both are null.
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public object MemberwiseClone()
        {
            // Its return value is discarded, and any exception it throws stops the copy.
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
