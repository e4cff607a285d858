/*
 * Holds HTML snippets for headings of levels 2 to 6 and for tables, plus a flag tied to the table
 * snippet. The values are loaded from a resource bundle named by a property file and can then be
 * replaced through setters.
 */
using System;
namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;




public class  HtmlTemplateInfo : TemplateInfo
{
	/// <summary>
	/// Passes htmlinfo to the base class but reads no bundle here, so every snippet and the flag
	/// stay null until they are set.
	/// </summary>
	public HtmlTemplateInfo() : base("htmlinfo")
	{
	}

	public HtmlTemplateInfo(String propertyFile) : base(propertyFile)
	{
		// java.util.ResourceBundle.getBundle and getString throw MissingResourceException if the
		// bundle or any of the seven keys read below is absent, so the bundle must define all of
		// them.
		m_infoBundle = java.util.ResourceBundle.getBundle(propertyFile);
		String boolStr = "";

		m_h2HTML = m_infoBundle.getString("szH2HTML");
		m_h3HTML = m_infoBundle.getString("szH3HTML");
		m_h4HTML = m_infoBundle.getString("szH4HTML");
		m_h5HTML = m_infoBundle.getString("szH5HTML");
		m_h6HTML = m_infoBundle.getString("szH6HTML");
		m_tableHTML = m_infoBundle.getString("szTableHTML");

		boolStr = m_infoBundle.getString("bTableHTMLForSpreadsheetOnly");
		// Only TRUE, in any letter case, gives true; any other text, such as yes or 1, gives
		// false.
		if (StringImpl.equalsIgnoreCase(boolStr, "TRUE"))
			m_tableHTMLForSpreadsheetOnly = new java.lang.Boolean(true);
		else
			m_tableHTMLForSpreadsheetOnly = new java.lang.Boolean(false);
	}

	public virtual String getH2HTML()
	{
		return m_h2HTML;
	}

	public virtual void setH2HTML(String s)
	{
		m_h2HTML = s;
	}

	public virtual String getH3HTML()
	{
		return m_h3HTML;
	}

	public virtual void setH3HTML(String s)
	{
		m_h3HTML = s;
	}

	public virtual String getH4HTML()
	{
		return m_h4HTML;
	}

	public virtual void setH4HTML(String s)
	{
		m_h4HTML = s;
	}

	public virtual String getH5HTML()
	{
		return m_h5HTML;
	}

	public virtual void setH5HTML(String s)
	{
		m_h5HTML = s;
	}

	public virtual String getH6HTML()
	{
		return m_h6HTML;
	}

	public virtual void setH6HTML(String s)
	{
		m_h6HTML = s;
	}

	public virtual String getTableHTML()
	{
		return m_tableHTML;
	}

	public virtual void setTableHTML(String s)
	{
		m_tableHTML = s;
	}

	public virtual java.lang.Boolean getTableHTMLForSpreadsheetOnly()
	{
		return m_tableHTMLForSpreadsheetOnly;
	}

	public virtual void setTableHTMLForSpreadsheetOnly(java.lang.Boolean b)
	{
		m_tableHTMLForSpreadsheetOnly = b;
	}

	private String m_h2HTML;
	private String m_h3HTML;
	private String m_h4HTML;
	private String m_h5HTML;
	private String m_h6HTML;
	private String m_tableHTML;
	private java.lang.Boolean m_tableHTMLForSpreadsheetOnly;
} // end of class HtmlTemplateInfo

} // end of namespace com.lorratix.api.export
