/*
 * Describes one summary information element: a type name, raw bytes, an element name, a validity
 * flag and a date-time string, each stored as given. It follows the shape of MetadataInfo, but it
 * has no id, and its date-time check looks for a different type name.
 */
using System;
namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;




public class  SummaryInfo
{
	public SummaryInfo()
	{
		m_isValid = false;
		m_sumInfoType = null;
		m_data = null;
		m_elementName = null;
		m_dateTime = null;
	}

	/// <summary>
	/// The validity getter is named getIsValid, unlike isDataValid in MetadataInfo.
	/// </summary>
	public virtual bool getIsValid()
	{
		return m_isValid;
	}

	public virtual void setIsValid(bool isValid)
	{
		m_isValid = isValid;
	}

	public virtual String getSumInfoType()
	{
		return m_sumInfoType;
	}

	public virtual void setSumInfoType(String sumInfoType)
	{
		m_sumInfoType = sumInfoType;
	}

	public virtual sbyte[] getData()
	{
		return m_data;
	}

	public virtual void setData(sbyte[] data)
	{
		m_data = data;
	}

	public virtual String getElementName()
	{
		return m_elementName;
	}

	public virtual void setElementName(String elementName)
	{
		m_elementName = elementName;
	}

	/// <summary>
	/// True only when the type name equals KV_DateTime ignoring case. Null or any other name,
	/// including KVMetadata_DateTime, gives false.
	/// </summary>
	public virtual bool isDateTimeType()
	{
		if (m_sumInfoType == null || StringImpl.compareToIgnoreCase(m_sumInfoType, "KV_DateTime") != 0)
			return false;
		return true;
	}

	public virtual String getDateTime()
	{
		return m_dateTime;
	}

	public virtual void setDateTime(String dateTime)
	{
		m_dateTime = dateTime;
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

	private bool m_isValid;
	private String m_sumInfoType;
	private sbyte[] m_data;
	private String m_elementName;
	private String m_dateTime;
} // end of class SummaryInfo

} // end of namespace com.lorratix.api.export
