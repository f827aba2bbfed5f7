/*
 * Reads and writes files by name under the personal folder, creating missing parent directories
 * and overwriting on write, and loads Android asset files fully into byte arrays.
 */
using System;
using System.IO;
using Android.Content;

namespace MiveNia.Core.Misc
{
	public static class FileSystemController
	{
		/// <summary>
		/// Returns the combined full path.
		/// </summary>
		public static string WriteFile(string filename, byte[] bytes)
		{
			filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), filename);
			var fileInfo = new FileInfo(filename);
			fileInfo.Directory.Create();
			File.WriteAllBytes(filename, bytes);
			return filename;
		}

		public static byte[] ReadFile(string filename)
		{
			filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), filename);
			return File.ReadAllBytes(filename);
		}

		public static byte[] ReadFromAssets(Context c, string assetFileName)
		{
			using (var input = c.Assets.Open(assetFileName))
			using (var ms = new MemoryStream())
			{
				input.CopyTo(ms);
				return ms.ToArray();
			}
		}
	}
}
