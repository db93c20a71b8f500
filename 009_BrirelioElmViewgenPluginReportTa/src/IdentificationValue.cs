using System;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax
{
    /// <summary>
    /// Holds an identifier number read from a certificate as an int. It converts between the int
    /// and a big-endian byte array.
    /// </summary>
    public class IdentificationValue
    {
        /// <summary>
        /// initialize Value Object
        /// </summary>
        /// <param name="bytearray">byte array from unique number as it comes from the certificate</param>
        public IdentificationValue(byte[] bytearray) {
            // The bytes are read as big-endian. An array longer than four bytes keeps only its
            // last four, because earlier bytes are shifted out of the int.
            this.value = getIntFromByteArray(bytearray);
        }

        /// <summary>
        /// intialize value object
        /// </summary>
        public IdentificationValue(int newInt){
            this.value = newInt;
        }

        /// <summary>
        /// returns the value that the unique byte array has
        /// </summary>
        public virtual int Value
        {
            get { return value; }
        }

        private readonly int value;
        
        /// <summary>
        /// translate a byte [] to int representation
        /// </summary>
        private static int getIntFromByteArray(byte[] ba) {
            // Example: {0x01, 0x02} gives (1 << 8) + 2 = 258. An empty array gives 0.
            int res = 0;
            for (int i = 0; i < ba.Length; i++)
            {
                if (ba[i] < 0) // check whether sign bit is set
                {
                    // convert to unsigned byte
                    res += (int)ba[i] + 256;
                }
                else
                {
                    res += (int)ba[i];
                }
                // shift bytes 
                if (i < ba.Length - 1)
                {
                    res = res << 8;
                }
            }
            return res;
        }

        /// <summary>
        /// translate a int value to byte array
        /// </summary>
        private static byte[] getIntToByteArray(int value, int length)
        {
            // Writes big-endian, with the most significant byte first. Example: 258 with length 2
            // gives {0x01, 0x02}. A length below four drops the high bytes.
            byte[] res = new byte[length];
            int i = 0;
            int bitShift = (length - 1) * 8;
            while (i < length)
            {
                res[i] = bitShift >= 32 ? (byte)0 : (byte)((0xFF) & (value >> (bitShift)));
                i++;
                bitShift -= 8;
            }
            return res;
        }

        /// <summary>
        /// returns the int value
        /// </summary>
        public virtual int intValue()
        {
            return value;
        }

        /// <summary>
        /// construct byte array 
        /// </summary>
       public virtual byte[] toByteArray(int length)
        {
            return getIntToByteArray(value, length);
        }
    }
}
