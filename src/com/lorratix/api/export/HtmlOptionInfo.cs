/*
 * Holds HTML export options on top of OptionInfo and can fill them from a Java resource bundle.
 * The no-argument constructor only passes "htmlinfo" to the base and loads nothing here, so this
 * class's own fields stay null until set. The string constructor reads each key in turn, turning
 * flag strings into Booleans and a comma list into a seven-entry font size table. Setters for the
 * style sheet type and the graphic types check the value against fixed names and throw
 * ExportException before passing it to the base.
 */
using System;

namespace com.lorratix.api.export
{
	public class HtmlOptionInfo : OptionInfo
	{
		private java.lang.Boolean m_supportFontFace = null;
		private java.lang.Boolean m_supportUserFontSizeMapping = null;
		private java.lang.Integer[]  m_fontSizeMap = null;
		private java.lang.Boolean m_displayRelativeFontSize = null;
		private java.lang.Boolean m_supportRFC1942cols = null;
		private System.String		 m_javaArchive;
		private java.lang.Boolean m_tabsToTables = null;
		private java.lang.Boolean m_noPictures = null;

		public HtmlOptionInfo(): base("htmlinfo")
		{
		}


		public HtmlOptionInfo(System.String propertyFile): base(propertyFile)
		{
			// getBundle and getString throw MissingResourceException when the bundle or any key
			// read below is absent, so a partly written property file fails the whole constructor.
			m_infoBundle = java.util.ResourceBundle.getBundle(propertyFile);
			System.String temp;

			//// m_supportFontFace
			temp = m_infoBundle.getString("bSupportFontFace");
			// Only the text TRUE in any letter case gives true; any other value, such as yes or 1,
			// gives false. The other flag keys below follow the same rule.
			if (temp.Equals("TRUE", StringComparison.OrdinalIgnoreCase))
				m_supportFontFace = new java.lang.Boolean(true);
			else
				m_supportFontFace = new java.lang.Boolean(false);


			//// m_supportUserFontSizeMapping
			temp = m_infoBundle.getString("bSupportUserFontSizeMapping");
			if (temp.Equals("TRUE", StringComparison.OrdinalIgnoreCase))
				m_supportUserFontSizeMapping = new java.lang.Boolean(true);
			else
				m_supportUserFontSizeMapping = new java.lang.Boolean(false);

			//// m_fontSizeMap
			temp = m_infoBundle.getString("FontSizeMap");
			java.lang.Integer[] fontArray = new java.lang.Integer[7];
			int fontCount;
			int iIdx = -1;
			System.String fontStr;

			// Defaults for the seven size slots; the parse below overwrites them from the left and
			// leaves the rest in place.
			fontArray[0] = new java.lang.Integer(8);
			fontArray[1] = new java.lang.Integer(10);
			fontArray[2] = new java.lang.Integer(12);
			fontArray[3] = new java.lang.Integer(14);
			fontArray[4] = new java.lang.Integer(18);
			fontArray[5] = new java.lang.Integer(24);
			fontArray[6] = new java.lang.Integer(36);


			// Takes one value per pass: with "8,10,12", pass 0 stores 8 and leaves "10,12", pass 1
			// stores 10 and leaves "12", and pass 2 finds no comma, stores 12 and stops, so slots
			// 3 to 6 keep 14, 18, 24 and 36. With eight or more values, the seventh is stored in
			// slot 6 and the rest are ignored.
			for (fontCount = 0; fontCount < 7; fontCount++)
			{
				iIdx = temp.IndexOf(',');
				if (iIdx != -1)
				{
					fontStr  = temp.Substring(0,iIdx);
					temp = temp.Substring(iIdx+1);
					// The Integer string constructor throws NumberFormatException on text it
					// cannot parse, such as the empty piece in "8,,12".
					fontArray[fontCount] = new java.lang.Integer(fontStr);
				}else{
					/* It is assumed that all seven fontsizes are not available in a proper order
					 * if any one of them is ommitted we will simply take the old values
					*/
					fontArray[fontCount] = new java.lang.Integer(temp);
					break;
				}
			}/* end of for */

			m_fontSizeMap = fontArray;

			//// m_displayRelativeFontSize
			temp = m_infoBundle.getString("bDisplayRelativeFontSize");
			if (temp.Equals("TRUE", StringComparison.OrdinalIgnoreCase))
				m_displayRelativeFontSize = new java.lang.Boolean(true);
			else
				m_displayRelativeFontSize = new java.lang.Boolean(false);

			//// m_supportRFC1942cols
			temp = m_infoBundle.getString("bSupportRFC1942_cols");
			if (temp.Equals("TRUE", StringComparison.OrdinalIgnoreCase))
				m_supportRFC1942cols = new java.lang.Boolean(true);
			else
				m_supportRFC1942cols = new java.lang.Boolean(false);

			//// m_javaArchive
			m_javaArchive = m_infoBundle.getString("szJavaArchive");

			//// m_tabsToTables
			temp = m_infoBundle.getString("bTabsToTables");
			if (temp.Equals("TRUE", StringComparison.OrdinalIgnoreCase))
				m_tabsToTables = new java.lang.Boolean(true);
			else
				m_tabsToTables = new java.lang.Boolean(false);
		}


		/* accessor methods */
		public virtual java.lang.Boolean getSupportFontFace() {return m_supportFontFace;}
		public virtual void setSupportFontFace(java.lang.Boolean b){ m_supportFontFace = b; }

		public virtual java.lang.Boolean getSupportUserFontSizeMapping(){ return m_supportUserFontSizeMapping;}
		public virtual void setSupportUserFontSizeMapping(java.lang.Boolean b){ m_supportUserFontSizeMapping = b; }

		public virtual java.lang.Integer[] getFontSizeMap(){ return m_fontSizeMap;}
		public virtual void setFontSizeMap(java.lang.Integer[] intArray)
		{
			/* If the form does not provide seven sizes, the defaults fill the rest */
			int loopCount;

			m_fontSizeMap = new java.lang.Integer[7];
			m_fontSizeMap[0] = new java.lang.Integer(8);
			m_fontSizeMap[1] = new java.lang.Integer(10);
			m_fontSizeMap[2] = new java.lang.Integer(12);
			m_fontSizeMap[3] = new java.lang.Integer(14);
			m_fontSizeMap[4] = new java.lang.Integer(18);
			m_fontSizeMap[5] = new java.lang.Integer(24);
			m_fontSizeMap[6] = new java.lang.Integer(36);
			// A null intArray throws on Length here. With three entries only slots 0 to 2 are
			// replaced; with nine only the first seven are copied. Entries are copied by
			// reference, so a null entry is kept as null.
			if (intArray.Length < 7)
				loopCount = intArray.Length;
			else
				loopCount = 7;
			for (int i = 0; i < loopCount; i++)
			{
				m_fontSizeMap[i] = intArray[i];
			}
		}

		public virtual java.lang.Boolean getDisplayRelativeFontSize()
		{ return m_displayRelativeFontSize; }

		public virtual void setDisplayRelativeFontSize(java.lang.Boolean b)
		{ m_displayRelativeFontSize = b; }

		public virtual java.lang.Boolean getSupportRFC1942cols() {
		return m_supportRFC1942cols; }
		public virtual void setSupportRFC1942cols(java.lang.Boolean b) {
			m_supportRFC1942cols = b;}

		public virtual System.String getJavaArchive() {
		return m_javaArchive; }
		public virtual void setJavaArchive(System.String s) {
			m_javaArchive = s;}

		public virtual java.lang.Boolean getTabsToTables() { return m_tabsToTables; }
		public virtual void setTabsToTables(java.lang.Boolean b){ m_tabsToTables = b; }

		public virtual java.lang.Boolean getNoPictures() { return m_noPictures; }
		public virtual void setNoPictures(java.lang.Boolean b){ m_noPictures = b;}

		/// <summary>
		/// Accepts only the three exact names below, compared ordinally and so case-sensitively;
		/// any other string, including null, throws ExportException and leaves the base value
		/// unchanged.
		/// </summary>
		public override void setStyleSheetType(System.String s)
		{
			// Validate the new value before setting it
			if (System.String.CompareOrdinal(s, "STYLESHEET_DISABLED") != 0 &&
				System.String.CompareOrdinal(s, "CSS_INLINE") != 0 &&
				System.String.CompareOrdinal(s, "CSS_TOFILE") != 0)
				throw(new ExportException("Invalid style sheet type."));

			base.setStyleSheetType(s);
		}

		public override void setOutputRasterGraphicType(System.String s)
		{
			// Validate the new value before setting it
			if (!validateGraphicType(s))
				throw(new ExportException("Invalid graphic type."));

			base.setOutputRasterGraphicType(s);
		}

		public override void setOutputVectorGraphicType(System.String s)
		{
			// Validate the new value before setting it
			if (!validateGraphicType(s))
				throw(new ExportException("Invalid graphic type."));

			base.setOutputVectorGraphicType(s);
		}

		/// <summary>
		/// Validates a graphics type
		/// </summary>
		/// <param name="s">graphics type</param>
		/// <returns>Boolean indicating success or failure</returns>
		private bool validateGraphicType(System.String s)
		{
			// Accepts exactly these seven names, case-sensitively; null matches none and returns
			// false, so both graphic setters throw for it.
			if (System.String.CompareOrdinal(s, "KVGFX_GIF") == 0 || System.String.CompareOrdinal(s, "KVGFX_JPEG") == 0 ||
				System.String.CompareOrdinal(s, "KVGFX_PNG") == 0 || System.String.CompareOrdinal(s, "KVGFX_CGM") == 0 ||
				System.String.CompareOrdinal(s, "KVGFX_WMF") == 0 || System.String.CompareOrdinal(s, "KVGFX_JAVA") == 0 ||
				System.String.CompareOrdinal(s, "KVGFX_HTML") == 0)
				return (true);
			else
				return (false);
		}
	}
}
