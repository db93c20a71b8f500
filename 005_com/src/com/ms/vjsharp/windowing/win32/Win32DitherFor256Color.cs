/*
 * Reduces 24-bit, 8-bit indexed and 32-bit pixels to 8-bit palette indices by combining a 4×4
 * halftone pattern with error diffusion. A static inverse color map, rgbmap, is filled by inv_cmap
 * and its nested red, green and blue loops, which share static scratch fields. The public
 * constructor sizes two padded error rows and a 4-byte-aligned output buffer for one destination
 * type. The matching Dith*to8 method then walks the rows and dithers each pixel through
 * DitherPixel. It calls swapErrors after every row, so the error gathered for the next row becomes
 * current.
 */
using System.ComponentModel;
using com.ms.vjsharp.awt;
using com.ms.vjsharp.win32;
using java.awt.image;
using java.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using com.ms.vjsharp.io;
using java.awt.peer;
using java.awt;
using java.lang.reflect;
using com.ms.vjsharp.util;
namespace com.ms.vjsharp.windowing.win32{
	/// <include file='doc\Win32DitherFor256Color.uex' path='docs/doc[@for="Win32DitherFor256Color"]/*' />
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(4130)] 
	partial class Win32DitherFor256Color{
		/// <summary>
		/// Per-column error accumulator: r, g and b hold sums of weighted errors, and DitherPixel
		/// divides each by 16 before using it.
		/// </summary>
		[Inner]
		[JavaFlags( 34)]
		private class Error{
			[JavaFlags( 4098)]
			internal int r,g,b;
			[JavaFlags(32770)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			private Win32DitherFor256Color outerInstance;

			[JavaFlags( 2)]
			public  Error(Win32DitherFor256Color outer){outerInstance=outer;if(outer==null){ObjectImpl.getClass(outer);}}

			[JavaFlags( 4227077)]
			[JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone(){ObjectImpl.clone(this);return base.MemberwiseClone();}

			[JavaFlags( 4227073)]
			public override string ToString(){return ObjectImpl.jloToString(this);}

		}

		/// <summary>
		/// Destination type codes: the constructor accepts only these three values, and each
		/// Dith*to8 method throws unless __dstType matches its own code.
		/// </summary>
		[JavaFlags( 4122)]
		internal const int DITH24TO8=1;
		[JavaFlags( 4122)]
		internal const int DITH8TO8=2;
		[JavaFlags( 4122)]
		internal const int DITH32TO8=3;
		private int __dstType=-1;
		private int __dstscan=-1;
		/// <summary>
		/// Two error rows of x1+2 entries each; the pad column on either side lets DitherPixel
		/// touch ni-1 at the first pixel and ci+1 or ni+1 at the last without a bounds check.
		/// </summary>
		private Win32DitherFor256Color.Error[] __curErr=null;
		private Win32DitherFor256Color.Error[] __nextErr=null;
		[JavaFlags( 4098)]
		internal sbyte[] __dst=null;
		[JavaFlags( 4098)]
		internal BITMAPINFO256 __dithbmi=null;
		[JavaFlags( 4106)]
		internal static IndexColorModel ditherICM;
		/// <summary>
		/// Palette colors that DitherPixel compares against to find the error left by the chosen
		/// index.
		/// </summary>
		static RGBQUAD[] rgbQuad;
		/// <summary>
		/// Inverse map from a quantized RGB cell, indexed r*rstride + g*gstride + b, to a palette
		/// index.
		/// </summary>
		static sbyte[] rgbmap;
		/// <summary>
		/// Smallest squared distance found so far for each cell, indexed like rgbmap.
		/// </summary>
		static long[] dist_buf;
		/// <summary>
		/// Scratch state shared by inv_cmap and its three loops: each loop starts from values the
		/// enclosing loop leaves here, and inner loops move some of them so the next outer step
		/// starts nearer the region the current color wins.
		/// </summary>
		static int x,xsqr,colormax,gstride,rstride,cindex;
		static int bcenter,gcenter,rcenter,gdist,rdist,cdist;
		static int cbinc,cginc,crinc,cdp,crgbp,gdp,grgbp,rxx,rdp,rrgbp;
		static int greenloop_here,greenloop_min,greenloop_max,ginc,gxx,gcdist,gcdp,gcrgbp;
		static int blueloop_here,blueloop_min,blueloop_max,binc;
		static sbyte[] g_abClamp;
		static sbyte[] aHT16Data;
		static int[][] aHT16Heads;
		[JavaFlags( 4098)]
		

		internal Win32DitherFor256Color(int x1, int y1, int dstType){
			switch(dstType){
				case 1:
				case 2:
				case 3:
					// The temporary instance built from the universal palette handle is discarded;
					// it is made only so its constructor runs createInverseMap, and only while
					// ditherICM is still null.
					if(ditherICM==null){new Win32DitherFor256Color(Win32Toolkit.__getUniversalPalette());}
					this.__dstType=dstType;
					if(this.__curErr==null){
						int  curSize=x1+2;
						if(curSize<0){throw new NegativeArraySizeException();}
						this.__curErr=new Win32DitherFor256Color.Error[curSize];
						for(int i=0;i<(x1+2);i++){this.__curErr[i]=new Win32DitherFor256Color.Error(this);}
					}
					if(this.__nextErr==null){
						int  nextSize=x1+2;
						if(nextSize<0){throw new NegativeArraySizeException();}
						this.__nextErr=new Win32DitherFor256Color.Error[nextSize];
						for(int i=0;i<(x1+2);i++){this.__nextErr[i]=new Win32DitherFor256Color.Error(this);}
					}
					// Rounds the row width up to a multiple of 4 bytes, e.g. x1 = 5 gives (5+3)&~3
					// = 8.
					this.__dstscan=((x1+3)&(~3));
					// The buffer holds y1 rows, and the Dith*to8 methods write row y2 at
					// y2*__dstscan, so start plus the row count must stay within y1.
					int  dstSize=this.__dstscan*y1;
					if(dstSize<0){throw new NegativeArraySizeException();}
					this.__dst=new sbyte[dstSize];
					this.__dithbmi=Win32ImageData.getBitmapInfo(Win32DitherFor256Color.ditherICM,8,x1,y1);
					break;
				default:
					throw new java.lang.IllegalArgumentException(VJSlibString.getString(10350));
			}
		}

		private  Win32DitherFor256Color(int hPalette){
			createInverseMap(hPalette);
		}

		/// <summary>
		/// For every palette entry whose rgbReserved low bit is clear, claims each grid cell where
		/// that entry is nearer than every earlier entry, storing the distance in dist_buf and the
		/// index in rgbmap. Distances are updated incrementally: one step along a channel adds that
		/// channel's increment, and the increment grows by 2*xsqr per step.
		/// </summary>
		static void  inv_cmap(int colors, RGBQUAD[] colormap, int bits){
			// Each channel keeps its top bits; x is the cell width and xsqr its square, e.g. bits
			// 5 gives ashift 3, x 8, xsqr 64 and colormax 32.
			int  ashift = 8 - bits;
			colormax = 1 << bits;
			x = 1 << ashift;
			xsqr = 1 << (2 * ashift);
			gstride = colormax;
			rstride = colormax * colormax;
			maxfill(dist_buf,colormax);
			for(cindex=0;cindex<colors;cindex++){
				if((colormap[cindex].rgbReserved&1)==0){
					rcenter=((colormap[cindex].rgbRed&255)>>ashift);
					gcenter=((colormap[cindex].rgbGreen&255)>>ashift);
					bcenter=((colormap[cindex].rgbBlue&255)>>ashift);
					// Offsets from the entry to its own cell center (cell*x + x/2); cdist is then
					// reused to hold their summed squares.
					rdist=((colormap[cindex].rgbRed&255)-((rcenter*x)+(x/2)));
					gdist=((colormap[cindex].rgbGreen&255)-((gcenter*x)+(x/2)));
					cdist=((colormap[cindex].rgbBlue&255)-((bcenter*x)+(x/2)));
					cdist=((((rdist*rdist)+(gdist*gdist))+(cdist*cdist)));
					// Increment for the first step to the next higher cell. With x 8, red 100 lies
					// in cell 12 whose center is 100, so rdist is 0 and crinc = 2*(13*64 - 800) =
					// 64 = 8²; the following step adds 64 + 128 = 192, giving 256 = 16².
					crinc=(2*(((((rcenter+1)*xsqr))-((colormap[cindex].rgbRed&255)*x))));
					cginc=(2*(((((gcenter+1)*xsqr))-((colormap[cindex].rgbGreen&255)*x))));
					cbinc=(2*(((((bcenter+1)*xsqr))-((colormap[cindex].rgbBlue&255)*x))));
					// cdp indexes dist_buf and crgbp indexes rgbmap; both start at the entry's own
					// cell.
					cdp=((((rcenter*rstride)+(gcenter*gstride))+(bcenter)));
					crgbp=((((rcenter*rstride)+(gcenter*gstride))+(bcenter)));
					redloop();
				}

			}
		}

		/// <summary>
		/// Walks red slices upward from the entry's cell, then downward, calling greenloop on each.
		/// A walk stops at the first slice with no improvement after one that had some. Returns
		/// whether any slice improved.
		/// </summary>
		static bool  redloop(){
			int  adiag=xsqr+xsqr;
			bool  change=false;
			int  red=rcenter;
			rdist=cdist;
			rxx=crinc;
			rdp=cdp;
			rrgbp=crgbp;
			bool  first=true;
			for(;red<colormax;red++,rdp+=rstride,rrgbp+=rstride,rdist+=rxx,rxx+=adiag,first=false){
				if(greenloop(first)){
					change=true;
				}else{
					if(change){
						break;
					}
				}
			}

			// The downward walk starts one slice below, with the increment stepped back by adiag
			// and the distance reduced by it, mirroring the upward recurrence.
			red=rcenter-1;
			rxx=(crinc-adiag);
			rdist=(cdist-rxx);
			rdp=(cdp-rstride);
			rrgbp=(crgbp-rstride);
			first=true;
			for(;red>=0;red--,rdp-=rstride,rrgbp-=rstride,rxx-=adiag,rdist-=rxx,first=false){
				if(greenloop(first)){
					change=true;
				}else{
					if(change){
						break;
					}
				}
			}

			return change;
		}

		/// <summary>
		/// Same pattern over green rows within the current red slice; restart is true on the first
		/// slice of each red direction and resets the range and start row to the entry's own green
		/// cell.
		/// </summary>
		static bool  greenloop(bool restart){
			int  adiag=xsqr+xsqr;
			if(restart){
				greenloop_here=gcenter;
				greenloop_min=0;
				greenloop_max=colormax-1;
				ginc=cginc;
			}
			bool  change=false;
			int  green=greenloop_here;
			gcdist=(gdist=rdist);
			gxx=ginc;
			gcdp=(gdp=rdp);
			gcrgbp=(grgbp=rrgbp);
			bool  first=true;
			for(;green<=greenloop_max;green++,gdp+=gstride,gcdp+=gstride,grgbp+=gstride,gcrgbp+=gstride,gdist+=gxx,gcdist+=gxx,gxx+=adiag,first=false){
				if(blueloop(first)){
					// On the first improving row above the current start, moves the start and the
					// red loop's pointers and distance there, so the next red slice begins where
					// this color's region was found rather than at its center.
					if(!change){
						if(green>greenloop_here){
							greenloop_here=green;
							rdp=gcdp;
							rrgbp=gcrgbp;
							rdist=gcdist;
							ginc=gxx;
						}
						change=true;
					}

				}else{
					if(change){
						break;
					}
				}
			}

			// The downward pass starts one row below greenloop_here; if the upward pass found
			// nothing, its first hit also moves the start.
			green=greenloop_here-1;
			gxx=(ginc-adiag);
			gcdist=(gdist=(rdist-(gxx)));
			gcdp=(gdp=(rdp-(gstride)));
			gcrgbp=(grgbp=(rrgbp-(gstride)));
			first=true;
			for(;green>=greenloop_min;green--,gdp-=gstride,gcdp-=gstride,grgbp-=gstride,gcrgbp-=gstride,gxx-=adiag,gdist-=gxx,gcdist-=gxx,first=false){
				if(blueloop(first)){
					if(!change){
						greenloop_here=green;
						rdp=gcdp;
						rrgbp=gcrgbp;
						rdist=gcdist;
						ginc=gxx;
						change=true;
					}
				}else{
					if(change){
						break;
					}
				}
			}

			return change;
		}

		/// <summary>
		/// Scans one blue row: finds the first improving cell going up, then writes while
		/// improvement continues. If going up found none, it searches downward for a first hit,
		/// then writes downward while improving. Start shifts carry into the green loop's fields;
		/// returns whether a hit was found.
		/// </summary>
		static bool  blueloop(bool restart){
			int  acol=cindex;
			int  adiag=xsqr+xsqr;
			if(restart){
				blueloop_here=bcenter;
				blueloop_min=0;
				blueloop_max=colormax-1;
				binc=cbinc;
			}
			bool  change=false;
			int  blue=blueloop_here;
			int  bdist=gdist;
			int  bxx=binc;
			int  dp=gdp;
			int  rgbp=grgbp;
			int  lim=blueloop_max;
			for(;blue<=lim;blue++,dp++,rgbp++,bdist+=bxx,bxx+=adiag){
				if(dist_buf[dp]>bdist){
					if(blue>blueloop_here){
						blueloop_here=blue;
						gdp=dp;
						grgbp=rgbp;
						gdist=bdist;
						binc=bxx;
					}

					change=true;
					break;
				}
			}

			// Resumes at the cell where the search broke, so that first improving cell is written
			// here.
			for(;blue<=lim;blue++,dp++,rgbp++,bdist+=bxx,bxx+=adiag){
				if(dist_buf[dp]>bdist){
					dist_buf[dp]=bdist;
					rgbmap[rgbp]=(sbyte)(acol&255);
				}else{break;}
			}

			lim=blueloop_min;
			blue=blueloop_here-1;
			bxx=binc-adiag;
			bdist=gdist-bxx;
			dp=gdp-1;
			rgbp=grgbp-1;
			if(!change){
				for(;blue>=lim;blue--,dp--,rgbp--,bxx-=adiag,bdist-=bxx){
					if(dist_buf[dp]>bdist){
						blueloop_here=blue;
						gdp=dp;
						grgbp=rgbp;
						gdist=bdist;
						binc=bxx;
						change=true;
						break;
					}
				}

			}
			for(;blue>=lim;blue--,dp--,rgbp--,bxx-=adiag,bdist-=bxx){
				if(dist_buf[dp]>bdist){
					dist_buf[dp]=bdist;
					rgbmap[rgbp]=(sbyte)(acol&255);
				}else{break;}
			}

			return change;
		}

		/// <summary>
		/// Sets colormax³ entries to 4294967295 so any real squared distance is smaller than the
		/// starting value.
		/// </summary>
		static void  maxfill(long[] buffer, int side){long  MAXINT=4294967295L;for(int i=((colormax*colormax)*colormax)-1;i>=0;i--){buffer[i]=MAXINT;}}
		/// <summary>
		/// Reads g_abClamp at z + 128, so z must be at least -128 and below the table length minus
		/// 128; the byte is taken as unsigned.
		/// </summary>
		[JavaFlags( 26)]

		private static int Clamp8(int z){return g_abClamp[z+128]&255;}

		/// <summary>
		/// Row and column, each taken modulo 4, select one of 16 offsets into aHT16Data, so the
		/// pattern repeats every 4 pixels each way.
		/// </summary>
		[JavaFlags( 26)]

		private static int Get555HalftoneRow(int y){return y%4;}

		[JavaFlags( 26)]

		private static int Get555HalftoneTable(int row, int x){int  offset=aHT16Heads[row][x%4];return offset;}

		/// <summary>
		/// Adds one sixteenth of the error gathered at this column, clamps, passes each channel
		/// through the halftone data at the pixel's pattern offset, packs it with rgb555 and maps
		/// it through rgbmap. The error against that palette color is spread with weight 7 to the
		/// right neighbor and 3, 5, 1 to below-left, below and below-right, summing to 16. For
		/// example, a red error of 16 adds 112 at ci+1, which contributes 7 there.
		/// </summary>
		[JavaFlags( 26)]

		private static sbyte DitherPixel(int srcRed, int srcGreen, int srcBlue,  int ci, int ni, // current and next indices in errors
							 int row, int x,
							 Error[] curErr, Error[] nextErr){
			// Integer division truncates toward zero, so accumulated sums between -15 and 15 add
			// nothing.
			int  adjRed=Clamp8(srcRed+(curErr[ci].r/16));
			int  adjGreen=Clamp8(srcGreen+(curErr[ci].g/16));
			int  adjBlue=Clamp8(srcBlue+(curErr[ci].b/16));
			int  offset=Get555HalftoneTable(row,x);
			int  rgbIndex=rgb555(aHT16Data[offset+adjRed],aHT16Data[offset+adjGreen],aHT16Data[offset+adjBlue]);
			sbyte  dstByte=rgbmap[rgbIndex];
			int  palIndex=rgbmap[rgbIndex]&255;
			int  errRed=adjRed-(rgbQuad[palIndex].rgbRed&255);
			int  errGreen=adjGreen-(rgbQuad[palIndex].rgbGreen&255);
			int  errBlue=adjBlue-(rgbQuad[palIndex].rgbBlue&255);
			nextErr[ni+1].r+=errRed*1;
			nextErr[ni-1].r+=errRed*3;
			nextErr[ni].r+=errRed*5;
			curErr[ci+1].r+=errRed*7;
			nextErr[ni+1].g+=errGreen*1;
			nextErr[ni-1].g+=errGreen*3;
			nextErr[ni].g+=errGreen*5;
			curErr[ci+1].g+=errGreen*7;
			nextErr[ni+1].b+=errBlue*1;
			nextErr[ni-1].b+=errBlue*3;
			nextErr[ni].b+=errBlue*5;
			curErr[ci+1].b+=errBlue*7;
			return dstByte;
		}

		/// <summary>
		/// The current row has been consumed, so it is zeroed and becomes the accumulator for the
		/// following row, while the filled next row becomes current.
		/// </summary>
		[JavaFlags( 18)]
		

		private void  swapErrors(){int  i=0;Error[] tmpErr;for(;i<__curErr.Length;i++){__curErr[i].r=0;__curErr[i].g=0;__curErr[i].b=0;}tmpErr=__curErr;__curErr=__nextErr;__nextErr=tmpErr;}

		/// <summary>
		/// Source rows hold 3 bytes per pixel padded to 4-byte multiples, e.g. x1 5 gives
		/// (15+3)&amp;~3 = 16. Rows are addressed by the absolute row y2 in both buffers, and y2
		/// also selects the halftone row.
		/// </summary>
		[JavaFlags( 4114)]
		

		internal void  Dith24to8(sbyte[] src, int start, int x1, int y1){if(__dstType!=1){throw new java.lang.IllegalArgumentException(VJSlibString.getString(10351));}int  srcScan=((((x1*3)+3))&(~3));for(int  y2=start;y2<(start+y1);y2++){DithScan24to8(__dst,(y2*__dstscan),src,(y2*srcScan),0,x1,y2,__curErr,__nextErr);swapErrors();}}

		[JavaFlags( 26)]
		

		private static void  DithScan24to8(sbyte[] dst, 
											int dstp, 
											sbyte[] src, int srcp,
											int x, int xl,
											int y,

											Error[] curErr, Error[] nextErr){
			int  row=Get555HalftoneRow(y);
			// Error indices are one ahead of x because of the pad column at index 0.
			int  ci=x+1;
			int  ni=x+1;
			for(;x<xl;srcp+=3,x++,ci++,ni++,dstp++){
				// Bytes within a pixel are read in blue, green, red order.
				int  red=src[srcp+2]&255;
				int  green=src[srcp+1]&255;
				int  blue=src[srcp+0]&255;
				dst[dstp]=DitherPixel(red,green,blue,ci,ni,row,x,curErr,nextErr);
			}
		}

		/// <summary>
		/// The source holds one color index byte per pixel in rows padded to 4 bytes; colors come
		/// from cm.
		/// </summary>
		[JavaFlags( 4114)]
		

		internal void  Dith8to8(sbyte[] src, int start, int x1, int y1, ColorModel cm){if(__dstType!=2){throw new java.lang.IllegalArgumentException(VJSlibString.getString(10352));}int  srcScan=((((x1+3))&(~3)));for(int  y2=start;y2<(start+y1);y2++){DithScan8to8(__dst,(y2*__dstscan),src,(y2*srcScan),0,x1,y2,__curErr,__nextErr,cm);swapErrors();}}

		[JavaFlags( 26)]
		

		private static void  DithScan8to8(sbyte[] dst, 
											int dstp, 
											sbyte[] src, int srcp,
											int x, int xl,
											int y,

											Error[] curErr, Error[] nextErr, ColorModel cm){
			int  row=Get555HalftoneRow(y);
			int  ci=x+1;
			int  ni=x+1;
			for(;x<xl;srcp++,x++,ci++,ni++,dstp++){
				int  red=cm.getRed(src[srcp]&255);
				int  green=cm.getGreen(src[srcp]&255);
				int  blue=cm.getBlue(src[srcp]&255);
				dst[dstp]=DitherPixel(red,green,blue,ci,ni,row,x,curErr,nextErr);
			}
		}
		/// <summary>
		/// One int per pixel with no row padding, so the source scan equals x1; each row goes to
		/// DithScan32to8.
		/// </summary>
		[JavaFlags( 4114)]
		

		internal void  Dith32to8(int[] src, int start, int x1, int y1){if(__dstType!=3){throw new java.lang.IllegalArgumentException(VJSlibString.getString(10353));}int  srcScan=x1;for(int  y2=start;y2<(start+y1);y2++){DithScan32to8(__dst,(y2*__dstscan),src,(y2*srcScan),0,x1,y2,__curErr,__nextErr);swapErrors();}}

		[JavaFlags( 4227077)]
		[JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone(){ObjectImpl.clone(this);return base.MemberwiseClone();}

		[JavaFlags( 4227073)]
		public override string ToString(){return ObjectImpl.jloToString(this);}
	
	}
}
