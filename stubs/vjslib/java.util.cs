// Replacement for the J# runtime's java.util classes, on the .NET base library:
// only the members this library calls.
namespace java.util
{
	public interface Enumeration
	{
		bool hasMoreElements();
		object nextElement();
	}

	public class Hashtable
	{
		private System.Collections.Hashtable m_table = new System.Collections.Hashtable();

		/// <summary>
		/// A null value is stored, where Java's Hashtable throws NullPointerException; a null key
		/// throws ArgumentNullException.
		/// </summary>
		public virtual object put(object key, object value)
		{
			object previous = m_table[key];
			m_table[key] = value;
			return previous;
		}

		public virtual object get(object key)
		{
			return m_table[key];
		}

		public virtual bool isEmpty()
		{
			return m_table.Count == 0;
		}

		public virtual int size()
		{
			return m_table.Count;
		}

		public virtual Enumeration elements()
		{
			return new ListEnumeration(new System.Collections.ArrayList(m_table.Values));
		}
	}

	internal class ListEnumeration : Enumeration
	{
		private System.Collections.IList m_list;
		private int m_index = 0;

		public ListEnumeration(System.Collections.IList list)
		{
			m_list = list;
		}

		public bool hasMoreElements()
		{
			return m_index < m_list.Count;
		}

		public object nextElement()
		{
			return m_list[m_index++];
		}
	}

	public class Vector
	{
		private System.Collections.ArrayList m_list = new System.Collections.ArrayList();

		public virtual void addElement(object obj)
		{
			m_list.Add(obj);
		}

		public virtual bool isEmpty()
		{
			return m_list.Count == 0;
		}

		public virtual object[] toArray()
		{
			return m_list.ToArray();
		}
	}

	public class ResourceBundle
	{
		private System.Collections.Generic.Dictionary<System.String, System.String> m_values =
			new System.Collections.Generic.Dictionary<System.String, System.String>();

		/// Loads baseName.properties (key=value lines, # comments) from the application's
		/// base directory, else from the current directory.
		public static ResourceBundle getBundle(System.String baseName)
		{
			System.String file = System.IO.Path.Combine(System.AppContext.BaseDirectory, baseName + ".properties");
			if (!System.IO.File.Exists(file))
				file = baseName + ".properties";
			if (!System.IO.File.Exists(file))
				throw new System.IO.FileNotFoundException("Can't find bundle for base name " + baseName);

			ResourceBundle bundle = new ResourceBundle();
			foreach (System.String line in System.IO.File.ReadAllLines(file))
			{
				int eq = line.IndexOf('=');
				// Only '=' separates key and value; '!' comments, ':' separators, escapes and
				// continued lines are not handled as Java's properties format handles them.
				if (line.TrimStart().StartsWith("#") || eq < 0)
					continue;
				bundle.m_values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).TrimStart();
			}
			return bundle;
		}

		public virtual System.String getString(System.String key)
		{
			System.String value;
			if (!m_values.TryGetValue(key, out value))
				throw new System.Collections.Generic.KeyNotFoundException("Can't find resource for key " + key);
			return value;
		}
	}
}
