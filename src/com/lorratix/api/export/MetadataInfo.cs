/*
 * Describes one metadata item: an id, a type name, its raw bytes, a display name, a validity flag
 * and a separate date-time string. All are stored as given. isDateTimeType is the one derived
 * value, computed from the type name.
 */
using System;
namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;




public class  MetadataInfo
{
	public MetadataInfo()
	{
		m_isDataValid = false;
		m_dataID = 0;
		m_dataType = null;
		m_data = null;
		m_dataName = null;
		m_dateTime = null;
	}

	public virtual bool isDataValid()
	{
		return m_isDataValid;
	}

	public virtual void setIsDataValid(bool isDataValid)
	{
		m_isDataValid = isDataValid;
	}

	public virtual int getDataID()
	{
		return m_dataID;
	}

	public virtual void setDataID(int dataID)
	{
		m_dataID = dataID;
	}

	public virtual String getDataType()
	{
		return m_dataType;
	}

	public virtual void setDataType(String dataType)
	{
		m_dataType = dataType;
	}

	public virtual sbyte[] getData()
	{
		return m_data;
	}

	/// <summary>
	/// Stores the caller's array without copying, and a clone shares it as well.
	/// </summary>
	public virtual void setData(sbyte[] data)
	{
		m_data = data;
	}

	public virtual String getDataName()
	{
		return m_dataName;
	}

	public virtual void setDataName(String dataName)
	{
		m_dataName = dataName;
	}

	/// <summary>
	/// True only when the type name equals KVMetadata_DateTime ignoring case, so
	/// kvmetadata_datetime also counts; a null type gives false. It does not look at m_dateTime,
	/// which may be set or null either way.
	/// </summary>
	public virtual bool isDateTimeType()
	{
		if (m_dataType == null || StringImpl.compareToIgnoreCase(m_dataType, "KVMetadata_DateTime") != 0)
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

	private bool m_isDataValid;
	private int m_dataID;
	private String m_dataType;
	private sbyte[] m_data;
	private String m_dataName;
	private String m_dateTime;
} // end of class MetadataInfo

} // end of namespace com.lorratix.api.export
