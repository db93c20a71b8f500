/*
 * Pairs an include and an exclude WildcardExpression behind the ProvideSetComparisonInfo and
 * SetComparison interfaces. The constructor and every method except MemberwiseClone throw
 * MethodNotSupportedException with library message 10533, so no call reaches any matching or
 * set-rule logic. The type carries FullTrust demands and a CannotUse compat marker.
 * MemberwiseClone is the one member with a body: it runs ObjectImpl.clone on the instance before
 * returning a shallow copy.
 */
using System;



using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;



using com.ms.vjsharp;
namespace com.ms.util {
    /// <summary>
    /// The two PermissionSet attributes require FullTrust from any subclass (InheritanceDemand) and
    /// from any immediate caller that links against the type (LinkDemand). JavaInterfaces records
    /// the two Java interfaces the type stands for.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [JavaInterfaces("2;com/ms/util/ProvideSetComparisonInfo;com/ms/util/SetComparison;")]
    [CompatError(CompatErrorType.CannotUse)]
    public class IncludeExcludeWildcards : global::com.ms.util.ProvideSetComparisonInfo, global::com.ms.util.SetComparison {
        /// <summary>
        /// The constructor throws before either expression is kept, so construction through it
        /// never completes and the instance methods below cannot be reached on an object made this
        /// way.
        /// </summary>
        public IncludeExcludeWildcards(global::com.ms.util.WildcardExpression Include, global::com.ms.util.WildcardExpression Exclude) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual System.Object combineSetRules(System.Object o1, System.Object o2) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual int compareSet(System.Object other) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual int compareSetRules(System.Object o1, System.Object o2) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Synchronized locks this instance for the duration of the call, though the body only
        /// throws; include, invalidate and validate are marked the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void exclude(global::com.ms.util.WildcardExpression expr) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual global::com.ms.util.WildcardExpression getExcludeExpression() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual global::com.ms.util.WildcardExpression getIncludeExpression() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual System.Object getSetRule(int rule) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual System.String getStringForSetRule(System.Object o) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void include(global::com.ms.util.WildcardExpression expr) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual System.Object intersectSetRules(System.Object o1, System.Object o2) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void invalidate() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual bool isEmptySetRule(System.Object o) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual bool match(System.String n) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public override System.String ToString() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void validate() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// JavaFlags and JavaThrownExceptions carry Java-side metadata. Declared virtual without
        /// override, this method hides Object.MemberwiseClone instead of replacing it.
        /// </summary>
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone() {
            // If ObjectImpl.clone throws, no copy is made; otherwise base.MemberwiseClone returns
            // a shallow copy whose fields refer to the same objects as this one.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
