using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Runtime.Serialization;
using com.ms.vjsharp;
using com.ms.dll;
using com.ms.win32;
using System.Security.Permissions;

namespace com.ms.com
{
	/// <summary>
	/// Base class for COM errors. It carries the HRESULT and the OLE Automation source, help file
	/// and help context. The class is abstract, so callers throw one of its subclasses.
	/// </summary>
	[Serializable]	[PermissionSet(SecurityAction.LinkDemand,Name="FullTrust")]	[PermissionSet(SecurityAction.InheritanceDemand,Name="FullTrust")]	public abstract class ComException : java.lang.RuntimeException
	{
		[EditorBrowsable(EditorBrowsableState.Never)]		[DllImport("kernel32", EntryPoint="FormatMessage", CharSet=CharSet.Unicode)]
		[global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int FormatMessageNative(int dwFlags, int psrc, int dwMessageId, int dwLanguageId, System.Text.StringBuilder lpBuffer, int nSize, [In] [Out] int[] Arguments);
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public int hr;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public System.String m_source;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public System.String m_helpFile;
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public int m_helpContext;
		private const long serialVersionUID = -1194474358384050332L;
		
		/// <summary>
		/// Builds a readable message from the system message table. If FormatMessage returns 0 (not
		/// found), it falls back to a resource template with the code in hex.
		/// </summary>
		private static System.String HRToString(int errorcode)
		{
			java.lang.StringBuffer msgbuffer = new java.lang.StringBuffer(2000);
			// FormatMessage has return type of int
			int rtn = FormatMessage(4096 /* FORMAT_MESSAGE_FROM_SYSTEM */, 0, errorcode, 0x800 /* MAKELANGID(LANG_NEUTRAL,SUBLANG_DEFAULT) */, msgbuffer, msgbuffer.capacity(), null);
			if (rtn == 0)
			{
				System.String message = VJSlibString.getString(10072);
				message = message.Replace(VJSlibConsts.getString(2423), java.lang.Integer.toHexString(errorcode));
				return message;
			}
			// The hex code is placed before the system text. The buffer's capacity of 2000
			// characters limits the text FormatMessage can write.
			return (VJSlibConsts.getString(1887) + java.lang.Integer.toHexString(errorcode) + VJSlibConsts.getString(1888) + msgbuffer);
		}
		// stub that marshals the FormatMessage buffer from a java string buffer to a .net string builder
		[System.Diagnostics.DebuggerHidden][global::com.ms.vjsharp.cor.JavaFlags(266)]
		[global::com.ms.vjsharp.cor.PInvokeHelperName("FormatMessage<PInvokeHelper>kernel32")]
		private static int FormatMessage(int dwFlags, int psrc, int dwMessageId, int dwLanguageId, java.lang.StringBuffer lpBuffer, int nSize, [In][Out] int[] Arguments) 
		{ return FormatMessageNative(dwFlags,psrc,dwMessageId,dwLanguageId,global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer),nSize,Arguments);}
	
		/// <summary>Constructs a throwable with the specified hresult and an empty message.
		/// </summary>
		/// <param name="hr"> the error return code where the low 15 bits are the Win32 system error code,
		/// and the high bit is the bit flag indicating whether the error is failure.
		/// </param>
		public ComException(int hr) : base("")
		{
			// These constructors store hr without checking its failure bit. Subclasses that need a
			// failure code must check it themselves.
			this.hr = hr;
		}
		
		/// <summary>Constructs a throwable with the specified hresult and description.
		/// </summary>
		/// <param name="hr"> the error return code where the low 15 bits are the Win32 system error code,
		/// and the high bit is the bit flag indicating whether the error is failure.
		/// </param>
		/// <param name="description">description of exception message.
		/// </param>
		public ComException(int hr, System.String description) : base(description)
		{
			this.hr = hr;
		}
		
		/// <summary>Constructs a throwable with the specified message and inner exception.
		/// </summary>
		/// <param name="s">exception message.
		/// </param>
		/// <param name="inner">inner exception
		/// </param>
		public ComException(System.String s, System.Exception inner) : base(s, inner)
		{
		}
		
		/// <summary>Constructs a throwable with the specified hresult, src, help file, and help context.
		/// The message is constructed automatically by the ComException class.
		/// </summary>
		/// <param name="hr"> the error return code where the low 15 bits are the Win32 system error code,
		/// and the high bit is the bit flag indicating whether the error is failure.
		/// </param>
		/// <param name="source">the error source (OLE Automation)
		/// </param>
		/// <param name="helpFile">the full path of the help file.
		/// </param>
		/// <param name="helpContext">the number, if any, of the help topic.
		/// </param>
		public ComException(int hr, System.String source, System.String helpFile, int helpContext) : base(HRToString(hr))
		{
			// The message comes from HRToString and is computed before the fields are set, because
			// it is passed to the base constructor.
			this.hr = hr;
			this.m_source = source;
			this.m_helpFile = helpFile;
			this.m_helpContext = helpContext;
		}
		
		/// <summary>Constructs a throwable with the specified hresult, description, src, help file, and
		/// help context.
		/// </summary>
		/// <param name="hr"> the error return code where the low 15 bits are the Win32 system error code,
		/// and the high bit is the bit flag indicating whether the error is failure.
		/// </param>
		/// <param name="description">description of exception message.
		/// </param>
		/// <param name="source">the error source (OLE Automation)
		/// </param>
		/// <param name="helpFile">the full path of the help file.
		/// </param>
		/// <param name="helpContext">the number, if any, of the help topic.
		/// </param>
		public ComException(int hr, System.String description, System.String source, System.String helpFile, int helpContext) : base(description)
		{
			this.hr = hr;
			this.m_source = source;
			this.m_helpFile = helpFile;
			this.m_helpContext = helpContext;
		}
		

		public ComException(int hr, System.String description, System.String source, System.String helpFile, int helpContext, System.Exception inner) : base(description, inner)
		{
			this.hr = hr;
			this.m_source = source;
			this.m_helpFile = helpFile;
			this.m_helpContext = helpContext;
		}
		
		/// <summary>Constructs a throwable with no description.
		/// </summary>
		public ComException() : base()
		{
			
		}

		/// <summary>Constructs a throwable with the specified description.
		/// </summary>
		/// <param name="description">description of exception message.
		/// </param>
		public ComException(System.String description) : base(description)
		{
			
		}

		/// <summary>
		/// Takes the HRESULT and help link from a managed exception. Reading Source may throw, so
		/// any failure is mapped to an empty source.
		/// </summary>
		public ComException(System.Exception sysexception) : base(sysexception.Message)
		{
			hr = Marshal.GetHRForException(sysexception);
			m_helpFile = sysexception.HelpLink;
			try
			{
				m_source = (sysexception.Source != null)?sysexception.Source:"";
					
			}
			catch (System.Exception)
			{
				m_source = "";
			}			
		}
		
		/// <summary>Gets the hresult, the error return code where the low 15 bits are the
		/// Win32 system error code, and the high bit is the bit flag indicating whether
		/// the error is failure.
		/// </summary>
		/// <returns> exception hresult value.
		/// </returns>
		virtual public int getHResult()
		{
			return hr;
		}
		
		/// <summary>Gets the source application or design that generated the exception.
		/// </summary>
		/// <returns> exception source application or design string.
		/// </returns>
		virtual public System.String getSource()
		{
			return m_source;
		}
		
		/// <summary>Gets the full path to the help file containing the information about
		/// the exception (from OLE automation).
		/// </summary>
		/// <returns> exception help file full path as a string.
		/// </returns>
		virtual public System.String getHelpFile()
		{
			return m_helpFile;
		}
		
		/// <summary>Gets the topic number for the exception in the associated help file (from
		/// OLE automation).
		/// </summary>
		/// <returns> topic number as an integer.
		/// </returns>
		virtual public int getHelpContext()
		{
			return m_helpContext;
		}
		
		/// <summary>Gets a textual description of the ComException being thrown.
		/// </summary>
		/// <returns> description string.
		/// </returns>
		public override System.String getMessage()
		{
			// Every message starts with the HRESULT in hex. getMessage adds that prefix, so the
			// description passed to the constructors should not include it.
			return __getHexString(hr) + base.getMessage();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(26)]
		private static System.String __getHexString(int hResult)
		{
			return VJSlibConsts.getString(1889) + java.lang.Integer.toHexString(hResult) + VJSlibConsts.getString(1890);
		}
		
		/// <summary> Serializes a <code>ComException</code> object into serialization context
		/// <code>SerializationInfo</code>.
		/// </summary>
		/// <param name="info">the serialization info record which contains all the serialized data.
		/// </param>
		/// <param name="context">the serialization stream context record.
		/// </param>
		public override void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			
			// The field names added here must match the keys read back in the serialization
			// constructor below.
			base.GetObjectData(info, context);
			info.AddValue("hr", hr);
			info.AddValue("m_source", m_source);
			info.AddValue("m_helpFile", m_helpFile);
			info.AddValue("m_helpContext", m_helpContext);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4)]
		public ComException(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			hr = info.GetInt32("hr");
			m_source = info.GetString("m_source");
			m_helpFile = info.GetString("m_helpFile");
			m_helpContext = info.GetInt32("m_helpContext");
		}
	}
}
