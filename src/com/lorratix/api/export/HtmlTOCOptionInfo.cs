/*
 * Keeps exactly six HtmlHeadingInfo slots, indexed 0 to 5, for a table of contents. Both
 * constructors fill every slot with a fresh default entry.
 */
using System;
namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;




public class  HtmlTOCOptionInfo : TOCOptionInfo
{
	public HtmlTOCOptionInfo() : base("htmlinfo")
	{
		int i;
		this.m_headingInfo = new HtmlHeadingInfo[6];

		for (i = 0; i < 6; i++)
			m_headingInfo[i] = new HtmlHeadingInfo();

		return ;
	}

	public HtmlTOCOptionInfo(String propertyFile) : base(propertyFile)
	{
		int i;
		m_headingInfo = new HtmlHeadingInfo[6];

		for (i = 0; i < 6; i++)
			m_headingInfo[i] = new HtmlHeadingInfo();

	}

	public virtual HtmlHeadingInfo[ ] getHtmlHeadingInfo()
	{
		return m_headingInfo;
	}

	/// <summary>
	/// Rejects an index outside 0 to 5 with ExportException. A valid slot can still return null
	/// after the array setter has shortened it.
	/// </summary>
	public virtual HtmlHeadingInfo getHtmlHeadingInfo(int index)
	{
	//throws ExportException

		if (index >= 6 || index < 0)
			throw new ExportException("Export Error: index out of boundary [0, " + (6- 1) + "].");

		return m_headingInfo[index];
	}

	/// <summary>
	/// Copies the first six entries, or fewer if hi is shorter, and sets every remaining slot to
	/// null. With a four-entry array, slots 4 and 5 become null; entries past the sixth are
	/// ignored. A null hi throws before any slot changes.
	/// </summary>
	public virtual void setHtmlHeadingInfo(HtmlHeadingInfo[ ] hi)
	{
		int loop;
		int max;

		if (hi.Length < 6)
			max = hi.Length;
		else
			max = 6;

		for (loop = 0; loop < max; loop++)
		{
			m_headingInfo[loop] = hi[loop];
		}

		for (; loop < 6; loop++)
			m_headingInfo[loop] = null;

		return ;
	}

	public virtual void setHtmlHeadingInfo(HtmlHeadingInfo hi, int index)
	{
	//throws ExportException
		if (index >= 6 || index < 0)
			throw new ExportException("Export Error: index out of boundary [0, " + (6- 1) + "].");

		m_headingInfo[index] = hi;

		return ;
	}

	private HtmlHeadingInfo[ ] m_headingInfo;
}

} // end of namespace com.lorratix.api.export
