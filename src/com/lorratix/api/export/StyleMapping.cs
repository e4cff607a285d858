/*
 * Maps a named document style to start and end markup and to one processing flag. The flag lives
 * in m_processFlags as a java.lang.Long bitmask whose bits are the KVSTYLE constants, but callers
 * set and read it by name. setProcessFlag turns a name into a single bit, or into 0 for
 * KVSTYLE_DEFAULT, and getProcessFlag turns the stored bits back into a name. getProcessFlags
 * exposes the raw number.
 */
using System;
namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;




public class  StyleMapping
{
	/// <summary>
	/// The flag starts at 0, the same value KVSTYLE_DEFAULT sets, so getProcessFlag returns null
	/// for a new object.
	/// </summary>
	public StyleMapping()
	{
		m_styleName = null;
		m_markupStart = null;
		m_markupEnd = null;
		m_processFlags = new java.lang.Long(0L);
	}

	public virtual String getStyleName()
	{
		return m_styleName;
	}

	public virtual void setStyleName(String s)
	{
		m_styleName = s;
	}

	public virtual String getMarkupStart()
	{
		return m_markupStart;
	}

	public virtual void setMarkupStart(String s)
	{
		m_markupStart = s;
	}

	public virtual String getMarkupEnd()
	{
		return m_markupEnd;
	}

	public virtual void setMarkupEnd(String s)
	{
		m_markupEnd = s;
	}

	[JavaFlags(0)]
	public virtual java.lang.Long getProcessFlags()
	{
		return m_processFlags;
	}

	/// <summary>
	/// Tests the bits in a fixed order from KVSTYLE_PRE up to KVSTYLE_REDACT and names the first
	/// one set; for the value 6, which is HEADING1 plus HEADING2, it returns KVSTYLE_HEADING1. A
	/// value of 0 gives null, not KVSTYLE_DEFAULT, so the name that was set is not always the name
	/// read back.
	/// </summary>
	public virtual String getProcessFlag()
	{
		if ((m_processFlags.longValue() & KVSTYLE_PRE) == KVSTYLE_PRE)
			return "KVSTYLE_PRE";
		else if ((m_processFlags.longValue() & KVSTYLE_HEADING1) == KVSTYLE_HEADING1)
			return "KVSTYLE_HEADING1";
		else if ((m_processFlags.longValue() & KVSTYLE_HEADING2) == KVSTYLE_HEADING2)
			return "KVSTYLE_HEADING2";
		else if ((m_processFlags.longValue() & KVSTYLE_HEADING3) == KVSTYLE_HEADING3)
			return "KVSTYLE_HEADING3";
		else if ((m_processFlags.longValue() & KVSTYLE_HEADING4) == KVSTYLE_HEADING4)
			return "KVSTYLE_HEADING4";
		else if ((m_processFlags.longValue() & KVSTYLE_HEADING5) == KVSTYLE_HEADING5)
			return "KVSTYLE_HEADING5";
		else if ((m_processFlags.longValue() & KVSTYLE_HEADING6) == KVSTYLE_HEADING6)
			return "KVSTYLE_HEADING6";
		else if ((m_processFlags.longValue() & KVSTYLE_ORDERLIST) == KVSTYLE_ORDERLIST)
			return "KVSTYLE_ORDERLIST";
		else if ((m_processFlags.longValue() & KVSTYLE_UNORDEREDLIST) == KVSTYLE_UNORDEREDLIST)
			return "KVSTYLE_UNORDEREDLIST";
		else if ((m_processFlags.longValue() & KVSTYLE_DELETECONTENT) == KVSTYLE_DELETECONTENT)
			return "KVSTYLE_DELETECONTENT";
		else if ((m_processFlags.longValue() & KVSTYLE_ONCONSECUTIVEPARAGRAPHS) == KVSTYLE_ONCONSECUTIVEPARAGRAPHS)
			return "KVSTYLE_ONCONSECUTIVEPARAGRAPHS";
		else if ((m_processFlags.longValue() & KVSTYLE_REDACT) == KVSTYLE_REDACT)
			return "KVSTYLE_REDACT";
		else
			return null;
	}

	/// <summary>
	/// Replaces the whole mask with the single bit for the named flag rather than adding to it, so
	/// setting KVSTYLE_PRE and then KVSTYLE_REDACT leaves only 2048. Names are matched exactly and
	/// case-sensitively. An unknown name throws ExportException and keeps the old flag.
	/// </summary>
	public virtual void setProcessFlag(String s)
	{
		    //throws ExportException
		if (StringImpl.compareTo(s, "KVSTYLE_PRE") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_PRE);
		else if (StringImpl.compareTo(s, "KVSTYLE_HEADING1") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_HEADING1);
		else if (StringImpl.compareTo(s, "KVSTYLE_HEADING2") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_HEADING2);
		else if (StringImpl.compareTo(s, "KVSTYLE_HEADING3") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_HEADING3);
		else if (StringImpl.compareTo(s, "KVSTYLE_HEADING4") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_HEADING4);
		else if (StringImpl.compareTo(s, "KVSTYLE_HEADING5") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_HEADING5);
		else if (StringImpl.compareTo(s, "KVSTYLE_HEADING6") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_HEADING6);
		else if (StringImpl.compareTo(s, "KVSTYLE_ORDERLIST") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_ORDERLIST);
		else if (StringImpl.compareTo(s, "KVSTYLE_UNORDEREDLIST") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_UNORDEREDLIST);
		else if (StringImpl.compareTo(s, "KVSTYLE_DELETECONTENT") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_DELETECONTENT);
		else if (StringImpl.compareTo(s, "KVSTYLE_ONCONSECUTIVEPARAGRAPHS") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_ONCONSECUTIVEPARAGRAPHS);
		else if (StringImpl.compareTo(s, "KVSTYLE_REDACT") == 0)
			m_processFlags = new java.lang.Long(KVSTYLE_REDACT);
		else if (StringImpl.compareTo(s, "KVSTYLE_DEFAULT") == 0)
			m_processFlags = new java.lang.Long(0L);
		else
			throw new ExportException("Invalid style flag.");

                return;
	}

	/// <summary>
	/// The copy is shallow and shares the Long and the strings with the original.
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

	/// <summary>
	/// Each constant is a distinct power of two, bits 0 to 11, so the masking in getProcessFlag
	/// tests one flag at a time. A new flag needs its own unused bit, plus a branch in both
	/// getProcessFlag and setProcessFlag.
	/// </summary>
	private const long KVSTYLE_PRE = 1L;
	private const long KVSTYLE_HEADING1 = 2L;
	private const long KVSTYLE_HEADING2 = 4L;
	private const long KVSTYLE_HEADING3 = 8L;
	private const long KVSTYLE_HEADING4 = 16L;
	private const long KVSTYLE_HEADING5 = 32L;
	private const long KVSTYLE_HEADING6 = 64L;
	private const long KVSTYLE_ORDERLIST = 128L;
	private const long KVSTYLE_UNORDEREDLIST = 256L;
	private const long KVSTYLE_DELETECONTENT = 512L;
	private const long KVSTYLE_ONCONSECUTIVEPARAGRAPHS = 1024L;
	private const long KVSTYLE_REDACT = 2048L;
	private String m_styleName;
	private String m_markupStart;
	private String m_markupEnd;
	private java.lang.Long m_processFlags;
}

} // end of namespace com.lorratix.api.export
