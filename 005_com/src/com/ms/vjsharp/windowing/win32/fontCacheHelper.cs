/*
 * Stores cached fonts as GDIObject entries, where the first freePosn are in use and the rest up to
 * numEntries stay cached for reuse. searchCache swaps a reused entry into the in-use part,
 * packArray swaps a released one out, and objectInCache finds a handle's slot.
 */
using System;
using com.ms.vjsharp.awt;
using java.lang;
using java.lang.reflect;
using com.ms.vjsharp.win32;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.ms.vjsharp.windowing.win32{
	[JavaFlags( 4130)]
	partial class fontCacheHelper{
		private int freePosn=0;
		private int MAXOBJECTS=64;
		[JavaFlags( 4098)]
		
internal GDIObject[] resource;
		private int numEntries=0;
		[JavaFlags( 4098)]
		
public fontCacheHelper(){resource=new GDIObject[MAXOBJECTS];}

		[JavaFlags( 4098)]
		
internal fontCacheHelper(int max){if(MAXOBJECTS<max) MAXOBJECTS=max;resource=new GDIObject[MAXOBJECTS];}
		/// <summary>
		/// Searches all numEntries linearly; on a hit outside the in-use part, the entry swaps with
		/// the one at freePosn, which then advances. Returns 0 on a miss.
		/// </summary>
		[JavaFlags( 4098)]
		
internal virtual int searchCache(string name, int height, int style){lock(this){{for(int  i=0;i<numEntries;i++){if(resource[i].height==height && resource[i].style==style && resource[i].name.Equals(name)){resource[i].incrementUsage();int  idx=i;if(i>=freePosn){GDIObject s=resource[i];resource[i]=resource[freePosn];resource[freePosn]=s;idx=freePosn++;}return resource[idx].hGdiObject;}}}return 0;}}
		/// <summary>
		/// Swaps the entry with the last in-use one and shrinks freePosn, so it stays cached but
		/// unused; does nothing when no entries are in use.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaFlags( 4130)]
		
internal virtual void  packArray(int index){if(0==freePosn) return;if(index != freePosn-1){GDIObject  s=resource[index];resource[index]=resource[freePosn-1];resource[freePosn-1]=s;}freePosn--;}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[JavaFlags( 4130)]
		
internal virtual int objectInCache(int hGdiObject){for(int  i=0;(i)<(numEntries);(i)++){if((resource[i].hGdiObject)==(hGdiObject)){return i;}}return -1;}
		[JavaFlags( 4227073)]
		public override string ToString(){return ObjectImpl.jloToString(this);}

		[JavaFlags( 4227077)]
		[JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone(){ObjectImpl.clone(this);return base.MemberwiseClone();}

	}
}
