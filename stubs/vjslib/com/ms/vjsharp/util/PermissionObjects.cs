// Stand-in for com.ms.vjsharp.util.PermissionObjects of the J# class library: the shared
// permission objects that the library asserts or demands before privileged work.
using System.Drawing.Printing;
using System.Security;
using System.Security.Permissions;

namespace com.ms.vjsharp.util
{
    /// <summary>
    /// Holds shared permission objects, each built once by the static initializer and then reused
    /// by every reader of its field.
    /// </summary>
    public sealed class PermissionObjects
    {
        public static readonly PermissionSet UnrestrictedSet = new PermissionSet(PermissionState.Unrestricted);

        public static readonly SecurityPermission UnmanagedCode = new SecurityPermission(SecurityPermissionFlag.UnmanagedCode);

        public static readonly SecurityPermission ControlThread = new SecurityPermission(SecurityPermissionFlag.ControlThread);

        public static readonly SecurityPermission SerializationPermission = new SecurityPermission(SecurityPermissionFlag.SerializationFormatter);

        public static readonly PrintingPermission SafePrintingPermission = new PrintingPermission(PrintingPermissionLevel.SafePrinting);

        public static readonly FileIOPermission UnrestrictedFileIOPermission = new FileIOPermission(PermissionState.Unrestricted);

        public static readonly EnvironmentPermission UnrestrictedEnvironmentPermission = new EnvironmentPermission(PermissionState.Unrestricted);

        public static readonly FileDialogPermission UnrestrictedFileDialogPermission = new FileDialogPermission(PermissionState.Unrestricted);

        public static readonly UIPermission UISafeTopLevelWindow = new UIPermission(UIPermissionWindow.SafeTopLevelWindows);

        public static readonly UIPermission UISafeSubWindow = new UIPermission(UIPermissionWindow.SafeSubWindows);
    }
}
