/*
 * Base for the test classes: xUnit creates a new instance for each test, so each test gets its own
 * temporary folder, and Dispose deletes it recursively afterwards.
 */
using System;
using System.IO;

namespace tests
{
	/// A folder of its own for each test, removed afterwards.
	public abstract class TempDirectory : IDisposable
	{
		protected readonly String m_dir = Directory.CreateTempSubdirectory("kvexport").FullName;

		protected String path(String name)
		{
			return Path.Combine(m_dir, name);
		}

		protected String write(String name, String text)
		{
			File.WriteAllText(path(name), text);
			return path(name);
		}

		/// <summary>
		/// Output streams give sbyte[], which the cast through Array turns into the byte[] needed
		/// for decoding.
		/// </summary>
		protected static String utf8(sbyte[] data)
		{
			return System.Text.Encoding.UTF8.GetString((byte[])(Array)data);
		}

		public void Dispose()
		{
			Directory.Delete(m_dir, true);
		}
	}
}
