/*
 * Holds one configuration setting as a pair of integers, a type and a value, plus an optional data
 * object of any type. Each part is read and replaced through its own getter and setter.
 */
using System;
namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;




public class  ConfigOption
{

	/// <summary>
	/// Type and value start at zero and the data object at null, so a default option carries no
	/// data until setConfigOptionData is called.
	/// </summary>
	public ConfigOption()
	{
		m_configOptionType = 0;
		m_configOptionValue = 0;
		m_configOptionData = null;
	}

	public ConfigOption(int type, int value, Object data)
	{
		m_configOptionType = type;
		m_configOptionValue = value;
		m_configOptionData = data;
	}

	public virtual void setConfigOptionType(int type)
	{
		m_configOptionType = type;
	}

	public virtual int getConfigOptionType()
	{
		return m_configOptionType;
	}

	public virtual void setConfigOptionValue(int value)
	{
		m_configOptionValue = value;
	}

	public virtual int getConfigOptionValue()
	{
		return m_configOptionValue;
	}

	public virtual void setConfigOptionData(Object data)
	{
		m_configOptionData = data;
	}

	public virtual Object getConfigOptionData()
	{
		return m_configOptionData;
	}

	/// <summary>
	/// The copy is shallow: it and the original refer to the same data object, so a change to that
	/// object made through one is seen through the other.
	/// </summary>
	[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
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

	private int m_configOptionType;
	private int m_configOptionValue;
	private Object m_configOptionData;
}

} // end of namespace com.lorratix.api.export
