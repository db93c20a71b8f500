using System;
using System.Collections;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;

namespace com.ms.vjsharp.applet
{
	/// <summary>
	/// AppletScriptParamValidator
	/// Checks that values exchanged between scripts and applets are of supported,
	/// safe types and that listeners may be exposed to scripts.
	/// </summary>
	[JavaFlags(0x1032)]
	internal sealed class AppletScriptParamValidator
	{
		private static Hashtable sm_supportedTypes;
		private static Hashtable sm_unsupportedListeners;

		public static bool validateReturnType(object res)
		{
			// Matches only the exact runtime type, so subclasses of a supported type are rejected;
			// a null result throws here.
			Type objType = res.GetType();
			if(sm_supportedTypes[objType] == null)
				return false;
			return true;
		}

		public static bool validateParameterTypes(object[] parameters, ref Type objType)
		{
			// Each parameter must be of a supported type, as for validateReturnType; the first
			// one that is not is handed back in objType.
			foreach (object param in parameters)
			{
				objType = param.GetType();
				if(sm_supportedTypes[objType] == null)
					return false;
			}
			return true;
		}

		public static bool isValidListener(Type listenerType)
		{
			// Listener types absent from the table count as valid.
			if(AppletScriptParamValidator.sm_unsupportedListeners[listenerType] != null)
				return false;
			return true;
		}

		[JavaFlags(0x1002)]
		public AppletScriptParamValidator()
		{
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString() => ObjectImpl.jloToString((object)this);
	}
}
