using System;
using System.Web;
using System.ComponentModel;
using System.Data.SqlClient;

namespace com.ms.com.JCW
{
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = @"FullTrust")]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = @"FullTrust")]
    public class __IEnumUnknown_NCW_Helper
    {

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public __IEnumUnknown_NCW_Helper()
        {
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumUnknown Clone(IEnumUnknown _java_obj)
        {
            global::System.Exception localException_7640_27 = null;
            try
            {
                global::com.ms.com.IEnumUnknown retVal_23231 = null;
                {
                    try
                    {
                        retVal_23231 = (global::com.ms.com.IEnumUnknown)_java_obj.Clone();
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            localException_7640_27 = hr;
                        }
                    }
                }
                global::com.ms.com.ILWrappers.IEnumUnknown auxRetVal_23231 = __IEnumUnknown_Helper.getCOMInterface(retVal_23231);
                return auxRetVal_23231;
            }
            catch (global::System.Exception throwable_30235)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable_30235);
            }
            finally
            {
                if(localException_7640_27 != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(localException_7640_27);
                }
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void Next(IEnumUnknown _java_obj, uint celt, ref object rgelt, ref uint pceltFetched)
        {
            global::System.Exception localException_31983_53 = null;
            try
            {
                int tempCelt_31984_145 = (int)celt;
                
                
                global::com.ms.com.IUnknown[] tempRgelt_31986_139 = new global::com.ms.com.IUnknown[1];
                tempRgelt_31986_139[0] = null;
                
                int[] tempPceltFetched_31992_141 = new int[1];
                tempPceltFetched_31992_141[0] = 0;
                {
                    try
                    {
                        _java_obj.Next(tempCelt_31984_145, tempRgelt_31986_139, tempPceltFetched_31992_141);
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            localException_31983_53 = hr;
                        }
                    }
                }
                
                rgelt = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(tempRgelt_31986_139[0]);
                
                {
                    try
                    {
                        pceltFetched = (uint)tempPceltFetched_31992_141[0];
                    }
                    catch (global::System.NullReferenceException throwable)
                    {
                        global::System.NullReferenceException e = throwable;
                    }
                }
                return;
            }
            catch (global::System.Exception throwable_31983_59)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable_31983_59);
            }
            finally
            {
                if(localException_31983_53 != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(localException_31983_53);
                }
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void Reset(IEnumUnknown _java_obj)
        {
            global::System.Exception localException_42269_21 = null;
            try
            {
                {
                    try
                    {
                        _java_obj.Reset();
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            localException_42269_21 = hr;
                        }
                    }
                }
                return;
            }
            catch (global::System.Exception throwable_42269_22)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable_42269_22);
            }
            finally
            {
                if(localException_42269_21 != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(localException_42269_21);
                }
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void Skip(IEnumUnknown _java_obj, uint celt)
        {
            global::System.Exception localException_32320_27 = null;
            try
            {
                int tempCelt_32317_143 = (int)celt;
                {
                    try
                    {
                        _java_obj.Skip(tempCelt_32317_143);
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            localException_32320_27 = hr;
                        }
                    }
                }
                return;
            }
            catch (global::System.Exception throwable_32320_28)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable_32320_28);
            }
            finally
            {
                if(localException_32320_27 != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(localException_32320_27);
                }
            }
        }

    }
}
