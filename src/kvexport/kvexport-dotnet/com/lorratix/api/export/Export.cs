/*
 * Holds the shared state of a document export engine and leaves the conversion work to subclasses.
 * Callers give it input as in-memory bytes or as a checked file path, plus an export directory, an
 * INI file, config options, style mappings and callbacks. The abstract convert, extraction and
 * session methods then use that state. The two setInputSource overloads exclude each other: each
 * clears the other source, the convert file list and the cached auto-detect and summary results.
 * Config options pass the subclass's validateConfigOpType before they are stored. AutoDetectInfo
 * and ExtSubFileExtractInfo are plain result holders; AutoDetectInfo decodes document attributes
 * from a bit mask.
 */
using System;
namespace com.lorratix.api.export
{
	using System;

	/// <summary>
	/// Base class for export implementations. It owns the input source, settings and callbacks, and
	/// subclasses decide how these are used during conversion and sub-file extraction.
	/// </summary>
	public abstract class Export
	{

		//----------    Constants                            ---------

		public const int KVX_TEST_SETPIDZERO = 0x1; 

		/// <summary>
		/// The value InputStream.read returns at end of stream; setInputSource keeps reading until
		/// it sees it.
		/// </summary>
		private const int END_MARKER = -1;
		/// <summary>
		/// Chunk size for buffering a stream. A 2500-byte stream takes reads of 1000, 1000 and 500
		/// bytes, and a fourth read returns END_MARKER.
		/// </summary>
		private const int READ_SIZE_BYTES = 1000;

		//
		//    Property Constants.
		//
		public const int KVPR_ENTRYID =	268370178;
		public const int KVPR_DISPLAY_TO = 235143198;
		public const int KVPR_SENT_REPRESENTING_NAME = 4325406;
		public const int KVPR_DISPLAY_CC =	235077662;
		public const int KVPR_DISPLAY_BCC = 235012126;
		public const int KVPR_SUBJECT	= 3604510;
		public const int KVPR_CLIENT_SUBMIT_TIME = 3735616;
		public const int KVPR_MESSAGE_DELIVERY_TIME = 235274304;
		public const int KVPR_IMPORTANCE = 1507331;
		public const int KVPR_MESSAGE_CLASS	= 1703966;
		public const int KVPR_CONVERSATION_TOPIC = 7340062;
		public const int KVPR_CONVERSATION_INDEX =	7405826;
		public const int KVPR_HASATTACH	= 236650507;
		public const int KVPR_SUBFILE_PARENTINDEX = -2147483647;
		public const int KVPR_SUBFILE_TYPE = -2147483646;

		/// <summary>
		/// Four logical-order choices, numbered 0 to 3.
		/// </summary>
		public const int PDF_LOGICAL_ORDER_RAW = 0;
		public const int PDF_LOGICAL_ORDER_LTR = 1;
		public const int PDF_LOGICAL_ORDER_RTL = 2;
		public const int PDF_LOGICAL_ORDER_AUTO = 3;

		/////////////////////////////////////
		//
		// Config Operations
		//
		////////////////////////////////////
		public const int CFG_SETTEMPDIRECTORY	= 0x0040;
		/// <summary>
		/// The config operation codes are distinct powers of two (0x40, 0x80, 0x200).
		/// </summary>
		public const int CFG_SETXMLCONFIGINFO = 0x0080;
		public const int CFG_DELSOFTHYPHEN = 0x0200;

		/////////////////////////////////////////
		//
		// Doc file formats
		//
		//////////////////////////////////////////

		public const int DOC_Unknown_Fmt = 0;
		/// <summary>
		/// The XML-based format codes are consecutive integers, 349 to 354.
		/// </summary>
		public const int DOC_MS_Word_XML_Fmt = 349;
		public const int DOC_MS_Excel_XML_Fmt = 350;
		public const int DOC_MS_Visio_XML_Fmt = 351;
		public const int DOC_SO_Text_XML_Fmt = 352;
		public const int DOC_SO_Spreadsheet_XML_Fmt = 353;
		public const int DOC_SO_Presentation_XML_Fmt = 354;

		public const String GRAPHIC_TYPE_GIF = "KVGFX_GIF";
		public const String GRAPHIC_TYPE_JPEG = "KVGFX_JPEG";
		public const String GRAPHIC_TYPE_PNG = "KVGFX_PNG";
		public const String GRAPHIC_TYPE_CGM = "KVGFX_CGM";
		public const String GRAPHIC_TYPE_WMF = "KVGFX_WMF";
		public const String GRAPHIC_TYPE_JAVA = "KVGFX_JAVA";

		/////////////////////////////////////
		//
		// Html Conversion Heading
		//
		////////////////////////////////////

		public const String HEADINGCREATE_DOC_HEADINGS_ONLY = "KVHC_DocHeadingsOnly";
		public const String HEADINGCREATE_CREATE_HEADINGS_ALWAYS = "KVHC_CreateHeadingsAlways";

		/////////////////////////////////////
		//
		// Character set defines
		//
		////////////////////////////////////
		public const String CHARSET_UNKNOWN = "KVCS_UNKNOWN";
		public const String CHARSET_SJIS    = "KVCS_SJIS";
		public const String CHARSET_GB      = "KVCS_GB";
		public const String CHARSET_KSC     = "KVCS_KSC";
		public const String CHARSET_1250    = "KVCS_1250";
		public const String CHARSET_8859_1  = "KVCS_8859_1";
		public const String CHARSET_8859_2  = "KVCS_8859_2";
		public const String CHARSET_8859_3  = "KVCS_8859_3";
		public const String CHARSET_8859_4  = "KVCS_8859_4";
		public const String CHARSET_8859_5  = "KVCS_8859_5";
		public const String CHARSET_8859_6  = "KVCS_8859_6";
		public const String CHARSET_8859_7  = "KVCS_8859_7";
		public const String CHARSET_8859_8  = "KVCS_8859_8";
		public const String CHARSET_8859_9  = "KVCS_8859_9";
		public const String CHARSET_861     = "KVCS_861";
		public const String CHARSET_852     = "KVCS_852";
		public const String CHARSET_866     = "KVCS_866";
		public const String CHARSET_8859_14 = "KVCS_8859_14";
		public const String CHARSET_8859_15 = "KVCS_8859_15";
		public const String CHARSET_862     = "KVCS_862";
		public const String CHARSET_437     = "KVCS_437";
		public const String CHARSET_850     = "KVCS_850";
		public const String CHARSET_851     = "KVCS_851";
		public const String CHARSET_855     = "KVCS_855";
		public const String CHARSET_857     = "KVCS_857";
		public const String CHARSET_863     = "KVCS_863";
		public const String CHARSET_737     = "KVCS_737";
		public const String CHARSET_775     = "KVCS_775";
		public const String CHARSET_860     = "KVCS_860";
		public const String CHARSET_864     = "KVCS_864";
		public const String CHARSET_865     = "KVCS_865";
		public const String CHARSET_869     = "KVCS_869";
		public const String CHARSET_1253    = "KVCS_1253";
		public const String CHARSET_1252    = "KVCS_1252";
		public const String CHARSET_UTF16   = "KVCS_UTF16";
		public const String CHARSET_UNICODE = "KVCS_UNICODE";
		public const String CHARSET_1254    = "KVCS_1254";
		public const String CHARSET_BIG5    = "KVCS_BIG5";
		public const String CHARSET_UTF7    = "KVCS_UTF7";
		public const String CHARSET_UTF8    = "KVCS_UTF8";
		public const String CHARSET_WP6X    = "KVCS_WP6X";
		public const String CHARSET_10000   = "KVCS_10000";
		public const String CHARSET_KSC5601 = "KVCS_KSC5601";
		public const String CHARSET_GB2312  = "KVCS_GB2312";
		public const String CHARSET_GB12345  = "KVCS_GB12345";
		public const String CHARSET_CNS11643 = "KVCS_CNS11643";
		public const String CHARSET_JIS0201  = "KVCS_JIS0201";
		public const String CHARSET_JIS0212  = "KVCS_JIS0212";
		public const String CHARSET_EUC_JP   = "KVCS_EUC_JP";
		public const String CHARSET_EUC_GB   = "KVCS_EUC_GB";
		public const String CHARSET_EUC_BIG5 = "KVCS_EUC_BIG5";
		public const String CHARSET_EUC_KSC  = "KVCS_EUC_KSC";
		public const String CHARSET_424      = "KVCS_424";
		public const String CHARSET_856      = "KVCS_856";
		public const String CHARSET_1006     = "KVCS_1006";
		public const String CHARSET_KOI8R    = "KVCS_KOI8R";
		public const String CHARSET_PDF_JAPAN1= "KVCS_PDF_JAPAN1";
		public const String CHARSET_PDF_KOREA1= "KVCS_PDF_KOREA1";
		public const String CHARSET_PDF_GB1   = "KVCS_PDF_GB1";
		public const String CHARSET_PDF_CNS1  = "KVCS_PDF_CNS1";

		public const String CHARSET_2022_JP= "KVCS_2022_JP";
		public const String CHARSET_1251     = "KVCS_1251";
		public const String CHARSET_LMBCS      = "KVCS_LMBCS";
		public const String CHARSET_1255= "KVCS_1255";
		public const String CHARSET_1256= "KVCS_1256";
		public const String CHARSET_874      = "KVCS_874";
		public const String CHARSET_1257      = "KVCS_1257";
		public const String CHARSET_1258      = "KVCS_1258";

		public const String CHARSET_2022_KR= "KVCS_2022_KR";
		public const String CHARSET_2022_CN= "KVCS_2022_CN";
		public const String CHARSET_PDFMACDOC = "KVCS_PDFMACDOC";
		public const String CHARSET_PDFWINDOC = "KVCS_PDFWINDOC";
		public const String CHARSET_GB18030   = "KVCS_GB18030";
		public const String CHARSET_STDENC    = "KVCS_STDENC";
      public const String CHARSET_PDFDOC		= "KVCS_PDFDOC";

		public const String CHARSET_037 = "KVCS_037";
		public const String CHARSET_1026 = "KVCS_1026";
      public const String CHARSET_500 = "KVCS_500";
      public const String CHARSET_875 = "KVCS_875";
      public const String CHARSET_2022_JP_8 = "KVCS_2022_JP_8";

		public const String LANGUAGE_UNKNOWN = "Language_UNKNOWN";
		public const String LANGUAGE_TRADITIONAL_CHINESE = "Language_TRADITIONAL_CHINESE";
		public const String LANGUAGE_SIMPLIFIED_CHINESE = "Language_SIMPLIFIED_CHINESE";
		public const String LANGUAGE_CZECH = "Language_CZECH";
		public const String LANGUAGE_DANISH = "Language_DANISH";
		public const String LANGUAGE_DUTCH = "Language_DUTCH";
		public const String LANGUAGE_ENGLISH = "Language_ENGLISH";
		public const String LANGUAGE_FINNISH = "Language_FINNISH";
		public const String LANGUAGE_FRENCH = "Language_FRENCH";
		public const String LANGUAGE_GERMAN = "Language_GERMAN";
		public const String LANGUAGE_GREEK = "Language_GREEK";
		public const String LANGUAGE_HUNGARIAN = "Language_HUNGARIAN";
		public const String LANGUAGE_ICELANDIC = "Language_ICELANDIC";
		public const String LANGUAGE_ITALIAN = "Language_ITALIAN";
		public const String LANGUAGE_JAPANESE = "Language_JAPANESE";
		public const String LANGUAGE_KOREAN = "Language_KOREAN";
		public const String LANGUAGE_NORWEGIAN = "Language_NORWEGIAN";
		public const String LANGUAGE_POLISH = "Language_POLISH";
		public const String LANGUAGE_PORTUGUESE = "Language_PORTUGUESE";
		public const String LANGUAGE_RUSSIAN = "Language_RUSSIAN";
		public const String LANGUAGE_SLOVAK = "Language_SLOVAK";
		public const String LANGUAGE_SPANISH = "Language_SPANISH";
		public const String LANGUAGE_SWEDISH = "Language_SWEDISH";
		public const String LANGUAGE_TURKISH = "Language_TURKISH";
		public const String LANGUAGE_VIETNAMESE = "Language_VIETNAMESE";
		public const String LANGUAGE_THAI = "Language_THAI";
		public const String LANGUAGE_ARABIC = "Language_ARABIC";
		public const String LANGUAGE_HEBREW = "Language_HEBREW";

		public const String TBLBORDER_BASE_ON_DOCUMENT = "SA_BaseOnDocument";
		public const String TBLBORDER_NO_BORDER = "SA_NoBorder";
		public const String TBLBORDER_BORDER = "SA_Border";

		/////////////////////////////////////
		//
		// StyleMapping
		//
		////////////////////////////////////

		public const String STYLESHEET_DISABLED = "STYLESHEET_DISABLED";

		public const String STYLE_PRE = "KVSTYLE_PRE";
		public const String STYLE_HEADING1 = "KVSTYLE_HEADING1";
		public const String STYLE_HEADING2 = "KVSTYLE_HEADING2";
		public const String STYLE_HEADING3 = "KVSTYLE_HEADING3";
		public const String STYLE_HEADING4 = "KVSTYLE_HEADING4";
		public const String STYLE_HEADING5 = "KVSTYLE_HEADING5";
		public const String STYLE_HEADING6 = "KVSTYLE_HEADING6";
		public const String STYLE_ORDERLIST = "KVSTYLE_ORDERLIST";
		public const String STYLE_UNORDEREDLIST = "KVSTYLE_UNORDEREDLIST";
		public const String STYLE_DELETECONTENT = "KVSTYLE_DELETECONTENT";

		public const String STYLE_ONCONSECUTIVEPARAGRAPHS = "KVSTYLE_ONCONSECUTIVEPARAGRAPHS";
		public const String STYLE_REDACT = "KVSTYLE_REDACT";
		public const String STYLE_DEFAULT = "KVSTYLE_DEFAULT";


		// ------------	Data members	----------

		private StyleMapping[] m_styleMapping = null;

		/// <summary>
		/// Starts empty. Only setExportDirectory changes it, and only to a path that is an existing
		/// directory.
		/// </summary>
		private String m_exportDirectory = "";
		/// <summary>
		/// Set only by setIniFileName, after the file check, just before processIniFile runs.
		/// </summary>
		private String m_iniFileName	= "";
        /// <summary>
        /// Reset to null by both setInputSource overloads, so a result computed for the old input
        /// is not kept with new input.
        /// </summary>
        public AutoDetectInfo m_autoDetectInfo = null;
        public SummaryInfo[] m_summaryInfo = null;
		private String m_externalStyleFile = "";

		/// <summary>
		/// Keyed by the option type boxed as java.lang.Integer, so storing a second option of the
		/// same type replaces the first.
		/// </summary>
		private java.util.Hashtable m_configOptions = new java.util.Hashtable();

		/// <summary>
		/// Whole input held in memory. It is non-null only when the latest setInputSource call used
		/// a non-null stream.
		/// </summary>
		[NonSerialized]
		public sbyte[] m_inputData = null;

		/// <summary>
		/// Input path. It is non-null only when the latest setInputSource call got a path that
		/// isFile accepted.
		/// </summary>
		[NonSerialized]
		public String m_inputFile = null;

		/// <summary>
		/// Cleared by both setInputSource overloads, so a list set before a new input source is
		/// dropped.
		/// </summary>
		private String[] m_convertFileList = null;

		private ContinueCallback m_continueCallback = null;

		private GetAnchorCallback m_getAnchorCallback = null;

		private GetAuxOutputCallback m_getAuxOutputCallback = null;

		private UserCBCallback m_userCBCallback = null;

		private CallingContext m_callingContext = null;

		[NonSerialized]
		public long	m_exportContext = 0;

		[NonSerialized]
		private int m_reserved = 0;


		//--------------------------------------------------------------------------
		public abstract void convertTo(java.io.OutputStream output);

		//--------------------------------------------------------------------------

		public abstract void convertTo(String outFile);

		//--------------------------------------------------------------------------

		public abstract void convert(String inFile, String outFile);


		//--------------------------------------------------------------------------

		public abstract void convert(String inFile, java.io.OutputStream @out);


		//--------------------------------------------------------------------------

		public abstract void convert(java.io.InputStream @in, String outFile);

		//--------------------------------------------------------------------------

		public abstract void convert(java.io.InputStream @in, java.io.OutputStream @out);

		//--------------------------------------------------------------------------

		public abstract AutoDetectInfo getAutoDetectInfo();
  
		//--------------------------------------------------------------------------

		public abstract SummaryInfo[] getSummaryInfo();
		
		//--------------------------------------------------------------------------

		public abstract String getAnchor(CallingContext cc, int nAnchorType, int nAnchorMax, String sMarkup, int nBytes);

		//--------------------------------------------------------------------------

		public virtual void  setInputSource(java.io.InputStream input)
		{
			// Cleared first, so passing a null stream leaves no earlier bytes behind.
			m_inputData = null;
			if (input != null)
			{
				// The stream is copied fully into a growing in-memory buffer before any conversion
				// runs.
				java.io.ByteArrayOutputStream bout = new java.io.ByteArrayOutputStream();
				sbyte[] buffer;
				int read;
				
				buffer = new sbyte[READ_SIZE_BYTES];
				// read can return fewer bytes than asked for. Only the count actually read is
				// written, so a short final chunk adds no padding.
				read = input.read(buffer, 0, READ_SIZE_BYTES);
				while (read != END_MARKER)
				{
					bout.write(buffer, 0, read);
					read = input.read(buffer, 0, READ_SIZE_BYTES);
				}
				// toByteArray returns a copy sized exactly to the total bytes read.
				m_inputData = bout.toByteArray();
				// Only the local buffer stream is closed; the caller's input stream is left open.
				bout.close();
				bout = null;
                buffer = null;
			}
			
			// Drops the file source and everything derived from the previous input, so the bytes
			// just read become the only source.
			m_inputFile = null;
			m_convertFileList = null;
			m_autoDetectInfo = null;
			m_summaryInfo = null;
		}
		//--------------------------------------------------------------------------

		public virtual void  setInputSource(String inFile)
		{
			// Cleared before the check. A null path therefore ends with neither source set, since
			// the byte input is also cleared below.
			m_inputFile = null;
			if (inFile != null)
			{
				java.io.File file = new java.io.File(inFile);
				// isFile is false for a missing path and for a directory. Either throws before the
				// fields below are reset, so earlier byte input and cached results survive the
				// exception.
				if (file.isFile())
				{
					m_inputFile = inFile;
				}
				else
				{
					throw new ExportException("Export Error: The input file - " + inFile + " does not exist or is not a valid file.");
				}
			}
			
			m_inputData = null;
			m_convertFileList = null;
			m_autoDetectInfo = null;
			m_summaryInfo = null;
		}
		//--------------------------------------------------------------------------

		public virtual String getExportDirectory()
		{
			return m_exportDirectory;
		}
		//--------------------------------------------------------------------------

		public virtual void  setExportDirectory(String directory)
		{
			// If the check fails, the previous export directory is kept and an ExportException is
			// thrown.
			java.io.File dir = new java.io.File(directory);
			if (dir.isDirectory())
			{
				m_exportDirectory = directory;
			}
			else
			{
				throw new ExportException("Export Error: The input Export directory - " + directory + " does not exist or is not a valid directory.");
			}
		}
		//--------------------------------------------------------------------------

		public virtual String getIniFileName()
		{
			return m_iniFileName;
		}
		//--------------------------------------------------------------------------

		public virtual void  setIniFileName(String iniFileName)
		{
			// The name is stored before processIniFile runs. If that call throws, m_iniFileName
			// still holds the new name.
			java.io.File file = new java.io.File(iniFileName);
			if (file.isFile())
			{
				m_iniFileName = iniFileName;
				processIniFile(iniFileName);
			}
			else
			{
				throw new ExportException("Export Error: The input INI file - " + iniFileName + " does not exist or is not a valid file.");
			}
		}

		//--------------------------------------------------------------------------

		public virtual String[] getConvertFileList()
		{
			return m_convertFileList;
		}
		//--------------------------------------------------------------------------

		public virtual void  setConvertFileList(String[] convertFileList)
		{
			// Stores the caller's array reference as is, so later changes to the array are seen
			// here. Null is accepted.
			m_convertFileList = convertFileList;
		}


		//--------------------------------------------------------------------------

		public abstract bool  validateConfigOpType(int opType);

		//--------------------------------------------------------------------------

		public abstract void  processIniFile(String iniFileName);

		//--------------------------------------------------------------------------

		public virtual void  setConfigOption(ConfigOption config)
		{
			// The type is checked by the subclass. The value must be exactly 0 or 1, so a value of
			// 2 throws before anything is stored.
			if (!validateConfigOpType(config.getConfigOptionType()))
				throw new ExportException("Export Error: Invalid option type.");
			if (((config.getConfigOptionValue() != 1) && (config.getConfigOptionValue() != 0)))
				throw new ExportException("Export Error: Invalid option value.");
			// Replaces any earlier option with the same type.
			m_configOptions.put(new java.lang.Integer(config.getConfigOptionType()), config);
		}

		//--------------------------------------------------------------------------

		public virtual void  setConfigOption(ConfigOption[] configs)
		{
			// Options are checked and stored one at a time. If the third is invalid, the first two
			// are already stored when the exception is thrown.
			for (int iIndex = 0; iIndex < configs.Length; iIndex++)
			{
				if (!validateConfigOpType(configs[iIndex].getConfigOptionType()))
					throw new ExportException("Export Error: Invalid option type.");
				if (((configs[iIndex].getConfigOptionValue() != 1) && (configs[iIndex].getConfigOptionValue() != 0)))
					throw new ExportException("Export Error: Invalid option value.");
				m_configOptions.put(new java.lang.Integer(configs[iIndex].getConfigOptionType()), configs[iIndex]);
			}
		}

		//--------------------------------------------------------------------------

		public virtual ConfigOption getConfigOption(java.lang.Integer type)
		{
			// Returns null when no option of that type has been set.
			return (ConfigOption) m_configOptions.get(type);
		}
		//--------------------------------------------------------------------------

		public virtual ConfigOption[] getConfigOption()
		{
			// Returns null rather than an empty array when no options are set.
			if (m_configOptions.isEmpty())
			{
				return null;
			}
			
			int index = 0;
			// The order follows the Hashtable enumeration, not the order in which the options were
			// set.
			java.util.Enumeration config_enum = m_configOptions.elements();
			// Sized from the table's count, so the loop fills every slot exactly.
			ConfigOption[] configBuff = new ConfigOption[m_configOptions.size()];
			while (config_enum.hasMoreElements())
			{
				configBuff[index++] = (ConfigOption) config_enum.nextElement();
			}
			return configBuff;
		}

		//--------------------------------------------------------------------------

		public virtual void  setStyleMapping(StyleMapping[] sm)
		{
			// Keeps the reference, not a copy. The indexed overloads below work on this array.
			m_styleMapping = sm;
		}

		//--------------------------------------------------------------------------

		public virtual void  setStyleMapping(int index, StyleMapping style)
		{
			// Needs an array set first with index in range. Before that, m_styleMapping is null
			// and this throws.
			m_styleMapping[index] = style;
		}

		//--------------------------------------------------------------------------

		public virtual StyleMapping[] getStyleMapping()
		{
			return m_styleMapping;
		}

		//--------------------------------------------------------------------------

		public virtual StyleMapping getStyleMapping(int index)
		{
			return m_styleMapping[index];
		}

		//--------------------------------------------------------------------------

		public abstract long extOpenDocument(String inFile, ExtOpenDocConfig odconfig);

		//--------------------------------------------------------------------------

		public abstract long extOpenDocument(java.io.InputStream inStream, ExtOpenDocConfig odconfig);

		//--------------------------------------------------------------------------

		public abstract void  extCloseDocument(long docContextID);

		//--------------------------------------------------------------------------

		public abstract ExtMainFileInfo extGetMainFileInfo(long docContextID);

		//--------------------------------------------------------------------------

		public abstract ExtSubFileInfo extGetSubFileInfo(long docContextID, int nSubFileIndex);

		//--------------------------------------------------------------------------

		public abstract ExtSubFileExtractInfo extExtractSubFile(long docContextID, int nSubFileIndex, ExtSubFileExtractConfig extConfig);

		//--------------------------------------------------------------------------

		public abstract ExtSubFileMetadata extGetSubFileMetadata(long docContextID, int nSubFileIndex, ExtSubFileMetaConfig config);

		//--------------------------------------------------------------------------

		public abstract ExtSubFileMetadata extGetSubFileMetadata(long docContextID, int nSubFileIndex, int[] metaNameArray, ExtSubFileMetaConfig config);

		//--------------------------------------------------------------------------

		public abstract ExtSubFileMetadata extGetSubFileMetadata(long docContextID, int nSubFileIndex, String[] metaNameArray, ExtSubFileMetaConfig config);

		//--------------------------------------------------------------------------

		public abstract long startOOPSession();

		//--------------------------------------------------------------------------

		public abstract void  endOOPSession(bool bKeepServantAlive);

		//--------------------------------------------------------------------------

		public abstract void  shutdownExport();

		//--------------------------------------------------------------------------

		public virtual ContinueCallback getContinueCallback()
		{
			return m_continueCallback;
		}
		//--------------------------------------------------------------------------

		public virtual void  setContinueCallback(ContinueCallback c)
		{
			// This and the other callback and context setters replace the field with no check;
			// passing null clears it.
			m_continueCallback = c;
		}
		//--------------------------------------------------------------------------

		public virtual GetAnchorCallback getGetAnchorCallback()
		{
			return m_getAnchorCallback;
		}
		//--------------------------------------------------------------------------

		public virtual void  setGetAnchorCallback(GetAnchorCallback c)
		{
			m_getAnchorCallback = c;
		}
		//--------------------------------------------------------------------------

		public virtual GetAuxOutputCallback getGetAuxOutputCallback()
		{
			return m_getAuxOutputCallback;
		}
		//--------------------------------------------------------------------------

		public virtual void  setGetAuxOutputCallback(GetAuxOutputCallback c)
		{
			m_getAuxOutputCallback = c;
		}
		//--------------------------------------------------------------------------

		public virtual UserCBCallback getUserCBCallback()
		{
			return m_userCBCallback;
		}
		//--------------------------------------------------------------------------

		public virtual void  setUserCBCallback(UserCBCallback c)
		{
			m_userCBCallback = c;
		}
		//--------------------------------------------------------------------------

		public virtual CallingContext getCallingContext()
		{
			return m_callingContext;
		}

		//--------------------------------------------------------------------------

		public virtual void  setCallingContext(CallingContext cc)
		{
			m_callingContext = cc;
		}
		//--------------------------------------------------------------------------

		public virtual String getExternalStyleFile()
		{
			return m_externalStyleFile;
		}
		//--------------------------------------------------------------------------

		public virtual void  setExternalStyleFile(String s)
		{
			// Unlike the export directory and INI file, this path is stored without checking that
			// it exists.
			m_externalStyleFile = s;
		}

		//------------    Reserved routines     ----------

		//--------------------------------------------------------------------------

		public virtual int getReserved()
		{
			// Plain storage for a value set through setReserved; this class gives it no meaning.
			return m_reserved;
		}

		//--------------------------------------------------------------------------

		public virtual void  setReserved(int lReserved)
		{
			m_reserved = lReserved;
		}

	}
    
    
    /// <summary>
    /// Result holder for format detection. Strings describe the character set, class and format,
    /// and m_attributes is a bit mask read by the is* methods.
    /// </summary>
    public class AutoDetectInfo
	{
		/// <summary>
		/// Each flag is a distinct power of two, so several can be set at once. For example,
		/// attributes 9 is 1 plus 8, so isEncrypted and isAppleDoubleEncoded are true and the other
		/// three are false.
		/// </summary>
		private const long DOCATTRIBUTES_ENCRYPTED = 1L;
		private const long DOCATTRIBUTES_MACBINARYENCODED = 2L;
		private const long DOCATTRIBUTES_APPLESINGLEENCODED = 4L;
		private const long DOCATTRIBUTES_APPLEDOUBLEENCODED = 8L;
		private const long DOCATTRIBUTES_WANGGDLENCODED = 16L;

		private String m_characterSet;
		private String m_documentClass;
		private String m_documentFormat;
		private long m_version;
		private long m_attributes;


		/// <summary>
		/// Starts with null strings and zero version and attributes, so every is* method returns
		/// false until setAttributes is called.
		/// </summary>
		public AutoDetectInfo()
		{
			m_characterSet = null;
			m_documentClass = null;
			m_documentFormat = null;
			m_version = 0;
			m_attributes = 0L;
		}

		public virtual String getCharacterSet()
		{
			return m_characterSet;
		}

		public virtual void  setCharacterSet(String characterSet)
		{
			m_characterSet = characterSet;
		}

		public virtual String getDocumentClass()
		{
			return m_documentClass;
		}

		public virtual void  setDocumentClass(String documentClass)
		{
			m_documentClass = documentClass;
		}

		public virtual String getDocumentFormat()
		{
			return m_documentFormat;
		}

		public virtual void  setDocumentFormat(String documentFormat)
		{
			m_documentFormat = documentFormat;
		}

		public virtual void  setVersion(long version)
		{
			m_version = version;
		}

		public virtual long getVersion()
		{
			return m_version;
		}

		public virtual long getAttributes()
		{
			return m_attributes;
		}

		public virtual void  setAttributes(long attributes)
		{
			m_attributes = attributes;
		}

		public virtual bool isEncrypted()
		{
			// True only when the bit is set in m_attributes; other bits do not affect the result.
			if ((m_attributes & DOCATTRIBUTES_ENCRYPTED) == DOCATTRIBUTES_ENCRYPTED)
				return true;
			return false;
		}

		public virtual bool isMacBinaryEncoded()
		{
			if ((m_attributes & DOCATTRIBUTES_MACBINARYENCODED) == DOCATTRIBUTES_MACBINARYENCODED)
				return true;
			return false;
		}

		public virtual bool isAppleSingleEncoded()
		{
			if ((m_attributes & DOCATTRIBUTES_APPLESINGLEENCODED) == DOCATTRIBUTES_APPLESINGLEENCODED)
				return true;
			return false;
		}

		public virtual bool isAppleDoubleEncoded()
		{
			if ((m_attributes & DOCATTRIBUTES_APPLEDOUBLEENCODED) == DOCATTRIBUTES_APPLEDOUBLEENCODED)
				return true;
			return false;
		}

		public virtual bool isWangGDLencoded()
		{
			if ((m_attributes & DOCATTRIBUTES_WANGGDLENCODED) == DOCATTRIBUTES_WANGGDLENCODED)
				return true;
			return false;
		}

	}

	/// <summary>
	/// Result holder for extracting one sub-file: where it is written, whether extraction or
	/// charset conversion happened, and its format information.
	/// </summary>
	public class ExtSubFileExtractInfo
	{
		private String m_filePath;
		private String m_fileName;
		private bool m_needsExtraction;
		private bool m_isFileCreated;
		private bool m_isCharsetConverted;
		private bool m_isExternal;
		private DocFormatInfo m_docInfo;

		/// <summary>
		/// m_isExternal is not assigned here and keeps the C# default of false.
		/// </summary>
		public ExtSubFileExtractInfo()
		{
			m_filePath = null;
			m_fileName = null;
			m_needsExtraction = false;
			m_isFileCreated = false;
			m_isCharsetConverted = false;
			m_docInfo = null;
		}

		public virtual String getFilePath()
		{
			return m_filePath;
		}

		public virtual void  setFilePath(String filePath)
		{
			m_filePath = filePath;
		}

		public virtual String getFileName()
		{
			return m_fileName;
		}

		public virtual void  setFileName(String fileName)
		{
			m_fileName = fileName;
		}

		public virtual bool needsExtraction()
		{
			return m_needsExtraction;
		}

		public virtual void  setNeedsExtraction(bool needsExtraction)
		{
			m_needsExtraction = needsExtraction;
		}

		public virtual bool isFileCreated()
		{
			return m_isFileCreated;
		}

		public virtual void  setIsFileCreated(bool isFileCreated)
		{
			m_isFileCreated = isFileCreated;
		}

		public virtual void  getIsFileCreated(bool isFileCreated)
		{
			m_isFileCreated = isFileCreated;
		}

		public virtual bool isCharsetConverted()
		{
			return m_isCharsetConverted;
		}

		public virtual void  setIsCharsetConverted(bool isCharsetConverted)
		{
			m_isCharsetConverted = isCharsetConverted;
		}

		public virtual bool isExternal()
		{
			return m_isExternal;
		}

		public virtual void  setIsExternal(bool isExternal)
		{
			m_isExternal = isExternal;
		}

		public virtual DocFormatInfo getDocFormatInfo()
		{
			return m_docInfo;
		}

		public virtual void  setDocFormatInfo(DocFormatInfo docInfo)
		{
			m_docInfo = docInfo;
		}
	}

}
