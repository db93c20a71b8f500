/*
 * Lets COM callers reach an IMarshal implemented in Java. Each static method takes that Java
 * object plus COM-style arguments, converts the arguments to Java types, calls the matching Java
 * method and converts any result back. Unsigned values are reinterpreted as signed ints, GUIDs and
 * interface pointers go through COMMarshaller, and streams go through the stream helper. A
 * ComSuccessException carrying HRESULT 0 counts as plain success and is dropped. One with any
 * other HRESULT is remembered and thrown from the finally block, while every other exception is
 * converted by the outer catch.
 */
namespace com.ms.com.JCW
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class __IMarshal_NCW_Helper
    {

        /// <summary>
        /// Holds no state; every operation is a static method that takes the Java object as its
        /// first argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public __IMarshal_NCW_Helper()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static void DisconnectObject(global::com.ms.com.IMarshal _java_obj, uint dwReserved)
        {
            // Holds a ComSuccessException whose HRESULT is nonzero so it can be thrown after the
            // body ends. It stays null on normal completion and for HRESULT 0.
            System.Exception __jexception = null;
            try
            {
                // Unsigned to signed by bit pattern: in an unchecked context 4294967295 arrives in
                // Java as -1.
                int javaArg_0 = (int)dwReserved;
                try
                {
                    _java_obj.DisconnectObject(javaArg_0);
                }
                catch (global::com.ms.com.ComSuccessException __ex)
                {
                    global::com.ms.com.ComSuccessException hResultEx = __ex;
                    global::com.ms.com.ComSuccessException e = (global::com.ms.com.ComSuccessException)hResultEx;
                    // HRESULT 0 means plain success, so that exception is swallowed and the call
                    // counts as completed normally.
                    if (e.getHResult() != 0)
                        __jexception = e;
                }

            }
            catch (System.Exception __j2cstmp1)
            {
                // Any other exception, from argument conversion or from the Java call, is turned
                // into a COM exception here.
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally
            {
                // This throw happens after the catch above, so that catch does not see it and the
                // recorded exception is converted only once, here.
                if (__jexception != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jexception);
                }

            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static uint GetMarshalSizeMax(global::com.ms.com.IMarshal _java_obj, ref global::System.Guid riid, object pv, uint dwDestContext, uint pvDestContext, uint mshlflags)
        {
            System.Exception __jexception = null;
            try
            {
                // riid is only read; nothing is written back through the caller's ref Guid.
                global::com.ms.com._Guid javaArg_0 = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(riid);
                global::com.ms.com.IUnknown javaArg_1 = global::com.ms.vjsharp.com.COMMarshaller.toJavaIUnknown(pv);
                int javaArg_2 = (int)dwDestContext;
                int javaArg_3 = (int)pvDestContext;
                int javaArg_4 = (int)mshlflags;
                uint javaReturnType;
                // When the Java call ends in a ComSuccessException, this stays default(uint).
                // HRESULT 0 then returns a size of 0, and a nonzero HRESULT is thrown from finally
                // instead of the return.
                javaReturnType = default(uint);
                try
                {
                    // A negative Java int becomes a large unsigned size here; in an unchecked
                    // context -1 becomes 4294967295.
                    javaReturnType = (uint)_java_obj.GetMarshalSizeMax(javaArg_0, javaArg_1, javaArg_2, javaArg_3, javaArg_4);
                }
                catch (global::com.ms.com.ComSuccessException __ex)
                {
                    global::com.ms.com.ComSuccessException hResultEx = __ex;
                    global::com.ms.com.ComSuccessException e = (global::com.ms.com.ComSuccessException)hResultEx;
                    if (e.getHResult() != 0)
                        __jexception = e;
                }

                return javaReturnType;
            }
            catch (System.Exception __j2cstmp1)
            {
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally
            {
                if (__jexception != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jexception);
                }

            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::System.Guid GetUnmarshalClass(global::com.ms.com.IMarshal _java_obj, ref global::System.Guid riid, object pv, uint dwDestContext, uint pvDestContext, uint mshlflags)
        {
            System.Exception __jexception = null;
            try
            {
                global::com.ms.com._Guid javaArg_0 = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(riid);
                global::com.ms.com.IUnknown javaArg_1 = global::com.ms.vjsharp.com.COMMarshaller.toJavaIUnknown(pv);
                int javaArg_2 = (int)dwDestContext;
                int javaArg_3 = (int)pvDestContext;
                int javaArg_4 = (int)mshlflags;
                // Stays null when the Java call ends in a ComSuccessException, and that null is
                // what reaches toSystemGUID below.
                global::com.ms.com._Guid javaReturnTypeTemp = null;
                try
                {
                    javaReturnTypeTemp = _java_obj.GetUnmarshalClass(javaArg_0, javaArg_1, javaArg_2, javaArg_3, javaArg_4);
                }
                catch (global::com.ms.com.ComSuccessException __ex)
                {
                    global::com.ms.com.ComSuccessException hResultEx = __ex;
                    global::com.ms.com.ComSuccessException e = (global::com.ms.com.ComSuccessException)hResultEx;
                    if (e.getHResult() != 0)
                        __jexception = e;
                }

                // If this conversion throws after a nonzero HRESULT was recorded, the catch below
                // throws and the finally then throws the recorded exception, which replaces the
                // first as the one the caller sees.
                global::System.Guid javaReturnType = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(javaReturnTypeTemp);
                return javaReturnType;
            }
            catch (System.Exception __j2cstmp1)
            {
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally
            {
                if (__jexception != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jexception);
                }

            }
        }


        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static void MarshalInterface(global::com.ms.com.IMarshal _java_obj, global::com.ms.com.ILWrappers.IStream pstm, ref global::System.Guid riid, object pv, uint dwDestContext, uint pvDestContext, uint mshlflags)
        {
            System.Exception __jexception = null;
            try
            {
                // The incoming interop stream is wrapped as a Java IStream so the Java
                // implementation can reach it through Java calls.
                global::com.ms.com.IStream javaArg_0 = global::com.ms.com.JCW.__IStream_Helper.getJavaCOMInterfaceWrapper(pstm);
                global::com.ms.com._Guid javaArg_1 = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(riid);
                global::com.ms.com.IUnknown javaArg_2 = global::com.ms.vjsharp.com.COMMarshaller.toJavaIUnknown(pv);
                int javaArg_3 = (int)dwDestContext;
                int javaArg_4 = (int)pvDestContext;
                int javaArg_5 = (int)mshlflags;
                try
                {
                    _java_obj.MarshalInterface(javaArg_0, javaArg_1, javaArg_2, javaArg_3, javaArg_4, javaArg_5);
                }
                catch (global::com.ms.com.ComSuccessException __ex)
                {
                    global::com.ms.com.ComSuccessException hResultEx = __ex;
                    global::com.ms.com.ComSuccessException e = (global::com.ms.com.ComSuccessException)hResultEx;
                    if (e.getHResult() != 0)
                        __jexception = e;
                }

            }
            catch (System.Exception __j2cstmp1)
            {
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally
            {
                if (__jexception != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jexception);
                }

            }
        }

        /// <summary>
        /// Uses the same stream wrapping and HRESULT handling as MarshalInterface, with no other
        /// arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static void ReleaseMarshalData(global::com.ms.com.IMarshal _java_obj, global::com.ms.com.ILWrappers.IStream pstm)
        {
            System.Exception __jexception = null;
            try
            {
                global::com.ms.com.IStream javaArg_0 = global::com.ms.com.JCW.__IStream_Helper.getJavaCOMInterfaceWrapper(pstm);
                try
                {
                    _java_obj.ReleaseMarshalData(javaArg_0);
                }
                catch (global::com.ms.com.ComSuccessException __ex)
                {
                    global::com.ms.com.ComSuccessException hResultEx = __ex;
                    global::com.ms.com.ComSuccessException e = (global::com.ms.com.ComSuccessException)hResultEx;
                    if (e.getHResult() != 0)
                        __jexception = e;
                }

            }
            catch (System.Exception __j2cstmp1)
            {
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally
            {
                if (__jexception != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jexception);
                }

            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object UnmarshalInterface(global::com.ms.com.IMarshal _java_obj, global::com.ms.com.ILWrappers.IStream pstm, ref global::System.Guid riid)
        {
            System.Exception __jexception = null;
            try
            {
                global::com.ms.com.IStream javaArg_0 = global::com.ms.com.JCW.__IStream_Helper.getJavaCOMInterfaceWrapper(pstm);
                global::com.ms.com._Guid javaArg_1 = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(riid);
                // Stays null when a ComSuccessException ends the Java call, so HRESULT 0 passes
                // null to toSystemObject.
                global::com.ms.com.IUnknown javaReturnTypeTemp = null;
                try
                {
                    javaReturnTypeTemp = _java_obj.UnmarshalInterface(javaArg_0, javaArg_1);
                }
                catch (global::com.ms.com.ComSuccessException __ex)
                {
                    global::com.ms.com.ComSuccessException hResultEx = __ex;
                    global::com.ms.com.ComSuccessException e = (global::com.ms.com.ComSuccessException)hResultEx;
                    if (e.getHResult() != 0)
                        __jexception = e;
                }

                // Converts the Java IUnknown back to the plain object that COM callers receive.
                object javaReturnType = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(javaReturnTypeTemp);
                return javaReturnType;
            }
            catch (System.Exception __j2cstmp1)
            {
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally
            {
                if (__jexception != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jexception);
                }

            }
        }
    }
}
