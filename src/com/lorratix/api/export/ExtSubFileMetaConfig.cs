/*
 * Groups the settings for handling a sub file's text: the character set it is read in, the one it
 * is to be given in, and a byte order flag. All three are stored as given, without checks.
 */
using System;
namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;




public class  ExtSubFileMetaConfig
{
	/// <summary>
	/// Both character sets start as null and the byte order flag as false, so callers must set them
	/// before relying on them.
	/// </summary>
	public ExtSubFileMetaConfig()
	{
		m_sourceCharset = null;
		m_targetCharset = null;
		m_isLittleEndian = false;
	}

	public virtual void setSourceCharset(String srcCharset)
	{
		m_sourceCharset = srcCharset;
	}

	public virtual String getSourceCharset()
	{
		return m_sourceCharset;
	}

	public virtual void setTargetCharset(String tgtCharset)
	{
		m_targetCharset = tgtCharset;
	}

	public virtual String getTargetCharset()
	{
		return m_targetCharset;
	}

	/// <summary>
	/// The matching getter is getLittleEndian, not isLittleEndian as in ExtMainFileInfo.
	/// </summary>
	public virtual void setLittleEndian(bool b)
	{
		m_isLittleEndian = b;
	}

	public virtual bool getLittleEndian()
	{
		return m_isLittleEndian;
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

	private String m_sourceCharset;
	private String m_targetCharset;
	private bool m_isLittleEndian;
} // end of class ExtSubFileMetaConfig

} // end of namespace com.lorratix.api.export
