/*
 * Holds the metadata entries found for a sub file, together with a flag telling whether character
 * set conversion was done.
 */
using System;
namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;




public class  ExtSubFileMetadata
{
	public ExtSubFileMetadata()
	{
		m_metadata = null;
		m_isCharsetConverted = false;
	}

	public virtual MetadataInfo[] getMetadataInfo()
	{
		return m_metadata;
	}

	public virtual bool isCharsetConverted()
	{
		return m_isCharsetConverted;
	}

	public virtual void setIsCharsetConverted(bool isCharsetConverted)
	{
		m_isCharsetConverted = isCharsetConverted;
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

	/// <summary>
	/// The array has no setter, so callers fill it by assigning this public field. getMetadataInfo
	/// returns null until they do, and a clone shares the same array.
	/// </summary>
	[JavaFlags(0)]
	public MetadataInfo[] m_metadata;
	private bool m_isCharsetConverted;
} // end of class ExtSubFileMetadata

} // end of namespace com.lorratix.api.export
