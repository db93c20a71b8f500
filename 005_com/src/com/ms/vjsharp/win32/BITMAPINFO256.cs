/*
 * Pairs a BITMAPINFOHEADER with an int color array. The constructor creates the header but leaves
 * bmiColors null, so callers must allocate the array before reading or writing colors.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using System.ComponentModel;

namespace com.ms.vjsharp.win32
{
  [EditorBrowsable(EditorBrowsableState.Never)]
  [JavaFlags(4146)]
  internal sealed class BITMAPINFO256
  {
    public BITMAPINFOHEADER bmiHeader;
    public int[] bmiColors;

    [JavaFlags(4098)]
    public BITMAPINFO256() => this.bmiHeader = new BITMAPINFOHEADER();

    [JavaFlags(4227077)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public object MemberwiseClone()
    {
      ObjectImpl.clone((object) this);
      return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override string ToString() => ObjectImpl.jloToString((object) this);
  }
}
