// Replacement for the J# runtime's java.lang classes, on the .NET base library:
// only the members this library calls.
namespace java.lang
{
	public class Integer
	{
		private int m_value;

		public Integer(int value)
		{
			m_value = value;
		}

		public Integer(System.String s)
		{
			// Throws FormatException and allows surrounding white space, where Java throws
			// NumberFormatException and rejects it; Long(String) does the same.
			m_value = System.Int32.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
		}

		public virtual int intValue()
		{
			return m_value;
		}

		public override bool Equals(object obj)
		{
			return obj is Integer && ((Integer)obj).m_value == m_value;
		}

		public override int GetHashCode()
		{
			return m_value;
		}
	}

	/// <summary>
	/// Equals and GetHashCode are not overridden, so equality is by reference, unlike Java's Long.
	/// </summary>
	public class Long
	{
		private long m_value;

		public Long(long value)
		{
			m_value = value;
		}

		public Long(System.String s)
		{
			m_value = System.Int64.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
		}

		public virtual long longValue()
		{
			return m_value;
		}

		public virtual int intValue()
		{
			return (int)m_value;
		}
	}

	public class Boolean
	{
		private bool m_value;

		public Boolean(bool value)
		{
			m_value = value;
		}

		public virtual bool booleanValue()
		{
			return m_value;
		}
	}

	public class Byte
	{
		private sbyte m_value;

		public Byte(sbyte value)
		{
			m_value = value;
		}

		public virtual sbyte byteValue()
		{
			return m_value;
		}
	}

	public class Exception : System.Exception
	{
		public Exception() : base()
		{
		}

		public Exception(System.String message) : base(message)
		{
		}

		public new virtual object MemberwiseClone()
		{
			return base.MemberwiseClone();
		}
	}

	public class UnsatisfiedLinkError : System.Exception
	{
		public UnsatisfiedLinkError(System.String message) : base(message)
		{
		}
	}
}
