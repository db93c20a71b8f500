/*
 * Holds the description of a SAX input: public and system identifiers, a byte stream, an encoding
 * and a character stream, set through constructors or setters and read back unchanged.
 * SAXException optionally wraps another exception and uses it for its message and text, and its
 * subclasses add only constructors. SAXParseException also records identifiers and a line and
 * column taken from a Locator, using -1 when none is given. ToString and MemberwiseClone go
 * through the ObjectImpl helpers before, or instead of, the base behavior.
 */
using System;
namespace org.xml.sax
{
	using InputStream = java.io.InputStream;
	using Reader = java.io.Reader;
public class InputSource
{
	public InputSource()
	{
	}
	/// <summary>
	/// Each convenience constructor sets just one source field and leaves the rest null.
	/// </summary>
	public InputSource(string systemId)
	{
		setSystemId(systemId);
	}
	public InputSource(InputStream byteStream)
	{
		setByteStream(byteStream);
	}
	public InputSource(Reader characterStream)
	{
		setCharacterStream(characterStream);
	}
	public virtual void setPublicId(string publicId)
	{
		this.publicId = publicId;
	}
	public virtual string getPublicId()
	{
		return publicId;
	}
	public virtual void setSystemId(string systemId)
	{
		this.systemId = systemId;
	}
	public virtual string getSystemId()
	{
		return systemId;
	}
	public virtual void setByteStream(InputStream byteStream)
	{
		this.byteStream = byteStream;
	}
	public virtual InputStream getByteStream()
	{
		return byteStream;
	}
	public virtual void setEncoding(string encoding)
	{
		this.encoding = encoding;
	}
	public virtual string getEncoding()
	{
		return encoding;
	}
	public virtual void setCharacterStream(Reader characterStream)
	{
		this.characterStream = characterStream;
	}
	public virtual Reader getCharacterStream()
	{
		return characterStream;
	}
	public override string ToString() // DERIVE FROM: Object
	{
		return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
	}
	/// <exception cref="java.lang.CloneNotSupportedException">
	/// </exception>
	public virtual object MemberwiseClone() // DERIVE FROM: Object
	{
		// The ObjectImpl clone helper runs first, and may throw CloneNotSupportedException, before
		// the shallow copy is made by base.MemberwiseClone.
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	private string publicId;
	private string systemId;
	private InputStream byteStream;
	private string encoding;
	private Reader characterStream;
} // end of class InputSource
}
namespace org.xml.sax
{
using System;
public class SAXException : java.lang.Exception
{
	/// <exception cref="java.lang.CloneNotSupportedException">
	/// </exception>
	public override object MemberwiseClone() // DERIVE FROM: Exception
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
	public SAXException(string message) : base(message)
	{
		exception = null;
	}
	/// <summary>
	/// With no message given, the base message is left at its default, and getMessage may then fall
	/// back to the wrapped exception.
	/// </summary>
	public SAXException(java.lang.Exception e)
	{
		exception = e;
	}
	public SAXException(string message, java.lang.Exception e) : base(message)
	{
		exception = e;
	}
	/// <summary>
	/// The wrapped exception's message is used only when this exception's own message is null.
	/// </summary>
	public override string getMessage() // DERIVE FROM: Exception
	{
		string message = base.getMessage();
		if (message == null && exception != null)
		{
			return exception.getMessage();
		}
		else
		{
			return message;
		}
	}
	public virtual java.lang.Exception getException()
	{
		return exception;
	}
	/// <summary>
	/// When an exception is wrapped, its text replaces this exception's text completely.
	/// </summary>
	public override string ToString() // DERIVE FROM: Exception
	{
		if (exception != null)
		{
			return exception.ToString();
		}
		else
		{
			return base.ToString();
		}
	}
	private java.lang.Exception exception;
} // end of class SAXException
}
namespace org.xml.sax
{
using System;
public class SAXNotRecognizedException : SAXException
{
	public SAXNotRecognizedException(string message) : base(message)
	{
	}
}
}
namespace org.xml.sax
{
using System;
public class SAXNotSupportedException : SAXException
{
	public SAXNotSupportedException(string message) : base(message)
	{
	}
}
}
namespace org.xml.sax
{
using System;
public class SAXParseException : SAXException
{
	/// <summary>
	/// A null locator leaves both identifiers null and both positions at -1.
	/// </summary>
	public SAXParseException(string message, Locator locator) : base(message)
	{
		if (locator != null)
		{
			init(locator.getPublicId(), locator.getSystemId(), locator.getLineNumber(), locator.getColumnNumber());
		}
		else
		{
			init(null, null, -1, -1);
		}
	}
	public SAXParseException(string message, Locator locator, java.lang.Exception e) : base(message, e)
	{
		if (locator != null)
		{
			init(locator.getPublicId(), locator.getSystemId(), locator.getLineNumber(), locator.getColumnNumber());
		}
		else
		{
			init(null, null, -1, -1);
		}
	}
	public SAXParseException(string message, string publicId, string systemId, int lineNumber, int columnNumber) : base(message)
	{
		init(publicId, systemId, lineNumber, columnNumber);
	}
	public SAXParseException(string message, string publicId, string systemId, int lineNumber, int columnNumber, java.lang.Exception e) : base(message, e)
	{
		init(publicId, systemId, lineNumber, columnNumber);
	}
	/// <summary>
	/// Shared by all four constructors, so every position field is set whichever one is used.
	/// </summary>
	private void init(string publicId, string systemId, int lineNumber, int columnNumber)
	{
		this.publicId = publicId;
		this.systemId = systemId;
		this.lineNumber = lineNumber;
		this.columnNumber = columnNumber;
	}
	public virtual string getPublicId()
	{
		return publicId;
	}
	public virtual string getSystemId()
	{
		return systemId;
	}
	public virtual int getLineNumber()
	{
		return lineNumber;
	}
	public virtual int getColumnNumber()
	{
		return columnNumber;
	}
	private string publicId;
	private string systemId;
	private int lineNumber;
	private int columnNumber;
} // end of class SAXParseException
}
