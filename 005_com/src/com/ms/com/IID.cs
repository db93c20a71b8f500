/*
 * Subclasses the GUID wrapper without adding state. Every constructor forwards to the matching
 * base constructor, and equality, hashing and byte conversion are inherited unchanged.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 567
#pragma warning disable 649
#pragma warning disable 1634, 1691
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using java.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.ms.com
{
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class IID : Guid
    {
        public IID(sbyte[] ba)
            : base(ba)
        {
        }

        public IID(String str)
            : base(str)
        {
        }

        public IID(int d1, short d2, short d3, sbyte d4, sbyte d5, sbyte d6, sbyte d7, sbyte d8, sbyte d9, sbyte d10, sbyte d11)
            : base(d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11)
        {
        }

        /// <summary>
        /// Built once when the type initializes, through the string constructor, which has
        /// System.Guid parse the braced form.
        /// </summary>
        public static readonly IID IID_IUnknown = new IID("{00000000-0000-0000-c000-000000000046}");
    }
}
