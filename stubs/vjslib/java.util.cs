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
		public virtual System.String getString(System.String key)
		{
			throw new System.NotImplementedException();
		}
	}
}
