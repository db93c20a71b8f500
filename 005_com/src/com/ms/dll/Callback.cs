namespace com.ms.dll
{
    using java.lang;
    using System;
    using System.Security.Permissions;

    [
     // VULCAN BEGIN
     PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"),
     PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")
     // VULCAN END
    ]
    public class Callback
    {
        // cache the delegate away to protect it from GC.
        private Delegate __callback;

        /// <summary>
        /// Initializes the callback.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public Callback()
            : base()
        {
            // A virtual call from the constructor, so a subclass override runs before that
            // subclass's own constructor body. Without an override, construction throws.
            __callback = createCallbackHelper();
        }

        /// <summary>
        /// Get the fnPtr to pass native methods.
        /// </summary>
        public virtual Delegate getUrtCallback()
        {
            return __callback;
        }

        /// <summary>
        /// This method is implemented by user.  It simply creates a delegate
        /// that points at the user's vj++ static method and returns it.  This
        /// delegate can then be passed to native methods.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual Delegate createCallbackHelper()
        {
            // Subclasses must override this; the message includes the runtime class name.
            throw new RuntimeException(global::com.ms.vjsharp.VJSlibString.getString(10606, (object)global::com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName()));
        }

        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }

}
