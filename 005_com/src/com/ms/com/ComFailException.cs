using System;
using System.Runtime.Serialization;
using com.ms.dll;
using System.Security.Permissions;
using com.ms.vjsharp;

namespace com.ms.com
{
	[Serializable]	[PermissionSet(SecurityAction.LinkDemand,Name="FullTrust")]	[PermissionSet(SecurityAction.InheritanceDemand,Name="FullTrust")]	public class ComFailException : ComException
	{
		/// <summary>
		/// E_FAIL, the generic failure code used by the constructors that take no hr.
		/// </summary>
		private const int defaultHR = unchecked((int)(0x80004005));
		private const long serialVersionUID = 4758925642435357361L;
		
		/// <summary>Constructs a <code>throwable</code> with the specified
		/// hresult, which must be a failure-indicating (high bit is set).
		/// </summary>
		/// <param name="hr"> the error return code where the low 15 bits are the Win32 system error code,
		/// and the high bit is the bit flag indicating whether the error is failure.
		/// </param>
		/// <exception cref="java.lang.IllegalArgumentException">if hresult high bit, which indicates failure, is not set.
		/// </exception>
		public ComFailException(int hr) : base(hr)
		{
			// Requires the sign bit, which marks failure. For example, 0x80004005 passes and 0 or
			// 1 throws IllegalArgumentException. The check runs after the base constructor, so a
			// rejected hr is never kept.
			if ((unchecked((System.Int32) ((long) (hr & 0x80000000)))) == 0)
				throw new java.lang.IllegalArgumentException();
		}
		
		/// <summary>Constructs a <code>throwable</code> with the specified hresult and
		/// description, which must be a failure-indicating (high bit set).
		/// </summary>
		/// <param name="hr"> the error return code where the low 15 bits are the Win32 system error code,
		/// and the high bit is the bit flag indicating whether the error is failure.
		/// </param>
		/// <param name="message">description of exception message.
		/// </param>
		/// <exception cref="java.lang.IllegalArgumentException">if hresult high bit, which indicates failure, is not set.
		/// </exception>
		public ComFailException(int hr, System.String message) : base(hr, message)
		{
			if ((unchecked((System.Int32) ((long) (hr & 0x80000000)))) == 0)
				throw new java.lang.IllegalArgumentException();
		}
		
		/// <summary>Constructs a <code>throwable</code> with the specified hresult, s,
		/// help file, and help context.
		/// </summary>
		/// <param name="hr">the hresult, which must be failure-indicating
		/// (high bit is set). 
		/// The low 15 bits are the Win32 system error code, and the high
		/// bit is the bit flag indicating whether the error is failure.
		/// </param>
		/// <param name="source">the Auto ActiveX component source where
		/// this error occured. (OLE Automation)
		/// </param>
		/// <param name="helpFile">the full path of the help file. 
		/// (OLE Automation)
		/// </param>
		/// <param name="helpContext">the number, if any, of the help topic.
		/// (OLE Automation)
		/// </param>
		/// <exception cref="java.lang.IllegalArgumentException">if hresult high bit, which indicates failure, is not set.
		/// </exception>
		public ComFailException(int hr, System.String source, System.String helpFile, int helpContext) : base(hr)
		{
			// The base constructor used here does not format a message, so this exception's
			// message stays empty apart from the hex prefix.
			this.hr = hr;
			
			this.m_source = source;
			this.m_helpFile = helpFile;
			this.m_helpContext = helpContext;
			if ((unchecked((System.Int32) ((long) (hr & 0x80000000)))) == 0)
				throw new java.lang.IllegalArgumentException();
		}
		
		/// <summary>Constructs a throwable with the specified hresult, description, src, help file,
		/// and help context.
		/// </summary>
		/// <param name="hr">the hresult, which must be failure-indicating
		/// (high bit is set). 
		/// The low 15 bits are the Win32 system error code, and the high
		/// bit is the bit flag indicating whether the error is failure.
		/// </param>
		/// <param name="description">description of exception message.
		/// </param>
		/// <param name="source">the Auto ActiveX component source where
		/// this error occured. (OLE Automation)
		/// </param>
		/// <param name="helpFile">the full path of the help file. 
		/// (OLE Automation)
		/// </param>
		/// <param name="helpContext">the number, if any, of the help topic. 
		/// (OLE Automation)
		/// <exception cref="java.lang.IllegalArgumentException">if hresult high bit, which indicates failure, is not set.
		/// </exception>
		/// </param>
		public ComFailException(int hr, System.String description, System.String source, System.String helpFile, int helpContext) : base(description)
		{
			this.hr = hr;
			
			this.m_source = source;
			this.m_helpFile = helpFile;
			this.m_helpContext = helpContext;
			if ((unchecked((System.Int32) ((long) (hr & 0x80000000)))) == 0)
				throw new java.lang.IllegalArgumentException();
		}
		
		/// <summary>Constructs a throwable with the specified hresult, description, exception, src, help file,
		/// and help context.
		/// </summary>
		/// <param name="hr">the hresult, which must be failure-indicating
		/// (high bit is set). 
		/// The low 15 bits are the Win32 system error code, and the high
		/// bit is the bit flag indicating whether the error is failure.
		/// </param>
		/// <param name="description">description of exception message.
		/// </param>
		/// <param name="inner">inner exception.
		/// </param>
		/// <param name="source">the Auto ActiveX component source where
		/// this error occured. (OLE Automation)
		/// </param>
		/// <param name="helpFile">the full path of the help file. 
		/// (OLE Automation)
		/// </param>
		/// <param name="helpContext">the number, if any, of the help topic. 
		/// (OLE Automation)
		/// <exception cref="java.lang.IllegalArgumentException">if hresult high bit, which indicates failure, is not set.
		/// </exception>
		/// </param>
		public ComFailException(int hr, System.String description, System.String source, System.String helpFile, int helpContext, System.Exception inner) : base(description, inner)
		{
			this.hr = hr;
			
			this.m_source = source;
			this.m_helpFile = helpFile;
			this.m_helpContext = helpContext;
			if ((unchecked((System.Int32) ((long) (hr & 0x80000000)))) == 0)
				throw new java.lang.IllegalArgumentException();
		}
		
		/// <summary>Constructs a <code>throwable</code> with the specified message and inner exception.
		/// Hresult will default to 0x80004005 (E_FAIL).
		/// </summary>
		public ComFailException(System.String s, System.Exception inner) : base(s, inner)
		{
			hr = defaultHR;
		}
		
		/// <summary>Constructs a <code>throwable</code> with no specified description.
		/// Hresult will default to 0x80004005 (E_FAIL)
		/// </summary>
		public ComFailException() : base()
		{
			hr = defaultHR;
		}
		
		/// <summary>Constructs a <code>throwable</code> with the specified description.
		/// Hresult will default to 0x80004005 (E_FAIL).
		/// </summary>
		/// <param name="message">description of exception message.
		/// </param>
		public ComFailException(System.String message) : base(message)
		{
			hr = defaultHR;
		}

		/// <summary>
		/// The hr here comes from the managed exception and is not checked for the failure bit.
		/// </summary>
		public ComFailException(System.Exception sysexception) : base(sysexception)
		{
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public ComFailException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
