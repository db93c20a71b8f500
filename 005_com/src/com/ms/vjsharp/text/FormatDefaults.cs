/*
 * Keeps per-locale overrides for date and time pattern strings, one slot for each style (full,
 * long, medium, short) and each kind (date at index 0, time at index 1). The static methods hand
 * their work to FormatInfo. FormatInfo keeps one instance per locale LCID, fills it through the
 * instance set, and reads it back through get when it resolves a default pattern.
 */
using System;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.ms.vjsharp.text
{
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
public class FormatDefaults
	{
		
		/// <summary>
		/// Index into each format array for the date pattern; TIME uses index 1.
		/// </summary>
		[JavaFlags(4122)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal const sbyte DATE = 0;
		
		[JavaFlags(4122)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal const sbyte TIME = 1;
		
		/// <summary>
		/// Each of the four arrays has two slots, indexed by DATE and TIME; a null slot means no
		/// override is stored for that style and kind.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.String[] shortFmt;
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.String[] mediumFmt;
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.String[] longFmt;
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.String[] fullFmt;
		
		/// <summary>
		/// Registers date and time patterns for one locale and style by delegating to
		/// FormatInfo.setDateTimeDefaults, which creates the locale's entry on first use.
		/// </summary>
		[JavaFlags(25)]
		public static void set(java.util.Locale loc, int type, System.String dateFmt, System.String timeFmt)
		{
			FormatInfo.setDateTimeDefaults(loc, type, dateFmt, timeFmt);
		}
		
		//------------------------
		// Package Internals
		//------------------------
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [JavaFlags(4098)]
		internal virtual void set(sbyte dateTime, int fmtType, System.String fmtStr)
		{
			// Style codes are 3 short, 2 medium, 1 long and 0 full, so set(TIME, 2, fmt) writes
			// mediumFmt[1]. Any other code throws IllegalArgumentException, and a dateTime outside
			// 0..1 fails on the array index.
			switch (fmtType)
			{
				
				case 3: // short
					shortFmt[dateTime] = fmtStr;
					return ;
				
				case 2: // medium
					mediumFmt[dateTime] = fmtStr;
					return ;
				
				case 1: // long
					longFmt[dateTime] = fmtStr;
					return ;
				
				case 0: // full
					fullFmt[dateTime] = fmtStr;
					return ;
				
				default: 
					throw new java.lang.IllegalArgumentException();
				
			}
		}
		
		[JavaFlags(4098)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		internal virtual System.String get(sbyte dateTime, int fmtType)
		{
			// Unlike set, an unknown style code does not throw but reads the medium slot; a null
			// result tells the caller that no override is stored.
			switch (fmtType)
			{
				
				case 3: // short
					return shortFmt[dateTime];
				
				case 1: // long
					return longFmt[dateTime];
				
				case 0: // full
					return fullFmt[dateTime];
				
				case 2: // medium
					return mediumFmt[dateTime];
				
				default: 
					return mediumFmt[dateTime];
				
			}
		}
		
		[JavaFlags(25)]
		public static void setDefaultRegion(System.String langCode, System.String rgnCode)
		{
            // A null or blank language code is ignored, so no region mapping is added or removed.
            if (langCode == null || langCode.Trim().Length == 0)
				return ;
			FormatInfo.setDefaultRegion(langCode, rgnCode);
		}
		
		public FormatDefaults()
		{
			// Every default instance gets two shots at the format
			shortFmt = new System.String[2];
			mediumFmt = new System.String[2];
			longFmt = new System.String[2];
			fullFmt = new System.String[2];
		}
		
		
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The returned object is the runtime's shallow copy, so the clone shares the four
			// format arrays with the original, and a set on either one changes both.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
