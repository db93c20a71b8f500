/*
 * Pairs a Java interface type with an object that stands behind it, after checking the arguments
 * the constructors receive. The shorter constructors chain into the six-argument one, which throws
 * IllegalArgumentException on bad input before any field is set. The getters return the values
 * that constructor kept. disconnectAsEventSink releases the held object through ComLib and then
 * clears the reference.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 567
#pragma warning disable 649
#pragma warning disable 1634, 1691
using System;
using System.Reflection;
using System.Security.Permissions;
using java.lang;
using java.lang.reflect;
using java.util;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.ms.com
{
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public sealed class DispatchProxy
    {

        /// <summary>
        /// Compares a, then each of its superclasses in turn, with b by reference; the loop ends
        /// when getSuperclass yields null, so a null a returns false at once.
        /// </summary>
        private static bool derivesFrom(Class a, Class b)
        {
            for (; a != null; a = a.getSuperclass())
            {
                if (a == b) return true;
            }
            return false;
        }

        private Class exposedInterface;
        private Object dispatch;
        private int vtbl;
        private int piid;
        private bool filterNonDispatchErrors;
        /// <summary>
        /// Passes null for both dispID arrays, which meets the rule that the two arrays are given
        /// together or not at all.
        /// </summary>
        public DispatchProxy(Class exposedInterface, Object dispatch)
            : this(exposedInterface, dispatch, null, (Method[])null, (int[])null)
        {
        }

        public DispatchProxy(Class exposedInterface, Object dispatch, _Guid iid, Method[] dispIDMethods, int[] dispIDs)
            : this(exposedInterface, dispatch, iid, dispIDMethods, dispIDs, false)
        {
        }

        /// <summary>
        /// Checks run in order: the type must be an interface; the two arrays must be both null or
        /// both non-null; their lengths must match, so 3 methods with 2 IDs throws; and
        /// derivesFrom, starting at exposedInterface, must find each method's declaring class.
        /// </summary>
        public DispatchProxy(Class exposedInterface, Object dispatch, _Guid iid, Method[] dispIDMethods, int[] dispIDs, bool filterNonDispatchErrors)
        {
            int i;
            if (!exposedInterface.isInterface() || (dispIDMethods != null && dispIDs == null) || (dispIDMethods == null && dispIDs != null))
                throw new IllegalArgumentException();
            if (dispIDMethods != null)
            {
                if (dispIDMethods.Length != dispIDs.Length) throw new IllegalArgumentException(VJSlibString.getString(10076));
                for (i = 0; i < dispIDMethods.Length; i++)
                {
                    if (!derivesFrom(exposedInterface, dispIDMethods[i].getDeclaringClass())) throw new IllegalArgumentException(VJSlibString.getString(10077));
                }
            }
            this.exposedInterface = exposedInterface;
            this.dispatch = dispatch;
            this.filterNonDispatchErrors = filterNonDispatchErrors;
        }

        public Class getExposedInterface()
        {
            return exposedInterface;
        }

        public Object getUnderlyingObject()
        {
            return dispatch;
        }

        /// <summary>
        /// Clearing the field after the release keeps getUnderlyingObject from handing out the
        /// released object.
        /// </summary>
        public void disconnectAsEventSink()
        {
            ComLib.release(dispatch);
            dispatch = null;
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public Object MemberwiseClone()
        {
            // ObjectImpl.clone runs first, so any exception it throws stops the copy before
            // base.MemberwiseClone is reached.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
