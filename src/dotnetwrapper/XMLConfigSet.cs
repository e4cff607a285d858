using System;
namespace com.lorratix.api.export
{
	/**
	* XMLConfigSet contains all XML tags and XML element names to be included and
	* excluded when generating XML.
	* 
	*/
	public class XMLConfigSet
	{
		
		/*
		* <br>
		* -------------------------------------------------------------------------- <br>
		* NOTES : Packages : com.lorratix.api.export<br>
		* Classes : XMLConfigSet<br>
		* Libraries : <br>
		* Imports :
		* -------------------------------------------------------------------------- <br>
		*/
		
		private int m_docFormat;
		/// <summary>
		/// The include and exclude strings are stored independently. Nothing here stops the same
		/// name from appearing in both an include and an exclude setting.
		/// </summary>
		private string m_root;
		private string m_includeMeta;
		private string m_excludeMeta;
		private string m_includeContent;
		private string m_excludeContent;
		private string m_includeAttribute;
		
		/**
		* Default constructor of XMLConfigSet() that sets the format to 0 and all
		* other member varaibles to null.
		*/
		public XMLConfigSet()
		{
			m_docFormat = 0;
			m_root = null;
			m_includeMeta = null;
			m_excludeMeta = null;
			m_includeContent = null;
			m_excludeContent = null;
			m_includeAttribute = null;
		}
		
		/**
		* Sets the format for generating XML DOCUMENTS tag.
		* 
		* @param  formatNumber
		* 		    input value as an integer indicating the format,I or II,
		* @return none
		*/
		public virtual void  setDocFormat(int formatNumber)
		{
			// Any int is stored, including values other than the two formats named above. The
			// constructor's 0 stays until this is called.
			this.m_docFormat = formatNumber;
		}
		
		/**
		* Gets the format for generating XML DOCUMENTS tag.
		* 
		* @param  none
		* @return the format number
		*/
		public virtual int getDocFormat()
		{
			return m_docFormat;
		}
		
		/**
		* Sets the root for the element hierarchy in the output.
		* 
		*		       root  -|
		*		criteria1 -|
		*		       ...
		*		criteria -|
		* 
		* @param  s
		* 		   input value for the root of the EH
		* @return none
		* 
		*/
		public virtual void  setRoot(string s)
		{
			m_root = s;
		}
		
		/**
		* Gets the root for the element hierarchy in the output.
		* 
		*		       root  -|
		*		criteria1 -|
		*		       ...
		*		criteria -|
		* 
		* @param  none
		* @return root element
		*/
		public virtual string getRoot()
		{
			return m_root;
		}
		
		public virtual void  setIncludeMeta(string s)
		{
			m_includeMeta = s;
		}
		
		public virtual string getIncludeMeta()
		{
			return m_includeMeta;
		}
		
		public virtual void  setExcludeMeta(string s)
		{
			m_excludeMeta = s;
		}
		
		public virtual string getExcludeMeta()
		{
			return m_excludeMeta;
		}
		
		public virtual void  setIncludeContent(string s)
		{
			m_includeContent = s;
		}
		
		public virtual string getIncludeContent()
		{
			return m_includeContent;
		}
		
		public virtual void  setExcludeContent(string s)
		{
			m_excludeContent = s;
		}
		
		public virtual string getExcludeContent()
		{
			return m_excludeContent;
		}
		
		public virtual void  setIncludeAttribute(string s)
		{
			m_includeAttribute = s;
		}
		
		public virtual string getIncludeAttribute()
		{
			return m_includeAttribute;
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4227077)][com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// The copy is shallow. The fields are an int and strings, so the clone holds the same
			// string references as the original.
			return base.MemberwiseClone();
		}
		
		
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
