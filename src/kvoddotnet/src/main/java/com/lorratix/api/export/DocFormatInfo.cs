/*
 * Carries format details about a source document: a class string, a format string, a numeric
 * version and a bitmask of attributes. Setters fill the fields. The attribute mask has no getter
 * and is read only through the is-queries, each of which tests one bit. Until
 * setDocumentAttributes is called the mask is 0, so every query returns false.
 */
using System;
namespace com.lorratix.api.export
{
	
	/// <summary>
	/// This class is used as an information holder for getting Doc 
	/// Format Information
	/// @since sc 13.5
	/// 
	/// </summary>
	public class DocFormatInfo
	{
		/// <summary>
		/// Strings start null and numbers at 0, so getters return those values until a setter runs.
		/// </summary>
		public DocFormatInfo()
		{
			m_documentClass = null;
			m_documentFormat = null;
			m_formatVersion = 0;
			m_documentAttributes = 0;
		}
		
		virtual public System.String getDocumentClass()
		{
			return m_documentClass;
		}
		
		virtual public void  setDocumentClass(System.String DocumentClass)
		{
			m_documentClass = DocumentClass;
		}
		
		virtual public System.String getDocumentFormat()
		{
			return m_documentFormat;
		}
		
		virtual public void  setDocumentFormat(System.String documentFormat)
		{
			m_documentFormat = documentFormat;
		}
		
		virtual public long getFormatVersion()
		{
			return m_formatVersion;
		}
		
		virtual public void  setFormatVersion(long formatVersion)
		{
			m_formatVersion = formatVersion;
		}
		
		virtual public bool isEncrypted()
		{
			// A single-bit test: with attributes 9 (1 | 8), this returns true, as does
			// isAppleDoubleEncoded, while the other queries return false.
			if ((m_documentAttributes & DOCATTRIBUTES_ENCRYPTED) == DOCATTRIBUTES_ENCRYPTED)
				return true;
			else
				return false;
		}
		
		/// <summary>
		/// Replaces the whole mask rather than adding bits, so several conditions must be passed
		/// together, such as 3 for encrypted plus MacBinary.
		/// </summary>
		virtual public void  setDocumentAttributes(long documentAttributes)
		{
			m_documentAttributes = documentAttributes;
		}
		
		virtual public bool isMacBinaryEncoded()
		{
			if ((m_documentAttributes & DOCATTRIBUTES_MACBINARYENCODED) == DOCATTRIBUTES_MACBINARYENCODED)
				return true;
			else
				return false;
		}
		
		virtual public bool isAppleSingleEncoded()
		{
			if ((m_documentAttributes & DOCATTRIBUTES_APPLESINGLEENCODED) == DOCATTRIBUTES_APPLESINGLEENCODED)
				return true;
			else
				return false;
		}
		
		virtual public bool isAppleDoubleEncoded()
		{
			if ((m_documentAttributes & DOCATTRIBUTES_APPLEDOUBLEENCODED) == DOCATTRIBUTES_APPLEDOUBLEENCODED)
				return true;
			else
				return false;
		}
		
		virtual public bool isWangGDLencoded()
		{
			if ((m_documentAttributes & DOCATTRIBUTES_WANGGDLENCODED) == DOCATTRIBUTES_WANGGDLENCODED)
				return true;
			else
				return false;
		}
		
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		//Flags that indicate what is encoded 
		//in the source document
		private const long DOCATTRIBUTES_ENCRYPTED = 1L;
		/// <summary>
		/// Each flag is a separate power of two, so the flags can be OR-ed into one mask without
		/// clashing.
		/// </summary>
		private const long DOCATTRIBUTES_MACBINARYENCODED = 2L;
		private const long DOCATTRIBUTES_APPLESINGLEENCODED = 4L;
		private const long DOCATTRIBUTES_APPLEDOUBLEENCODED = 8L;
		private const long DOCATTRIBUTES_WANGGDLENCODED = 16L;
		//DOcument Class
		private System.String m_documentClass;
		//Document Format
		private System.String m_documentFormat;
		//Format version number
		private long m_formatVersion;
		//Document Attributes
		private long m_documentAttributes;
	}
}
