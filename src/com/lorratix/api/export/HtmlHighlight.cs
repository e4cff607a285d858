/*
 * Gathers the settings for marking search terms in HTML output: the terms as byte arrays, the
 * character set name paired with those bytes, the markup placed before and after each match, and a
 * case flag. Only the character set is checked. setTermCharSet maps null or empty input to
 * KVCS_UNKNOWN and passes anything else through validateCharset, throwing ExportException when the
 * name is not in its list. The other setters store whatever they get, including null.
 */
using System;
namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;




public class  HtmlHighlight
{
	/// <summary>
	/// The character set starts as KVCS_UNKNOWN rather than null, so getTermCharSet returns a name
	/// even if it is never set. The terms and both markup strings start as null.
	/// </summary>
	public HtmlHighlight()
	{
		m_HLTerms = null;
		m_charSet = "KVCS_UNKNOWN";
		m_HLStart = null;
		m_HLEnd = null;
		m_matchCase = false;
	}

	/// <summary>
	/// Stores the caller's array itself, not a copy, so later edits to it or to its inner arrays
	/// change the terms this object returns.
	/// </summary>
	public virtual void setHighlightTerms(sbyte[][ ] terms)
	{
		m_HLTerms = terms;
	}

	public virtual sbyte[][ ] getHighlightTerms()
	{
		return m_HLTerms;
	}

	public virtual void setTermCharSet(String s)  //throws ExportException
	{
		// Null and the empty string both reset the name to KVCS_UNKNOWN without going through
		// validation.
		if (s == null || StringImpl.compareTo(s, "") == 0)
		{
			m_charSet = "KVCS_UNKNOWN";
		}
		else
		{
			// A rejected name throws before the assignment, so the previously set character set
			// stays in place.
			if (!validateCharset(s))
				throw new ExportException("Invalid character set type for output.");

			m_charSet = s;
		}
	}

	public virtual String getTermCharSet()
	{
		return m_charSet;
	}

	/// <summary>
	/// Start and end markup are independent strings; nothing here requires both to be set or checks
	/// that they pair up.
	/// </summary>
	public virtual void setHighlightStart(String hlstart)
	{
		m_HLStart = hlstart;
	}

	public virtual String getHighlightStart()
	{
		return m_HLStart;
	}

	public virtual void setHighlightEnd(String hlend)
	{
		m_HLEnd = hlend;
	}

	public virtual String getHighlightEnd()
	{
		return m_HLEnd;
	}

	/// <summary>
	/// The flag is only stored and returned here; nothing in this class acts on it.
	/// </summary>
	public virtual void setMatchCase(bool b)
	{
		m_matchCase = b;
	}

	public virtual bool getMatchCase()
	{
		return m_matchCase;
	}

	/// <summary>
	/// Returns true only when s exactly matches one of the listed names. StringImpl.compareTo
	/// follows Java string ordering, which is case-sensitive, so kvcs_utf8 fails while KVCS_UTF8
	/// passes. KVCS_UNKNOWN is in the list, so passing it explicitly is also accepted. Supporting
	/// another character set means adding a comparison here.
	/// </summary>
	private bool validateCharset(String s)
	{
		if (StringImpl.compareTo(s, "KVCS_UNKNOWN") == 0 ||
			StringImpl.compareTo(s, "KVCS_SJIS") == 0 ||
		    StringImpl.compareTo(s, "KVCS_GB") == 0 ||
		    StringImpl.compareTo(s, "KVCS_BIG5") == 0 ||
		    StringImpl.compareTo(s, "KVCS_KSC") == 0 ||
		    StringImpl.compareTo(s, "KVCS_1250") == 0 ||
		    StringImpl.compareTo(s, "KVCS_1251") == 0 ||
		    StringImpl.compareTo(s, "KVCS_1252") == 0 ||
		    StringImpl.compareTo(s, "KVCS_1253") == 0 ||
		    StringImpl.compareTo(s, "KVCS_1254") == 0 ||
		    StringImpl.compareTo(s, "KVCS_1255") == 0 ||
		    StringImpl.compareTo(s, "KVCS_1256") == 0 ||
		    StringImpl.compareTo(s, "KVCS_1257") == 0 ||
		    StringImpl.compareTo(s, "KVCS_1258") == 0 ||
		    StringImpl.compareTo(s, "KVCS_8859_1") == 0 ||
		    StringImpl.compareTo(s, "KVCS_8859_2") == 0 ||
		    StringImpl.compareTo(s, "KVCS_8859_3") == 0 ||
		    StringImpl.compareTo(s, "KVCS_8859_4") == 0 ||
		    StringImpl.compareTo(s, "KVCS_8859_5") == 0 ||
		    StringImpl.compareTo(s, "KVCS_8859_6") == 0 ||
		    StringImpl.compareTo(s, "KVCS_8859_7") == 0 ||
		    StringImpl.compareTo(s, "KVCS_8859_8") == 0 ||
		    StringImpl.compareTo(s, "KVCS_8859_9") == 0 ||
		    StringImpl.compareTo(s, "KVCS_8859_14") == 0 ||
		    StringImpl.compareTo(s, "KVCS_8859_15") == 0 ||
		    StringImpl.compareTo(s, "KVCS_437") == 0 ||
		    StringImpl.compareTo(s, "KVCS_737") == 0 ||
		    StringImpl.compareTo(s, "KVCS_775") == 0 ||
		    StringImpl.compareTo(s, "KVCS_850") == 0 ||
		    StringImpl.compareTo(s, "KVCS_851") == 0 ||
		    StringImpl.compareTo(s, "KVCS_852") == 0 ||
		    StringImpl.compareTo(s, "KVCS_855") == 0 ||
		    StringImpl.compareTo(s, "KVCS_857") == 0 ||
		    StringImpl.compareTo(s, "KVCS_860") == 0 ||
		    StringImpl.compareTo(s, "KVCS_861") == 0 ||
		    StringImpl.compareTo(s, "KVCS_862") == 0 ||
		    StringImpl.compareTo(s, "KVCS_863") == 0 ||
		    StringImpl.compareTo(s, "KVCS_864") == 0 ||
		    StringImpl.compareTo(s, "KVCS_865") == 0 ||
		    StringImpl.compareTo(s, "KVCS_866") == 0 ||
		    StringImpl.compareTo(s, "KVCS_869") == 0 ||
		    StringImpl.compareTo(s, "KVCS_874") == 0 ||
		    StringImpl.compareTo(s, "KVCS_PDFMACDOC") == 0 ||
		    StringImpl.compareTo(s, "KVCS_PDFWINDOC") == 0 ||
		    StringImpl.compareTo(s, "KVCS_STDENC") == 0 ||
		    StringImpl.compareTo(s, "KVCS_PDFDOC") == 0 ||
		    StringImpl.compareTo(s, "KVCS_037") == 0 ||
		    StringImpl.compareTo(s, "KVCS_1026") == 0 ||
		    StringImpl.compareTo(s, "KVCS_500") == 0 ||
		    StringImpl.compareTo(s, "KVCS_875") == 0 ||
		    StringImpl.compareTo(s, "KVCS_LMBCS") == 0 ||
		    StringImpl.compareTo(s, "KVCS_UNICODE") == 0 ||
		    StringImpl.compareTo(s, "KVCS_UTF16") == 0 ||
		    StringImpl.compareTo(s, "KVCS_UTF8") == 0 ||
		    StringImpl.compareTo(s, "KVCS_UTF7") == 0 ||
		    StringImpl.compareTo(s, "KVCS_2022_JP") == 0 ||
		    StringImpl.compareTo(s, "KVCS_2022_CN") == 0 ||
		    StringImpl.compareTo(s, "KVCS_2022_KR") == 0 ||
		    StringImpl.compareTo(s, "KVCS_WP6X") == 0 ||
		    StringImpl.compareTo(s, "KVCS_10000") == 0 ||
		    StringImpl.compareTo(s, "KVCS_KSC5601") == 0 ||
		    StringImpl.compareTo(s, "KVCS_GB2312") == 0 ||
		    StringImpl.compareTo(s, "KVCS_GB12345") == 0 ||
		    StringImpl.compareTo(s, "KVCS_CNS11643") == 0 ||
		    StringImpl.compareTo(s, "KVCS_JIS0201") == 0 ||
		    StringImpl.compareTo(s, "KVCS_JIS0212") == 0 ||
		    StringImpl.compareTo(s, "KVCS_EUC_JP") == 0 ||
		    StringImpl.compareTo(s, "KVCS_EUC_GB") == 0 ||
		    StringImpl.compareTo(s, "KVCS_EUC_BIG5") == 0 ||
		    StringImpl.compareTo(s, "KVCS_EUC_KSC") == 0 ||
		    StringImpl.compareTo(s, "KVCS_424") == 0 ||
		    StringImpl.compareTo(s, "KVCS_856") == 0 ||
		    StringImpl.compareTo(s, "KVCS_1006") == 0 ||
		    StringImpl.compareTo(s, "KVCS_KOI8R") == 0 ||
		    StringImpl.compareTo(s, "KVCS_PDF_JAPAN1") == 0 ||
		    StringImpl.compareTo(s, "KVCS_PDF_KOREA1") == 0 ||
		    StringImpl.compareTo(s, "KVCS_PDF_GB1") == 0 ||
		    StringImpl.compareTo(s, "KVCS_PDF_CNS1") == 0 ||
		    StringImpl.compareTo(s, "KVCS_2022_JP_8") == 0
		    )
			return true;
		else
			return false;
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
	/// Each inner array holds one term as bytes; the name in m_charSet, returned by getTermCharSet,
	/// tells which character set those bytes go with.
	/// </summary>
	private sbyte[][ ] m_HLTerms;
	private String m_charSet;
	private String m_HLStart;
	private String m_HLEnd;
	private bool m_matchCase;
} // end of class HtmlHighlight

} // end of namespace com.lorratix.api.export
