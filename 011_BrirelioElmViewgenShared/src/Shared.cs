/*
 * Shared helpers for viewgen tools: mapping option values to drawing image formats and language
 * values, an XmlDocument subclass that loads salary declaration XML and detects its schema
 * version, a console logger built on the avalon logger base, and a plugin base class.
 * ViewgenDocument.Version is detected on first read and then cached. The four element queries call
 * it to choose their namespace, so they only find elements once a known container namespace has
 * matched.
 */
using System;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Drawing.Imaging;

namespace Brirelio.Elm.Viewgen.Shared
{
  public class OptionsUtils
  {
    public static ImageFormat ConvertFromImgFormat(ImgFormat imgFormat)
    {
      switch (imgFormat)
      {
        case ImgFormat.BMP: return ImageFormat.Bmp;
        case ImgFormat.EMF: return ImageFormat.Emf;
        case ImgFormat.EXIF: return ImageFormat.Exif;
        case ImgFormat.GIF: return ImageFormat.Gif;
        case ImgFormat.PNG: return ImageFormat.Png;
        case ImgFormat.TIFF: return ImageFormat.Tiff;
        case ImgFormat.WMF: return ImageFormat.Wmf;
        // Any ImgFormat value not matched above maps to Jpeg.
        default: return ImageFormat.Jpeg;
      }
    }

    public static Language ConvertFromString(string language)
    {
      // The match ignores case under the current culture, so "fr" gives FR. A null argument
      // throws, because Equals is called on it.
      if (language.Equals(Language.DE.ToString(), StringComparison.CurrentCultureIgnoreCase))
      {
        return Language.DE;
      }
      else if (language.Equals(Language.FR.ToString(), StringComparison.CurrentCultureIgnoreCase))
      {
        return Language.FR;
      }
      else if (language.Equals(Language.IT.ToString(), StringComparison.CurrentCultureIgnoreCase))
      {
        return Language.IT;
      }
      else
      {
        // Unrecognised strings fall back to DE, the same result as an explicit "de".
        return Language.DE;
      }
    }
  }

  public class ViewgenDocument : XmlDocument
  {
    private Version _version;
    public readonly string Filename;

    public Version Version
    {
      get
      {
        // The enum's zero value means "not yet detected". If no namespace matches, _version stays
        // zero and the scan repeats on every read.
        if (_version == default(Version))
        {
          var values = Enum.GetValues(typeof(Version));
          // Versions are tried in the order Enum.GetValues returns them. The first one whose
          // container namespace holds a SalaryDeclaration element wins, and versions with a null
          // namespace are skipped.
          foreach (Version v in values)
          {
            var ns = VersionUtils.GetSalaryDeclarationContainerNS(v);
            if (ns != null)
            {
              if (this.GetElementsByTagName("SalaryDeclaration", ns).Count > 0)
              {
                _version = v;
                break;
              }
            }
          }
        }
        return _version;
      }
    }

    public XmlNodeList GetPersons()
    {
      var ns = VersionUtils.GetSalaryDeclarationNS(this.Version);
      return this.GetElementsByTagName("Person", ns);
    }
    public int GetNumberOfPersons()
    {
      var ns = VersionUtils.GetSalaryDeclarationNS(this.Version);
      return this.GetElementsByTagName("Person", ns).Count;
    }
    public int GetNumberOfTaxSalaries()
    {
      var ns = VersionUtils.GetSalaryDeclarationNS(this.Version);
      // Tax annuities count as tax salaries here, so 3 TaxSalary plus 1 TaxAnnuity elements give
      // 4.
      return this.GetElementsByTagName("TaxSalary", ns).Count + this.GetElementsByTagName("TaxAnnuity", ns).Count;
    }
    public XmlElement GetCompany()
    {
      var ns = VersionUtils.GetSalaryDeclarationNS(this.Version);
      // The XmlNodeList indexer returns null when the list is empty, so this returns null when no
      // Company element exists.
      return (XmlElement)this.GetElementsByTagName("Company", ns)[0];
    }
    public System.Xml.XmlReader GetXmlReader()
    {
      // Reparses OuterXml, so the reader sees in-memory edits. The null resolver keeps external
      // resources from being fetched while reading.
      return new XmlTextReader(new StringReader(OuterXml)) { XmlResolver = null };
    }

    public ViewgenDocument(Stream inStream)
    {
      // Both settings must come before Load to affect parsing: whitespace nodes are kept, and
      // external DTDs and entities are not resolved.
      this.PreserveWhitespace = true;
      this.XmlResolver = null;
      Load(inStream);
    }
    public ViewgenDocument(string filename)
    {
      this.PreserveWhitespace = true;
      this.XmlResolver = null;
      Load(filename);
      // Only this constructor sets Filename; documents built any other way leave it null.
      this.Filename = filename;
    }
    public ViewgenDocument(TextReader txtReader)
    {
      this.PreserveWhitespace = true;
      this.XmlResolver = null;
      Load(txtReader);
    }
    public ViewgenDocument(XmlReader xmlReader)
    {
      this.PreserveWhitespace = true;
      this.XmlResolver = null;
      Load(xmlReader);
    }
    protected ViewgenDocument()
    {
      // Default constructor
      this.PreserveWhitespace = true;
      this.XmlResolver = null;
    }
  }

  public class ConsoleLogger : org.apache.avalon.framework.logger.ConsoleLogger
  {
    public ConsoleLogger(int loggingLevel)
      : base(loggingLevel)
    {
    }
    private void Print(String message)
    {
      Console.WriteLine(message);
    }
    /// <summary>
    /// Only the throwable's message is written on a second line; its stack trace is not printed.
    /// </summary>
    private void Print(String message, java.lang.Throwable throwable)
    {
      Console.WriteLine(message);
      Console.WriteLine(throwable.getMessage());
    }

    /// <summary>
    /// Each override checks the base class's flag for its level, so messages below the configured
    /// loggingLevel are dropped.
    /// </summary>
    public override void debug(string message, java.lang.Throwable throwable)
    {
      if (isDebugEnabled())
      {
        Print(message, throwable);
      }
    }

    public override void debug(string message)
    {
      if (isDebugEnabled())
      {
        Print(message);
      }
    }

    public override void info(string message)
    {
      if (isInfoEnabled())
      {
        Print(message);
      }
    }

    public override void info(string message, java.lang.Throwable throwable)
    {
      if (isInfoEnabled())
      {
        Print(message, throwable);
      }
    }

    public override void warn(string message)
    {
      if (isWarnEnabled())
      {
        Print(message);
      }
    }

    public override void warn(string message, java.lang.Throwable throwable)
    {
      if (isWarnEnabled())
      {
        Print(message, throwable);
      }
    }

    public override void error(string message)
    {
      if (isErrorEnabled())
      {
        Print(message);
      }
    }

    public override void error(string message, java.lang.Throwable throwable)
    {
      if (isErrorEnabled())
      {
        Print(message, throwable);
      }
    }

    public override void fatalError(string message)
    {
      if (isFatalErrorEnabled())
      {
        Print(message);
      }
    }

    public override void fatalError(string message, java.lang.Throwable throwable)
    {
      if (isFatalErrorEnabled())
      {
        Print(message, throwable);
      }
    }
  }

  public abstract class AbstractPlugin : IPlugin
  {
    public abstract string GetName();
    public abstract string GetUsageString();
    public abstract Version GetSupportedVersion();
    public abstract void Invoke(ViewgenDocument vd, string[] args, TextWriter writer, ImageFormat imageFormat);

    public string GetVersion()
    {
      // GetExecutingAssembly refers to the assembly holding this base class, not a subclass's
      // assembly, so every plugin derived from it reports the same version.
      return Utils.GetVersionFromAssembly(Assembly.GetExecutingAssembly());
    }
  }
}
