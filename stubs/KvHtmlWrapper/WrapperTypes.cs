// Plain stand-in for the data types of the SDK engine's .NET wrapper (KvHtmlWrapper):
// the fields and members HtmlExport.cs uses, in the form it uses them.
using System;

namespace KvHtmlWrapper
{
	/// Continue callback: called with the percentage done; false stops the conversion.
	public delegate bool TestCallback(Object cc, int nPercentComplete);

	public class HtmlIniConfig
	{
		public object[]	pTemplateInfo;
		public int[]	plvTempPass;
		public object[]	pOpInfo;
		public int[]	lvOptionPass;
		public int[]	pTocInfo;
		public String[]	tocHeadingType;
		public object[]	pStyleMapInfo;
		public int[]	mapFlagArray;
	}

	public class ConfigOptionNet
	{
		public int		m_configOptionType;
		public int		m_configOptionValue;
		public Object	m_configOptionData;
	}

	public class XMLConfigSetNet
	{
		public int		m_docFormat;
		public String	m_root;
		public String	m_includeMeta;
		public String	m_excludeMeta;
		public String	m_includeContent;
		public String	m_excludeContent;
		public String	m_includeAttribute;
	}

	public class AdNetStringDocInfo
	{
		public String	m_eScharSet;
		public String	m_eSClass;
		public String	m_eSFormat;
		public long		m_lVersion;
		public long		m_lAttributes;

		public virtual String geteScharSet()	{ return m_eScharSet; }
		public virtual String geteSClass()		{ return m_eSClass; }
		public virtual String geteSFormat()		{ return m_eSFormat; }
		public virtual long getlVersion()		{ return m_lVersion; }
		public virtual long getlAttributes()	{ return m_lAttributes; }
	}

	public class HtmlSummayInfoElem
	{
		public bool		m_isValid;
		public String	m_sType;
		public String	m_sPcType;
		public sbyte[]	m_data;
		public String	m_dateTime;
	}

	public class HtmlNetHighlight
	{
		public sbyte[][]	m_ppHLTerms;
		public bool			m_BmatchCase;
		public String		m_ScharSet;
		public String		m_SHLStart;
		public String		m_SHLEnd;
	}

	public class ExtNetOpenDocConfig
	{
		public String	m_userName;
		public String	m_password;
		public String	m_userIDFile;
		public String	m_extractDir;
		public bool		m_createRootNode;
	}

	public class ExtNetMainFileInfo
	{
		public int		m_numSubFiles;
		public String	m_eSAdFormat;
		public String	m_eSAdClass;
		public long		m_lAdVersion;
		public long		m_lAdAttributes;
		public String	m_charset;
		public bool		m_isLittleEndian;
		public bool		m_hasContent;
	}

	public class ExtNetSubFileInfo
	{
		public String	m_subFileName;
		public bool		m_isMain;
		public bool		m_isAttachment;
		public bool		m_isOLE;
		public bool		m_isFolder;
		public long		m_subFileSize;
		public bool		m_needsExtraction;
		public bool		m_isSecure;
		public bool		m_isExternal;
		public bool		m_isMailItem;
		public String	m_charset;
		public sbyte[]	m_fileTime;
		public int		m_parentIndex;
		public int[]	m_childArray;
	}

	public class ExtNetSubFileExtractConfig
	{
		public String	m_sourceCharset;
		public String	m_targetCharset;
		public bool		m_isLittleEndian;
		public bool		m_createDirectory;
		public bool		m_overwrite;
		public bool		m_excludeMailHeader;
		public String	m_filePath;
		public String	m_extractDir;
		public bool		m_outIsStream;
	}

	public class ExtNetSubFileExtractInfo
	{
		public String	m_filePath;
		public String	m_fileName;
		public bool		m_needsExtraction;
		public bool		m_isFileCreated;
		public bool		m_isCharsetConverted;
		public bool		m_isExternal;
		public String	m_eAdSFormat;
		public String	m_eAdSClass;
		public long		m_lAdVersion;
		public long		m_lAdAttributes;
		public sbyte[]	m_outData;
	}

	public class ExtNetSubFileMetaConfig
	{
		public String	m_sourceCharset;
		public String	m_targetCharset;
		public bool		m_isLittleEndian;
	}

	public class ExtNetMetadataInfo
	{
		public bool		m_isDataValid;
		public int		m_dataID;
		public String	m_dataType;
		public sbyte[]	m_data;
		public String	m_dataName;
		public String	m_dateTime;
	}

	public class ExtNetSubFileMetadata
	{
		public ExtNetMetadataInfo[]	m_metadata;
		public bool					m_isCharsetConverted;
	}
}
