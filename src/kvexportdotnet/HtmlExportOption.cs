/*
 * Turns the export's HTML option settings (m_optionInfo) into the two forms the conversion call
 * takes: a packed int array and an array of the raw option objects. transformOptionNet writes the
 * integer form straight into the caller's lvPass array, slot by slot in a fixed order, and then
 * returns what transformOption builds, so one call yields both forms. transformOption reads each
 * option getter into a 45-slot object array, also in a fixed order. The reader of either array
 * finds each option only by its position, so adding, removing or reordering an option shifts every
 * later slot.
 */
using System;


namespace com.lorratix.api.export
	{

	/// <summary>

	/// The HtmlExport class performs HTML conversion (.NET Framework): the option transforms.

	/// </summary>

	public partial class HtmlExport
		{
		/// <summary>
		/// lvPass needs room for at least 37 slots: 3 values, 7 font sizes, then 27 more. A shorter
		/// array throws IndexOutOfRangeException partway through, after the earlier slots are
		/// already written.
		/// </summary>
		private object[] transformOptionNet(int[] lvPass) 
			{
			int seq = 0;
			// These four options are read once up front so each can get a 0 fallback when null.
			// The options below that call .intValue() directly have no such fallback, so a null
			// from them is not caught here.
			java.lang.Integer[] fontSizeMap = m_optionInfo.getFontSizeMap();
			java.lang.Long maxMemory = m_optionInfo.getMaximumMemoryUsage();
			java.lang.Byte redact = m_optionInfo.getRedact();
			java.lang.Byte replaceChar = m_optionInfo.getReplaceCharacter();
			lvPass[seq++] = m_optionInfo.getCompressionQuality().intValue();
			lvPass[seq++] = Boolean2Int(m_optionInfo.getDisplayRelativeFontSize());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getEnableEmptyRows());
			// This loop always fills seven slots. A null map gives seven zeros; a map with fewer
			// than seven entries, or with a null entry, throws instead.
			for (int i = 0; i < 7; i++)
				lvPass[seq++] = (fontSizeMap == null) ? 0 : fontSizeMap[i].intValue();
			lvPass[seq++] = Boolean2Int(m_optionInfo.getForceOutputCharSet());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getForceSourceCharSet());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getGenerateURLs());
			// The long is narrowed to int unchecked, so only its low 32 bits reach the slot; for
			// example, 4294967296 gives 0.
			lvPass[seq++] = (maxMemory == null) ? 0 : (int)maxMemory.longValue();
			lvPass[seq++] = Boolean2Int(m_optionInfo.getNbspEmptyCells());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getNoPictures());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getRasterizeFiles());
			lvPass[seq++] = (redact == null) ? 0 : redact.byteValue();
			lvPass[seq++] = Boolean2Int(m_optionInfo.getRemoveEmptyColumns());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getRemoveEmptyRows());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getRemoveFileNameSpaces());
			lvPass[seq++] = (replaceChar == null) ? 0 : replaceChar.byteValue();
			lvPass[seq++] = m_optionInfo.getRowsBeforeSplit().intValue();
			lvPass[seq++] = Boolean2Int(m_optionInfo.getSupportCellSpan());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getSupportColumnHeadings());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getSupportColumnWidth());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getSupportFontFace());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getSupportRFC1942cols());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getSupportRowHeadings());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getSupportRowSpan());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getSupportUserFontSizeMapping());
			lvPass[seq++] = m_optionInfo.getTableBorderWidth().intValue();
			lvPass[seq++] = Boolean2Int(m_optionInfo.getTabsToTables());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getUseDocumentColors());
			lvPass[seq++] = Boolean2Int(m_optionInfo.getUseDocumentFontInfo());
			lvPass[seq++] = m_optionInfo.getVectorToRasterXRes().intValue();
			lvPass[seq++] = m_optionInfo.getVectorToRasterYRes().intValue();
			// lvPass has been filled in place. The value returned here is only the object array,
			// which is rebuilt from m_optionInfo and does not depend on lvPass.
			return transformOption();
			}


		private object[] transformOption() 
			{
			// This count must match the number of assignments below. Each getter's position is its
			// slot, so getOutputCharSet lands in slot 15, the slot HtmlDotNet reads the output
			// character set from.
			int numObjects = 45;
			object[] data = new object[numObjects];
			int seq=0;
			data[seq++] = m_optionInfo.getBaseURL();
			data[seq++] = m_optionInfo.getCompressionQuality();
			data[seq++] = m_optionInfo.getDefaultOutputDirectory();
			data[seq++] = m_optionInfo.getDisplayRelativeFontSize();
			data[seq++] = m_optionInfo.getEnableEmptyRows();
			data[seq++] = m_optionInfo.getFontSizeMap();
			data[seq++] = m_optionInfo.getForceOutputCharSet();
			data[seq++] = m_optionInfo.getForceSourceCharSet();
			data[seq++] = m_optionInfo.getGenerateURLs();
			data[seq++] = m_optionInfo.getJavaArchive();
			data[seq++] = m_optionInfo.getJavaURL();
			data[seq++] = m_optionInfo.getMainURL();
			data[seq++] = m_optionInfo.getMaximumMemoryUsage();
			data[seq++] = m_optionInfo.getNbspEmptyCells();
			data[seq++] = m_optionInfo.getNoPictures();
			data[seq++] = m_optionInfo.getOutputCharSet();
			data[seq++] = m_optionInfo.getOutputLanguageID();
			data[seq++] = m_optionInfo.getOutputRasterGraphicType();
			data[seq++] = m_optionInfo.getOutputVectorGraphicType();
			data[seq++] = m_optionInfo.getPicturePath();
			data[seq++] = m_optionInfo.getPictureURL();
			data[seq++] = m_optionInfo.getRasterizeFiles();
			data[seq++] = m_optionInfo.getRedact();
			data[seq++] = m_optionInfo.getRemoveEmptyColumns();
			data[seq++] = m_optionInfo.getRemoveEmptyRows();
			data[seq++] = m_optionInfo.getRemoveFileNameSpaces();
			data[seq++] = m_optionInfo.getReplaceCharacter();
			data[seq++] = m_optionInfo.getRowsBeforeSplit();
			data[seq++] = m_optionInfo.getSourceCharSet();
			data[seq++] = m_optionInfo.getStyleSheetType();
			data[seq++] = m_optionInfo.getSupportCellSpan();
			data[seq++] = m_optionInfo.getSupportColumnHeadings();
			data[seq++] = m_optionInfo.getSupportColumnWidth();
			data[seq++] = m_optionInfo.getSupportFontFace();
			data[seq++] = m_optionInfo.getSupportRFC1942cols();
			data[seq++] = m_optionInfo.getSupportRowHeadings();
			data[seq++] = m_optionInfo.getSupportRowSpan();
			data[seq++] = m_optionInfo.getSupportUserFontSizeMapping();
			data[seq++] = m_optionInfo.getTableBorder();
			data[seq++] = m_optionInfo.getTableBorderWidth();
			data[seq++] = m_optionInfo.getTabsToTables();
			data[seq++] = m_optionInfo.getUseDocumentColors();
			data[seq++] = m_optionInfo.getUseDocumentFontInfo();
			data[seq++] = m_optionInfo.getVectorToRasterXRes();
			data[seq++] = m_optionInfo.getVectorToRasterYRes();
			return data;
			}

		}
	}
