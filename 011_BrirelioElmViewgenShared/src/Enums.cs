namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// The schema versions of a salary declaration; UNKNOWN is the value of a document that is none
	/// </summary>
	public enum Version {
		/// <summary/>
		UNKNOWN,
		/// <summary/>
		NS20051002,
		/// <summary/>
		NS20090803
	}

	/// <summary>
	/// Language of a report
	/// </summary>
	public enum Language {
		/// <summary/>
		DE,
		/// <summary/>
		FR,
		/// <summary/>
		IT
	}

	/// <summary>
	/// Image formats that can be written
	/// </summary>
	public enum ImgFormat {
		/// <summary/>
		BMP,
		/// <summary/>
		EMF,
		/// <summary/>
		EXIF,
		/// <summary/>
		GIF,
		/// <summary/>
		JPEG,
		/// <summary/>
		PNG,
		/// <summary/>
		TIFF,
		/// <summary/>
		WMF
	}

	/// <summary>
	/// Which language a form gets for the canton of a person
	/// </summary>
	public enum CantonLanguageMapping {
		/// <summary/>
		DE,
		/// <summary/>
		FR,
		/// <summary/>
		ALL_DE,
		/// <summary/>
		ALL_FR,
		/// <summary/>
		ALL_IT
	}

	/// <summary>
	/// Position of the address block
	/// </summary>
	public enum Alignment {
		/// <summary/>
		LEFT,
		/// <summary/>
		RIGHT
	}
}
