/*
 * Provides static entry points that each take an IAccessible object plus .NET-typed arguments.
 * Each one converts its arguments to Java-side forms with COMMarshaller (a Variant or a Java
 * string), calls the matching Java-style method on the object, and converts the result back with
 * toSystemObject or toSystemString. They all share one error protocol. A ComSuccessException with
 * HResult 0 is swallowed; one with any other HResult is parked in a local and rethrown from the
 * finally block through getCOMException; any other exception is converted by getCOMException and
 * rethrown. No state is kept between calls, and accLocation alone returns several values, through
 * one-element int arrays copied into ref parameters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using vjcor = com.ms.vjsharp.cor;
using vjcom = com.ms.vjsharp.com;

namespace com.ms.com.JCW
{
    // Helper class for NCW
    [ComVisible(false)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class __IAccessible_NCW_Helper
    {
        /// <summary>
        /// The constructor does nothing; the class has no fields and every other member is static,
        /// so an instance carries no state.
        /// </summary>
        [vjcor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public __IAccessible_NCW_Helper()
        {
        }

        /// <summary>
        /// Converts varChild, runs the default action on the Java object and returns nothing, so
        /// the only visible outcomes are a normal return or an exception built by getCOMException.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void accDoDefaultAction(IAccessible _java_obj, object varChild)
        {
            // Holds a ComSuccessException whose HResult is nonzero so the finally block can
            // rethrow it; it stays null on every other path, including a swallowed HResult of 0.
            System.Exception trappedNonSueException_ = null;
            try
            {
                // The conversion sits inside the outer try, so a failure while building the
                // Variant is also rethrown through getCOMException rather than escaping as it was
                // thrown.
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                try
                {
                    _java_obj.accDoDefaultAction(_varChild);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    // An HResult of 0 counts as plain success and the exception is dropped; any
                    // other value, for example 1, is kept and rethrown only once the rest of the
                    // method has run.
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                // Any exception other than a ComSuccessException from the call lands here,
                // conversion errors included, and leaves as the exception getCOMException builds
                // from it.
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                // The finally block runs on both normal and exceptional exit. So when a nonzero
                // success HResult was parked, the exception thrown here replaces a normal return
                // and also replaces any exception the catch block had just thrown.
                if (trappedNonSueException_ != null)
                {
                    // Deferring the throw to this point lets later steps still run after a nonzero
                    // success HResult, such as the result conversion in the getters or the
                    // copy-back in accLocation.
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Hit-tests the point (xLeft, yTop) on the Java object; the two ints pass through
        /// unconverted and the Variant result is turned into a .NET object.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object accHitTest(IAccessible _java_obj, int xLeft, int yTop)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                // Starts as null so that when the call ends in a ComSuccessException with HResult
                // 0, toSystemObject receives null instead of an unassigned value.
                Variant _retVal = null;
                try
                {
                    _retVal = _java_obj.accHitTest(xLeft, yTop);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                // This conversion and the return still run when a nonzero HResult was parked; the
                // finally block then throws, so the caller never sees the computed object in that
                // case.
                object accHitTest = vjcom.COMMarshaller.toSystemObject(_retVal);
                return accHitTest;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Returns the four location values through ref parameters. Their incoming values are
        /// ignored, because each Java-side slot starts at 0 and the results are copied back after
        /// the call.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void accLocation(IAccessible _java_obj, ref int pxLeft, ref int pyTop, ref int pcxWidth, ref int pcyHeight, object varChild)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                // Each out value travels in its own fresh int array passed to the Java method,
                // which can write its result at index 0; every array is created with size 1 and
                // its slot set to 0.
                int _tmp_array_size = 1;
                if (_tmp_array_size < 0)
                {
                    throw new java.lang.NegativeArraySizeException();
                }
                int[] _pxLeft = new int[_tmp_array_size];
                _pxLeft[0] = 0;
                _tmp_array_size = 1;
                if (_tmp_array_size < 0)
                {
                    throw new java.lang.NegativeArraySizeException();
                }
                int[] _pyTop = new int[_tmp_array_size];
                _pyTop[0] = 0;
                _tmp_array_size = 1;
                if (_tmp_array_size < 0)
                {
                    throw new java.lang.NegativeArraySizeException();
                }
                int[] _pcxWidth = new int[_tmp_array_size];
                _pcxWidth[0] = 0;
                _tmp_array_size = 1;
                if (_tmp_array_size < 0)
                {
                    throw new java.lang.NegativeArraySizeException();
                }
                int[] _pcyHeight = new int[_tmp_array_size];
                _pcyHeight[0] = 0;
                // varChild is converted only after the four arrays exist, and a conversion failure
                // here skips the copy-back entirely, leaving every ref parameter at its incoming
                // value.
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                try
                {
                    // The arrays are handed over by reference, so whatever the Java method stores
                    // in them before returning or throwing a ComSuccessException is what gets
                    // copied back below.
                    _java_obj.accLocation(_pxLeft, _pyTop, _pcxWidth, _pcyHeight, _varChild);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                // The copy-back also runs after a swallowed or parked ComSuccessException. With
                // HResult 0, a slot the callee never wrote yields 0; with a nonzero HResult, the
                // ref parameters are assigned before the finally block throws.
                try
                {
                    // A NullReferenceException while reading a slot is swallowed, which leaves
                    // that one ref parameter at its incoming value while the remaining copies
                    // still run.
                    pxLeft = _pxLeft[0];
                }
                catch (System.NullReferenceException)
                {
                }
                try
                {
                    pyTop = _pyTop[0];
                }
                catch (System.NullReferenceException)
                {
                }
                try
                {
                    pcxWidth = _pcxWidth[0];
                }
                catch (System.NullReferenceException)
                {
                }
                try
                {
                    pcyHeight = _pcyHeight[0];
                }
                catch (System.NullReferenceException)
                {
                }
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Navigates from varStart in the direction navDir. navDir is handed over as a plain int,
        /// varStart is converted to a Variant, and the Variant result comes back as a .NET object.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object accNavigate(IAccessible _java_obj, int navDir, object varStart)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varStart = vjcom.COMMarshaller.toJavaVariant(varStart);
                Variant _retVal = null;
                try
                {
                    // If accNavigate throws anything other than a ComSuccessException, _retVal is
                    // never converted and the outer catch takes over.
                    _retVal = _java_obj.accNavigate(navDir, _varStart);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                // When the call ended with HResult 0 before returning, _retVal is still null and
                // toSystemObject is given null.
                object accNavigate = vjcom.COMMarshaller.toSystemObject(_retVal);
                return accNavigate;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Selects on the Java object using flagsSelect, passed through unchanged, and the
        /// converted varChild. Like accDoDefaultAction it returns nothing, so errors are its only
        /// visible result.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void accSelect(IAccessible _java_obj, int flagsSelect, object varChild)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                try
                {
                    _java_obj.accSelect(flagsSelect, _varChild);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Looks up a child for the converted varChild through getAccChild; the result is typed
        /// object rather than Variant, yet it still passes through toSystemObject before being
        /// returned.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object get_accChild(IAccessible _java_obj, object varChild)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChildEnum = vjcom.COMMarshaller.toJavaVariant(varChild);
                object _ppdispChild = null;
                try
                {
                    _ppdispChild = _java_obj.getAccChild(_varChildEnum);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                // With a swallowed HResult of 0, _ppdispChild is still null here, so what the
                // caller receives is toSystemObject applied to null.
                object get_accChild = vjcom.COMMarshaller.toSystemObject(_ppdispChild);
                return get_accChild;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Returns the child count as a plain int with no conversion step in either direction, and
        /// its local starts at 0 rather than null.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int get_accChildCount(IAccessible _java_obj)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                int _pChildCount = 0;
                try
                {
                    _pChildCount = _java_obj.getAccChildCount();
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                // If getAccChildCount ends in a ComSuccessException with HResult 0, the initial 0
                // is returned. With HResult 1, the same 0 is returned into the finally block,
                // which throws instead.
                return _pChildCount;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Fetches the default-action text for varChild; string results go through toSystemString
        /// rather than toSystemObject.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string get_accDefaultAction(IAccessible _java_obj, object varChild)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                // Stays null until the call returns normally, so an HResult of 0 leaves
                // toSystemString working on null.
                string _pszDefaultAction = null;
                try
                {
                    _pszDefaultAction = _java_obj.getAccDefaultAction(_varChild);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                string get_accDefaultAction = vjcom.COMMarshaller.toSystemString(_pszDefaultAction);
                return get_accDefaultAction;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Has the same shape as get_accDefaultAction but reads getAccDescription; a nonzero
        /// success HResult from it discards the converted string and surfaces as an exception.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string get_accDescription(IAccessible _java_obj, object varChild)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                string _pszDescription = null;
                try
                {
                    _pszDescription = _java_obj.getAccDescription(_varChild);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                string get_accDescription = vjcom.COMMarshaller.toSystemString(_pszDescription);
                return get_accDescription;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Takes no child argument, so nothing is converted before the call; the Variant returned
        /// by getAccFocus becomes a .NET object.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object get_accFocus(IAccessible _java_obj)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                // Stays null when getAccFocus ends with HResult 0, in which case the caller
                // receives toSystemObject of null.
                Variant _pvarID = null;
                try
                {
                    _pvarID = _java_obj.getAccFocus();
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                object get_accFocus = vjcom.COMMarshaller.toSystemObject(_pvarID);
                return get_accFocus;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Reads help text for the converted varChild from getAccHelp and returns it through
        /// toSystemString.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string get_accHelp(IAccessible _java_obj, object varChild)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                string _pszHelp = null;
                try
                {
                    _pszHelp = _java_obj.getAccHelp(_varChild);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                string get_accHelp = vjcom.COMMarshaller.toSystemString(_pszHelp);
                return get_accHelp;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Reads the keyboard shortcut text for varChild. As in every string getter, the conversion
        /// back runs even when a nonzero HResult was parked, but its result is then dropped by the
        /// throw in finally.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string get_accKeyboardShortcut(IAccessible _java_obj, object varChild)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                string _pszKeyboardShortcut = null;
                try
                {
                    _pszKeyboardShortcut = _java_obj.getAccKeyboardShortcut(_varChild);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                string get_accKeyboardShortcut = vjcom.COMMarshaller.toSystemString(_pszKeyboardShortcut);
                return get_accKeyboardShortcut;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Reads the name for varChild through getAccName; set_accName below writes it, converting
        /// the new string with toJavaString on the way in.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string get_accName(IAccessible _java_obj, object varChild)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                string _pszName = null;
                try
                {
                    _pszName = _java_obj.getAccName(_varChild);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                string get_accName = vjcom.COMMarshaller.toSystemString(_pszName);
                return get_accName;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Has no arguments to convert; getAccParent returns a plain object, which toSystemObject
        /// converts just as in get_accChild.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object get_accParent(IAccessible _java_obj)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                object _ppdispParent = null;
                try
                {
                    _ppdispParent = _java_obj.getAccParent();
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                object get_accParent = vjcom.COMMarshaller.toSystemObject(_ppdispParent);
                return get_accParent;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Returns the role for varChild as a .NET object converted from the Variant that
        /// getAccRole returns, not as a number or a string.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object get_accRole(IAccessible _java_obj, object varChild)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                Variant _pvarRole = null;
                try
                {
                    _pvarRole = _java_obj.getAccRole(_varChild);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                object get_accRole = vjcom.COMMarshaller.toSystemObject(_pvarRole);
                return get_accRole;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Returns whatever Variant getAccSelection produces, converted by toSystemObject; the
        /// method itself does not inspect or unpack it.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object get_accSelection(IAccessible _java_obj)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _pvarChildren = null;
                try
                {
                    _pvarChildren = _java_obj.getAccSelection();
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                object get_accSelection = vjcom.COMMarshaller.toSystemObject(_pvarChildren);
                return get_accSelection;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Converts varChild, reads the state Variant through getAccState and returns it as a .NET
        /// object, under the shared HResult handling.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object get_accState(IAccessible _java_obj, object varChild)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                Variant _pvarState = null;
                try
                {
                    _pvarState = _java_obj.getAccState(_varChild);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                object get_accState = vjcom.COMMarshaller.toSystemObject(_pvarState);
                return get_accState;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Reads the value text for varChild; unlike role and state it is a string, so
        /// toSystemString does the return conversion.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string get_accValue(IAccessible _java_obj, object varChild)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                string _pszValue = null;
                try
                {
                    _pszValue = _java_obj.getAccValue(_varChild);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
                string get_accValue = vjcom.COMMarshaller.toSystemString(_pszValue);
                return get_accValue;
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Both arguments are converted before the call, varChild to a Variant and pszName to a
        /// Java string, so a failure in either conversion reaches the catch and setAccName is never
        /// invoked.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void set_accName(IAccessible _java_obj, object varChild, string pszName)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                // toJavaString runs after toJavaVariant, so if both conversions would fail, the
                // exception that surfaces comes from the Variant conversion.
                string _pszName = vjcom.COMMarshaller.toJavaString(pszName);
                try
                {
                    _java_obj.setAccName(_varChild, _pszName);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }

        /// <summary>
        /// Writes pszValue for varChild the same way set_accName writes a name. Because there is no
        /// return value, a nonzero success HResult from setAccValue is what turns an otherwise
        /// completed call into an exception.
        /// </summary>
        [vjcor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void set_accValue(IAccessible _java_obj, object varChild, string pszValue)
        {
            System.Exception trappedNonSueException_ = null;
            try
            {
                Variant _varChild = vjcom.COMMarshaller.toJavaVariant(varChild);
                string _pszValue = vjcom.COMMarshaller.toJavaString(pszValue);
                try
                {
                    _java_obj.setAccValue(_varChild, _pszValue);
                }
                catch (ComSuccessException orIgnore)
                {
                    ComSuccessException hresultSuccessException_ = (ComSuccessException)orIgnore;
                    // A swallowed HResult of 0 makes the setter look to the caller exactly like a
                    // normal completion.
                    if (hresultSuccessException_.getHResult() != 0)
                    {
                        trappedNonSueException_ = hresultSuccessException_;
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Exception t_ = (System.Exception)ex;
                throw vjcom.COMMarshaller.getCOMException(t_);
            }
            finally
            {
                if (trappedNonSueException_ != null)
                {
                    throw vjcom.COMMarshaller.getCOMException(trappedNonSueException_);
                }
            }
        }
    }
}
