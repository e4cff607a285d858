// Replacement for the J# runtime's java.io classes, on the .NET base library:
// only the members this library calls, and FileInputStream for callers.
namespace java.io
{
	public class File
	{
		private System.String m_path;

		/// <summary>
		/// A null path is kept here, and isFile then gives false; Java's File constructor throws
		/// NullPointerException.
		/// </summary>
		public File(System.String pathname)
		{
			m_path = pathname;
		}

		public virtual bool isFile()
		{
			return System.IO.File.Exists(m_path);
		}

		public virtual bool isDirectory()
		{
			return System.IO.Directory.Exists(m_path);
		}
	}

	public abstract class InputStream
	{
		/// Reads up to len bytes into b at off; -1 at the end of the stream.
		public abstract int read(sbyte[] b, int off, int len);
	}

	public class FileInputStream : InputStream
	{
		private byte[] m_data;
		private int m_pos = 0;

		public FileInputStream(System.String name)
		{
			// Reads the whole file into memory at once, where Java's FileInputStream reads the
			// open file on each call.
			m_data = System.IO.File.ReadAllBytes(name);
		}

		public override int read(sbyte[] b, int off, int len)
		{
			if (m_pos >= m_data.Length)
				return -1;
			int count = System.Math.Min(len, m_data.Length - m_pos);
			System.Buffer.BlockCopy(m_data, m_pos, b, off, count);
			m_pos += count;
			return count;
		}
	}

	public abstract class OutputStream
	{
		public abstract void write(sbyte[] b, int off, int len);

		public virtual void write(sbyte[] b)
		{
			write(b, 0, b.Length);
		}

		public virtual void close()
		{
		}
	}

	public class ByteArrayOutputStream : OutputStream
	{
		private System.IO.MemoryStream m_buffer = new System.IO.MemoryStream();

		public override void write(sbyte[] b, int off, int len)
		{
			m_buffer.Write((byte[])(System.Array)b, off, len);
		}

		public virtual sbyte[] toByteArray()
		{
			return (sbyte[])(System.Array)m_buffer.ToArray();
		}
	}

	public class FileReader
	{
		internal System.IO.StreamReader m_reader;

		public FileReader(System.String fileName)
		{
			m_reader = new System.IO.StreamReader(fileName);
		}

		public virtual void close()
		{
			m_reader.Dispose();
		}
	}

	public class BufferedReader
	{
		private FileReader m_in;

		public BufferedReader(FileReader input)
		{
			m_in = input;
		}

		public virtual System.String readLine()
		{
			return m_in.m_reader.ReadLine();
		}

		public virtual void close()
		{
			m_in.close();
		}
	}
}
