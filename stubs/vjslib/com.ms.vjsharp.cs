// Replacement for the J# runtime's com.ms.vjsharp helpers, on the .NET base library:
// only the members this library calls.
namespace com.ms.vjsharp.lang
{
	public class ObjectImpl
	{
		private static readonly System.Reflection.MethodInfo s_memberwiseClone = typeof(object).GetMethod("MemberwiseClone",
			System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

		/// A shallow copy of obj, as Java's Object.clone.
		public static object clone(object obj)
		{
			return s_memberwiseClone.Invoke(obj, null);
		}

		/// Class name, '@', hash code in hex, as Java's Object.toString.
		public static System.String jloToString(object obj)
		{
			return obj.GetType().FullName + "@" + obj.GetHashCode().ToString("x");
		}
	}

	public class StringImpl
	{
		public static int compareTo(System.String s, System.String other)
		{
			return System.String.CompareOrdinal(s, other);
		}

		public static int compareToIgnoreCase(System.String s, System.String other)
		{
			return System.String.Compare(s, other, System.StringComparison.OrdinalIgnoreCase);
		}

		public static bool equalsIgnoreCase(System.String s, System.String other)
		{
			return other != null && System.String.Equals(s, other, System.StringComparison.OrdinalIgnoreCase);
		}
	}
}

namespace com.ms.vjsharp.cor
{
	/// The Java modifiers the J# compiler recorded for a member (kept in the metadata).
	[System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = false)]
	public class JavaFlagsAttribute : System.Attribute
	{
		public JavaFlagsAttribute(int flags)
		{
		}
	}

	/// The checked exceptions the J# compiler recorded for a method (kept in the metadata).
	[System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = false)]
	public class JavaThrownExceptionsAttribute : System.Attribute
	{
		public JavaThrownExceptionsAttribute(System.String exceptions)
		{
		}
	}
}
