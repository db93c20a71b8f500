// Stand-in for iTextSharp's BarcodePDF417 class with its System.Drawing image, written from the
// Tax plug-in's BarcodeGenerator: it takes the same settings, hands the encoding to the
// BarcodePdf417 encoder of iTextSharp.LGPLv2.Core and draws the symbol as a Bitmap.
using System.Drawing;

namespace iTextSharp.text.pdf
{
    public class BarcodePDF417
    {
        public int Options;
        public int LenCodewords;
        public float AspectRatio;
        public int CodeColumns;
        public float YHeight;
        public int ErrorLevel;
        public byte[] Text;

        // The symbol: each module one pixel wide and YHeight pixels high.
        public Bitmap CreateDrawingImage(Color foreground, Color background)
        {
            BarcodePdf417 encoder = new BarcodePdf417();
            encoder.Options = Options;
            encoder.LenCodewords = LenCodewords;
            encoder.AspectRatio = AspectRatio;
            encoder.CodeColumns = CodeColumns;
            encoder.YHeight = YHeight;
            encoder.ErrorLevel = ErrorLevel;
            encoder.Text = Text;
            encoder.PaintCode();

            byte[] bits = encoder.OutBits;
            int columns = encoder.BitColumns;
            int rows = encoder.CodeRows;
            int rowHeight = (int)YHeight;
            int stride = (columns + 7) / 8;
            Bitmap bitmap = new Bitmap(columns, rows * rowHeight);
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    bool dark = (bits[row * stride + column / 8] & (0x80 >> (column % 8))) != 0;
                    for (int y = 0; y < rowHeight; y++)
                    {
                        bitmap.SetPixel(column, row * rowHeight + y, dark ? foreground : background);
                    }
                }
            }
            return bitmap;
        }
    }
}
