/*
 * Exception carrying a COM HRESULT that denotes success, for calls that completed but still report
 * a code. Constructors that take an hr reject any value with the high severity bit set by throwing
 * IllegalArgumentException, while those without one use 1. The source, help file and help context
 * are stored in the ComException fields.
 */
using System;
using System.Security.Permissions;

namespace com.ms.com
{
    [Serializable]
    [global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
    [PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class ComSuccessException : global::com.ms.com.ComException
    {
        private const int defaultHR = 1;
        private const string defaultMsg = "Operation completed successfully";
        private const long serialVersionUID = -8844155440783260278L;
        public ComSuccessException(int hr) : base(hr, "Operation completed successfully")
        {
            // The mask promotes the test to long, so it is true exactly for negative hr values,
            // which are failure codes; e.g. -1 is rejected and 1 is accepted.
            if ((hr & 0x80000000) != 0)
                throw new java.lang.IllegalArgumentException();
        }
        public ComSuccessException(int hr, System.String message) : base(hr, message)
        {
            if ((hr & 0x80000000) != 0)
                throw new java.lang.IllegalArgumentException();
        }
        public ComSuccessException(int hr, System.String source, System.String helpFile, int helpContext) : base(hr, "Operation completed successfully")
        {
            // Assigned again after the base constructor, which received only the default message.
            this.hr = hr;
            m_source = source;
            m_helpFile = helpFile;
            m_helpContext = helpContext;
            if ((hr & 0x80000000) != 0)
                throw new java.lang.IllegalArgumentException();
        }
        /// <summary>
        /// The base sees only the description, so hr and the help details are set afterwards; the
        /// check then runs on the stored hr and can still throw.
        /// </summary>
        public ComSuccessException(int hr, System.String description, System.String source, System.String helpFile, int helpContext) : base(description)
        {
            this.hr = hr;
            m_source = source;
            m_helpFile = helpFile;
            m_helpContext = helpContext;
            if ((hr & 0x80000000) != 0)
                throw new java.lang.IllegalArgumentException();
        }
        public ComSuccessException(int hr, System.String description, System.String source, System.String helpFile, int helpContext, System.Exception inner) : base(description, inner)
        {
            this.hr = hr;
            m_source = source;
            m_helpFile = helpFile;
            m_helpContext = helpContext;
            if ((hr & 0x80000000) != 0)
                throw new java.lang.IllegalArgumentException();
        }
        /// <summary>
        /// Without an hr argument the code 1 is used and no check is needed.
        /// </summary>
        public ComSuccessException() : base("Operation completed successfully")
        {
            hr = 1;
        }
        public ComSuccessException(System.String message) : base(message)
        {
            hr = 1;
        }
        public ComSuccessException(System.String s, System.Exception inner) : base(s, inner)
        {
            hr = 1;
        }
        /// <summary>
        /// Restores state from serialized data without the sign check.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x4)]
        public ComSuccessException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
