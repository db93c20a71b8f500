/*
 * Adapts a COM accessibility object (the ILWrappers IAccessible interface) to the Java-side
 * IAccessible interface, and converts between the two. Each instance method converts its Java
 * Variant or String arguments with COMMarshaller, calls the wrapped `__obj`, converts the result
 * back, and rethrows any exception through `COMMarshaller.getJavaException`. The static helpers
 * work in both directions. `AttemptQI` and `IsInstanceOf` find the COM object behind a Java class
 * or interface wrapper, and `getCOMInterface` unwraps to the COM interface.
 * `getJavaCOMInterfaceWrapper` builds a helper around a COM interface. `AttemptQI` caches one
 * helper per class wrapper, while `getJCCW` lazily supplies a class wrapper for helpers built
 * without one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.com.ILWrappers;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.com;
namespace com.ms.com.JCW {
    /// <summary>
    /// Each instance holds the COM interface it forwards to and, possibly, the Java class wrapper
    /// it belongs to. The class wrapper may be absent until `getJCCW` is first called.
    /// </summary>
    [ComVisible(false)]
    [JavaInterfaces("2;com/ms/com/IAccessible;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    public class __IAccessible_Helper : global::com.ms.com.IAccessible, IJavaCOMInterfaceWrapper {
        /// <summary>
        /// Target of every forwarded call. It is set once by a constructor and never reassigned.
        /// </summary>
        private global::com.ms.com.ILWrappers.IAccessible __obj;
        /// <summary>
        /// Class wrapper that owns this helper. It is null when the helper was built from a bare
        /// COM interface, until `getJCCW` creates one.
        /// </summary>
        private IJavaCOMClassWrapper __jccw_obj;
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8002)]
        private __IAccessible_Helper(global::com.ms.com.ILWrappers.IAccessible obj, IJavaCOMClassWrapper jccw) {
            __obj = obj;
            __jccw_obj = jccw;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8002)]
        private __IAccessible_Helper(global::com.ms.com.ILWrappers.IAccessible obj) {
            __obj = obj;
            __jccw_obj = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8009)]
        public static global::com.ms.com.IAccessible AttemptQI(Object obj) {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper) {
                jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
            }   else if (obj is IJavaCOMClassWrapper) {
                jccw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
            }   else {
                return (global::com.ms.com.IAccessible)obj;
            }
            Object com_obj = jccw.getCOMObject();
            // This cast throws if the COM object behind the class wrapper does not implement the
            // COM IAccessible interface.
            global::com.ms.com.ILWrappers.IAccessible wrapper = (global::com.ms.com.ILWrappers.IAccessible)com_obj;
            // The class wrapper keeps helpers under a string key. The first query creates and
            // stores one, and later queries for the same wrapper return that same instance instead
            // of a new one.
            __IAccessible_Helper j_obj = (__IAccessible_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IAccessible_Helper");
            if (j_obj == null) {
                j_obj = new __IAccessible_Helper(wrapper, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IAccessible_Helper", j_obj);
            }
            return j_obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8009)]
        public static bool IsInstanceOf(Object obj) {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper) {
                jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
            }   else if (obj is IJavaCOMClassWrapper) {
                jccw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
            }   else {
                // For an ordinary object the answer is whether it already implements the Java
                // interface.
                return (obj is global::com.ms.com.IAccessible);
            }
            Object com_obj = jccw.getCOMObject();
            // For a wrapper the answer depends on the underlying COM object, not on the wrapper's
            // own type.
            return (com_obj is global::com.ms.com.ILWrappers.IAccessible);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual void accDoDefaultAction(Variant varChild) {
            try {
                // The Java Variant is converted to a system object before the COM call. Every
                // method below follows this convert-call-convert pattern inside one try block.
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                __obj.accDoDefaultAction(__varChild);
                return;
            }
            catch (Exception __e) {
                Exception e = __e;
                // Any failure, whether in conversion or in the COM call, is turned into a Java
                // exception, so Java callers never see a raw .NET exception type.
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual Variant accHitTest(int xLeft, int yTop) {
            try {
                // The hit-test result comes back as an object and is wrapped as a Java Variant.
                Object __V = __obj.accHitTest(xLeft, yTop);
                Variant V = COMMarshaller.toJavaVariant(__V);
                return V;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual void accLocation(int[] pxLeft, int[] pyTop, int[] pcxWidth, int[] pcyHeight, Variant varChild) {
            try {
                int[] __pxLeft = ((pxLeft != null) ? (pxLeft) : (new int[1]));
                int[] __pyTop = ((pyTop != null) ? (pyTop) : (new int[1]));
                int[] __pcxWidth = ((pcxWidth != null) ? (pcxWidth) : (new int[1]));
                int[] __pcyHeight = ((pcyHeight != null) ? (pcyHeight) : (new int[1]));
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                __obj.accLocation(out __pxLeft[0], out __pyTop[0], out __pcxWidth[0], out __pcyHeight[0], __varChild);
                return;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual Variant accNavigate(int navDir, Variant varStart) {
            try {
                Object __varStart = COMMarshaller.toSystemObject(varStart);
                // The navigation direction is passed through unchanged as an int, and only the
                // start and end Variants are converted.
                Object __varEnd = __obj.accNavigate(navDir, __varStart);
                Variant varEnd = COMMarshaller.toJavaVariant(__varEnd);
                return varEnd;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual void accSelect(int flagsSelect, Variant varChild) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                // The selection flags go through as an int, with no conversion.
                __obj.accSelect(flagsSelect, __varChild);
                return;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual Object getAccChild(Variant varChild) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                // The child is fetched through the COM interface's indexer, keyed by the converted
                // child Variant. The result is converted as a dispatch object rather than as a
                // Variant.
                Object __ppdispChild = ((Object)__obj[__varChild]);
                Object ppdispChild = COMMarshaller.toJavaDispatch(__ppdispChild);
                return ppdispChild;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual int getAccChildCount() {
            try {
                // A property read with no child argument, returned as a plain int without
                // conversion.
                int __pcountChildren = (((global::com.ms.com.ILWrappers.IAccessible)__obj).accChildCount);
                return __pcountChildren;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual String getAccDefaultAction(Variant varChild) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                // Read through the `get_` accessor taking the child Variant. The returned string
                // is converted with `toJavaString`, as in the other string getters.
                String __pszDefaultAction = __obj.get_accDefaultAction(__varChild);
                String pszDefaultAction = COMMarshaller.toJavaString(__pszDefaultAction);
                return pszDefaultAction;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual String getAccDescription(Variant varChild) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                String __pszDescription = __obj.get_accDescription(__varChild);
                String pszDescription = COMMarshaller.toJavaString(__pszDescription);
                return pszDescription;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual Variant getAccFocus() {
            try {
                // Focus is a property with no child argument. Its object value is converted to a
                // Java Variant.
                Object __varChild = (((global::com.ms.com.ILWrappers.IAccessible)__obj).accFocus);
                Variant varChild = COMMarshaller.toJavaVariant(__varChild);
                return varChild;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual String getAccHelp(Variant varChild) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                String __pszHelp = __obj.get_accHelp(__varChild);
                String pszHelp = COMMarshaller.toJavaString(__pszHelp);
                return pszHelp;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual int getAccHelpTopic(String[] pszHelpFile, Variant varChild) {
            try {
                // A fresh one-element array always receives the COM out value, so the call works
                // even when the caller passes no array.
                String[] __pszHelpFile = new String[1];
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                int __pidTopic = __obj.get_accHelpTopic(out __pszHelpFile[0], __varChild);

                // The caller's array is written only when supplied. Either way the method returns
                // the help topic id from the COM call.
                if (pszHelpFile != null) 
                    pszHelpFile[0] = COMMarshaller.toJavaString(__pszHelpFile[0]);
                return __pidTopic;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual String getAccKeyboardShortcut(Variant varChild) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                String __pszKeyboardShortcut = __obj.get_accKeyboardShortcut(__varChild);
                String pszKeyboardShortcut = COMMarshaller.toJavaString(__pszKeyboardShortcut);
                return pszKeyboardShortcut;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual String getAccName(Variant varChild) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                String __pszName = __obj.get_accName(__varChild);
                String pszName = COMMarshaller.toJavaString(__pszName);
                return pszName;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual Object getAccParent() {
            try {
                // The parent is read as a property and converted as a dispatch object, matching
                // `getAccChild`.
                Object __ppdispParent = ((Object)(((global::com.ms.com.ILWrappers.IAccessible)__obj).accParent));
                Object ppdispParent = COMMarshaller.toJavaDispatch(__ppdispParent);
                return ppdispParent;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual Variant getAccRole(Variant varChild) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                // The role comes back as an object, so it is returned as a Variant rather than as
                // an int.
                Object __pvarRole = __obj.get_accRole(__varChild);
                Variant pvarRole = COMMarshaller.toJavaVariant(__pvarRole);
                return pvarRole;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual Variant getAccSelection() {
            try {
                // The selection is a property with no child argument. Its value is whatever object
                // the COM side returns, converted to a Java Variant.
                Object __pvarChildren = (((global::com.ms.com.ILWrappers.IAccessible)__obj).accSelection);
                Variant pvarChildren = COMMarshaller.toJavaVariant(__pvarChildren);
                return pvarChildren;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual Variant getAccState(Variant varChild) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                // As with role, the state is returned as a Variant converted from the COM result.
                Object __pvarState = __obj.get_accState(__varChild);
                Variant pvarState = COMMarshaller.toJavaVariant(__pvarState);
                return pvarState;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual String getAccValue(Variant varChild) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                String __pszValue = __obj.get_accValue(__varChild);
                String pszValue = COMMarshaller.toJavaString(__pszValue);
                return pszValue;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8009)]
        public static global::com.ms.com.ILWrappers.IAccessible getCOMInterface(Object obj) {
            if (obj == null) {
                return null;
            }
            Object com_object = null;
            if (obj is IJavaCOMInterfaceWrapper) {
                com_object = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
            }   else if (obj is IJavaCOMClassWrapper) {
                com_object = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj).getCOMObject();
            }   else if (obj is ICOMAccessable) {
                // Objects that are accessible to COM supply a .NET callable wrapper, which is then
                // cast like the other COM objects.
                com_object = ((global::com.ms.vjsharp.com.ICOMAccessable)obj).getNETCallableWrapper();
            }   else {
                throw new global::com.ms.com.ComError("Invalid COM Object");
            }

            global::com.ms.com.ILWrappers.IAccessible com_intf = (global::com.ms.com.ILWrappers.IAccessible)com_object;
            return com_intf;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8009)]
        public static global::com.ms.com.ILWrappers.IAccessible[] getCOMInterfaceArray(Object[] objArray) {
            if (objArray == null) {
                return null;
            }
            global::com.ms.com.ILWrappers.IAccessible[] comArray = new global::com.ms.com.ILWrappers.IAccessible[objArray.Length];

            for (int index = 0; index < comArray.Length; index++) {
                comArray[index] = getCOMInterface(objArray[index]);
            }

            return comArray;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual IJavaCOMClassWrapper getJCCW() {
            if (__jccw_obj == null) {
                __jccw_obj = (IJavaCOMClassWrapper)new CUnknown(__obj);
            }
            return __jccw_obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8009)]
        public static global::com.ms.com.IAccessible getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IAccessible obj) {
            if (obj == null) {
                return null;
            }
            if (obj is global::com.ms.vjsharp.com.INETCallableWrapper) {
                Object ncw = ((global::com.ms.vjsharp.com.INETCallableWrapper)obj).getWrappedObject();
                if (ncw is global::com.ms.com.IAccessible) {
                    return (global::com.ms.com.IAccessible)ncw;
                }
                else {
                    // The wrapped object is not a Java IAccessible, so it is treated like any
                    // other COM object.
                    return new global::com.ms.com.JCW.__IAccessible_Helper(obj);
                }
            }   else {
                return new global::com.ms.com.JCW.__IAccessible_Helper(obj);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8009)]
        public static global::com.ms.com.IAccessible getJavaCOMInterfaceWrapper(Object obj) {
            // The cast lets untyped callers use the typed overload. Null stays null, and an object
            // without the COM interface makes the cast throw.
            return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IAccessible)obj);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8009)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IAccessible[] sysObjArray, global::com.ms.com.IAccessible[] javaArray) {
            if (sysObjArray == null || javaArray == null) {
                return;
            }
            // Only the shorter length is copied. For example, with 3 COM elements and a Java array
            // of 5, indexes 0 to 2 are filled and 3 to 4 are left as they were.
            int numElems = (javaArray.Length >= sysObjArray.Length) ? sysObjArray.Length : javaArray.Length;
            for (int i = 0; i < numElems; i++) {
                javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual void setAccName(Variant varChild, String pszName) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                // Both arguments are converted to system types before the COM setter is called, in
                // the order child first, then name.
                String __pszName = COMMarshaller.toSystemString(pszName);
                __obj.set_accName(__varChild, __pszName);
                return;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual void setAccValue(Variant varChild, String pszValue) {
            try {
                Object __varChild = COMMarshaller.toSystemObject(varChild);
                // Same conversion order as `setAccName`. The value string goes to the COM
                // `set_accValue` setter.
                String __pszValue = COMMarshaller.toSystemString(pszValue);
                __obj.set_accValue(__varChild, __pszValue);
                return;
            }
            catch (Exception __e) {
                Exception e = __e;
                throw COMMarshaller.getJavaException(e);
            }
        }
    }
}
