/*
 * Turns one person of a validated salary document into PDF417 barcode images and writes them out
 * as image files. The person's XML goes through an embedded XSLT once for each tax salary and once
 * for each tax annuity, and the company values are passed in as stylesheet parameters. Each result
 * is zip-compressed, given the ten-byte header that BarcodeSymbol builds, and encoded by the
 * iTextSharp PDF417 writer. A salary whose zip is over the size limit is tried again in a reduced
 * form. Bitmaps taller than the limit are squeezed and reduced to one bit per pixel through GDI
 * calls, and the public overloads differ only in the range of persons they cover.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Drawing;
using System.Drawing.Imaging;
using ICSharpCode.SharpZipLib.Zip;
using Org.BouncyCastle.Crypto;
using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20051002 {//version 1
    public class BarcodeGenerator {
        /// <summary>
        /// Resource name that Xslt passes to GetManifestResourceStream the first time it is used.
        /// Changing it after that has no effect, because the compiled transform is cached in the
        /// xslt field.
        /// </summary>
        public virtual string Stylesheet {
            get {
                return "Xsl.sd20051002.reports.tax.TaxAccountingBcdTrans.xsl"; 
            }
        }

        /// <summary>
        /// Compiled once per instance from that instance's Stylesheet, so subclasses that override
        /// Stylesheet get their own transform.
        /// </summary>
        private XslCompiledTransform xslt;
        /// <summary>
        /// Compiles the stylesheet the first time it is needed. The document() function is enabled,
        /// and one resolver both supplies the stylesheet stream and resolves any import, include or
        /// document() call inside it.
        /// </summary>
        private XslCompiledTransform Xslt {
            get {
                if (xslt == null) {
                    XsltSettings settings = XsltSettings.Default;
                    settings.EnableDocumentFunction = true;
                    XmlResourceResolver resolver = new XmlResourceResolver(typeof(IPlugin));
                    xslt = new XslCompiledTransform();
                    xslt.Load(new XmlTextReader(resolver.GetManifestResourceStream(Stylesheet)), settings, resolver);
                }
                return xslt;
            }
        }
        /// <summary>
        /// Bitmaps taller than this many pixels are redrawn at exactly this height.
        /// </summary>
        private const int BARCODE_MAX_HEIGHT = 170;
        /// <summary>
        /// Largest zip size in bytes accepted for one barcode. Above it a salary is tried again in
        /// reduced form, while an annuity fails at once.
        /// </summary>
        private const int SIZE_THRESHOLD_FULL = 1090;
        /// <summary>
        /// Names of the stylesheet parameters passed with each transform, followed by their fixed
        /// values and the name of the zip entry.
        /// </summary>
        private const string BARCODETYPE = "BarcodeType";
        private const string HRRC = "Hrrc";
        private const string PARAMETER_FULL = "TaxSalary";
        private const string PARAMETER_REDUCED = "TaxSalaryReduced";
        private const string PARAMETER_TAXANNUITY = "TaxAnnuity";
        private const string PERSONINDEX = "PersonIndex";
        private const string SID = "SID";
        private const string SID_VALUE = "000";
        private const string SYSV = "SysV";
        private const string SYSV_VALUE = "001";
        private const string TAXINDEX = "TaxIndex";
        private const string UID = "Uid";
        private const string VERBOSE = "verbose";
        private const string ZIP = "Zip";
        private const string ZIPENTRY_TEXT = "txab";

        /// <summary>
        /// Last document this instance validated, so a run over all persons of one document
        /// validates it only once.
        /// </summary>
        private ViewgenDocument currentDoc;

        /// <summary>
        /// Builds every barcode for one person, counted from 1. Returns null when the document has
        /// no persons or the index is past the last one, and throws DataLengthException when a
        /// payload is still too large.
        /// </summary>
        private BarcodeImages GenerateBarcodeImages(ViewgenDocument vd, int personIndex, bool verbose) {
            if(currentDoc != vd) {
                XmlValidator.ValidateDocument(vd);
                currentDoc = vd;
            }
            // The namespace of the salary elements depends on the document version, and every
            // element lookup below uses it.
            string salaryNs = VersionUtils.GetSalaryDeclarationNS(vd.Version);
            XmlNodeList persons = vd.GetPersons();
            if(persons.Count == 0) {
                return null;
            }
            XmlElement person = (XmlElement)persons[personIndex - 1];
            if(person == null) {
                return null;
            }
            // GetElementsByTagName searches all descendants of the person, so these counts set how
            // many barcodes of each kind are made. For example, 2 salaries and 1 annuity give
            // three images.
            int numTaxSalaries = person.GetElementsByTagName(PARAMETER_FULL, salaryNs).Count;
            int numTaxAnnuities = person.GetElementsByTagName(PARAMETER_TAXANNUITY, salaryNs).Count;
            BarcodeImages images = new BarcodeImages(numTaxSalaries, numTaxAnnuities);

            // One argument list is reused and cleared at the start of each pass, because AddParam
            // rejects a name that is already present.
            XsltArgumentList InputXslParameters = new XsltArgumentList();

            byte[] compressedData;
            XmlElement company = vd.GetCompany();
            // UID-EHRA is passed only when exactly one such element exists; otherwise the
            // stylesheet gets an empty string. HR-RC-Name and ZIP-Code must be present, since
            // their first element is read directly.
            XmlNodeList uid_ehraNodeList = company.GetElementsByTagName("UID-EHRA", salaryNs);
            string uid_ehra = string.Empty;
            if (uid_ehraNodeList.Count == 1) uid_ehra = uid_ehraNodeList.Item(0).InnerText;
            string hr_rc_name = company.GetElementsByTagName("HR-RC-Name", salaryNs).Item(0).InnerText;
            string companyZipCode = company.GetElementsByTagName("ZIP-Code", salaryNs).Item(0).InnerText;
            // Longer codes are cut to their first five characters, for example 123456 becomes
            // 12345.
            if (companyZipCode.Length > 5)
                companyZipCode = companyZipCode.Substring(0, 5);

            // The transform's input is only the person element, so the company values reach the
            // stylesheet only through these parameters. TaxIndex selects the salary, counted from
            // 1.
            for (int k = 0; k < numTaxSalaries; k++) {
                InputXslParameters.Clear();
                InputXslParameters.AddParam(PERSONINDEX, string.Empty, personIndex);
                InputXslParameters.AddParam(TAXINDEX, string.Empty, k + 1);
                InputXslParameters.AddParam(BARCODETYPE, string.Empty, PARAMETER_FULL);
                InputXslParameters.AddParam(SYSV, string.Empty, SYSV_VALUE);
                InputXslParameters.AddParam(SID, string.Empty, SID_VALUE);
                InputXslParameters.AddParam(VERBOSE, string.Empty, verbose.ToString());
                InputXslParameters.AddParam(UID, string.Empty, uid_ehra);
                InputXslParameters.AddParam(HRRC, string.Empty, hr_rc_name);
                InputXslParameters.AddParam(ZIP, string.Empty, companyZipCode);
                using (MemoryStream ms = new MemoryStream()) {
                    Xslt.Transform(new XmlTextReader(new StringReader(person.OuterXml)), InputXslParameters, ms);
                    ms.Flush();
                    // Compress skips the first three bytes of the transform output.
                    compressedData = Compress(ms.ToArray(), 3);
                }
                // If the zip of the full layout is over the limit, the same salary is transformed
                // again with the reduced barcode type, and the call fails only if that is still
                // over the limit. The old parameter is removed first because AddParam will not
                // replace it.
                if (compressedData.Length > SIZE_THRESHOLD_FULL) {
                    InputXslParameters.RemoveParam(BARCODETYPE, string.Empty);
                    InputXslParameters.AddParam(BARCODETYPE, string.Empty, PARAMETER_REDUCED);
                    using (MemoryStream ms = new MemoryStream()) {
                        Xslt.Transform(new XmlTextReader(new StringReader(person.OuterXml)), InputXslParameters, ms);
                        ms.Flush();
                        compressedData = Compress(ms.ToArray(), 3);
                        if (compressedData.Length > SIZE_THRESHOLD_FULL) {
                            throw new DataLengthException("Input XML too big");
                        }
                    }
                }
                // Images are added in TaxIndex order, which is the numbering the file names use.
                images.TaxSalaryImages.Add(CreateBarcodeImage(compressedData));
            }

            // Annuities have a single layout, so an oversized zip fails at once with no reduced
            // retry.
            for (int k = 0; k < numTaxAnnuities; k++) {
                InputXslParameters.Clear();
                InputXslParameters.AddParam(PERSONINDEX, string.Empty, personIndex);
                InputXslParameters.AddParam(TAXINDEX, string.Empty, k + 1);
                InputXslParameters.AddParam(BARCODETYPE, string.Empty, PARAMETER_TAXANNUITY);
                InputXslParameters.AddParam(SYSV, string.Empty, SYSV_VALUE);
                InputXslParameters.AddParam(SID, string.Empty, SID_VALUE);
                InputXslParameters.AddParam(VERBOSE, string.Empty, verbose.ToString());
                InputXslParameters.AddParam(UID, string.Empty, uid_ehra);
                InputXslParameters.AddParam(HRRC, string.Empty, hr_rc_name);
                InputXslParameters.AddParam(ZIP, string.Empty, companyZipCode);
                using (MemoryStream ms = new MemoryStream()) {
                    Xslt.Transform(new XmlTextReader(new StringReader(person.OuterXml)), InputXslParameters, ms);
                    ms.Flush();
                    compressedData = Compress(ms.ToArray(), 3);
                    if (compressedData.Length > SIZE_THRESHOLD_FULL) {
                        throw new DataLengthException("Input XML too big");
                    }
                }
                images.TaxAnnuityImages.Add(CreateBarcodeImage(compressedData));
            }

            return images;
        }

        /// <summary>
        /// Writes one person's barcodes to files named prefix_person_0_salary and
        /// prefix_person_annuity_0, followed by the lower-cased format name. For example, prefix
        /// bcd, person 2, two salaries, one annuity and Jpeg give bcd_2_0_1.jpeg, bcd_2_0_2.jpeg
        /// and bcd_2_1_0.jpeg. Nothing is written when the person is missing.
        /// </summary>
        public void GenerateBarcodeFiles(ViewgenDocument vd, int personIndex, string outputDirectory, string filePrefix, ImageFormat imageFormat, bool verbose) {
            BarcodeImages barcodes = GenerateBarcodeImages(vd, personIndex, verbose);
            if(barcodes == null) {
                return;
            }
            // An empty directory leaves the file name alone, so the file lands in the current
            // directory.
            if(!string.IsNullOrEmpty(outputDirectory)) {
                Directory.CreateDirectory(outputDirectory);
            }
            for(int j = 0; j < barcodes.TaxSalaryImages.Count; j++) {
                Image taxImage = barcodes.TaxSalaryImages[j];
                taxImage.Save(Path.Combine(outputDirectory, filePrefix + "_" + personIndex + "_0_" + (j + 1) + "." + imageFormat.ToString().ToLower()), imageFormat);
            }
            for(int j = 0; j < barcodes.TaxAnnuityImages.Count; j++) {
                Image annuityImage = barcodes.TaxAnnuityImages[j];
                annuityImage.Save(Path.Combine(outputDirectory, filePrefix + "_" + personIndex + "_" + (j + 1) + "_0." + imageFormat.ToString().ToLower()), imageFormat);
            }
        }

        /// <summary>
        /// Inclusive range of indexes counted from 1; a start above the end writes nothing.
        /// </summary>
        public void GenerateBarcodeFiles(ViewgenDocument vd, int personIndexStart, int personIndexEnd, string outputDirectory, string filePrefix, ImageFormat imageFormat, bool verbose) {
            for(int i = personIndexStart; i <= personIndexEnd; i++) {
                GenerateBarcodeFiles(vd, i, outputDirectory, filePrefix, imageFormat, verbose);
            }
        }

        /// <summary>
        /// Covers persons 1 through the count the document reports.
        /// </summary>
        public void GenerateBarcodeFiles(ViewgenDocument vd, string outputDirectory, string filePrefix, ImageFormat imageFormat, bool verbose) {
            int numberOfPersons = vd.GetNumberOfPersons();
            GenerateBarcodeFiles(vd, 1, numberOfPersons, outputDirectory, filePrefix, imageFormat, verbose);
        }

        private Persons GenerateBarcodeImages(ViewgenDocument vd, int personIndexStart, int personIndexEnd, ImageFormat imageFormat, bool verbose) {
            // Gathers images in memory instead of writing files. A person with no barcodes adds a
            // null entry, so entry i - start still belongs to person i.
            Persons persons = new Persons((personIndexEnd - personIndexStart) + 1);
            for(int i = personIndexStart; i <= personIndexEnd; i++) {
                BarcodeImages barcodeImages = GenerateBarcodeImages(vd, i, verbose);
                persons.Barcodes.Add(barcodeImages);
            }
            return persons;
        }

        private Persons GenerateBarcodeImages(ViewgenDocument vd, ImageFormat imageFormat, bool verbose) {
            int numberOfPersons = vd.GetNumberOfPersons();
            return GenerateBarcodeImages(vd, 1, numberOfPersons, imageFormat, verbose);
        }

        /// <summary>
        /// Creates a PDF417 barcode
        /// </summary>
        /// <returns></returns>
        private static Image CreateBarcodeImage(byte[] binaryData) {
            iTextSharp.text.pdf.BarcodePDF417 PDF417 = new iTextSharp.text.pdf.BarcodePDF417();
            PDF417.Options = 50; //Alphanumeric + Binary
            PDF417.LenCodewords = 924;
            PDF417.AspectRatio = 1.2F;
            PDF417.CodeColumns = 15;
            PDF417.YHeight = 3;
            PDF417.ErrorLevel = 2;

            // The zip bytes get the ten-byte header from BarcodeSymbol: a new timestamp-based id,
            // control byte 122, the payload length in 3 bytes and symbol 1 of 1. For example, a
            // 1090-byte zip becomes 1100 bytes of barcode text.
            BarcodeSymbol symbol = new BarcodeSymbol(binaryData, (char)122);
            PDF417.Text = symbol.Data;     
            // Drawn black on white; the cast assumes the drawing image is a Bitmap.
            Bitmap barcodeBitmap = (Bitmap)PDF417.CreateDrawingImage(Color.Black, Color.White);

            //Change Bit-depth to 1 if image height exceeds maximum height
            if (barcodeBitmap.Height > BARCODE_MAX_HEIGHT) {
                return ScaleImage(barcodeBitmap, BARCODE_MAX_HEIGHT, barcodeBitmap.Width);
            } else {
                return barcodeBitmap;
            }
        }

        #region Compression handling

        /// <summary>
        /// This function takes a byte array (we assume it is a well-formed XML document) and
        /// runs it through our compression function.  The result is the compressed byte array
        /// that contains the same document as the input, only compressed.
        /// </summary>
        private static byte[] Compress(byte[] data, int offset) {
            // Stays null for null input or when zipping throws.
            byte[] result = null;
            using (MemoryStream ms = new MemoryStream()) {
                if (data != null) {
                    try {
                        // Closing the zip stream also closes the memory stream, and ToArray still
                        // returns the contents after that.
                        using (ZipOutputStream zs = new ZipOutputStream(ms)) {
                            zs.SetLevel(9);
                            //Add ZipEntry to ZipOutputStream
                            ZipEntry zEntry = new ZipEntry(ZIPENTRY_TEXT);
                            // Entry size is the length left after skipping offset bytes. For
                            // example, 2000 bytes of transform output with offset 3 give an entry
                            // of 1997 bytes.
                            zEntry.Size = data.Length - offset;
                            zs.PutNextEntry(zEntry);
                            zs.Write(data, offset, data.Length - offset);
                            zs.Finish();
                            zs.Close();
                            result = ms.ToArray();
                        }
                    } catch {
                        result = null;
                    }
                }
            }
            return result;
        }
        #endregion

        #region Compression/decompression test
        private static byte[] UncompressZip(byte[] zipData) {
            ZipInputStream ZInputStream = new ZipInputStream(new MemoryStream(zipData));
            ZipEntry zEntry;
            MemoryStream MemStream = new MemoryStream();

            while((zEntry = ZInputStream.GetNextEntry()) != null) {
                long size = zEntry.Size;
                byte[] data = new byte[size];

                while(true) {
                    size = ZInputStream.Read(data, 0, data.Length);
                    if(size > 0)
                        MemStream.Write(data, 0, (int)size);
                    else
                        break;
                }
                MemStream.Close();
            }
            return MemStream.GetBuffer();
        }
        #endregion

        #region 1) Scale down image off Height / Width
        /// <summary>
        /// Redraws the image at exactly Width by Height pixels without keeping the aspect ratio.
        /// The caller passes the original width, so only the height shrinks (600 by 240 becomes 600
        /// by 170), and the result is then converted to one bit per pixel.
        /// </summary>
        private static System.Drawing.Image ScaleImage(System.Drawing.Image original, Int32 Height, Int32 Width) {
            //Create the bitmap for our new scaled down image.
            Bitmap scaledImage = new Bitmap(Width, Height, original.PixelFormat);
            //Create the graphics object for the new image
            Graphics g = Graphics.FromImage(scaledImage);
            //Set the new image to be a high quality to match the original
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            //Draw our image.
            Rectangle destination = new Rectangle(0, 0, Width, Height);
            g.DrawImage(original, destination);
            // The Graphics object is released before the bitmap is passed to CopyToBpp.
            g.Dispose();
            return BarcodeGenerator.CopyToBpp(scaledImage, 1);
        }

        #endregion

        #region 3c) Convert bitmap to 1bpp for barcode creation
        /// <summary>
        /// Layout passed to CreateDIBSection: a 40-byte bitmap header followed by a color table of
        /// 256 entries, marshalled inline.
        /// </summary>
        public struct BITMAPINFO {
            public uint biSize;
            public int biWidth, biHeight;
            public short biPlanes, biBitCount;
            public uint biCompression, biSizeImage;
            public int biXPelsPerMeter, biYPelsPerMeter;
            public uint biClrUsed, biClrImportant;
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 256)]
            public uint[] cols;
        }

        /// <summary>
        /// Win32 GDI and window functions declared for the bitmap conversion below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int InvalidateRect(IntPtr hwnd, IntPtr rect, int bErase);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr GetDC(IntPtr hwnd);
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int ReleaseDC(IntPtr hwnd, IntPtr hdc);
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern int DeleteDC(IntPtr hdc);
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern int BitBlt(IntPtr hdcDst, int xDst, int yDst, int w, int h, IntPtr hdcSrc, int xSrc, int ySrc, int rop);
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        static extern IntPtr CreateDIBSection(IntPtr hdc, ref BITMAPINFO bmi, uint Usage, out IntPtr bits, IntPtr hSection, uint dwOffset);
        /// <summary>
        /// SRCCOPY copies source pixels straight to the destination, and BI_RGB marks the new
        /// bitmap as uncompressed.
        /// </summary>
        static int SRCCOPY = 0x00CC0020;
        static uint BI_RGB = 0;
        static uint DIB_RGB_COLORS = 0;//The RGBQUAD array contains actual RGB values.

        /// <summary>
        /// Converts a bitmap to 1 or 8 bits per pixel by having GDI copy it into a new DIB section
        /// with a fixed palette; any other depth throws ArgumentException. Both device contexts,
        /// the screen DC and both bitmap handles are released before the managed copy is returned.
        /// </summary>
        private static Bitmap CopyToBpp(Bitmap b, int bpp) {
            if(bpp != 1 && bpp != 8)
                throw new System.ArgumentException("1 or 8", "bpp");
            int w = b.Width, h = b.Height;
            IntPtr hbm = b.GetHbitmap();
            BITMAPINFO bmi;
            bmi.biSize = 40;
            bmi.biWidth = w;
            bmi.biHeight = h;
            bmi.biPlanes = 1;
            bmi.biBitCount = (short)bpp;
            bmi.biCompression = BI_RGB;
            // Each row is rounded up to a multiple of eight pixels, then bits are turned into
            // bytes. For example, width 300 and height 170 give 304 × 170 / 8 = 6460 bytes.
            bmi.biSizeImage = (uint)((((w + 7) & 0xFFFFFFF8) * h) / 8);
            bmi.biXPelsPerMeter = 1000000;
            bmi.biYPelsPerMeter = 1000000;
            // The palette has 2 entries for 1 bpp and 256 for 8 bpp.
            uint ncols = 1U << bpp;
            bmi.biClrUsed = ncols;
            bmi.biClrImportant = ncols;
            bmi.cols = new uint[256];
            // At one bit, entry 0 is black and entry 1 is white; at eight bits the table is a ramp
            // of 256 grays.
            if(bpp == 1) {
                bmi.cols[0] = MAKERGB(0, 0, 0);
                bmi.cols[1] = MAKERGB(255, 255, 255);
            } else {
                for(int i = 0; i < ncols; i++)
                    bmi.cols[i] = MAKERGB(i, i, i);
            }
            IntPtr bits0;
            // With a null device context, CreateDIBSection takes its colors from the table in bmi.
            // bits0 receives the pixel memory pointer, which is not read here.
            IntPtr hbm0 = CreateDIBSection(IntPtr.Zero, ref bmi, DIB_RGB_COLORS,
                out bits0, IntPtr.Zero, 0);
            // Source and destination are each selected into their own memory device context,
            // compatible with the screen, and BitBlt then maps each source pixel onto the
            // destination palette.
            IntPtr sdc = GetDC(IntPtr.Zero);
            IntPtr hdc = CreateCompatibleDC(sdc);
            SelectObject(hdc, hbm);
            IntPtr dhdc = CreateCompatibleDC(sdc);
            SelectObject(dhdc, hbm0);
            BitBlt(dhdc, 0, 0, w, h, hdc, 0, 0, SRCCOPY);
            // FromHbitmap makes a managed bitmap from the DIB, so the GDI handles can be deleted
            // right after.
            Bitmap bm0 = System.Drawing.Image.FromHbitmap(hbm0);
            DeleteDC(hdc);
            DeleteDC(dhdc);
            ReleaseDC(IntPtr.Zero, sdc);
            DeleteObject(hbm);
            DeleteObject(hbm0);
            return bm0;
        }

        /// <summary>
        /// Packs three 8-bit values into one color table entry and leaves the top byte zero.
        /// </summary>
        static uint MAKERGB(int r, int g, int b) {
            return (uint)((b & 255) | ((r & 255) << 8) | ((g & 255) << 16));
        }

        #endregion

    }
}
