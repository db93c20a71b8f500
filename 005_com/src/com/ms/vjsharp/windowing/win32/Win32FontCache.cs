/*
 * Shares GDI font handles among requests with the same name, height and style. createFont and
 * deleteFont both lock the shared fontCacheHelper, which counts usage per handle. On a cache miss,
 * __createHFont maps the logical font name to a face name and pitch-and-family value and makes a
 * new handle.
 */
using System.ComponentModel;
using com.ms.vjsharp.awt;
using java.lang;
using java.lang.reflect;
using com.ms.vjsharp.win32;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.ms.vjsharp.windowing.win32{
	/// <include file='doc\Win32FontCache.uex' path='docs/doc[@for="Win32FontCache"]/*' />
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags( 4130)]
	class Win32FontCache{
		private static readonly int CURRENT_CHARSET;
		[JavaFlags( 4106)]
		
internal static fontCacheHelper fonts;

		/// <summary>
		/// searchCache returns a cached handle with its usage already raised, or 0 on a miss.
		/// </summary>
		[JavaFlags( 4106)]
		
internal static int createFont(string name, int height, int style){lock(fonts){int  hFont=fonts.searchCache(name,height,style);if(hFont==0){hFont=__createHFont(name,height,style);fonts.add(new global::com.ms.vjsharp.windowing.win32.GDIObject(name,height,style,hFont));}return hFont;}}

		/// <summary>
		/// Cached handles are not destroyed here: at zero usage packArray only moves the entry out
		/// of the in-use part. A handle that was never cached is deleted directly.
		/// </summary>
		[JavaFlags( 4106)]
		
internal static void  deleteFont(int hFont){lock(fonts){int  index=fonts.objectInCache(hFont);if(index!=-1){GDIObject  f=(fonts).resource[index];int  usageCount=f.decrementUsage();if(usageCount==0){fonts.packArray(index);}}else{SafeWin32Calls.DeleteObject(hFont);}}}

		private static int __createHFont(string name, int size, int style){int pitchAndFamily=0;int height=size;int charset=CURRENT_CHARSET;
			// Each recognised logical name maps to a face name and pitch-and-family code; one maps
			// to charset 1 instead, and any other name falls back to a default face.
			if(StringImpl.equals(name,VJSlibConsts.getString(1353))||StringImpl.equals(name,VJSlibConsts.getString(1354))){name=VJSlibConsts.getString(1355);pitchAndFamily=34;}
			else if(StringImpl.equals(name,VJSlibConsts.getString(1356))||StringImpl.equals(name,VJSlibConsts.getString(1357))){name=VJSlibConsts.getString(1358);pitchAndFamily=18;}
			else if(StringImpl.equals(name,VJSlibConsts.getString(1359))){name=VJSlibConsts.getString(1360);pitchAndFamily=34;}
			else if(StringImpl.equals(name,VJSlibConsts.getString(1361))||StringImpl.equals(name,VJSlibConsts.getString(1362))){name=VJSlibConsts.getString(1363);pitchAndFamily=49;}
			else if(StringImpl.equals(name,VJSlibConsts.getString(1364))){name=VJSlibConsts.getString(1365);charset=1;}
			else {name=VJSlibConsts.getString(1366);pitchAndFamily=34;}

			int weight=((style&java.awt.Font.BOLD)==java.awt.Font.BOLD)?700:400;
			int italicVal=((style&java.awt.Font.ITALIC)==java.awt.Font.ITALIC)?1:0;
			// Height is negated; weight is 700 for bold and 400 otherwise, and the italic flag and
			// charset sit in fixed slots of the array passed to CreateFont.
			int[] lf=new int[]{-height,0,0,0,weight,italicVal,0,0,charset,0,0,1,pitchAndFamily};
			int hFont=SafeWin32Calls.CreateFont(lf,name);
			return hFont;
			}
		[JavaFlags( 4098)]
		
public Win32FontCache(){}
		[JavaFlags( 4227073)]
		public override string ToString(){return ObjectImpl.jloToString(this);}

		[JavaFlags( 4227077)]
		[JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone(){ObjectImpl.clone(this);return base.MemberwiseClone();}
	}
}
