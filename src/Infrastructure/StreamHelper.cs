/*
 * Copies one stream into another in 32 KB chunks until Read returns zero, leaving both streams
 * open.
 */
using System.IO;

namespace Bradatra.Reception.Offline.Infrastructure
{
	static class StreamHelper
	{
		public static void Copy(Stream input, Stream output)
		{
			byte[] buffer = new byte[32 * 1024];
			int read;

			while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
				output.Write(buffer, 0, read);
		}
	}
}
