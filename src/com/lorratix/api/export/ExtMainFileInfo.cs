/*
 * Carries facts about a main file as plain properties: how many sub files it has, its format
 * details, a character set name, a byte order flag and whether it has content. No setter checks
 * its input, so any count, null or name is stored as given.
 */
using System;
namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;




public class  ExtMainFileInfo
{
	/// <summary>
	/// Until set, the count is zero, the format details and character set are null, and both flags
	/// are false.
	/// </summary>
	public ExtMainFileInfo()
	{
		m_numSubFiles = 0;
		m_docInfo = null;
		m_charset = null;
		m_isLittleEndian = false;
		m_hasContent = false;
	}

	public virtual int getNumSubFiles()
    {
        return m_numSubFiles;
    }

	public virtual void setNumSubFiles(int numSubFiles)
	{
		m_numSubFiles = numSubFiles;
	}

	public virtual DocFormatInfo getDocFormatInfo()
	{
		return m_docInfo;
	}

	public virtual void setDocFormatInfo(DocFormatInfo docInfo)
	{
		m_docInfo = docInfo;
	}

	public virtual String getCharset()
	{
		return m_charset;
	}

	public virtual void setCharset(String charset)
	{
		m_charset = charset;
	}

	public virtual bool isLittleEndian()
	{
		return m_isLittleEndian;
	}

	public virtual void setIsLittleEndian(bool isLittleEndian)
	{
		m_isLittleEndian = isLittleEndian;
	}

	public virtual bool hasContent()
	{
		return m_hasContent;
	}

	public virtual void setHasContent(bool hasContent)
	{
		m_hasContent = hasContent;
	}

	[JavaFlags(4227077)]
	public virtual Object MemberwiseClone()
	{
		ObjectImpl.clone(this);
		return base.MemberwiseClone();
    }

	[JavaFlags(4227073)]
	public override String ToString()
	{
		return ObjectImpl.jloToString(this);
    }

	private int m_numSubFiles;
	private DocFormatInfo m_docInfo;
	private String m_charset;
	private bool m_isLittleEndian;
	private bool m_hasContent;
} // end of class ExtMainFileInfo

} // end of namespace com.lorratix.api.export
