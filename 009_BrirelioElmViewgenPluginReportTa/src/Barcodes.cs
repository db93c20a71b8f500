using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax {
/// <summary>
/// Holds the images for one person, one per tax salary and one per tax annuity, in document order.
/// </summary>
public class BarcodeImages {
	public readonly List<Image> TaxAnnuityImages;
	public readonly List<Image> TaxSalaryImages;

	public BarcodeImages() {
        TaxSalaryImages = new List<Image>();
        TaxAnnuityImages = new List<Image>();
	}

	/// <summary>
	/// The counts only preallocate capacity; the lists start empty.
	/// </summary>
	public BarcodeImages(int salaries, int annuities) {
        TaxSalaryImages = new List<Image>(salaries);
        TaxAnnuityImages = new List<Image>(annuities);
	}
}

/// <summary>
/// Holds one BarcodeImages per processed person; an entry is null for an index that produced
/// nothing.
/// </summary>
public class Persons {
    public readonly List<BarcodeImages> Barcodes;

    public Persons() {
        Barcodes = new List<BarcodeImages>();
    }

    public Persons(int persons) {
        Barcodes = new List<BarcodeImages>(persons);
    }
}
}//

//-----------------------------------------------------------------------//

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax {

	/// <summary>
	/// Holds a payload with a 10-byte header in front of it: 4 bytes of id, 1 control byte, 3 bytes
	/// of length, then the current symbol number and the total symbol count.
	/// </summary>
	public class BarcodeSymbol {
		
		// contains the byte array with the data that should be transformed to a barcode
		protected internal byte[] data = null;
		// contains the current symbol number
		protected internal int currentSymbol = 1;
		// contains the total number of symbols of that barcode
		protected internal int numberOfSymbols = 1;
		// the control byte "z" for zip encryption or "d" for deflate enctription
		protected internal int compressionType = 122;

		// the unic barcode id.
		protected internal BarcodeID id = null;
		
		// defining some static global variables	
		public const int SYMBOL_DATA_SIZE = 915;
		/// <summary>
		/// 925 = 915 data bytes + 10 header bytes.
		/// </summary>
		public const int SYMBOL_SIZE = 925;		
		public const int SYMBOL_ID_SIZE = 4;
		public const int SYMBOL_SYMBOL_SIZE = 4;
		public const int SYMBOL_PAGEDESCRIPTION_SIZE = 1;
		public const int SYMBOL_PAGENUMBERDESCRIPTION_SIZE = 1;	

		/// <summary>
		/// Constructor for this class
		/// </summary> 
		/// <param name="bytes">Defines the data that should be transformed in a string.</param> 
		public BarcodeSymbol(byte[] bytes, char compressiontype)
			: this(bytes, 0, bytes.Length, new BarcodeID(), 1, 1, compressiontype)
		{	
		}
		
		/// <summary>
		/// Constructor for this class
		/// </summary> 
		/// <param name="bytes">Defines the data byte array that should be transformed in a string.</param> 
		/// <param name="offset">Defines the startposition in the byte array.</param>
		/// <param name="length">Defines the length of the byte array in this case of data array.</param>
		public BarcodeSymbol(byte[] bytes, int offset, int length, BarcodeID id, int symbol, int numberofsymbols, char compressiontype) {
			this.id = id;
			currentSymbol = symbol;
			numberOfSymbols = numberofsymbols;
			// This field is written to the header as the control byte.
			compressionType = compressiontype;

			// copy the entire bytearray to local variable
			copyData(bytes, offset, length);	
		}

		/// <summary>
		/// This method reads the local variable data.
		/// </summary>
		/// <returns>The local byte array data</returns> 
		public byte[] Data {
			get { 
				return data;
			}
		}
		#region Helpmethods

		/// <summary>
		/// This method copy the local variable data to a bytearray.
		/// </summary>
		/// <param name="bytes">The destination byte array.</param> 
		/// <param name="offset">The start position for data copying in the local variable data.</param>
		/// <param name="length">The length of the data byte array in the local variable.</param>
		/// <returns>A copied bytearray</returns> 
		protected internal static byte[] copy(byte[] bytes, int offset, int length) {
			byte []cbytes = new byte[length];
			
			for(int i=0; i<length; i++) {
				cbytes[i] = bytes[offset+i];
			}
			return cbytes;
		}

		/// <summary>
		/// This method copy parameter bytes to global variable data. Also it sets the 
		/// control bytes in the byte array (see generatecontrolbytes)
		/// </summary>
		/// <param name="bytes">The source byte array</param>
		/// <param name="offset">The start position for data copying in the local variable data.</param>
		/// <param name="length">The length of the data byte array in the local variable.</param>
		protected internal void copyData(byte[] bytes, int offset, int length) {
			// The first 10 bytes are the header and the payload starts at index 10. Example: 800
			// bytes of data give a 810-byte array.
			data = new byte [length + 10];
			generateControlBytes(length);
		
			for(int i=0; i<length; i++) {
				data[i+10] = bytes[offset+i];
			}	
		}

		/// <summary>
		/// This method generate a 10 byte sequence as following:
		///	    - 4 byte: ID generated over the time stamp
		///     - 1 byte: the control byte (122 = ZIP compression)
		///	    - 3 byte: the length of the following data
		///     - 1 byte: the number of the current symbol
		///	    - 1 byte: the total number of the symbols
		/// </summary>
		/// <param name="length">The length of the data in the barcode</param>
		public void generateControlBytes(int length) {
			// Sets bytes 0 to 8 to '0' before the header fields overwrite them.
			initHeaderSpace();
			
			// copy the id bytes to the byte array         
			int position=0;
			for(; position<SYMBOL_ID_SIZE; position++) {
				data[position] = id.ID[position];
			}
			
			// set the control byte, 122 symbolize the use of zip compression, 100 deflate
			data[4] = (byte) compressionType;
			position++;
			
			// calculate the length of the data 
			IdentificationValue idv = new IdentificationValue(length);
			// The length takes 3 bytes, which is enough for any payload within one symbol.
			byte[] lenarray = idv.toByteArray(3);
			for(int i=0; i<3; i++) {
				data[position+i] = lenarray[i];
			}
			position += 3;
			
			// set the current symbol number (1 byte)
			data[position++] = new IdentificationValue(currentSymbol).toByteArray(1)[0];
			
			// set the number of symbols (1 byte)
			data[position] = new IdentificationValue(numberOfSymbols).toByteArray(1)[0];
		}

		/// <summary>
		/// This function calculates the number of symbols with regard to the length of the data array
		/// </summary>
		/// <param name="length">The length of the data byte array</param>
		/// <returns>The number of needed symbols</returns>
		protected internal static int getNumberOfSymbols(int length) {
			// This is a ceiling division. Example: 1000 bytes give 1000/915 = 1, plus 1 for the
			// remainder, so 2 symbols.
			int numberOfSymbols = length / SYMBOL_DATA_SIZE;
			
			if(length % SYMBOL_DATA_SIZE > 0) {
				numberOfSymbols++;
			}		
			return numberOfSymbols;
		}
		
		/// <summary>
		/// This function initializes the local byte array data with '0's
		/// </summary>
		protected internal void initHeaderSpace() {
			for(int i=0; i<9; i++) {
				data[i] = (byte) '0';  
			}
		}
		#endregion
	}
}//

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax {
	public class BarcodeID {
		protected internal IdentificationValue id = null;
              
		public BarcodeID()
		{
			// The id comes from the clock ticks narrowed to int, so two symbols built within the
			// same tick get the same id.
			id = new IdentificationValue((int)System.DateTime.Now.Ticks);
		}

		public virtual byte[] ID
		{ 
			get { 
				return id.toByteArray(4);
			}
		}

		public override string ToString()
		{
			return Convert.ToString(id.intValue());
		}
	}
}//
