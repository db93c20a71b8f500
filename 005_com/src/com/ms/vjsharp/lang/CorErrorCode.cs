/*
 * Declares an internal, constants-only interface that gives names to 32-bit HRESULT values, so
 * code in the assembly can compare result and exception codes by name instead of by hex literal.
 * Each value is written as a hex literal and cast to a signed int inside unchecked. Failure codes
 * therefore come out negative and success codes non-negative, which matches the usual HRESULT sign
 * test. Comment headers split the constants into blocks, most of which share the 0x8013 high word;
 * the common exceptions at the end borrow standard COM and Win32-derived values. There are no
 * methods and no state: callers read the constants through the interface name, and because they
 * are const their values are compiled into the calling code.
 */
namespace com.ms.vjsharp.lang
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// The interface is internal, so these names are visible only inside this assembly. It contains
    /// nothing but constants, so no implementer gains any behaviour from it. EditorBrowsable(Never)
    /// hides the type from editor completion lists, but code can still reference it. The two Java
    /// attributes carry their arguments exactly as written, and nothing in this file reads them.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterface][System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)][global::com.ms.vjsharp.cor.JavaFlags(5642)] internal interface CorErrorCode
    {
        //
        // COR Exceptions
        //

        const int CEE_E_ENTRYPOINT = unchecked((int) 0x80131000);
        /// <summary>
        /// Every constant follows the same pattern. A literal such as 0x80131010 is above
        /// int.MaxValue, so C# types it as uint, and converting an out-of-range constant to int is
        /// a compile error unless it is wrapped in unchecked. Here the bits are kept unchanged:
        /// 0x80131010 becomes -2146234352, which is 0x80131010 minus 2^32. Any code comparing
        /// against these fields must therefore hold the HRESULT as a signed int, not as a uint or
        /// long.
        /// </summary>
        const int MSEE_E_LOADLIBFAILED = unchecked((int)0x80131010);
        const int MSEE_E_GETPROCFAILED = unchecked((int)0x80131011);
        const int MSEE_E_MULTCOPIESLOADED = unchecked((int)0x80131012);
        const int MSEE_E_CLASSUNLOADED = unchecked((int)0x80131013);
        const int MSEE_E_APPDOMAINUNLOADED = unchecked((int)0x80131014);
        const int MSEE_E_CANNOTUNLOADAPPDOMAIN = unchecked((int)0x80131015);
        /// <summary>
        /// The MSEE_ codes take the consecutive values 0x80131010 through 0x80131016. They share
        /// the high word 0x8013 with CEE_E_ENTRYPOINT and sit 0x10 above it.
        /// </summary>
        const int MSEE_E_ASSEMBLYLOADINPROGRESS = unchecked((int)0x80131016);

        //
        // Fusion Errors
        //
        
        const int FUSION_REF_DEF_MISMATCH            = unchecked((int)0x80131040);
        /// <summary>
        /// The FUSION_ group runs consecutively from 0x80131040 to 0x80131045. Its top bit is set
        /// like the groups above, so every one of these tests as a failure with hr &lt; 0.
        /// </summary>
        const int FUSION_INVALID_PRIVATE_ASM_LOCATION= unchecked((int)0x80131041);
        const int FUSION_PRIVATE_ASM_INSTALL_DISALLOWED = unchecked((int)0x80131042);
        /// <summary>
        /// The different spacing around the equals sign has no effect; the value is built exactly
        /// the same way as on the neighbouring lines.
        /// </summary>
        const int FUSION_SIGNATURE_CHECK_FAILED      =unchecked((int)0x80131043);
        const int FUSION_MODULE_HASH_CHECK_FAILED    = unchecked((int)0x80131044);
        const int FUSION_ASSEMBLY_IS_NOT_STRONG_NAME = unchecked((int)0x80131045);

        //*****************************************************************************
        // CLDB_*
        //*****************************************************************************
        const int CLDB_E_FILE_BADREAD = unchecked((int) 0x80131100);
        /// <summary>
        /// CLDB_ numbering starts at 0x80131100 and is not contiguous. After 0x80131101 the next
        /// value is 0x80131103 and then 0x80131105, so code must not assume that every value in a
        /// range has a name here.
        /// </summary>
        const int CLDB_E_FILE_BADWRITE = unchecked((int) 0x80131101);
        const int CLDB_E_FILE_READONLY = unchecked((int) 0x80131103);
        const int CLDB_E_NAME_ERROR = unchecked((int) 0x80131105);
        /// <summary>
        /// Unlike its neighbours, this value has the top bit clear. 0x00131106 is 1249542 as an
        /// int, so the sign test treats it as success even though it shares its low 16 bits with
        /// the failure code on the next line.
        /// </summary>
        const int CLDB_S_TRUNCATION = unchecked((int) 0x00131106);
        /// <summary>
        /// This code and CLDB_S_TRUNCATION differ only in the severity bit (0x80131106 against
        /// 0x00131106). A check that masks off the high bits, or compares only the low word, would
        /// treat the two as the same code.
        /// </summary>
        const int CLDB_E_TRUNCATION = unchecked((int) 0x80131106);
        const int CLDB_E_FILE_OLDVER = unchecked((int) 0x80131107);
        const int CLDB_E_RELOCATED = unchecked((int) 0x80131108);
        /// <summary>
        /// Another non-negative success value: 0x00131109 is 1249545. No failure constant in this
        /// block uses 0x80131109.
        /// </summary>
        const int CLDB_S_NULL = unchecked((int) 0x00131109);
        const int CLDB_E_SMDUPLICATE = unchecked((int) 0x8013110A);
        const int CLDB_E_NO_DATA = unchecked((int) 0x8013110B);
        const int CLDB_E_READONLY = unchecked((int) 0x8013110C);
        const int CLDB_E_INCOMPATIBLE = unchecked((int) 0x8013110D);
        const int CLDB_E_FILE_CORRUPT = unchecked((int) 0x8013110E);
        const int CLDB_E_SCHEMA_VERNOTFOUND = unchecked((int) 0x8013110F);
        /// <summary>
        /// After 0x80131110 the numbering jumps to 0x80131121 on the next line. CLDB_ values from
        /// there on are grouped by sixteens: index codes at 0x8013112x, record codes at 0x8013113x,
        /// column codes at 0x8013114x and table/object codes at 0x8013115x.
        /// </summary>
        const int CLDB_E_BADUPDATEMODE = unchecked((int) 0x80131110);
        const int CLDB_E_INDEX_NONULLKEYS = unchecked((int) 0x80131121);
        const int CLDB_E_INDEX_DUPLICATE = unchecked((int) 0x80131122);
        const int CLDB_E_INDEX_BADTYPE = unchecked((int) 0x80131123);
        const int CLDB_E_INDEX_NOTFOUND = unchecked((int) 0x80131124);
        /// <summary>
        /// This is a success code with the top bit clear (0x00131125). It sits among the index
        /// failures 0x80131121 to 0x80131124 but does not fail an hr &lt; 0 test.
        /// </summary>
        const int CLDB_S_INDEX_TABLESCANREQUIRED = unchecked((int) 0x00131125);
        const int CLDB_E_RECORD_NOTFOUND = unchecked((int) 0x80131130);
        const int CLDB_E_RECORD_OVERFLOW = unchecked((int) 0x80131131);
        const int CLDB_E_RECORD_DUPLICATE = unchecked((int) 0x80131132);
        const int CLDB_E_RECORD_PKREQUIRED = unchecked((int) 0x80131133);
        const int CLDB_E_RECORD_DELETED = unchecked((int) 0x80131134);
        const int CLDB_E_RECORD_OUTOFORDER = unchecked((int) 0x80131135);
        /// <summary>
        /// The column codes restart at 0x80131140, so their low nibble counts up from zero again
        /// within this group of sixteen.
        /// </summary>
        const int CLDB_E_COLUMN_OVERFLOW = unchecked((int) 0x80131140);
        const int CLDB_E_COLUMN_READONLY = unchecked((int) 0x80131141);
        const int CLDB_E_COLUMN_SPECIALCOL = unchecked((int) 0x80131142);
        const int CLDB_E_COLUMN_PKNONULLS = unchecked((int) 0x80131143);
        const int CLDB_E_TABLE_CANTDROP = unchecked((int) 0x80131150);
        const int CLDB_E_OBJECT_NOTFOUND = unchecked((int) 0x80131151);
        const int CLDB_E_OBJECT_COLNOTFOUND = unchecked((int) 0x80131152);
        const int CLDB_E_VECTOR_BADINDEX = unchecked((int) 0x80131153);
        /// <summary>
        /// 0x80131154 is the highest CLDB_ value before the META_ constants begin at 0x80131180.
        /// The TLBX_ codes at 0x80131160 to 0x8013116A, declared further down, fall inside this
        /// numeric gap.
        /// </summary>
        const int CLDB_E_TOO_BIG = unchecked((int) 0x80131154);

        /// <summary>
        /// META_ numbering starts at 0x80131180. It shares the 0x8013 high word with the blocks
        /// above, and only the low byte separates the groups.
        /// </summary>
        const int META_E_DUPLICATE = unchecked((int) 0x80131180);
        const int META_E_GUID_REQUIRED = unchecked((int) 0x80131181);
        const int META_E_TYPEDEF_MISMATCH = unchecked((int) 0x80131182);
        const int META_E_MERGE_COLLISION = unchecked((int) 0x80131183);
        /// <summary>
        /// The sequence skips from 0x80131183 to 0x80131187, and later from 0x8013118B to
        /// 0x8013118D. Because of this, a table indexed by (hr - META_E_DUPLICATE) would have
        /// entries with no name here.
        /// </summary>
        const int META_E_METHD_NOT_FOUND = unchecked((int) 0x80131187);
        const int META_E_FIELD_NOT_FOUND = unchecked((int) 0x80131188);
        /// <summary>
        /// This success code (0x00131189) and META_E_PARAM_MISMATCH on the next line share the low
        /// bits 0x1189. Only the top bit tells them apart, and it decides whether hr &lt; 0 is
        /// true.
        /// </summary>
        const int META_S_PARAM_MISMATCH = unchecked((int) 0x00131189);
        /// <summary>
        /// This is the failure twin of the line above. Both names must remain distinct constants,
        /// because a switch on an int can carry both as case labels only while their values differ.
        /// </summary>
        const int META_E_PARAM_MISMATCH = unchecked((int) 0x80131189);
        const int META_E_BADMETADATA = unchecked((int) 0x8013118A);
        const int META_E_INTFCEIMPL_NOT_FOUND = unchecked((int) 0x8013118B);
        const int META_E_CLASS_LAYOUT_INCONSISTENT = unchecked((int) 0x8013118D);
        const int META_E_FIELD_MARSHAL_NOT_FOUND = unchecked((int) 0x8013118E);
        const int META_E_METHODSEM_NOT_FOUND = unchecked((int) 0x8013118F);
        const int META_E_EVENT_NOT_FOUND = unchecked((int) 0x80131190);
        const int META_E_PROP_NOT_FOUND = unchecked((int) 0x80131191);
        const int META_E_BAD_SIGNATURE = unchecked((int) 0x80131192);
        const int META_E_BAD_INPUT_PARAMETER = unchecked((int) 0x80131193);
        const int META_E_METHDIMPL_INCONSISTENT = unchecked((int) 0x80131194);
        const int META_E_MD_INCONSISTENCY = unchecked((int) 0x80131195);
        const int META_E_CANNOTRESOLVETYPEREF = unchecked((int) 0x80131196);
        /// <summary>
        /// META_S_DUPLICATE is 0x00131197 and is positive, while META_E_DUPLICATE is 0x80131180.
        /// Despite their similar names they have different low bits as well as different severity,
        /// so neither can be derived from the other by flipping one bit.
        /// </summary>
        const int META_S_DUPLICATE = unchecked((int) 0x00131197);
        const int META_E_STRINGSPACE_FULL = unchecked((int) 0x80131198);
        const int META_E_UNEXPECTED_REMAP = unchecked((int) 0x80131199);
        const int META_E_HAS_UNMARKALL = unchecked((int) 0x8013119A);
        const int META_E_MUST_CALL_UNMARKALL = unchecked((int) 0x8013119B);
        /// <summary>
        /// TLBX_ numbering continues straight after the META_ range, starting at 0x801311A0 and
        /// running up to 0x801311BC on this stretch of lines.
        /// </summary>
        const int TLBX_E_CANT_LOAD_MODULE = unchecked((int) 0x801311A0);
        const int TLBX_E_CANT_LOAD_CLASS = unchecked((int) 0x801311A1);
        const int TLBX_E_NULL_MODULE = unchecked((int) 0x801311A2);
        const int TLBX_E_NO_CLSID_KEY = unchecked((int) 0x801311A3);
        const int TLBX_E_CIRCULAR_EXPORT = unchecked((int) 0x801311A4);
        const int TLBX_E_CIRCULAR_IMPORT = unchecked((int) 0x801311A5);
        const int TLBX_E_BAD_NATIVETYPE = unchecked((int) 0x801311A6);
        const int TLBX_E_BAD_VTABLE = unchecked((int) 0x801311A7);
        const int TLBX_E_CRM_NON_STATIC = unchecked((int) 0x801311A8);
        const int TLBX_E_CRM_INVALID_SIG = unchecked((int) 0x801311A9);
        const int TLBX_E_CLASS_LOAD_EXCEPTION = unchecked((int) 0x801311AA);
        const int TLBX_E_UNKNOWN_SIGNATURE = unchecked((int) 0x801311AB);
        const int TLBX_E_REFERENCED_TYPELIB = unchecked((int) 0x801311AC);
        /// <summary>
        /// This code pairs with TLBX_E_REFERENCED_TYPELIB on the line above. 0x001311AC against
        /// 0x801311AC is the same low word, and only the severity bit differs.
        /// </summary>
        const int TLBX_S_REFERENCED_TYPELIB = unchecked((int) 0x001311AC);
        const int TLBX_E_INVALID_NAMESPACE = unchecked((int) 0x801311AD);
        const int TLBX_E_LAYOUT_ERROR = unchecked((int) 0x801311AE);
        const int TLBX_E_NOTIUNKNOWN = unchecked((int) 0x801311AF);
        const int TLBX_E_NONVISIBLEVALUECLASS = unchecked((int) 0x801311B0);
        const int TLBX_E_LPTSTR_NOT_ALLOWED = unchecked((int) 0x801311B1);
        const int TLBX_E_AUTO_CS_NOT_ALLOWED = unchecked((int) 0x801311B2);
        /// <summary>
        /// This and the next line are success values with the top bit clear: 0x001311B3 is 1249715
        /// and 0x001311B4 is 1249716. There are no failure codes with these low bits here.
        /// </summary>
        const int TLBX_S_NOSTDINTERFACE = unchecked((int) 0x001311B3);
        const int TLBX_S_DUPLICATE_DISPID = unchecked((int) 0x001311B4);
        const int TLBX_E_ENUM_VALUE_INVALID= unchecked((int) 0x801311B5);
        const int TLBX_E_DUPLICATE_IID = unchecked((int) 0x801311B6);
        const int TLBX_E_NO_NESTED_ARRAYS = unchecked((int) 0x801311B7);
        const int TLBX_E_PARAM_ERROR_NAMED = unchecked((int) 0x801311B8);
        const int TLBX_E_PARAM_ERROR_UNNAMED = unchecked((int) 0x801311B9);
        const int TLBX_E_AGNOST_SIGNATURE = unchecked((int) 0x801311BA);
        const int TLBX_E_CONVERT_FAIL = unchecked((int) 0x801311BB);
        /// <summary>
        /// Although the name carries a W_ marker, the value 0x801311BC has the top bit set. A plain
        /// hr &lt; 0 test therefore classes it as a failure; treating it as a warning needs an
        /// explicit comparison against this constant.
        /// </summary>
        const int TLBX_W_DUAL_NOT_DISPATCH = unchecked((int) 0x801311BC);
        /// <summary>
        /// From this line the TLBX_ values drop back to 0x80131160, which lies between
        /// CLDB_E_TOO_BIG (0x80131154) and META_E_DUPLICATE (0x80131180). The textual order of this
        /// file is therefore not numeric order.
        /// </summary>
        const int TLBX_E_INVALID_TYPEINFO = unchecked((int) 0x80131160);
        const int TLBX_E_INVALID_TYPEINFO_UNNAMED = unchecked((int) 0x80131161);
        const int TLBX_E_CTX_NESTED = unchecked((int) 0x80131162);
        const int TLBX_E_ERROR_MESSAGE = unchecked((int) 0x80131163);
        const int TLBX_E_CANT_SAVE = unchecked((int) 0x80131164);
        /// <summary>
        /// Like TLBX_W_DUAL_NOT_DISPATCH, this W_ code has the severity bit set (0x80131165), so it
        /// is negative as an int and fails the sign test.
        /// </summary>
        const int TLBX_W_LIBNOTREGISTERED = unchecked((int) 0x80131165);
        const int TLBX_E_CANTLOADLIBRARY = unchecked((int) 0x80131166);
        const int TLBX_E_BAD_VT_TYPE = unchecked((int) 0x80131167);
        const int TLBX_E_NO_MSCOREE_TLB = unchecked((int) 0x80131168);
        const int TLBX_E_BAD_MSCOREE_TLB = unchecked((int) 0x80131169);
        /// <summary>
        /// 0x8013116A ends this TLBX_ run, which leaves 0x8013116B to 0x8013117F without a name
        /// before the META_ block at 0x80131180.
        /// </summary>
        const int TLBX_E_TLB_EXCEPTION = unchecked((int) 0x8013116A);

        //*****************************************************************************
        // CUSTOM ATTRIBUTE ERRORS
        //*****************************************************************************
        const int META_E_CA_INVALID_TARGET = unchecked((int) 0x801311C0);
        /// <summary>
        /// The META_E_CA_ codes run consecutively from 0x801311C0 to 0x801311D1 and follow the last
        /// TLBX_ value, 0x801311BC, after a gap of three.
        /// </summary>
        const int META_E_CA_INVALID_VALUE = unchecked((int) 0x801311C1);
        const int META_E_CA_INVALID_BLOB = unchecked((int) 0x801311C2);
        const int META_E_CA_REPEATED_ARG = unchecked((int) 0x801311C3);
        const int META_E_CA_UNKNOWN_ARGUMENT = unchecked((int) 0x801311C4);
        /// <summary>
        /// This and the next line both carry NYI in the name. Their values are ordinary consecutive
        /// failure codes (0x801311C5 and 0x801311C6) with no special bit pattern.
        /// </summary>
        const int META_E_CA_VARIANT_NYI = unchecked((int) 0x801311C5);
        const int META_E_CA_ARRAY_NYI = unchecked((int) 0x801311C6);
        const int META_E_CA_UNEXPECTED_TYPE = unchecked((int) 0x801311C7);
        const int META_E_CA_INVALID_ARGTYPE = unchecked((int) 0x801311C8);
        const int META_E_CA_INVALID_ARG_FOR_TYPE = unchecked((int) 0x801311C9);
        const int META_E_CA_INVALID_UUID = unchecked((int) 0x801311CA);
        const int META_E_CA_INVALID_MARSHALAS_FIELDS = unchecked((int) 0x801311CB);
        const int META_E_CA_NT_FIELDONLY = unchecked((int) 0x801311CC);
        const int META_E_CA_NEGATIVE_PARAMINDEX = unchecked((int) 0x801311CD);
        const int META_E_CA_NEGATIVE_MULTIPLIER = unchecked((int) 0x801311CE);
        const int META_E_CA_NEGATIVE_CONSTSIZE = unchecked((int) 0x801311CF);
        const int META_E_CA_FIXEDSTR_SIZE_REQUIRED = unchecked((int) 0x801311D0);
        const int META_E_CA_CUSTMARSH_TYPE_REQUIRED = unchecked((int) 0x801311D1);
        /// <summary>
        /// The three VLDTR_S_ constants are positive (0x00131200 is 1249792) and therefore pass an
        /// hr &lt; 0 success check. Any code that needs to notice them must compare for equality
        /// rather than rely on the sign.
        /// </summary>
        const int VLDTR_S_WRN = unchecked((int) 0x00131200);
        const int VLDTR_S_ERR = unchecked((int) 0x00131201);
        const int VLDTR_S_WRNERR = unchecked((int) 0x00131202);
        /// <summary>
        /// VLDTR_E_ failure codes start at 0x80131203, immediately after the three success values.
        /// They share low-word positions 0x1200 to 0x1202 with nothing, because the failure
        /// numbering begins at 0x1203.
        /// </summary>
        const int VLDTR_E_RID_OUTOFRANGE = unchecked((int) 0x80131203);
        const int VLDTR_E_CDTKN_OUTOFRANGE = unchecked((int) 0x80131204);
        const int VLDTR_E_CDRID_OUTOFRANGE = unchecked((int) 0x80131205);
        const int VLDTR_E_STRING_INVALID = unchecked((int) 0x80131206);
        const int VLDTR_E_GUID_INVALID = unchecked((int) 0x80131207);
        const int VLDTR_E_BLOB_INVALID = unchecked((int) 0x80131208);
        const int VLDTR_E_MOD_MULTI = unchecked((int) 0x80131209);
        /// <summary>
        /// Lowercase hex digits such as 0x8013120a are the same literal as 0x8013120A; C# hex
        /// literals are case-insensitive.
        /// </summary>
        const int VLDTR_E_MOD_NULLMVID = unchecked((int) 0x8013120a);
        const int VLDTR_E_TR_NAMENULL = unchecked((int) 0x8013120b);
        const int VLDTR_E_TR_DUP = unchecked((int) 0x8013120c);
        const int VLDTR_E_TD_NAMENULL = unchecked((int) 0x8013120d);
        const int VLDTR_E_TD_DUPNAME = unchecked((int) 0x8013120e);
        const int VLDTR_E_TD_DUPGUID = unchecked((int) 0x8013120f);
        const int VLDTR_E_TD_NOTIFACEOBJEXTNULL = unchecked((int) 0x80131210);
        const int VLDTR_E_TD_OBJEXTENDSNONNULL = unchecked((int) 0x80131211);
        const int VLDTR_E_TD_EXTENDSSEALED = unchecked((int) 0x80131212);
        const int VLDTR_E_TD_DLTNORTSPCL = unchecked((int) 0x80131213);
        const int VLDTR_E_TD_RTSPCLNOTDLT = unchecked((int) 0x80131214);
        const int VLDTR_E_TD_ENUMNOTVT = unchecked((int) 0x80131215);
        const int VLDTR_E_TD_ABSSEAL = unchecked((int) 0x80131216);
        const int VLDTR_E_TD_UNMGDNSTD = unchecked((int) 0x80131217);
        const int VLDTR_E_TD_IFACENSTD = unchecked((int) 0x80131218);
        const int VLDTR_E_TD_IFACENOTABS = unchecked((int) 0x80131219);
        const int VLDTR_E_TD_IFACEPARNOTNIL = unchecked((int) 0x8013121a);
        const int VLDTR_E_TD_IFACEGUIDNULL = unchecked((int) 0x8013121b);
        const int VLDTR_E_TD_VTEXTSNONCLS = unchecked((int) 0x8013121c);
        const int VLDTR_E_TD_VTNOTSEAL = unchecked((int) 0x8013121d);
        const int VLDTR_E_TD_CLSEXTSNONCLS = unchecked((int) 0x8013121e);
        /// <summary>
        /// VLDTR_E_ names are grouped by the token after E_ (TD_, MR_, CL_, FL_ and so on), but the
        /// numbers are assigned in sequence across groups. Neighbouring values can therefore belong
        /// to different groups, as 0x8013121e and 0x8013121f do here.
        /// </summary>
        const int VLDTR_E_IFACE_DUP = unchecked((int) 0x8013121f);
        const int VLDTR_E_MR_NAMENULL = unchecked((int) 0x80131220);
        const int VLDTR_E_MR_VTBLNAME = unchecked((int) 0x80131221);
        const int VLDTR_E_MR_DELNAME = unchecked((int) 0x80131222);
        const int VLDTR_E_MR_PARNIL = unchecked((int) 0x80131223);
        const int VLDTR_E_MR_BADCALLINGCONV = unchecked((int) 0x80131224);
        const int VLDTR_E_MR_NOTVARARG = unchecked((int) 0x80131225);
        const int VLDTR_E_MR_NAMEDIFF = unchecked((int) 0x80131226);
        const int VLDTR_E_MR_SIGDIFF = unchecked((int) 0x80131227);
        const int VLDTR_E_MR_DUP = unchecked((int) 0x80131228);
        const int VLDTR_E_CL_TDAUTO = unchecked((int) 0x80131229);
        const int VLDTR_E_CL_BADPCKSZ = unchecked((int) 0x8013122a);
        const int VLDTR_E_CL_DUP = unchecked((int) 0x8013122b);
        const int VLDTR_E_FL_BADOFFSET = unchecked((int) 0x8013122c);
        const int VLDTR_E_FL_TDNIL = unchecked((int) 0x8013122d);
        const int VLDTR_E_FL_NOCL = unchecked((int) 0x8013122e);
        const int VLDTR_E_FL_TDNOTEXPLCT = unchecked((int) 0x8013122f);
        const int VLDTR_E_FL_FLDSTATIC = unchecked((int) 0x80131230);
        const int VLDTR_E_FL_DUP = unchecked((int) 0x80131231);
        const int VLDTR_E_MODREF_NAMENULL = unchecked((int) 0x80131232);
        const int VLDTR_E_MODREF_DUP = unchecked((int) 0x80131233);
        /// <summary>
        /// The TR_, TD_ and SIG_ groups interleave from here on. Code that tests membership of one
        /// group has to list its constants individually, because no range or mask isolates a group.
        /// </summary>
        const int VLDTR_E_TR_BADSCOPE = unchecked((int) 0x80131234);
        const int VLDTR_E_TD_NESTEDNOENCL = unchecked((int) 0x80131235);
        const int VLDTR_E_TD_EXTTRRES = unchecked((int) 0x80131236);
        const int VLDTR_E_SIGNULL = unchecked((int) 0x80131237);
        const int VLDTR_E_SIGNODATA = unchecked((int) 0x80131238);
        const int VLDTR_E_MD_BADCALLINGCONV = unchecked((int) 0x80131239);
        const int VLDTR_E_MD_THISSTATIC = unchecked((int) 0x8013123a);
        const int VLDTR_E_MD_NOTTHISNOTSTATIC = unchecked((int) 0x8013123b);
        const int VLDTR_E_MD_NOARGCNT = unchecked((int) 0x8013123c);
        const int VLDTR_E_SIG_MISSELTYPE = unchecked((int) 0x8013123d);
        const int VLDTR_E_SIG_MISSTKN = unchecked((int) 0x8013123e);
        const int VLDTR_E_SIG_TKNBAD = unchecked((int) 0x8013123f);
        const int VLDTR_E_SIG_MISSFPTR = unchecked((int) 0x80131240);
        const int VLDTR_E_SIG_MISSFPTRARGCNT = unchecked((int) 0x80131241);
        const int VLDTR_E_SIG_MISSRANK = unchecked((int) 0x80131242);
        const int VLDTR_E_SIG_MISSNSIZE = unchecked((int) 0x80131243);
        const int VLDTR_E_SIG_MISSSIZE = unchecked((int) 0x80131244);
        const int VLDTR_E_SIG_MISSNLBND = unchecked((int) 0x80131245);
        const int VLDTR_E_SIG_MISSLBND = unchecked((int) 0x80131246);
        const int VLDTR_E_SIG_BADELTYPE = unchecked((int) 0x80131247);
        const int VLDTR_E_SIG_MISSVASIZE = unchecked((int) 0x80131248);
        const int VLDTR_E_FD_BADCALLINGCONV = unchecked((int) 0x80131249);
        const int VLDTR_E_MD_NAMENULL = unchecked((int) 0x8013124a);
        const int VLDTR_E_MD_PARNIL = unchecked((int) 0x8013124b);
        const int VLDTR_E_MD_DUP = unchecked((int) 0x8013124c);
        const int VLDTR_E_FD_NAMENULL = unchecked((int) 0x8013124d);
        const int VLDTR_E_FD_PARNIL = unchecked((int) 0x8013124e);
        const int VLDTR_E_FD_DUP = unchecked((int) 0x8013124f);
        const int VLDTR_E_AS_MULTI = unchecked((int) 0x80131250);
        const int VLDTR_E_AS_NAMENULL = unchecked((int) 0x80131251);
        /// <summary>
        /// The values keep rising by one per line through this stretch, so each name maps to
        /// exactly one low-word value between 0x1250 and 0x1257.
        /// </summary>
        const int VLDTR_E_AS_CTIMPLCTCTEXST = unchecked((int) 0x80131252);
        const int VLDTR_E_AS_RSRCIMPLCTMREXST = unchecked((int) 0x80131253);
        const int VLDTR_E_ASOS_OSPLTFRMIDINVAL = unchecked((int) 0x80131254);
        const int VLDTR_E_AR_NAMENULL = unchecked((int) 0x80131255);
        const int VLDTR_E_TD_ENCLNOTNESTED = unchecked((int) 0x80131256);
        const int VLDTR_E_AROS_OSPLTFRMIDINVAL = unchecked((int) 0x80131257);
        const int VLDTR_E_FILE_NAMENULL = unchecked((int) 0x80131258);
        const int VLDTR_E_CT_NAMENULL = unchecked((int) 0x80131259);
        const int VLDTR_E_CT_NOTPUBPRIV = unchecked((int) 0x8013125a);
        const int VLDTR_E_MAR_NAMENULL = unchecked((int) 0x8013125b);
        const int VLDTR_E_FILE_DUP = unchecked((int) 0x8013125c);
        const int VLDTR_E_FILE_NAMEFULLQLFD = unchecked((int) 0x8013125d);
        const int VLDTR_E_CT_DUP = unchecked((int) 0x8013125e);
        const int VLDTR_E_MAR_DUP = unchecked((int) 0x8013125f);
        const int VLDTR_E_MAR_NOTPUBPRIV = unchecked((int) 0x80131260);
        /// <summary>
        /// The TD_ENUM codes from 0x80131261 to 0x80131268 form one contiguous run. In this stretch
        /// a range check from VLDTR_E_TD_ENUMNOVALUE to VLDTR_E_TD_ENUMVALNOT1ST covers exactly
        /// these eight.
        /// </summary>
        const int VLDTR_E_TD_ENUMNOVALUE = unchecked((int) 0x80131261);
        const int VLDTR_E_TD_ENUMVALSTATIC = unchecked((int) 0x80131262);
        const int VLDTR_E_TD_ENUMVALNOTSN = unchecked((int) 0x80131263);
        const int VLDTR_E_TD_ENUMFLDNOTST = unchecked((int) 0x80131264);
        const int VLDTR_E_TD_ENUMFLDNOTLIT = unchecked((int) 0x80131265);
        const int VLDTR_E_TD_ENUMNOLITFLDS = unchecked((int) 0x80131266);
        const int VLDTR_E_TD_ENUMFLDSIGMISMATCH = unchecked((int) 0x80131267);
        const int VLDTR_E_TD_ENUMVALNOT1ST = unchecked((int) 0x80131268);
        const int VLDTR_E_FD_NOTVALUERTSN = unchecked((int) 0x80131269);
        const int VLDTR_E_FD_VALUEPARNOTENUM = unchecked((int) 0x8013126a);
        const int VLDTR_E_FD_INSTINIFACE = unchecked((int) 0x8013126b);
        const int VLDTR_E_FD_NOTPUBINIFACE = unchecked((int) 0x8013126c);
        const int VLDTR_E_FMD_GLOBALNOTPUBPRIVSC = unchecked((int) 0x8013126d);
        const int VLDTR_E_FMD_GLOBALNOTSTATIC = unchecked((int) 0x8013126e);
        const int VLDTR_E_FD_GLOBALNORVA = unchecked((int) 0x8013126f);
        /// <summary>
        /// Every VLDTR_E_ value up to 0x801312ff has its top bit set and the same high word, so
        /// comparing two of them as signed ints gives the same order as comparing them as unsigned
        /// numbers.
        /// </summary>
        const int VLDTR_E_FD_GLOBALZERORVA = unchecked((int) 0x80131270);
        const int VLDTR_E_FD_MARKEDNOMARSHAL = unchecked((int) 0x80131271);
        const int VLDTR_E_FD_MARSHALNOTMARKED = unchecked((int) 0x80131272);
        const int VLDTR_E_FD_MARKEDNODEFLT = unchecked((int) 0x80131273);
        const int VLDTR_E_FD_DEFLTNOTMARKED = unchecked((int) 0x80131274);
        const int VLDTR_E_FMD_MARKEDNOSECUR = unchecked((int) 0x80131275);
        const int VLDTR_E_FMD_SECURNOTMARKED = unchecked((int) 0x80131276);
        const int VLDTR_E_FMD_PINVOKENOTSTATIC = unchecked((int) 0x80131277);
        const int VLDTR_E_FMD_MARKEDNOPINVOKE = unchecked((int) 0x80131278);
        const int VLDTR_E_FMD_PINVOKENOTMARKED = unchecked((int) 0x80131279);
        const int VLDTR_E_FMD_BADIMPLMAP = unchecked((int) 0x8013127a);
        const int VLDTR_E_IMAP_BADMODREF = unchecked((int) 0x8013127b);
        const int VLDTR_E_IMAP_BADMEMBER = unchecked((int) 0x8013127c);
        const int VLDTR_E_IMAP_BADIMPORTNAME = unchecked((int) 0x8013127d);
        const int VLDTR_E_IMAP_BADCALLCONV = unchecked((int) 0x8013127e);
        const int VLDTR_E_FMD_BADACCESSFLAG = unchecked((int) 0x8013127f);
        const int VLDTR_E_FD_INITONLYANDLITERAL = unchecked((int) 0x80131280);
        const int VLDTR_E_FD_LITERALNOTSTATIC = unchecked((int) 0x80131281);
        const int VLDTR_E_FMD_RTSNNOTSN = unchecked((int) 0x80131282);
        const int VLDTR_E_MD_ABSTPARNOTABST = unchecked((int) 0x80131283);
        const int VLDTR_E_MD_NOTSTATABSTININTF = unchecked((int) 0x80131284);
        const int VLDTR_E_MD_NOTPUBININTF = unchecked((int) 0x80131285);
        const int VLDTR_E_MD_CTORININTF = unchecked((int) 0x80131286);
        const int VLDTR_E_MD_GLOBALCTORCCTOR = unchecked((int) 0x80131287);
        const int VLDTR_E_MD_CTORSTATIC = unchecked((int) 0x80131288);
        const int VLDTR_E_MD_CTORNOTSNRTSN = unchecked((int) 0x80131289);
        const int VLDTR_E_MD_CTORVIRT = unchecked((int) 0x8013128a);
        const int VLDTR_E_MD_CTORABST = unchecked((int) 0x8013128b);
        const int VLDTR_E_MD_CCTORNOTSTATIC = unchecked((int) 0x8013128c);
        /// <summary>
        /// 0x8013128d sits between the constructor checks above and the final/abstract checks
        /// below. Numeric closeness says nothing about the two codes being related.
        /// </summary>
        const int VLDTR_E_MD_ZERORVA = unchecked((int) 0x8013128d);
        const int VLDTR_E_MD_FINNOTVIRT = unchecked((int) 0x8013128e);
        const int VLDTR_E_MD_STATANDFINORVIRT = unchecked((int) 0x8013128f);
        const int VLDTR_E_MD_ABSTANDFINAL = unchecked((int) 0x80131290);
        const int VLDTR_E_MD_ABSTANDIMPL = unchecked((int) 0x80131291);
        const int VLDTR_E_MD_ABSTANDPINVOKE = unchecked((int) 0x80131292);
        const int VLDTR_E_MD_ABSTNOTVIRT = unchecked((int) 0x80131293);
        const int VLDTR_E_MD_NOTABSTNOTIMPL = unchecked((int) 0x80131294);
        const int VLDTR_E_MD_NOTABSTBADFLAGSRVA = unchecked((int) 0x80131295);
        const int VLDTR_E_MD_PRIVSCOPENORVA = unchecked((int) 0x80131296);
        const int VLDTR_E_MD_GLOBALABSTORVIRT = unchecked((int) 0x80131297);
        /// <summary>
        /// VLDTR_E_SIG_LONGFORM (0x80131298) belongs to the SIG_ group in name, but its value falls
        /// among the MD_ codes, far from the other SIG_ values near 0x8013123d.
        /// </summary>
        const int VLDTR_E_SIG_LONGFORM = unchecked((int) 0x80131298);
        const int VLDTR_E_MD_MULTIPLESEMANTICS = unchecked((int) 0x80131299);
        const int VLDTR_E_MD_INVALIDSEMANTICS = unchecked((int) 0x8013129a);
        const int VLDTR_E_MD_SEMANTICSNOTEXIST = unchecked((int) 0x8013129b);
        const int VLDTR_E_TD_VTEXTSNOTVT = unchecked((int) 0x8013129c);
        const int VLDTR_E_FMD_GLOBALITEM = unchecked((int) 0x8013129d);
        const int VLDTR_E_MD_MULTSEMANTICFLAGS = unchecked((int) 0x8013129e);
        const int VLDTR_E_MD_NOSEMANTICFLAGS = unchecked((int) 0x8013129f);
        const int VLDTR_E_FD_FLDINIFACE = unchecked((int) 0x801312a0);
        const int VLDTR_E_AS_HASHALGID = unchecked((int) 0x801312a1);
        const int VLDTR_E_AS_PROCID = unchecked((int) 0x801312a2);
        const int VLDTR_E_AR_PROCID = unchecked((int) 0x801312a3);
        const int VLDTR_E_AR_INVALIDEXELOC = unchecked((int) 0x801312a4);
        const int VLDTR_E_AS_BADFLAGS = unchecked((int) 0x801312a5);
        const int VLDTR_E_TR_HASTYPEDEF = unchecked((int) 0x801312a6);
        const int VLDTR_E_IFACE_BADIMPL = unchecked((int) 0x801312a7);
        const int VLDTR_E_IFACE_BADIFACE = unchecked((int) 0x801312a8);
        const int VLDTR_E_TD_SECURNOTMARKED = unchecked((int) 0x801312a9);
        const int VLDTR_E_TD_MARKEDNOSECUR = unchecked((int) 0x801312aa);
        const int VLDTR_E_CT_BADTYPEDEF = unchecked((int) 0x801312ab);
        const int VLDTR_E_CT_BADIMPL = unchecked((int) 0x801312ac);
        const int VLDTR_E_CT_NAMEMISMATCH = unchecked((int) 0x801312ad);
        const int VLDTR_E_CT_BADEXELOC = unchecked((int) 0x801312ae);
        const int VLDTR_E_MI_BADCLASS = unchecked((int) 0x801312af);
        const int VLDTR_E_MI_CLASSISINTF = unchecked((int) 0x801312b0);
        const int VLDTR_E_MI_BADDECL = unchecked((int) 0x801312b1);
        const int VLDTR_E_MI_BADBODY = unchecked((int) 0x801312b2);
        const int VLDTR_E_MI_DUP = unchecked((int) 0x801312b3);
        const int VLDTR_E_FD_BADPARENT = unchecked((int) 0x801312b4);
        const int VLDTR_E_MD_PARAMOUTOFSEQ = unchecked((int) 0x801312b5);
        const int VLDTR_E_MD_PARASEQTOOBIG = unchecked((int) 0x801312b6);
        const int VLDTR_E_MD_PARMMARKEDNOMARSHAL = unchecked((int) 0x801312b7);
        const int VLDTR_E_MD_PARMMARSHALNOTMARKED = unchecked((int) 0x801312b8);
        /// <summary>
        /// The sequence resumes at 0x801312ba after the skipped 0x801312b9. An index computed as
        /// (hr - VLDTR_E_MD_PARAMOUTOFSEQ) has to allow for a hole at offset 4.
        /// </summary>
        const int VLDTR_E_MD_PARMMARKEDNODEFLT = unchecked((int) 0x801312ba);
        const int VLDTR_E_MD_PARMDEFLTNOTMARKED = unchecked((int) 0x801312bb);
        const int VLDTR_E_PR_BADSCOPE = unchecked((int) 0x801312bc);
        const int VLDTR_E_PR_NONAME = unchecked((int) 0x801312bd);
        const int VLDTR_E_PR_NOSIG = unchecked((int) 0x801312be);
        const int VLDTR_E_PR_DUP = unchecked((int) 0x801312bf);
        const int VLDTR_E_PR_BADCALLINGCONV = unchecked((int) 0x801312c0);
        const int VLDTR_E_PR_MARKEDNODEFLT = unchecked((int) 0x801312c1);
        const int VLDTR_E_PR_DEFLTNOTMARKED = unchecked((int) 0x801312c2);
        const int VLDTR_E_PR_BADSEMANTICS = unchecked((int) 0x801312c3);
        const int VLDTR_E_PR_BADMETHOD = unchecked((int) 0x801312c4);
        const int VLDTR_E_PR_ALIENMETHOD = unchecked((int) 0x801312c5);
        const int VLDTR_E_PR_BADBACKFIELD = unchecked((int) 0x801312c6);
        const int VLDTR_E_PR_ALIENBACKFIELD = unchecked((int) 0x801312c7);
        const int VLDTR_E_EV_BADSCOPE = unchecked((int) 0x801312c8);
        /// <summary>
        /// VLDTR_E_EV_NONAME is 0x801312ca, so 0x801312c9 between EV_BADSCOPE and this line has no
        /// name here.
        /// </summary>
        const int VLDTR_E_EV_NONAME = unchecked((int) 0x801312ca);
        const int VLDTR_E_EV_DUP = unchecked((int) 0x801312cb);
        const int VLDTR_E_EV_BADEVTYPE = unchecked((int) 0x801312cc);
        const int VLDTR_E_EV_EVTYPENOTCLASS = unchecked((int) 0x801312cd);
        const int VLDTR_E_EV_BADSEMANTICS = unchecked((int) 0x801312ce);
        const int VLDTR_E_EV_BADMETHOD = unchecked((int) 0x801312cf);
        const int VLDTR_E_EV_ALIENMETHOD = unchecked((int) 0x801312d0);
        const int VLDTR_E_EV_NOADDON = unchecked((int) 0x801312d1);
        const int VLDTR_E_EV_NOREMOVEON = unchecked((int) 0x801312d2);
        const int VLDTR_E_FMD_HASSECURININTF = unchecked((int) 0x801312d3);
        const int VLDTR_E_TD_IFACEHASSECUR = unchecked((int) 0x801312d4);
        const int VLDTR_E_DS_BADOWNER = unchecked((int) 0x801312d5);
        const int VLDTR_E_DS_BADFLAGS = unchecked((int) 0x801312d6);
        const int VLDTR_E_DS_NOBLOB = unchecked((int) 0x801312d7);
        const int VLDTR_E_MAR_BADIMPL = unchecked((int) 0x801312d8);
        /// <summary>
        /// The value jumps from 0x801312d8 to 0x801312da, so 0x801312d9 is likewise unnamed in this
        /// list.
        /// </summary>
        const int VLDTR_E_MR_VARARGCALLINGCONV = unchecked((int) 0x801312da);
        const int VLDTR_E_MD_CTORNOTVOID = unchecked((int) 0x801312db);
        const int VLDTR_E_EV_FIRENOTVOID = unchecked((int) 0x801312dc);
        const int VLDTR_E_AS_BADLOCALE = unchecked((int) 0x801312dd);
        const int VLDTR_E_SIG_UNMANAGEDVT = unchecked((int) 0x801312de);
        const int VLDTR_E_SIG_SENTINMETHODDEF = unchecked((int) 0x801312df);
        const int VLDTR_E_SIG_SENTMUSTVARARG = unchecked((int) 0x801312e0);
        const int VLDTR_E_SIG_MULTSENTINELS = unchecked((int) 0x801312e1);
        const int VLDTR_E_SIG_LASTSENTINEL = unchecked((int) 0x801312e2);
        const int VLDTR_E_SIG_MISSARG = unchecked((int) 0x801312e3);
        const int VLDTR_E_SIG_BYREFINFIELD = unchecked((int) 0x801312e4);
        const int VLDTR_E_MD_SYNCMETHODINVTYPE = unchecked((int) 0x801312e5);
        const int VLDTR_E_TD_NAMETOOLONG = unchecked((int) 0x801312e6);
        const int VLDTR_E_AS_PROCDUP = unchecked((int) 0x801312e7);
        const int VLDTR_E_ASOS_DUP = unchecked((int) 0x801312e8);
        const int VLDTR_E_MAR_BADFLAGS = unchecked((int) 0x801312e9);
        const int VLDTR_E_CT_NOTYPEDEFID = unchecked((int) 0x801312ea);
        const int VLDTR_E_FILE_BADFLAGS = unchecked((int) 0x801312eb);
        const int VLDTR_E_FILE_NULLHASH = unchecked((int) 0x801312ec);
        const int VLDTR_E_MOD_NONAME = unchecked((int) 0x801312ed);
        const int VLDTR_E_MOD_NAMEFULLQLFD = unchecked((int) 0x801312ee);
        const int VLDTR_E_TD_RTSPCLNOTSPCL = unchecked((int) 0x801312ef);
        const int VLDTR_E_TD_EXTENDSIFACE = unchecked((int) 0x801312f0);
        const int VLDTR_E_TD_EXTENDSVTYPE = unchecked((int) 0x801312f1);
        const int VLDTR_E_TD_SYSENUMNOTCLASS = unchecked((int) 0x801312f2);
        const int VLDTR_E_TD_SYSENUMNOTEXTVTYPE = unchecked((int) 0x801312f3);
        const int VLDTR_E_TD_EXTVTNOTVT = unchecked((int) 0x801312f4);
        const int VLDTR_E_TD_ENUMHASMETHODS = unchecked((int) 0x801312f5);
        const int VLDTR_E_TD_ENUMIMPLIFACE = unchecked((int) 0x801312f6);
        const int VLDTR_E_TD_ENUMHASPROP = unchecked((int) 0x801312f7);
        const int VLDTR_E_TD_ENUMHASEVENT = unchecked((int) 0x801312f8);
        const int VLDTR_E_TD_BADMETHODLST = unchecked((int) 0x801312f9);
        const int VLDTR_E_TD_BADFIELDLST = unchecked((int) 0x801312fa);
        const int VLDTR_E_TD_UMVTNOTVT = unchecked((int) 0x801312fb);
        const int VLDTR_E_TD_ENUMNOINSTFLD = unchecked((int) 0x801312fc);
        const int VLDTR_E_TD_ENUMMULINSTFLD = unchecked((int) 0x801312fd);
        /// <summary>
        /// 0x801312fe and the next value, 0x801312ff, fill the last two slots of the 0x801312xx
        /// range used by the validation codes.
        /// </summary>
        const int VLDTR_E_INTERRUPTED = unchecked((int) 0x801312fe);
        const int VLDTR_E_NOTINIT = unchecked((int) 0x801312ff);
        /// <summary>
        /// Numbering continues at 0x80131900 rather than 0x80131300, because 0x801313xx is taken by
        /// the CORDBG_ constants below. These last three VLDTR_E_ values therefore sit numerically
        /// after the whole VER_ block.
        /// </summary>
        const int VLDTR_E_IFACE_NOTIFACE = unchecked((int) 0x80131900);
        const int VLDTR_E_FD_RVAHASNORVA = unchecked((int) 0x80131901);
        /// <summary>
        /// This is the highest VLDTR_E_ value (0x80131902). Any range test over the validation
        /// codes needs two spans, 0x80131203 to 0x801312ff and 0x80131900 to 0x80131902.
        /// </summary>
        const int VLDTR_E_FD_RVAHASZERORVA = unchecked((int) 0x80131902);

        //
        // Debugging 
        //
        const int CORDBG_E_UNRECOVERABLE_ERROR           = unchecked((int)0x80131300);
        /// <summary>
        /// The debugging codes run from 0x80131300 upward. Their padded spacing is only alignment
        /// and has no effect on the values.
        /// </summary>
        const int CORDBG_E_PROCESS_TERMINATED            = unchecked((int)0x80131301);
        const int CORDBG_E_PROCESS_NOT_SYNCHRONIZED      = unchecked((int)0x80131302);
        const int CORDBG_E_CLASS_NOT_LOADED              = unchecked((int)0x80131303);
        const int CORDBG_E_IL_VAR_NOT_AVAILABLE          = unchecked((int)0x80131304);
        const int CORDBG_E_BAD_REFERENCE_VALUE           = unchecked((int)0x80131305);
        const int CORDBG_E_FIELD_NOT_AVAILABLE           = unchecked((int)0x80131306);
        const int CORDBG_E_NON_NATIVE_FRAME              = unchecked((int)0x80131307);
        const int CORDBG_E_NONCONTINUABLE_EXCEPTION      = unchecked((int)0x80131308);
        const int CORDBG_E_CODE_NOT_AVAILABLE            = unchecked((int)0x80131309);
        const int CORDBG_E_FUNCTION_NOT_IL               = unchecked((int)0x8013130a);
        /// <summary>
        /// This line and the next are success codes with the top bit clear (0x0013130b and
        /// 0x0013130c), sitting among failure codes of the same block.
        /// </summary>
        const int CORDBG_S_BAD_START_SEQUENCE_POINT      = unchecked((int)0x0013130b);
        const int CORDBG_S_BAD_END_SEQUENCE_POINT        = unchecked((int)0x0013130c);
        const int CORDBG_E_INSUFFICIENT_INFO_FOR_SET_IP  = unchecked((int)0x0013130d);
        const int CORDBG_E_CANT_SET_IP_INTO_FINALLY      = unchecked((int)0x8013130e);
        const int CORDBG_E_CANT_SET_IP_OUT_OF_FINALLY    = unchecked((int)0x8013130f);
        const int CORDBG_E_CANT_SET_IP_INTO_CATCH        = unchecked((int)0x80131310);
        const int CORDBG_E_SET_IP_NOT_ALLOWED_ON_NONLEAF_FRAME   = unchecked((int)0x80131311);
        const int CORDBG_E_SET_IP_IMPOSSIBLE             = unchecked((int)0x80131312);
        const int CORDBG_E_FUNC_EVAL_BAD_START_POINT     = unchecked((int)0x80131313);
        const int CORDBG_E_INVALID_OBJECT                = unchecked((int)0x80131314);
        const int CORDBG_E_FUNC_EVAL_NOT_COMPLETE        = unchecked((int)0x80131315);
        const int CORDBG_S_FUNC_EVAL_HAS_NO_RESULT       = unchecked((int)0x00131316);
        const int CORDBG_S_VALUE_POINTS_TO_VOID          = unchecked((int)0x00131317);
        const int CORDBG_E_INPROC_NOT_IMPL               = unchecked((int)0x80131318);
        const int CORDBG_S_FUNC_EVAL_ABORTED             = unchecked((int)0x00131319);
        const int CORDBG_E_STATIC_VAR_NOT_AVAILABLE      = unchecked((int)0x8013131a);
        const int CORDBG_E_OBJECT_IS_NOT_COPYABLE_VALUE_CLASS = unchecked((int)0x8013131b);
        /// <summary>
        /// Both this line and the next use uppercase hex (0x8013131C, 0x8013131D); the case of the
        /// digits does not change the value.
        /// </summary>
        const int CORDBG_E_CANT_SETIP_INTO_OR_OUT_OF_FILTER = unchecked((int)0x8013131C);
        const int CORDBG_E_CANT_CHANGE_JIT_SETTING_FOR_ZAP_MODULE = unchecked((int)0x8013131D);
        /// <summary>
        /// The numbering jumps from 0x8013131D to 0x8013132d, so the values between them are not
        /// named in this list.
        /// </summary>
        const int CORDBG_E_BAD_THREAD_STATE              = unchecked((int)0x8013132d);
        const int CORDBG_E_DEBUGGER_ALREADY_ATTACHED     = unchecked((int)0x8013132e);
        const int CORDBG_E_SUPERFLOUS_CONTINUE           = unchecked((int)0x8013132f);
        const int CORDBG_E_SET_VALUE_NOT_ALLOWED_ON_NONLEAF_FRAME = unchecked((int)0x80131330);
        const int CORDBG_E_ENC_EH_MAX_NESTING_LEVEL_CANT_INCREASE = unchecked((int)0x80131331);
        const int CORDBG_E_ENC_MODULE_NOT_ENC_ENABLED    = unchecked((int)0x80131332);
        const int CORDBG_E_SET_IP_NOT_ALLOWED_ON_EXCEPTION = unchecked((int)0x80131333);
        const int CORDBG_E_VARIABLE_IS_ACTUALLY_LITERAL  = unchecked((int)0x80131334);
        const int CORDBG_E_PROCESS_DETACHED              = unchecked((int)0x80131335);
        const int CORDBG_E_ENC_METHOD_SIG_CHANGED        = unchecked((int)0x80131336);
        /// <summary>
        /// 0x80131337 is the last debugging code. The profiling block below starts at 0x80131350.
        /// </summary>
        const int CORDBG_E_ENC_METHOD_NO_LOCAL_SIG       = unchecked((int)0x80131337);

        //
        // Profiling 
        //
        const int CORPROF_E_FUNCTION_NOT_COMPILED = unchecked((int)0x80131350);
        /// <summary>
        /// The CORPROF_E_ values are consecutive from 0x80131350 to 0x80131355, and every one of
        /// them has the severity bit set.
        /// </summary>
        const int CORPROF_E_DATAINCOMPLETE = unchecked((int)0x80131351);
        const int CORPROF_E_NOT_REJITABLE_METHODS = unchecked((int)0x80131352);
        const int CORPROF_E_CANNOT_UPDATE_METHOD = unchecked((int)0x80131353);
        const int CORPROF_E_FUNCTION_NOT_IL = unchecked((int)0x80131354);
        const int CORPROF_E_NOT_MANAGED_THREAD = unchecked((int)0x80131355);

        //*****************************************************************************
        // Security Errors
        //*****************************************************************************
        const int SECURITY_E_XML_TO_ASN_ENCODING = unchecked((int)0x80131400);
        /// <summary>
        /// The two SECURITY_E_ codes use 0x80131400 and 0x80131401. The CORSEC_ and SN_ constants
        /// that follow start at 0x80131410.
        /// </summary>
        const int SECURITY_E_INCOMPATIBLE_SHARE  = unchecked((int)0x80131401);

        //*****************************************************************************
        // Strong name and Security Encoding errors
        //*****************************************************************************
        const int CLDB_E_INTERNALERROR = unchecked((int)0x80131FFF);    
        /// <summary>
        /// CLDB_E_INTERNALERROR, declared just above, is 0x80131FFF, the largest low word in this
        /// file's 0x8013 values, even though it appears in this section rather than with the other
        /// CLDB_ codes. The CORSEC_ and SN_ codes that follow run in one consecutive sequence from
        /// 0x80131410 to 0x80131418.
        /// </summary>
        const int CORSEC_E_DECODE_SET = unchecked((int)0x80131410);
        const int CORSEC_E_ENCODE_SET = unchecked((int)0x80131411);
        const int CORSEC_E_UNSUPPORTED_FORMAT = unchecked((int)0x80131412);
        /// <summary>
        /// The SN_ names carry no E_ marker, yet their values have the severity bit set, so they
        /// test as failures just like the CORSEC_E_ codes around them.
        /// </summary>
        const int SN_CRYPTOAPI_CALL_FAILED = unchecked((int)0x80131413);
        const int SN_NO_SUITABLE_CSP = unchecked((int)0x80131414);
        const int CORSEC_E_INVALID_ATTR = unchecked((int)0x80131415);
        const int CORSEC_E_POLICY_EXCEPTION = unchecked((int)0x80131416);
        const int CORSEC_E_MIN_GRANT_FAIL = unchecked((int)0x80131417);
        const int CORSEC_E_NO_EXEC_PERM = unchecked((int)0x80131418);

        //*****************************************************************************
        // Isolated Storage Errors
        //*****************************************************************************
        const int ISS_E_ISOSTORE            = unchecked((int)0x80131450);
        /// <summary>
        /// The file-operation codes start at 0x80131460, leaving ISS_E_ISOSTORE alone at 0x80131450
        /// on the line above.
        /// </summary>
        const int ISS_E_OPEN_STORE_FILE     = unchecked((int)0x80131460);
        const int ISS_E_OPEN_FILE_MAPPING   = unchecked((int)0x80131461);
        const int ISS_E_MAP_VIEW_OF_FILE    = unchecked((int)0x80131462);
        const int ISS_E_GET_FILE_SIZE       = unchecked((int)0x80131463);
        const int ISS_E_CREATE_MUTEX        = unchecked((int)0x80131464);
        const int ISS_E_LOCK_FAILED         = unchecked((int)0x80131465);
        const int ISS_E_FILE_WRITE          = unchecked((int)0x80131466);
        const int ISS_E_SET_FILE_POINTER    = unchecked((int)0x80131467);
        const int ISS_E_CREATE_DIR          = unchecked((int)0x80131468);
        const int ISS_E_CORRUPTED_STORE_FILE= unchecked((int)0x80131480);
        const int ISS_E_STORE_VERSION       = unchecked((int)0x80131481);
        const int ISS_E_FILE_NOT_MAPPED     = unchecked((int)0x80131482);
        const int ISS_E_BLOCK_SIZE_TOO_SMALL= unchecked((int)0x80131483);
        const int ISS_E_ALLOC_TOO_LARGE     = unchecked((int)0x80131484);
        const int ISS_E_USAGE_WILL_EXCEED_QUOTA = unchecked((int)0x80131485);
        const int ISS_E_TABLE_ROW_NOT_FOUND = unchecked((int)0x80131486);
        const int ISS_E_DEPRECATE           = unchecked((int)0x801314A0);
        const int ISS_E_CALLER              = unchecked((int)0x801314A1);
        const int ISS_E_PATH_LENGTH         = unchecked((int)0x801314A2);
        const int ISS_E_MACHINE             = unchecked((int)0x801314A3);
        /// <summary>
        /// ISS_E_ISOSTORE_START has the same value as ISS_E_ISOSTORE (0x80131450). A switch
        /// statement cannot use both as case labels, because C# rejects duplicate case values.
        /// </summary>
        const int ISS_E_ISOSTORE_START      = unchecked((int)0x80131450);
        /// <summary>
        /// Together with ISS_E_ISOSTORE_START this bounds a range for classifying codes. For
        /// example, ISS_E_CALLER (0x801314A1) satisfies START &lt;= hr &amp;&amp; hr &lt;= END. A
        /// signed comparison works here because every value between them has the top bit set, so
        /// signed order matches unsigned order.
        /// </summary>
        const int ISS_E_ISOSTORE_END        = unchecked((int)0x801314FF);

        //*****************************************************************************
        // .NET Framework Exception
        //*****************************************************************************

        // Specific exceptions
        const int COR_E_APPLICATION              = unchecked((int)0x80131600);
        /// <summary>
        /// COR_E_APPLICATION (0x80131600) is declared first, but the other specific exceptions
        /// mostly start from COR_E_EXCEPTION at 0x80131500. The list is not sorted by value, so a
        /// search must not assume ordering.
        /// </summary>
        const int COR_E_ARGUMENTOUTOFRANGE       = unchecked((int)0x80131502);
        const int COR_E_ARRAYTYPEMISMATCH        = unchecked((int)0x80131503);
        const int COR_E_CONTEXTMARSHAL           = unchecked((int)0x80131504);
        const int COR_E_CORE                     = unchecked((int)0x80131526);
        const int COR_E_DIVIDEBYZERO             = unchecked((int)0x80131505);
        /// <summary>
        /// 0x80131500 is the lowest of the 0x801315xx exception codes. The others here fall between
        /// 0x80131501 and 0x80131538, except COR_E_APPLICATION and the few codes taken from other
        /// facilities.
        /// </summary>
        const int COR_E_EXCEPTION                = unchecked((int)0x80131500);
        const int COR_E_EXECUTIONENGINE          = unchecked((int)0x80131506);
        const int COR_E_FIELDACCESS              = unchecked((int)0x80131507);
        const int COR_E_FORMAT                   = unchecked((int)0x80131537);
        /// <summary>
        /// This value has facility 7 in bits 16 to 26, the layout HRESULT_FROM_WIN32 produces
        /// (0x80070000 combined with the system error number). It can therefore equal an HRESULT
        /// that was wrapped from a system error, not one raised only by this block's sources.
        /// </summary>
        const int COR_E_BADIMAGEFORMAT           = unchecked((int)0x8007000b);
        const int COR_E_INDEXOUTOFRANGE          = unchecked((int)0x80131508);
        const int COR_E_INVALIDOPERATION         = unchecked((int)0x80131509);
        /// <summary>
        /// 0x8013151a appears here between 0x80131507 and 0x80131508 in the text, so the values on
        /// neighbouring lines do not increase steadily in this section.
        /// </summary>
        const int COR_E_MEMBERACCESS             = unchecked((int)0x8013151a);
        const int COR_E_METHODACCESS             = unchecked((int)0x80131510);
        const int COR_E_MISSINGFIELD             = unchecked((int)0x80131511);
        const int COR_E_MISSINGMANIFESTRESOURCE  = unchecked((int)0x80131532);
        const int COR_E_MISSINGMEMBER            = unchecked((int)0x80131512);
        const int COR_E_MISSINGMETHOD            = unchecked((int)0x80131513);
        const int COR_E_MULTICASTNOTSUPPORTED    = unchecked((int)0x80131514);
        const int COR_E_NOTFINITENUMBER          = unchecked((int)0x80131528);
        const int COR_E_DUPLICATEWAITOBJECT      = unchecked((int)0x80131529);
        const int COR_E_NOTSUPPORTED             = unchecked((int)0x80131515);
        const int COR_E_OVERFLOW                 = unchecked((int)0x80131516);
        const int COR_E_RANK                     = unchecked((int)0x80131517);
        const int COR_E_REMOTING                 = unchecked((int)0x8013150b);
        const int COR_E_SERVER                   = unchecked((int)0x8013150e);
        const int COR_E_SERVICEDCOMPONENT        = unchecked((int)0x8013150f);
        const int COR_E_SECURITY                 = unchecked((int)0x8013150a);
        const int COR_E_SERIALIZATION            = unchecked((int)0x8013150c);
        const int COR_E_SYNCHRONIZATIONLOCK      = unchecked((int)0x80131518);
        const int COR_E_SYSTEM                   = unchecked((int)0x80131501);
        /// <summary>
        /// The facility field is 2 rather than 0x13, so this constant does not lie in the 0x8013
        /// block at all, and range checks on 0x801315xx will not include it.
        /// </summary>
        const int COR_E_TARGETPARAMCOUNT         = unchecked((int)0x8002000e);
        const int COR_E_THREADABORTED            = unchecked((int)0x80131530);
        const int COR_E_THREADINTERRUPTED        = unchecked((int)0x80131519);
        const int COR_E_THREADSTATE              = unchecked((int)0x80131520);
        const int COR_E_THREADSTOP               = unchecked((int)0x80131521);
        const int COR_E_TYPEINITIALIZATION       = unchecked((int)0x80131534);
        const int COR_E_TYPELOAD                 = unchecked((int)0x80131522);
        const int COR_E_VERIFIER                 = unchecked((int)0x8013150d);
        const int COR_E_WEAKREFERENCE            = unchecked((int)0x80131525);
        /// <summary>
        /// COR_E_INVALIDCOMOBJECT (0x80131527) through COR_E_SAFEARRAYRANKMISMATCH (0x80131538) are
        /// declared out of numeric order. Each value still appears only once in this section.
        /// </summary>
        const int COR_E_INVALIDCOMOBJECT         = unchecked((int)0x80131527);
        const int COR_E_INVALIDOLEVARIANTTYPE    = unchecked((int)0x80131531);
        const int COR_E_COMEMULATE_ERROR         = unchecked((int)0x80131535);
        const int COR_E_SAFEARRAYTYPEMISMATCH    = unchecked((int)0x80131533);
        const int COR_E_SAFEARRAYRANKMISMATCH    = unchecked((int)0x80131538);
        const int COR_E_VTABLECALLSNOTSUPPORTED  = unchecked((int)0x80131536);
        /// <summary>
        /// With facility 0 and low word 0x211d, this value is outside the 0x8013 block, just like
        /// COR_E_TARGETPARAMCOUNT.
        /// </summary>
        const int COR_E_AMBIGUOUSMATCH           = unchecked((int)0x8000211d);
        /// <summary>
        /// The reflection-related codes continue from COR_E_APPLICATION, running consecutively from
        /// 0x80131601 to 0x80131604.
        /// </summary>
        const int COR_E_INVALIDFILTERCRITERIA    = unchecked((int)0x80131601);
        const int COR_E_REFLECTIONTYPELOAD       = unchecked((int)0x80131602);
        const int COR_E_TARGET                   = unchecked((int)0x80131603);
        const int COR_E_TARGETINVOCATION         = unchecked((int)0x80131604);

        // File and I/O errors
        const int COR_E_IO                       = unchecked((int)0x80131620);

        //
        // Verification Exceptions
        //

        const int VER_E_HRESULT              = unchecked((int) 0x80131801);
        /// <summary>
        /// The VER_ verification codes are 0x801318xx values. The first, VER_E_HRESULT on the line
        /// above, is 0x80131801, and this run climbs one at a time to 0x8013180B.
        /// </summary>
        const int VER_E_OFFSET               = unchecked((int) 0x80131802);
        const int VER_E_OPCODE               = unchecked((int) 0x80131803);
        const int VER_E_OPERAND              = unchecked((int) 0x80131804);
        const int VER_E_TOKEN                = unchecked((int) 0x80131805);
        const int VER_E_EXCEPT               = unchecked((int) 0x80131806);
        const int VER_E_STACK_SLOT           = unchecked((int) 0x80131807);
        const int VER_E_LOC                  = unchecked((int) 0x80131808);
        const int VER_E_ARG                  = unchecked((int) 0x80131809);
        const int VER_E_FOUND                = unchecked((int) 0x8013180A);
        const int VER_E_EXPECTED             = unchecked((int) 0x8013180B);
        /// <summary>
        /// Numbering resumes at 0x80131810 after 0x8013180B. Later it passes over 0x80131813,
        /// 0x80131816 and 0x80131817, so offsets from VER_E_HRESULT are not dense.
        /// </summary>
        const int VER_E_UNKNOWN_OPCODE       = unchecked((int) 0x80131810);
        const int VER_E_SIG_CALLCONV         = unchecked((int) 0x80131811);
        const int VER_E_SIG_ELEMTYPE         = unchecked((int) 0x80131812);
        const int VER_E_RET_SIG              = unchecked((int) 0x80131814);
        const int VER_E_FIELD_SIG            = unchecked((int) 0x80131815);
        const int VER_E_INTERNAL             = unchecked((int) 0x80131818);
        const int VER_E_STACK_TOO_LARGE      = unchecked((int) 0x80131819);
        const int VER_E_ARRAY_NAME_LONG      = unchecked((int) 0x8013181A);
        /// <summary>
        /// The exception-clause checks start a new run at 0x80131820 and continue consecutively for
        /// a long stretch.
        /// </summary>
        const int VER_E_FALLTHRU             = unchecked((int) 0x80131820);
        const int VER_E_TRY_GTEQ_END         = unchecked((int) 0x80131821);
        const int VER_E_TRYEND_GT_CS         = unchecked((int) 0x80131822);
        const int VER_E_HND_GTEQ_END         = unchecked((int) 0x80131823);
        const int VER_E_HNDEND_GT_CS         = unchecked((int) 0x80131824);
        const int VER_E_FLT_GTEQ_CS          = unchecked((int) 0x80131825);
        const int VER_E_TRY_START            = unchecked((int) 0x80131826);
        const int VER_E_HND_START            = unchecked((int) 0x80131827);
        const int VER_E_FLT_START            = unchecked((int) 0x80131828);
        const int VER_E_TRY_OVERLAP          = unchecked((int) 0x80131829);
        const int VER_E_TRY_EQ_HND_FIL       = unchecked((int) 0x8013182A);
        const int VER_E_TRY_SHARE_FIN_FAL    = unchecked((int) 0x8013182B);
        const int VER_E_HND_OVERLAP          = unchecked((int) 0x8013182C);
        const int VER_E_HND_EQ               = unchecked((int) 0x8013182D);
        const int VER_E_FIL_OVERLAP          = unchecked((int) 0x8013182E);
        const int VER_E_FIL_EQ               = unchecked((int) 0x8013182F);
        const int VER_E_FIL_CONT_TRY         = unchecked((int) 0x80131830);
        const int VER_E_FIL_CONT_HND         = unchecked((int) 0x80131831);
        const int VER_E_FIL_CONT_FIL         = unchecked((int) 0x80131832);
        const int VER_E_FIL_GTEQ_CS          = unchecked((int) 0x80131833);
        const int VER_E_FIL_START            = unchecked((int) 0x80131834);
        const int VER_E_FALLTHRU_EXCEP       = unchecked((int) 0x80131835);
        const int VER_E_FALLTHRU_INTO_HND    = unchecked((int) 0x80131836);
        const int VER_E_FALLTHRU_INTO_FIL    = unchecked((int) 0x80131837);
        const int VER_E_LEAVE                = unchecked((int) 0x80131838);
        const int VER_E_RETHROW              = unchecked((int) 0x80131839);
        const int VER_E_ENDFINALLY           = unchecked((int) 0x8013183A);
        const int VER_E_ENDFILTER            = unchecked((int) 0x8013183B);
        const int VER_E_ENDFILTER_MISSING    = unchecked((int) 0x8013183C);
        const int VER_E_BR_INTO_TRY          = unchecked((int) 0x8013183D);
        const int VER_E_BR_INTO_HND          = unchecked((int) 0x8013183E);
        const int VER_E_BR_INTO_FIL          = unchecked((int) 0x8013183F);
        const int VER_E_BR_OUTOF_TRY         = unchecked((int) 0x80131840);
        const int VER_E_BR_OUTOF_HND         = unchecked((int) 0x80131841);
        const int VER_E_BR_OUTOF_FIL         = unchecked((int) 0x80131842);
        const int VER_E_BR_OUTOF_FIN         = unchecked((int) 0x80131843);
        const int VER_E_RET_FROM_TRY         = unchecked((int) 0x80131844);
        const int VER_E_RET_FROM_HND         = unchecked((int) 0x80131845);
        const int VER_E_RET_FROM_FIL         = unchecked((int) 0x80131846);
        const int VER_E_BAD_JMP_TARGET       = unchecked((int) 0x80131847);
        const int VER_E_PATH_LOC             = unchecked((int) 0x80131848);
        const int VER_E_PATH_THIS            = unchecked((int) 0x80131849);
        const int VER_E_PATH_STACK           = unchecked((int) 0x8013184A);
        const int VER_E_PATH_STACK_DEPTH     = unchecked((int) 0x8013184B);
        const int VER_E_THIS                 = unchecked((int) 0x8013184C);
        const int VER_E_THIS_UNINIT_EXCEP    = unchecked((int) 0x8013184D);
        const int VER_E_THIS_UNINIT_STORE    = unchecked((int) 0x8013184E);
        const int VER_E_THIS_UNINIT_RET      = unchecked((int) 0x8013184F);
        const int VER_E_THIS_UNINIT_V_RET    = unchecked((int) 0x80131850);
        const int VER_E_THIS_UNINIT_BR       = unchecked((int) 0x80131851);
        const int VER_E_THIS_BYREF_VAL       = unchecked((int) 0x80131852);
        /// <summary>
        /// The STACK_ codes from 0x80131853 to 0x80131865 form one unbroken range, so in this
        /// stretch the first and last constant can bound a range test.
        /// </summary>
        const int VER_E_STACK_NOT_EQ         = unchecked((int) 0x80131853);
        const int VER_E_STACK_UNEXPECTED     = unchecked((int) 0x80131854);
        const int VER_E_STACK_EXCEPTION      = unchecked((int) 0x80131855);
        const int VER_E_STACK_OVERFLOW       = unchecked((int) 0x80131856);
        const int VER_E_STACK_UNDERFLOW      = unchecked((int) 0x80131857);
        const int VER_E_STACK_EMPTY          = unchecked((int) 0x80131858);
        const int VER_E_STACK_UNINIT         = unchecked((int) 0x80131859);
        const int VER_E_STACK_I_I4_I8        = unchecked((int) 0x8013185A);
        const int VER_E_STACK_R_R4_R8        = unchecked((int) 0x8013185B);
        const int VER_E_STACK_NO_R_R4_R8     = unchecked((int) 0x8013185C);
        const int VER_E_STACK_NUMERIC        = unchecked((int) 0x8013185D);
        const int VER_E_STACK_OBJREF         = unchecked((int) 0x8013185E);
        const int VER_E_STACK_P_OBJREF       = unchecked((int) 0x8013185F);
        const int VER_E_STACK_BYREF          = unchecked((int) 0x80131860);
        const int VER_E_STACK_METHOD         = unchecked((int) 0x80131861);
        const int VER_E_STACK_ARRAY_SD       = unchecked((int) 0x80131862);
        const int VER_E_STACK_VALCLASS       = unchecked((int) 0x80131863);
        const int VER_E_STACK_P_VALCLASS     = unchecked((int) 0x80131864);
        const int VER_E_STACK_NO_VALCLASS    = unchecked((int) 0x80131865);
        const int VER_E_LOC_DEAD             = unchecked((int) 0x80131866);
        const int VER_E_LOC_NUM              = unchecked((int) 0x80131867);
        const int VER_E_ARG_NUM              = unchecked((int) 0x80131868);
        const int VER_E_TOKEN_RESOLVE        = unchecked((int) 0x80131869);
        const int VER_E_TOKEN_TYPE           = unchecked((int) 0x8013186A);
        const int VER_E_TOKEN_TYPE_MEMBER    = unchecked((int) 0x8013186B);
        const int VER_E_TOKEN_TYPE_FIELD     = unchecked((int) 0x8013186C);
        const int VER_E_TOKEN_TYPE_SIG       = unchecked((int) 0x8013186D);
        const int VER_E_UNVERIFIABLE         = unchecked((int) 0x8013186E);
        /// <summary>
        /// VER_E_LDSTR_OPERAND (0x8013186F) comes straight after VER_E_UNVERIFIABLE. The numbers
        /// keep increasing by one through the return and array checks that follow.
        /// </summary>
        const int VER_E_LDSTR_OPERAND        = unchecked((int) 0x8013186F);
        const int VER_E_RET_BYREF            = unchecked((int) 0x80131870);
        const int VER_E_RET_VOID             = unchecked((int) 0x80131871);
        const int VER_E_RET_MISSING          = unchecked((int) 0x80131872);
        const int VER_E_RET_EMPTY            = unchecked((int) 0x80131873);
        const int VER_E_RET_UNINIT           = unchecked((int) 0x80131874);
        const int VER_E_ARRAY_ACCESS         = unchecked((int) 0x80131875);
        const int VER_E_ARRAY_V_STORE        = unchecked((int) 0x80131876);
        const int VER_E_ARRAY_SD             = unchecked((int) 0x80131877);
        const int VER_E_ARRAY_SD_PTR         = unchecked((int) 0x80131878);
        const int VER_E_ARRAY_FIELD          = unchecked((int) 0x80131879);
        const int VER_E_ARGLIST              = unchecked((int) 0x8013187A);
        const int VER_E_VALCLASS             = unchecked((int) 0x8013187B);
        const int VER_E_METHOD_ACCESS        = unchecked((int) 0x8013187C);
        const int VER_E_FIELD_ACCESS         = unchecked((int) 0x8013187D);
        const int VER_E_DEAD                 = unchecked((int) 0x8013187E);
        const int VER_E_FIELD_STATIC         = unchecked((int) 0x8013187F);
        const int VER_E_FIELD_NO_STATIC      = unchecked((int) 0x80131880);
        const int VER_E_ADDR                 = unchecked((int) 0x80131881);
        const int VER_E_ADDR_BYREF           = unchecked((int) 0x80131882);
        const int VER_E_ADDR_LITERAL         = unchecked((int) 0x80131883);
        const int VER_E_INITONLY             = unchecked((int) 0x80131884);
        const int VER_E_THROW                = unchecked((int) 0x80131885);
        const int VER_E_CALLVIRT_VALCLASS    = unchecked((int) 0x80131886);
        const int VER_E_CALL_SIG             = unchecked((int) 0x80131887);
        const int VER_E_CALL_STATIC          = unchecked((int) 0x80131888);
        const int VER_E_CTOR                 = unchecked((int) 0x80131889);
        const int VER_E_CTOR_VIRT            = unchecked((int) 0x8013188A);
        const int VER_E_CTOR_OR_SUPER        = unchecked((int) 0x8013188B);
        const int VER_E_CTOR_MUL_INIT        = unchecked((int) 0x8013188C);
        const int VER_E_SIG                  = unchecked((int) 0x8013188D);
        const int VER_E_SIG_ARRAY            = unchecked((int) 0x8013188E);
        const int VER_E_SIG_ARRAY_PTR        = unchecked((int) 0x8013188F);
        const int VER_E_SIG_ARRAY_BYREF      = unchecked((int) 0x80131890);
        const int VER_E_SIG_ELEM_PTR         = unchecked((int) 0x80131891);
        const int VER_E_SIG_VARARG           = unchecked((int) 0x80131892);
        const int VER_E_SIG_VOID             = unchecked((int) 0x80131893);
        const int VER_E_SIG_BYREF_BYREF      = unchecked((int) 0x80131894);
        /// <summary>
        /// 0x80131896 follows 0x80131894 on the line above, so 0x80131895 has no name in this list.
        /// </summary>
        const int VER_E_CODE_SIZE_ZERO       = unchecked((int) 0x80131896);
        const int VER_E_BAD_VARARG           = unchecked((int) 0x80131897);
        const int VER_E_TAIL_CALL            = unchecked((int) 0x80131898);
        const int VER_E_TAIL_BYREF           = unchecked((int) 0x80131899);
        const int VER_E_TAIL_RET             = unchecked((int) 0x8013189A);
        const int VER_E_TAIL_RET_VOID        = unchecked((int) 0x8013189B);
        const int VER_E_TAIL_RET_TYPE        = unchecked((int) 0x8013189C);
        const int VER_E_TAIL_STACK_EMPTY     = unchecked((int) 0x8013189D);
        const int VER_E_METHOD_END           = unchecked((int) 0x8013189E);
        const int VER_E_BAD_BRANCH           = unchecked((int) 0x8013189F);
        const int VER_E_FIN_OVERLAP          = unchecked((int) 0x801318A0);
        const int VER_E_LEXICAL_NESTING      = unchecked((int) 0x801318A1);
        const int VER_E_VOLATILE             = unchecked((int) 0x801318A2);
        const int VER_E_UNALIGNED            = unchecked((int) 0x801318A3);
        const int VER_E_INNERMOST_FIRST      = unchecked((int) 0x801318A4);
        const int VER_E_CALLI_VIRTUAL        = unchecked((int) 0x801318A5);
        const int VER_E_CALL_ABSTRACT        = unchecked((int) 0x801318A6);
        const int VER_E_GLOBAL_METHOD        = unchecked((int) 0x801318A7);
        const int VER_E_NOT_IN_GC_HEAP       = unchecked((int) 0x801318A8);
        /// <summary>
        /// 0x801318A9 is the last sequential VER_E_ value. The next verification-block constant,
        /// VER_E_BAD_PE, jumps to 0x801318F0.
        /// </summary>
        const int VER_E_TRY_N_EMPTY_STACK    = unchecked((int) 0x801318A9);

        /* for errors not involving verification */

        const int VER_E_BAD_PE               = unchecked((int) 0x801318F0);

        //
        // Common Exceptions
        //
        const int COR_E_ARGUMENT                 = unchecked((int)0x80070057);
        /// <summary>
        /// The u suffix makes the literal explicitly uint, which it would already be because it
        /// exceeds int.MaxValue, so the stored value is the same as with the other lines.
        /// 0x80004002 is the standard COM E_NOINTERFACE value, so this constant also matches that
        /// COM result.
        /// </summary>
        const int COR_E_INVALIDCAST              = unchecked((int)0x80004002u);
        /// <summary>
        /// 0x80004003 is the standard COM E_POINTER value, so this constant equals that code as
        /// well.
        /// </summary>
        const int COR_E_NULLREFERENCE            = unchecked((int)0x80004003u);
        /// <summary>
        /// 0x8007000e is the standard COM E_OUTOFMEMORY value. It is also in facility 7, so it
        /// equals the HRESULT form of the corresponding system error.
        /// </summary>
        const int COR_E_OUTOFMEMORY              = unchecked((int)0x8007000e);
        const int COR_E_ARITHMETIC               = unchecked((int)0x80070216);
        const int COR_E_STACKOVERFLOW            = unchecked((int)0x800703E9);
        const int COR_E_ENDOFSTREAM              = unchecked((int)0x80070026);
        const int COR_E_FILENOTFOUND             = unchecked((int)0x80070002);
        const int COR_E_DIRECTORYNOTFOUND        = unchecked((int)0x80070003);
        const int COR_E_PATHTOOLONG              = unchecked((int)0x800700CE);
        /// <summary>
        /// Although COR_E_DLLNOTFOUND is listed under common exceptions, its value, 0x80131524,
        /// lies in the 0x801315xx exception block, between COR_E_TYPELOAD (0x80131522) and
        /// COR_E_WEAKREFERENCE (0x80131525).
        /// </summary>
        const int COR_E_DLLNOTFOUND              = unchecked((int)0x80131524);
    }
}
