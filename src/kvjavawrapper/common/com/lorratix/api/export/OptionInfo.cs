using System;
using System.Resources;
using java.lang;
using Boolean = java.lang.Boolean;
using Byte = java.lang.Byte;
namespace com.lorratix.api.export
{
	/**
	* OptionInfo encapsulates all the options for the Export API.
	 */
	public abstract class OptionInfo
	{
		
		/**
		* <br>
		* -------------------------------------------------------------------------- <br>
		* NOTES : Packages : com.lorratix.api.export<br>
		* Classes : OptionInfo<br>
		* Tools : <br>
		* Libraries : <br>
		* Imports : Locale, ResourceBundle
		* -------------------------------------------------------------------------- <br>
		*/
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public java.util.ResourceBundle m_infoBundle;
		
		
		
		
		// $Begin StyleSheet section$
		private string m_styleSheetType;
		// $End StyleSheet section$
		
		// $Begin Charset section$
		private string m_outputCharSet;
		/// <summary>
		/// Options are held as java.lang wrapper types rather than C# value types, so each one can
		/// be null. No field is assigned before its setter runs. A getter therefore returns null
		/// for an option the caller never set, which is distinct from an explicit false or zero.
		/// Passing null to a plain setter returns the option to that unset state.
		/// </summary>
		private Boolean m_forceOutputCharSet;
		private string m_sourceCharSet;
		private Boolean m_forceSourceCharSet;
		/// <summary>
		/// This stays null until setOutputLanguageID accepts a name. Unlike the two charset fields,
		/// no default is substituted for null or empty input.
		/// </summary>
		private string m_outputLanguageID;
		// $End Charset section$
		
		// $Begin Color and Font section$
		private Boolean m_useDocumentColors;
		private Boolean m_useDocumentFontInfo;
		// $End Color and Font section$
		
		// $Begin Table Layout section$
		private Boolean m_nbspEmptyCells;
		private string m_tableBorder;
		private Integer m_tableBorderWidth;
		// $End Table Layout section$

		// $Begin URL section$
		private string m_baseURL;
		private string m_mainURL;
		private string m_defaultOutputDirectory;
		private string m_picturePath;
		private string m_pictureURL;
		private string m_javaURL;
		private Boolean m_removeFileNameSpaces;
		// $End URL section$
		
		// $Begin Graphic Optoins section$
		private Boolean m_rasterizeFiles;
		private string m_outputRasterGraphicType;
		private string m_outputVectorGraphicType;
		private Integer m_vectorToRasterXRes;
		private Integer m_vectorToRasterYRes;
		private Integer m_compressionQuality;
		// $End Graphic Optoins section$
		
		// $Begin Table Layout section$
		private Boolean m_generateURLs;
		private Long m_maximumMemoryUsage;
		/// <summary>
		/// These are single bytes, so each character must fit in one byte of the character set in
		/// use. A multi-byte character cannot be held here.
		/// </summary>
		private Byte m_replaceCharacter;
		private Byte m_redact;
		private Boolean m_supportColumnHeadings;
		private Boolean m_supportRowHeadings;
		private Boolean m_supportCellSpan;
		private Boolean m_supportRowSpan;
		private Boolean m_supportColumnWidth;
		private Boolean m_removeEmptyColumns;
		private Boolean m_enableEmptyRows;
		private Integer m_rowsBeforeSplit;
		private Boolean m_removeEmptyRows;
		// $End Table Layout section$
		
		/**
		* A constructor of a OptionInfo instance
		* <p>
		* 
		* @param propertyFile Specifies the resource name.
		* 
		*/
		public OptionInfo(string propertyFile)
		{
		}
		
		
		
		// ---------------------------------------------------------------
		// $Begin StyleSheet section$
		// ---------------------------------------------------------------

		/**
		* Get the name of the stylesheet for file < i> output < /i> (could be
		* DEFAULT_STYLE refers to the document's style.
		* 
		* @return The name of the stylesheet for file output or DEFAULT_STYLE.
		* 
		*/
		public virtual string getStyleSheetType()
		{
			return m_styleSheetType;
		}
		
		/**
		* Set the name of the stylesheet for file < i> output < /i> (could be
		* DEFAULT_STYLE refers to the document's style.
		* 
		* @param s The name of the stylesheet for file output or DEFAULT_STYLE.
		* 
		*/
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		public virtual void  setStyleSheetType(string s)
		{
			// The name is stored as given. No value is compared against DEFAULT_STYLE or any list
			// here.
			m_styleSheetType = s;
		}
		
		// ---------------------------------------------------------------
		// $End StyleSheet section$
		
		
		// ---------------------------------------------------------------
		// $Begin CharacterSet section$
		// ---------------------------------------------------------------
		
		/**
		* Gets the preferred name for the < i> desired < /i> or < i> output < /i>
		* character set for the first converted file.
		* 
		* @return (string) The character set desired or used for output. Null if
		* not defined.
		* 
		*/
		public virtual string getOutputCharSet()
		{
			return m_outputCharSet;
		}
		
		/**
		* Sets the preferred name for the < i> desired < /i> or < i> output < /i>
		* character set for the first converted file.
		* 
		* @param s The character set desired or used for output. Null if not
		* defined.
		* 
		*/
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		public virtual void  setOutputCharSet(string s)
		{
			// Null and the empty string are not errors. Both fall back to KVCS_UNKNOWN without
			// calling validateCharset, which also keeps null away from the CompareTo calls there.
			if (s == null || s.CompareTo("") == 0)
			{
				this.m_outputCharSet = "KVCS_UNKNOWN";
			}
			else
			{
				// Any other value must equal one of the fixed KVCS_ names exactly, case included.
				// The exception is thrown before the assignment, so a rejected name leaves the
				// previously stored charset in place.
				if (!validateCharset(s))
				{
					throw new com.lorratix.api.export.ExportException("Invalid character set type for output.");
				}
				m_outputCharSet = s;
			}
		}
		
		/**
		* Get the preferred name for the character set used by the source document
		* when no character set is specified in the document.
		* 
		* @param Boolean True or false.
		* 
		*/
		public virtual Boolean getForceOutputCharSet()
		{
			return m_forceOutputCharSet;
		}
		
		/**
		* Set the preferred name for the character set used by the source document
		* when no character set is specified in the document.
		* 
		* @param Boolean True or false.
		* 
		*/
		public virtual void  setForceOutputCharSet(Boolean b)
		{
			m_forceOutputCharSet = b;
		}
		
		/**
		* Gets the preferred name for the character set used by the source document
		* when no character set is specified in the document.
		* 
		* @return (string) The name of the default character set for the source
		* document.
		* 
		*/
		public virtual string getSourceCharSet()
		{
			return m_sourceCharSet;
		}
		
		/**
		* Sets the preferred name for the character set used by the source
		* document when no character set is specified in the document.
		* 
		* @param s The name of the default character set for the source document.
		* 
		*/
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		public virtual void  setSourceCharSet(string s)
		{
			// The rule is the same as for the output charset. Null or empty becomes KVCS_UNKNOWN.
			// Anything else must be a listed KVCS_ name, or ExportException is thrown and the old
			// value stays.
			if (s == null || s.CompareTo("") == 0)
			{
				this.m_sourceCharSet = "KVCS_UNKNOWN";
			}
			else
			{
				if (!validateCharset(s))
				{
					throw new com.lorratix.api.export.ExportException("Invalid character set type for source.");
				}
				m_sourceCharSet = s;
			}
		}
				
		/**
		* Get the preferred name for the character set used by the source document
		* when no character set is specified in the document. True forces the use
		* of the preferred value return from < code> getSourceCharSet()< /code>.
		* 
		* @param Boolean True or false.
		* 
		*/
		public virtual Boolean getForceSourceCharSet()
		{
			return m_forceSourceCharSet;
		}
		
		/**
		* Set the preferred name for the character set used by the source document
		* when no character set is specified in the document.
		* 
		* @param Boolean True or false.
		* 
		*/
		public virtual void  setForceSourceCharSet(Boolean b)
		{
			m_forceSourceCharSet = b;
		}
				
		/**
		* Gets the preferred name for the output document Language ID when the conversion is done. Not
		* all document has the Language ID and so there will not be any document
		* Language ID for some documents.
		* 
		* @return (string)The name for the output document Language ID or No Language.
		* 
		*/
		public virtual string getOutputLanguageID()
		{
			return m_outputLanguageID;
		}
		
		/**
		* Sets the preferred name for the output document Language ID when the
		* conversion is done.
		* 
		* @param s The name of the default Language ID for the output document
		* 
		*/
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		public virtual void  setOutputLanguageID(string s)
		{
			// Unlike the charset setters, there is no null or empty shortcut. The argument itself
			// must be one of the Language_ names in validateLanguageID. A rejected name throws
			// before the assignment, keeping the previous ID.
			if (!validateLanguageID(s))
			{
				throw new com.lorratix.api.export.ExportException("Invalid Language ID type.");
			}
			m_outputLanguageID = s;
		}
		
		// ---------------------------------------------------------------
		// $End CharacterSet section$
		
		
		// ---------------------------------------------------------------
		// $Begin ColorAndFont$
		// ---------------------------------------------------------------
		
		/**
		* Get a Boolean value indicating whether the default colors of a document
		* are preserved.
		* 
		* @return Boolean True or False.
		* 
		*/
		public virtual Boolean getUseDocumentColors()
		{
			return m_useDocumentColors;
		}
		
		/**
		* Set a Boolean value, which specifies whether the default colors of a
		* document are preserved.
		* 
		* @param Boolean True or false.
		* 
		*/
		public virtual void  setUseDocumentColors(Boolean b)
		{
			m_useDocumentColors = b;
		}
		
		/**
		* Get a Boolean value indicating whether the default fonts of a document
		* are preserved.
		* 
		* @return Boolean True or False.
		* 
		*/
		public virtual Boolean getUseDocumentFontInfo()
		{
			return m_useDocumentFontInfo;
		}
		
		/**
		* Set a Boolean value, which specifies whether the default fonts of a
		* document are preserved.
		* 
		* @param Boolean True or false.
		* 
		*/
		public virtual void  setUseDocumentFontInfo(Boolean b)
		{
			m_useDocumentFontInfo = b;
		}
		
		// ---------------------------------------------------------------
		// $End ColorAndFont$
		
		
		// ---------------------------------------------------------------
		// $Begin TableLayout$
		// ---------------------------------------------------------------
		
		/**
		* Get a Boolean value indicating whether empty cells are explicitly written
		* as & amp; nbsp;.
		* 
		* @return Boolean True or False.
		* 
		*/
		public virtual Boolean getNbspEmptyCells()
		{
			return m_nbspEmptyCells;
		}
		
		/**
		* Set a Boolean value, which specifies whether empty cells are explicitly
		* written as & amp; nbsp;.
		* 
		* @param Boolean True or false.
		* 
		*/
		public virtual void  setNbspEmptyCells(Boolean b)
		{
			m_nbspEmptyCells = b;
		}
		
		/**
		* Get the left and top border style of each table in a document.
		* 
		* @return (string) Indicates the table border style of each table.
		* 
		*/
		public virtual string getTableBorder()
		{
			return m_tableBorder;
		}
		
		/**
		* Set the left and top border style of each converted table.
		* 
		* @param s The table border style of each converted table.
		*            Currently used border values are:
		*            "SA_BaseOnDocument", "SA_Border", and "SA_NoBorder".
		* 
		*/
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		public virtual void  setTableBorder(string s)
		{
			// Exactly three names are accepted, compared case-sensitively. Any other string throws
			// before the assignment, so the earlier border style is kept.
			if ((System.String.CompareOrdinal(s, "SA_BaseOnDocument") != 0) && (s.CompareTo("SA_Border") != 0) && (s.CompareTo("SA_NoBorder") != 0))
			{
				throw new com.lorratix.api.export.ExportException("Invalid table border type.");
			}
			
			m_tableBorder = s;
		}
		
		/**
		* Get the border width of each table in a document.
		* 
		* @return Integer
		* 
		*/
		public virtual Integer getTableBorderWidth()
		{
			return m_tableBorderWidth;
		}
		
		/**
		* Set the border width of each table in a document.
		* 
		* @param Integer
		* 
		*/
		public virtual void  setTableBorderWidth(Integer i)
		{
			// The width is stored without a range check and is not tied to the border style. A
			// width can be set while the style is SA_NoBorder.
			m_tableBorderWidth = i;
		}
		
		// ---------------------------------------------------------------
		// $End TableLayout$
		
		// ---------------------------------------------------------------
		// $Begin URLs$
		// ---------------------------------------------------------------
		
		/**
		* Gets the base URL to create linked files. If not set, the output
		* directory is used.
		* 
		* @return (string) The URL to link files.
		* 
		*/
		public virtual string getBaseURL()
		{
			return m_baseURL;
		}
		
		/**
		* Sets the base URL to link files. If not set, the output directory will be
		* used.
		* 
		* @param s (string) The URL to use for the base URL.
		* 
		*/
		public virtual void  setBaseURL(string s)
		{
			m_baseURL = s;
		}
		
		/**
		* Not used for the current version.
		*/
		public virtual string getMainURL()
		{
			return m_mainURL;
		}
		
		/**
		* Not used for the current version.
		*/
		public virtual void  setMainURL(string s)
		{
			m_mainURL = s;
		}
		
		/**
		* Gets the output directory to place files. This directory must exist
		* before calling the conversion.
		* 
		* @return (string) The default output directory.
		* 
		*/
		public virtual string getDefaultOutputDirectory()
		{
			return m_defaultOutputDirectory;
		}
		
		/**
		* Not used for the current version.
		*/
		public virtual void  setDefaultOutputDirectory(string s)
		{
			// This setter does not check that the directory exists. Per the getter's note, it has
			// to exist before the conversion is called.
			m_defaultOutputDirectory = s;
		}
		
		/**
		* Gets the directory for storing the dependent files that are created
		* during conversion. For all non-multi-page vector files, it is the CGM
		* path. For HTML, PDF and Multi-page vector files, it is the subdirectory
		* named "Images".
		* 
		* @return (string) The CGM_PATH for non-multi-page, FILE_NAME_ROOT_PICTURES
		* for others.
		* 
		*/
		public virtual string getPicturePath()
		{
			return m_picturePath;
		}
		
		/**
		* Gets the directory for storing the dependent files that are created
		* during conversion. For all non multi-page vector files, it is the CGM
		* path. For HTML, PDF and Multi-page vector files, it is the subdirectory
		* named "Images".
		* 
		* @param s (string) The CGM_PATH for non-multi-page files or
		* FILE_NAME_ROOT_PICTURES for others.
		* 
		*/
		public virtual void  setPicturePath(string s)
		{
			m_picturePath = s;
		}
		
		/**
		* Gets the URL to the PictureDirectory.
		* 
		* @param (string) The URL for the PictureDirectory.
		* 
		*/
		public virtual string getPictureURL()
		{
			return m_pictureURL;
		}
		
		/**
		* Not used for the current version.
		*/
		public virtual void  setPictureURL(string s)
		{
			m_pictureURL = s;
		}
		
		/**
		* Gets the subdirectory for java files. For standard Export API
		* conversions, this remains empty.
		* 
		* @return (string) The empty string.
		* 
		*/
		public virtual string getJavaURL()
		{
			return m_javaURL;
		}
		
		/**
		* Sets the subdirectory to place Java Files to used by certain Export
		* features.
		* 
		* @param s (string) The empty string.
		* 
		*/
		public virtual void  setJavaURL(string s)
		{
			m_javaURL = s;
		}
		
		/**
		* Gets whether spaces are removed from file names.
		* 
		* @return Boolean The remove file name spaces option (true or false).
		* 
		*/
		public virtual Boolean getRemoveFileNameSpaces()
		{
			return m_removeFileNameSpaces;
		}
		
		/**
		* Sets whether spaces are removed from file names.
		* 
		* @param Boolean The remove file name spaces option (true or false).
		* 
		*/
		public virtual void  setRemoveFileNameSpaces(Boolean b)
		{
			m_removeFileNameSpaces = b;
		}
		
		// ---------------------------------------------------------------
		// $End URLs$
		
		// ---------------------------------------------------------------
		// $Begin GraphicOptions$
		// ---------------------------------------------------------------
		
		/**
		* Retrieves the enabling or disabling of the Rasterize against a Vector
		* option.
		* 
		* @return Boolean (true or false)
		*            When true: uses the graphic type, resolution, and
		*                       compression for conversions.
		*            When false: does not use graphic type, resolution, or
		*                        compression for conversions.
		* 
		*/
		public virtual Boolean getRasterizeFiles()
		{
			return m_rasterizeFiles;
		}
		
		/**
		* Setting the enabling or disabling of the Rasterize against a Vector
		* option.
		* 
		* @param Boolean (true or false)
		*            When true: uses the graphic type, resolution, and
		*                       compression for conversions.
		*            When false: uses default values (no compression, vertical &
		*                                             horizontal resolutions=2500)
		* 
		*/
		public virtual void  setRasterizeFiles(Boolean b)
		{
			m_rasterizeFiles = b;
		}
		
		/**
		* Retrieves the graphics type for converting raster or vector to raster>.
		* 
		* @return (string) Supported values:
		*                    GRAPHIC_TYPE_MULTIPAGE_TIFF,
		*                    GRAPHIC_TYPE_SINGLEPAGE_TIFF,
		*                    GRAPHIC_TYPE_TIFF,
		*                    GRAPHIC_TYPE_BMP,
		*                    GRAPHIC_TYPE_GIF,
		*                    GRAPHIC_TYPE_JPEG,
		*                    GRAPHIC_TYPE_PNG
		* 
		*/
		public virtual string getOutputRasterGraphicType()
		{
			return m_outputRasterGraphicType;
		}
		
		/**
		* Sets the graphics type for converting raster or vector to raster>.
		* 
		* @param s (string) Supported values:
		*            GRAPHIC_TYPE_MULTIPAGE_TIFF,
		*            GRAPHIC_TYPE_SINGLEPAGE_TIFF,
		*            GRAPHIC_TYPE_TIFF,
		*            GRAPHIC_TYPE_BMP,
		*            GRAPHIC_TYPE_GIF,
		*            GRAPHIC_TYPE_JPEG,
		*            GRAPHIC_TYPE_PNG
		* 
		*/
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		public virtual void  setOutputRasterGraphicType(string s)
		{
			// The name is stored as given. No value is compared against the listed GRAPHIC_TYPE_
			// names here.
			m_outputRasterGraphicType = s;
		}
		
		/**
		* Gets the graphics type to convert raster to vector.
		* 
		* @return (string) Supported values:
		*                    GRAPHIC_TYPE_CGM
		* 
		*/
		public virtual string getOutputVectorGraphicType()
		{
			return m_outputVectorGraphicType;
		}
		
		/**
		* Sets the graphics type to convert raster to vector.
		* 
		* @param s (string) Supported values:
		*            GRAPHIC_TYPE_CGM
		* 
		*/
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		public virtual void  setOutputVectorGraphicType(string s)
		{
			// The name is stored as given. Nothing here limits it to GRAPHIC_TYPE_CGM.
			m_outputVectorGraphicType = s;
		}
		
		/**
		* Gets the horizontal dots per inch (DPI) of output graphs.
		* 
		* @return Integer.
		* 
		*/
		public virtual Integer getVectorToRasterXRes()
		{
			return m_vectorToRasterXRes;
		}
		
		/**
		* Sets the horizontal dots per inch (DPI) of output graphs.
		* 
		* @param Integer.
		* 
		*/
		public virtual void  setVectorToRasterXRes(Integer i)
		{
			// No range check is made. X and Y resolutions are set separately, so a pair such as
			// 300 by 150 DPI is stored exactly as given.
			m_vectorToRasterXRes = i;
		}
		
		/**
		* Gets the vertical dots per inch (DPI) of output graphs.
		* 
		* @return Integer.
		* 
		*/
		public virtual Integer getVectorToRasterYRes()
		{
			return m_vectorToRasterYRes;
		}
		
		/**
		* Sets the vertical dots per inch (DPI) of output graphs.
		* 
		* @param Integer.
		* 
		*/
		public virtual void  setVectorToRasterYRes(Integer i)
		{
			m_vectorToRasterYRes = i;
		}
		
		/**
		* Get the degree of compression for any raster image file. Because this
		* option only applies to raster files, this option will have no effect on
		* vector files.
		* 
		* @return Integer: A number between 0 and 9, and -1 for default value.
		* 
		*/
		public virtual Integer getCompressionQuality()
		{
			return m_compressionQuality;
		}
		
		/**
		* Sets the degree of compression for any raster image file. Because this
		* option applies to certain raster files, this option will have no effect
		* on vector files.
		* 
		* @param Integer By default, this integer is -1. Valid compression values
		*            are:
		*            -1 - Default
		*            0 <= x < 9 for PNG image files
		* 
		*/
		public virtual void  setCompressionQuality(Integer i)
		{
			// The value is stored without a range check. -1, values in range and values outside it
			// all pass through unchanged.
			m_compressionQuality = i;
		}
		
		// ---------------------------------------------------------------
		// $End GraphicOptions$
		
		// ---------------------------------------------------------------
		// $Begin TableLayout$
		// ---------------------------------------------------------------
		
		public virtual Boolean getGenerateURLs()
		{
			return m_generateURLs;
		}
		
		/**
		* Sets the enabling or disabling of generating URLs in link tag
		* @param b
		* 
		*/
		public virtual void  setGenerateURLs(Boolean b)
		{
			m_generateURLs = b;
		}

		/**
		* Gets the maximum memory usage limit for conversions.
		* @return java Long specifying the maximum memory allolted for conversions.
		* 
		*/
		public virtual Long getMaximumMemoryUsage()
		{
			return m_maximumMemoryUsage;
		}
		
		/**
		* Sets the maximum memory usage limit for conversions.
		* @param digit of memory usage in KBytes. 
		*
		*/
		public virtual void  setMaximumMemoryUsage(Long l)
		{
			// The value is in KBytes, per the doc above. For example, 524288 asks for a 512 MB
			// limit, since 524288 / 1024 = 512.
			m_maximumMemoryUsage = l;
		}
		
		/**
		* Gets the character (in a character set) to be used to replace unknown 
		* and unsupported characters.
		* 
		* @return the replacement character. 
		*
		*/
		public virtual Byte getReplaceCharacter()
		{
			return m_replaceCharacter;
		}
		
		/**
		* Sets the character (in a character set) to be used to replace unknown 
		* and unsupported characters.
		* 
		* @param b null-terminated character to be used to replace unknown & unsupported characters. 
		*
		*/
		public virtual void  setReplaceCharacter(Byte b)
		{
			// One byte is stored as given. Null returns the option to unset.
			m_replaceCharacter = b;
		}
		
		/**
		* Gets the character to be used to redact invisible contents.
		* This option is valid only for PDF documents.
		* 
		* This option is not supported in the current version.
		* @return redaction character used.
		* 
		*/
		public virtual Byte getRedact()
		{
			return m_redact;
		}
		
		/**
		* Sets the character to be used to redact invisible contents.
		* This option is valid only for PDF documents.
		* 
		* This option is not supported in the current version.
		* @param redaction character to use.
		* 
		*/
		public virtual void  setRedact(Byte b)
		{
			m_redact = b;
		}
		
		/// <summary>
		/// Each of these table flags is a boxed Boolean with no default. Each getter returns null
		/// until its own setter runs, and setting one flag never changes another.
		/// </summary>
		public virtual Boolean getSupportColumnHeadings()
		{
			return m_supportColumnHeadings;
		}
		
		public virtual void  setSupportColumnHeadings(Boolean b)
		{
			m_supportColumnHeadings = b;
		}
		
		public virtual Boolean getSupportRowHeadings()
		{
			return m_supportRowHeadings;
		}
		
		public virtual void  setSupportRowHeadings(Boolean b)
		{
			m_supportRowHeadings = b;
		}
		
		public virtual Boolean getSupportCellSpan()
		{
			return m_supportCellSpan;
		}
		
		public virtual void  setSupportCellSpan(Boolean b)
		{
			m_supportCellSpan = b;
		}
		
		public virtual Boolean getSupportRowSpan()
		{
			return m_supportRowSpan;
		}
		
		public virtual void  setSupportRowSpan(Boolean b)
		{
			m_supportRowSpan = b;
		}
		
		public virtual Boolean getSupportColumnWidth()
		{
			return m_supportColumnWidth;
		}
		
		public virtual void  setSupportColumnWidth(Boolean b)
		{
			m_supportColumnWidth = b;
		}
		public virtual Boolean getRemoveEmptyColumns()
		{
			return m_removeEmptyColumns;
		}
		
		public virtual void  setRemoveEmptyColumns(Boolean b)
		{
			m_removeEmptyColumns = b;
		}
		
		public virtual Boolean getEnableEmptyRows()
		{
			return m_enableEmptyRows;
		}
		
		public virtual void  setEnableEmptyRows(Boolean b)
		{
			m_enableEmptyRows = b;
		}
		
		public virtual Integer getRowsBeforeSplit()
		{
			return m_rowsBeforeSplit;
		}
		
		public virtual void  setRowsBeforeSplit(Integer i)
		{
			// The count is stored without a check. Zero or negative values are kept as given.
			m_rowsBeforeSplit = i;
		}

		public virtual Boolean getRemoveEmptyRows()
		{
			return m_removeEmptyRows;
		}
		
		public virtual void  setRemoveEmptyRows(Boolean b)
		{
			m_removeEmptyRows = b;
		}
		
		// ---------------------------------------------------------------
		// $End TableLayout$
		
		private bool validateCharset(string s)
		{
			// This is a membership test against a fixed list of names. CompareTo here is
			// case-sensitive, so "kvcs_utf8" is rejected. The argument must be non-null; both
			// charset setters filter out null and empty before calling. A new charset name must be
			// added to this list before either setter will accept it.
			if ((s.CompareTo("KVCS_UNKNOWN") == 0) || (s.CompareTo("KVCS_SJIS") == 0) || (s.CompareTo("KVCS_GB") == 0) || (s.CompareTo("KVCS_BIG5") == 0) || (s.CompareTo("KVCS_KSC") == 0) || (s.CompareTo("KVCS_1250") == 0) || (s.CompareTo("KVCS_1251") == 0) || (s.CompareTo("KVCS_1252") == 0) || (s.CompareTo("KVCS_1253") == 0) || (s.CompareTo("KVCS_1254") == 0) || (s.CompareTo("KVCS_1255") == 0) || (s.CompareTo("KVCS_1256") == 0) || (s.CompareTo("KVCS_1257") == 0) || (s.CompareTo("KVCS_1258") == 0) || (s.CompareTo("KVCS_8859_1") == 0) || (s.CompareTo("KVCS_8859_2") == 0) || (s.CompareTo("KVCS_8859_3") == 0) || (s.CompareTo("KVCS_8859_4") == 0) || (s.CompareTo("KVCS_8859_5") == 0) || (s.CompareTo("KVCS_8859_6") == 0) || (s.CompareTo("KVCS_8859_7") == 0) || (s.CompareTo("KVCS_8859_8") == 0) || (s.CompareTo("KVCS_8859_9") == 0) || (s.CompareTo("KVCS_8859_14") == 0) || (s.CompareTo("KVCS_8859_15") == 0) || (s.CompareTo("KVCS_437") == 0) || (s.CompareTo("KVCS_737") == 0) || (s.CompareTo("KVCS_775") == 0) || (s.CompareTo("KVCS_850") == 0) || (s.CompareTo("KVCS_851") == 0) || (s.CompareTo("KVCS_852") == 0) || (s.CompareTo("KVCS_855") == 0) || (s.CompareTo("KVCS_857") == 0) || (s.CompareTo("KVCS_860") == 0) || (s.CompareTo("KVCS_861") == 0) || (s.CompareTo("KVCS_862") == 0) || (s.CompareTo("KVCS_863") == 0) || (s.CompareTo("KVCS_864") == 0) || (s.CompareTo("KVCS_865") == 0) || (s.CompareTo("KVCS_866") == 0) || (s.CompareTo("KVCS_869") == 0) || (s.CompareTo("KVCS_874") == 0) || (s.CompareTo("KVCS_PDFMACDOC") == 0) || (s.CompareTo("KVCS_PDFWINDOC") == 0) || (s.CompareTo("KVCS_STDENC") == 0) || (s.CompareTo("KVCS_PDFDOC") == 0) || (s.CompareTo("KVCS_037") == 0) || (s.CompareTo("KVCS_1026") == 0) || (s.CompareTo("KVCS_500") == 0) || (s.CompareTo("KVCS_875") == 0) || (s.CompareTo("KVCS_LMBCS") == 0) || (s.CompareTo("KVCS_UNICODE") == 0) || (s.CompareTo("KVCS_UTF16") == 0) || (s.CompareTo("KVCS_UTF8") == 0) || (s.CompareTo("KVCS_UTF7") == 0) || (s.CompareTo("KVCS_2022_JP") == 0) || (s.CompareTo("KVCS_2022_CN") == 0) || (s.CompareTo("KVCS_2022_KR") == 0) || (s.CompareTo("KVCS_WP6X") == 0) || (s.CompareTo("KVCS_10000") == 0) || (s.CompareTo("KVCS_KSC5601") == 0) || (s.CompareTo("KVCS_GB2312") == 0) || (s.CompareTo("KVCS_GB12345") == 0) || (s.CompareTo("KVCS_CNS11643") == 0) || (s.CompareTo("KVCS_JIS0201") == 0) || (s.CompareTo("KVCS_JIS0212") == 0) || (s.CompareTo("KVCS_EUC_JP") == 0) || (s.CompareTo("KVCS_EUC_GB") == 0) || (s.CompareTo("KVCS_EUC_BIG5") == 0) || (s.CompareTo("KVCS_EUC_KSC") == 0) || (s.CompareTo("KVCS_424") == 0) || (s.CompareTo("KVCS_856") == 0) || (s.CompareTo("KVCS_1006") == 0) || (s.CompareTo("KVCS_KOI8R") == 0) || (s.CompareTo("KVCS_PDF_JAPAN1") == 0) || (s.CompareTo("KVCS_PDF_KOREA1") == 0) || (s.CompareTo("KVCS_PDF_GB1") == 0) || (s.CompareTo("KVCS_PDF_CNS1") == 0) || (s.CompareTo("KVCS_2022_JP_8") == 0))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		private bool validateLanguageID(string s)
		{
			// This is the same kind of fixed, case-sensitive list for language IDs.
			// Language_UNKNOWN is accepted like any other entry, so a caller wanting no particular
			// language passes that name rather than null.
			if ((s.CompareTo("Language_UNKNOWN") == 0) || (s.CompareTo("Language_TRADITIONAL_CHINESE") == 0) || (s.CompareTo("Language_SIMPLIFIED_CHINESE") == 0) || (s.CompareTo("Language_CZECH") == 0) || (s.CompareTo("Language_DANISH") == 0) || (s.CompareTo("Language_DUTCH") == 0) || (s.CompareTo("Language_ENGLISH") == 0) || (s.CompareTo("Language_FINNISH") == 0) || (s.CompareTo("Language_FRENCH") == 0) || (s.CompareTo("Language_GERMAN") == 0) || (s.CompareTo("Language_GREEK") == 0) || (s.CompareTo("Language_HUNGARIAN") == 0) || (s.CompareTo("Language_ICELANDIC") == 0) || (s.CompareTo("Language_ITALIAN") == 0) || (s.CompareTo("Language_JAPANESE") == 0) || (s.CompareTo("Language_KOREAN") == 0) || (s.CompareTo("Language_NORWEGIAN") == 0) || (s.CompareTo("Language_POLISH") == 0) || (s.CompareTo("Language_PORTUGUESE") == 0) || (s.CompareTo("Language_RUSSIAN") == 0) || (s.CompareTo("Language_SLOVAK") == 0) || (s.CompareTo("Language_SPANISH") == 0) || (s.CompareTo("Language_SWEDISH") == 0) || (s.CompareTo("Language_TURKISH") == 0) || (s.CompareTo("Language_VIETNAMESE") == 0) || (s.CompareTo("Language_THAI") == 0) || (s.CompareTo("Language_ARABIC") == 0) || (s.CompareTo("Language_HEBREW") == 0))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The ObjectImpl.clone call runs first and its result is discarded. If it throws, no
			// copy is made. The copy is shallow: the resource bundle and every boxed option value
			// are shared with the original.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
