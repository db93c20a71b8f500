/*
 * Declares a wildcard pattern type that serves as a java.io FilenameFilter, an ICloneable and a
 * SetComparison. Its members cover compiling, appending, matching, comparing, intersecting and
 * condensing patterns. Every constructor and method throws MethodNotSupportedException with
 * library message 10533, including ICloneable.Clone, which forwards to MemberwiseClone. Only the
 * constants and static flag fields can be read without an exception. The same FullTrust link and
 * inheritance demands and the CannotUse compat marker as on the neighbouring types apply.
 */
using System;



using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;



using com.ms.vjsharp;
namespace com.ms.util {
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [JavaInterfaces("3;java/io/FilenameFilter;System/ICloneable;com/ms/util/SetComparison;")]
    [CompatError(CompatErrorType.CannotUse)]
    public class WildcardExpression : java.io.FilenameFilter, System.ICloneable, global::com.ms.util.SetComparison {
        /// <summary>
        /// All four COMPARE_FL constants equal 0 and, being const, are copied into calling code at
        /// compile time.
        /// </summary>
        public const int COMPARE_FL_ALL = 0;
        public const int COMPARE_FL_REJECT = 0;
        public const int COMPARE_FL_STOP1 = 0;
        public const int COMPARE_FL_STOP2 = 0;
        /// <summary>
        /// These public static fields have no initializer and are neither readonly nor assigned in
        /// this type, so each reads as 0 until some code writes to it.
        /// </summary>
        public static int CASE_SENSITIVE;
        public static int ESCAPED;
        public static int EXACT;
        public static int NO_DELIMITERS;
        public static int NO_WILDCARDS;
        /// <summary>
        /// Each of the three constructors throws, and any subclass constructor must chain to one of
        /// them, so it throws as well.
        /// </summary>
        public WildcardExpression() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public WildcardExpression(System.String expr) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public WildcardExpression(System.String expr, int flags) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// accept is the FilenameFilter entry point, taking a directory and a file name; like the
        /// rest, it throws.
        /// </summary>
        public virtual bool accept(java.io.File dir, System.String name) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// The append overloads take another expression, an array of expressions, or a pattern
        /// string with or without flags. The synchronized ones lock this instance before throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void append(global::com.ms.util.WildcardExpression other) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void append(global::com.ms.util.WildcardExpression[] list) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void append(System.String expr, int flags) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual void append(System.String expr) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// This explicit ICloneable implementation means a Clone call through an ICloneable
        /// reference reaches the MemberwiseClone below and gets its exception.
        /// </summary>
        object System.ICloneable.Clone() {
            return MemberwiseClone();
        }
        [JavaFlags(4)]
        public virtual System.Object MemberwiseClone() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// The three compare overloads differ by an optional comparator and a requireEquality flag,
        /// and all of them throw.
        /// </summary>
        public virtual int compare(global::com.ms.util.WildcardExpression other, global::com.ms.util.IWildcardExpressionComparator judge, bool requireEquality) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual int compare(global::com.ms.util.WildcardExpression other) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual int compare(global::com.ms.util.WildcardExpression other, global::com.ms.util.IWildcardExpressionComparator judge) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// compareSet is the SetComparison member; unlike IntRanges.compareSet, which computes a
        /// code, this one throws.
        /// </summary>
        public virtual int compareSet(System.Object other) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Unlike the IntRanges helper of the same name, which maps codes to messages, this one
        /// throws for every input.
        /// </summary>
        public static System.String ComparisonResulttoString(int cmp) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Both compile overloads take the pattern as a string, one with an int flags value, and
        /// both throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void compile(System.String expr, int flags) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual void compile(System.String expr) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Both condense overloads return a WildcardExpression rather than returning void as
        /// IntRanges.condense does, and both throw.
        /// </summary>
        public virtual global::com.ms.util.WildcardExpression condense() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual global::com.ms.util.WildcardExpression condense(global::com.ms.util.IWildcardExpressionComparator judge) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual global::com.ms.util.WildcardExpression copy() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Equals throws for any argument, including null, so every Equals call on an instance
        /// raises the exception, including one a collection makes when comparing entries.
        /// GetHashCode is not overridden.
        /// </summary>
        public override bool Equals(System.Object obj) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// getSubexpressions returns an array of expressions and throws.
        /// </summary>
        public virtual global::com.ms.util.WildcardExpression[] getSubexpressions() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual global::com.ms.util.WildcardExpression intersect(global::com.ms.util.WildcardExpression other, global::com.ms.util.IWildcardExpressionComparator judge) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Both intersect overloads, with and without a comparator, throw.
        /// </summary>
        public virtual global::com.ms.util.WildcardExpression intersect(global::com.ms.util.WildcardExpression other) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Spelled with a capital I, unlike invertComparisonResult in IntRanges, and it throws
        /// instead of mapping the code.
        /// </summary>
        public static int InvertComparisonResult(int cmp) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual bool isCaseSensitive() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual bool isEmpty() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// match returns a bool and matchex returns an int, each for one string, and both throw.
        /// </summary>
        public virtual bool match(System.String s) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual int matchex(System.String s) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// The matchOne overloads take an array of expressions, optionally limited by low and len,
        /// and a string; both are static and both throw.
        /// </summary>
        public static int matchOne(global::com.ms.util.WildcardExpression[] exprs, int low, int len, System.String s) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public static int matchOne(global::com.ms.util.WildcardExpression[] exprs, System.String s) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// resume takes a string and throws.
        /// </summary>
        public virtual int resume(System.String s) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Both selectSubexpressions overloads take another expression and an int array of
        /// criteria, one with a comparator, and both throw.
        /// </summary>
        public virtual global::com.ms.util.WildcardExpression selectSubexpressions(global::com.ms.util.WildcardExpression other, int[] criteria, global::com.ms.util.IWildcardExpressionComparator judge) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual global::com.ms.util.WildcardExpression selectSubexpressions(global::com.ms.util.WildcardExpression other, int[] criteria) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// setCaseInsensitive and isCaseSensitive both throw, so case handling can be neither
        /// changed nor read.
        /// </summary>
        public virtual void setCaseInsensitive() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// ToString throws, so string concatenation or formatting that includes an instance raises
        /// the exception; toString(bool) below throws likewise.
        /// </summary>
        public override System.String ToString() {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        public virtual System.String toString(bool escaped) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
    }
}
