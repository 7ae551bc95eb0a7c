/*
 * Makes a string usable as a file name by replacing each character the platform forbids with an
 * underscore, so "a/b" becomes "a_b".
 */
using System.IO;

namespace Bradatra.Reception.Offline.Infrastructure
{
	static class FileHelper
	{
		public static string ReplaceInvalidCharacters(string fileName)
		{
			char[] invalidChars = Path.GetInvalidFileNameChars();

			foreach (char c in invalidChars)
				fileName = fileName.Replace(c, '_');

			return fileName;
		}
	}
}
