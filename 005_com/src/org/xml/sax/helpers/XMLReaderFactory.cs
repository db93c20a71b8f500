namespace org.xml.sax.helpers
{
    using System;
    
    /// <summary>
    /// Java factory class for creating XMLReaders.  
    /// <para>This class is used exclusively for creating XMLReader objects.</para> 
    /// </summary>
    public sealed partial class XMLReaderFactory 
    {
        /// <summary>
        /// Private constructor.
        /// </summary>
        private XMLReaderFactory() : base()
        {
        }
    
        /// <summary>
        /// The name of the property to find the name of the XMLReader implementation class.
        /// </summary>
        private const String property = "org.xml.sax.driver";

        /// <summary>
        /// Create a new XMLReader of a particular class.
        /// </summary>
        /// <param name="className">The name of the class to use to create the XMLReader.</param>
        /// <exception cref="SAXException">
        /// </exception>
        public static XMLReader createXMLReader(String className)
        {
            // The class loader and the name are passed unchanged; any checking of className
            // happens inside loadClass.
            return loadClass(NewInstance.getClassLoader(), className);
        }

        /// <exception cref="java.lang.CloneNotSupportedException">
        /// </exception>
        public object MemberwiseClone()
        {
            // The result of ObjectImpl.clone is discarded. The returned copy is the shallow one
            // from MemberwiseClone.
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            // Delegates to ObjectImpl.jloToString instead of the .NET default type name.
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}  // namespace org.xml.sax.helpers
