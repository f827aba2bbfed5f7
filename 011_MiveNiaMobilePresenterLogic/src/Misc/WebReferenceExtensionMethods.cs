/*
 * Maps a web-service user-field data type to the .NET type that holds its values. Both ufString
 * and ufQuickReport map to string, and any value not listed returns null, which callers must
 * handle.
 */
using System;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Misc {
	public static class WebReferenceExtensionMethods {
		public static Type GetMappedDataType(this MiveNia.Mobile.PresenterLogic.AlleViaService.UserFieldDataType ufdt) {
			if(ufdt == UserFieldDataType.ufBool)
				return typeof(bool);

			if(ufdt == UserFieldDataType.ufByteArray)
				return typeof(byte[]);

			if(ufdt == UserFieldDataType.ufDateTime)
				return typeof(DateTime);

			if(ufdt == UserFieldDataType.ufDecimal)
				return typeof(decimal);

			if(ufdt == UserFieldDataType.ufInteger)
				return typeof(int);

			if(ufdt == UserFieldDataType.ufString)
				return typeof(string);

			if(ufdt == UserFieldDataType.ufQuickReport)
				return typeof(string);

			return null;
		}
	}
}
