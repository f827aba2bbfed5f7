/*
 * Typed read and write helpers over a preferences store, plus XML round-tripping of whole objects
 * through a string entry. Each call fetches the preferences afresh, and each write opens its own
 * editor, so nothing is cached between calls.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Android.App;
using Android.Content;

namespace MiveNia.Core.Misc
{
	/// <summary>
	/// All values live in one private SharedPreferences file named "miveniasettings". Every Put and
	/// Remove commits synchronously before it returns.
	/// </summary>
	public static class LocalSettingsController
	{
		private static ISharedPreferences GetMiveNiaSettings()
		{
			return Application.Context.GetSharedPreferences("miveniasettings", FileCreationMode.Private);
		}

		private static ISharedPreferencesEditor GetMiveNiaSettingsEditor()
		{
			return GetMiveNiaSettings().Edit();
		}

		public static string GetString(string key, string defaultValue = null)
		{
			var prefs = GetMiveNiaSettings();
			// A null default becomes an empty string, so a missing key reads as empty, not null.
			return prefs.GetString(key, defaultValue ?? string.Empty);
		}

		public static bool GetBool(string key, bool defaultValue = false)
		{
			var prefs = GetMiveNiaSettings();
			return prefs.GetBoolean(key, defaultValue);
		}

		public static float GetFloat(string key, float defaultValue)
		{
			var prefs = GetMiveNiaSettings();
			return prefs.GetFloat(key, defaultValue);
		}

		public static int GetInt(string key, int defaultValue )
		{
			var prefs = GetMiveNiaSettings();
			return prefs.GetInt(key, defaultValue);
		}
			
		public static void PutString(string key, string value)
		{
			var prefsEdit = GetMiveNiaSettingsEditor();
			prefsEdit.PutString(key, value);
			prefsEdit.Commit();
		}

		public static void PutBool(string key, bool value)
		{
			var prefsEdit = GetMiveNiaSettingsEditor();
			prefsEdit.PutBoolean(key, value);
			prefsEdit.Commit();
		}

		public static void PutFloat(string key, float value)
		{
			var prefsEdit = GetMiveNiaSettingsEditor();
			prefsEdit.PutFloat(key, value);
			prefsEdit.Commit();
		}

		public static void PutInt(string key, int value)
		{
			var prefsEdit = GetMiveNiaSettingsEditor();
			prefsEdit.PutInt(key, value);
			prefsEdit.Commit();
		}

		public static void Remove(string key)
		{
			var prefsEdit = GetMiveNiaSettingsEditor();
			prefsEdit.Remove(key);
			prefsEdit.Commit();
		}

		public static void PutObject(string key, object value)
		{
			// Serializes by the runtime type of value, so value must not be null, and GetObject
			// must later name a type that matches this XML.
			var sr = new XmlSerializer(value.GetType());
			var sw = new StringWriter();
			sr.Serialize(sw, value);

			PutString(key, sw.ToString());
		}

		public static T GetObject<T>(string key, object defaultValue = null)
		{
			var xr = new XmlSerializer(typeof(T));
			var xmlResult = GetString(key);

			// A missing key reads back as an empty string (see GetString), so that case and blank
			// stored text both fall through to the default.
			if (!string.IsNullOrWhiteSpace(xmlResult))
			{
				var sr = new StringReader(xmlResult);

				var obj = (T)xr.Deserialize(sr);

				if (obj != null)
					return obj;
			}
			// defaultValue is cast to T, so it must be null or a T; for a value type T, a null
			// default fails the unboxing cast.
			return (T)defaultValue;
		}

		public static IDictionary<string, object> GetAll ()
		{
			return GetMiveNiaSettings ().All;
		}
	}
}
