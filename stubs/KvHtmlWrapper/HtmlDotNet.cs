// Plain stand-in for the SDK engine's .NET wrapper (KvHtmlWrapper.HtmlDotNet). The real one drives
// the SDK's native document filters; this one turns text documents into HTML and tells formats apart
// by their first bytes. It renders no PDF or Word documents, so their settings change no output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace KvHtmlWrapper
{
	public class HtmlDotNet
	{
		// Places in HtmlIniConfig.pTemplateInfo and pOpInfo, as HtmlExport's transformTemplate and transformOption fill them.
		private const int TEMPLATE_MAINBOTTOM	= 13;
		private const int TEMPLATE_MAINTOP		= 14;
		private const int OPTION_OUTPUTCHARSET	= 15;

		private const int CFG_DELSOFTHYPHEN		= 0x0200;

		// Anchor types, as CallbackConstants names them.
		private const int ANCHOR_VECTOR_PICTURE	= 0;
		private const int ANCHOR_RASTER_PICTURE	= 1;
		private const int ANCHOR_H1				= 2;
		private const int ANCHOR_H6				= 7;
		private const int ANCHOR_ANIMATED_GIF	= 9;
		private const int ANCHOR_JPEG			= 14;

		// Return codes of htmlConvertToFile.
		private const int KVERR_SUCCESS			= 0;
		private const int KVERR_CANCELLED		= 1;
		private const int KVERR_WRITE			= 2;

		private String[] m_convertFileList = null;
		private HtmlNetHighlight m_highlight = null;
		private Regex m_highlightTerms = null;
		private int m_pdfLogicalOrder = 0;
		private bool m_revisionMark = false;
		private long m_lastSessionId = 0;
		private long m_oopSession = 0;
		private int m_lastAnchor = 0;


		public virtual sbyte[] htmlConvertToStream(String iniFile, String inFile, String exportDir, int reserved,
			HtmlIniConfig config, ConfigOptionNet[] configs, TestCallback continueCB)
			{
			return (sbyte[])(Array)convert(File.ReadAllBytes(inFile), config, configs, continueCB);
			}


		public virtual sbyte[] htmlConvertToStream(String iniFile, sbyte[] inData, String exportDir, int reserved,
			HtmlIniConfig config, ConfigOptionNet[] configs, TestCallback continueCB)
			{
			return (sbyte[])(Array)convert((byte[])(Array)inData, config, configs, continueCB);
			}


		public virtual int htmlConvertToFile(String iniFile, String inFile, String outFile, String exportDir, int reserved,
			HtmlIniConfig config, ConfigOptionNet[] configs, TestCallback continueCB)
			{
			m_convertFileList = null;
			byte[] html = convert(File.ReadAllBytes(inFile), config, configs, continueCB);
			return writeFile(html, outFile);
			}


		public virtual int htmlConvertToFile(String iniFile, sbyte[] inData, String outFile, String exportDir, int reserved,
			HtmlIniConfig config, ConfigOptionNet[] configs, TestCallback continueCB)
			{
			m_convertFileList = null;
			byte[] html = convert((byte[])(Array)inData, config, configs, continueCB);
			return writeFile(html, outFile);
			}


		public virtual String[] htmlGetConvertFileList()
			{
			return m_convertFileList;
			}


		public virtual void htmlGetStreamInfo(AdNetStringDocInfo docInfo, String inFile, sbyte[] inData,
			String exportDir, int reserved)
			{
			detect(readInput(inFile, inData), docInfo);
			}


		public virtual HtmlSummayInfoElem[] htmlGetSummaryInfo(String inFile, sbyte[] inData, String exportDir,
			int reserved, int mode)
			{
			List<HtmlSummayInfoElem> summary = new List<HtmlSummayInfoElem>();
			if (mode != 0)
				return summary.ToArray();
			byte[] data = readInput(inFile, inData);
			AdNetStringDocInfo docInfo = new AdNetStringDocInfo();
			detect(data, docInfo);
			if (docInfo.m_eSFormat != "Text_Fmt")
				return summary.ToArray();

			String text = readText(data);
			foreach (String line in text.Split('\n'))
				if (line.Trim().Length > 0)
					{
					summary.Add(summaryElem("KV_String", "Title", line.Trim(), null));
					break;
					}
			int words = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Length;
			summary.Add(summaryElem("KV_Int4", "WordCount", words.ToString(), null));
			if (inFile != null)
				summary.Add(summaryElem("KV_DateTime", "LastModified", null,
					File.GetLastWriteTimeUtc(inFile).ToString("yyyy-MM-dd'T'HH:mm:ss'Z'")));
			return summary.ToArray();
			}


		/// Kept: every later conversion marks the terms.
		public virtual void htmlExportNetsetHighlight(String exportDir, int reserved, HtmlNetHighlight highlight)
			{
			List<String> terms = new List<String>();
			foreach (sbyte[] term in highlight.m_ppHLTerms)
				if (term != null && term.Length > 0)
					terms.Add(Regex.Escape(Encoding.UTF8.GetString((byte[])(Array)term)));
			m_highlight = highlight;
			m_highlightTerms = (terms.Count == 0) ? null : new Regex(String.Join("|", terms),
				highlight.m_BmatchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
			}


		public virtual bool htmlSetPDFLogicalOrder(String exportDir, int orderFlag, int reserved)
			{
			if (!Directory.Exists(exportDir))
				return false;
			m_pdfLogicalOrder = orderFlag;
			return true;
			}


		public virtual bool htmlSetReverseMark(String exportDir, int reserved, bool include)
			{
			if (!Directory.Exists(exportDir))
				return false;
			m_revisionMark = include;
			return true;
			}


		/// Opens an out-of-process session for the input and returns its id.
		public virtual long htmlStartOOPSession(String inFile, sbyte[] inData, String exportDir, int reserved)
			{
			m_oopSession = ++m_lastSessionId;
			return m_oopSession;
			}


		public virtual void htmlEndOOPSession(bool keepServantAlive)
			{
			m_oopSession = 0;
			}


		/// A default anchor name: the anchor type's name and a running number, cut to anchorMax characters.
		public virtual String htmlGetDefaultAnchor(int anchorType, int anchorMax, String markup, int markupBytes)
			{
			String name = "Anchor";
			if (anchorType >= ANCHOR_H1 && anchorType <= ANCHOR_H6)
				name = "H" + (anchorType - ANCHOR_H1 + 1);
			else if (anchorType == ANCHOR_VECTOR_PICTURE || anchorType == ANCHOR_RASTER_PICTURE
				|| anchorType == ANCHOR_ANIMATED_GIF || anchorType == ANCHOR_JPEG)
				name = "Picture";
			name = name + "_" + (++m_lastAnchor);
			return (name.Length > anchorMax) ? name.Substring(0, anchorMax) : name;
			}


		public virtual void htmlExptShutDown()
			{
			m_oopSession = 0;
			m_highlight = null;
			m_highlightTerms = null;
			}


		public virtual int extNetOpenDocument(String exportDir, ExtNetOpenDocConfig config, String inFile,
			sbyte[] inData, int reserved)
			{
			throw new NotImplementedException();
			}


		public virtual void extNetCloseDocument(int docId)
			{
			throw new NotImplementedException();
			}


		public virtual ExtNetMainFileInfo extGetMainFileInfo(int docId)
			{
			throw new NotImplementedException();
			}


		public virtual ExtNetSubFileInfo extGetSubFileInfo(int index, int docId)
			{
			throw new NotImplementedException();
			}


		public virtual ExtNetSubFileExtractInfo extNetExtractSubFile(int index, ExtNetSubFileExtractConfig config, int docId)
			{
			throw new NotImplementedException();
			}


		public virtual ExtNetSubFileMetadata extGetSubFileMetadata(int index, int count, String[] names, int[] ids,
			ExtNetSubFileMetaConfig config, int docId)
			{
			throw new NotImplementedException();
			}


		/// The document as HTML in the output character set; null when the continue callback stops it.
		private byte[] convert(byte[] input, HtmlIniConfig config, ConfigOptionNet[] configs, TestCallback continueCB)
			{
			if (continueCB != null && !continueCB(null, 0))
				return null;

			String text = readText(input);
			if (isConfigSet(configs, CFG_DELSOFTHYPHEN))
				text = text.Replace("\u00AD", "");

			String top = (String)config.pTemplateInfo[TEMPLATE_MAINTOP];
			String bottom = (String)config.pTemplateInfo[TEMPLATE_MAINBOTTOM];
			if (String.IsNullOrEmpty(top) && String.IsNullOrEmpty(bottom))
				{
				top = "<html><body>";
				bottom = "</body></html>";
				}
			byte[] html = getEncoding((String)config.pOpInfo[OPTION_OUTPUTCHARSET]).GetBytes(top + toHtmlBody(text) + bottom);

			if (continueCB != null && !continueCB(null, 100))
				return null;
			return html;
			}


		/// Paragraphs (separated by blank lines) each in <p>, line breaks inside one as <br>.
		private String toHtmlBody(String text)
			{
			StringBuilder body = new StringBuilder();
			bool inParagraph = false;
			foreach (String line in text.Split('\n'))
				{
				if (line.Trim().Length == 0)
					{
					if (inParagraph)
						body.Append("</p>\n");
					inParagraph = false;
					continue;
					}
				body.Append(inParagraph ? "<br>" : "<p>");
				body.Append(markup(line));
				inParagraph = true;
				}
			if (inParagraph)
				body.Append("</p>\n");
			return body.ToString();
			}


		/// The line escaped, each highlight term wrapped in the highlight markup.
		private String markup(String line)
			{
			if (m_highlightTerms == null)
				return escape(line);
			StringBuilder result = new StringBuilder();
			int pos = 0;
			foreach (Match match in m_highlightTerms.Matches(line))
				{
				result.Append(escape(line.Substring(pos, match.Index - pos)));
				result.Append(m_highlight.m_SHLStart).Append(escape(match.Value)).Append(m_highlight.m_SHLEnd);
				pos = match.Index + match.Length;
				}
			return result.Append(escape(line.Substring(pos))).ToString();
			}


		private static String escape(String s)
			{
			return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
			}


		private static byte[] readInput(String inFile, sbyte[] inData)
			{
			return (inFile != null) ? File.ReadAllBytes(inFile) : (byte[])(Array)inData;
			}


		/// The bytes as UTF-8 text (a byte order mark honoured), with \n line ends.
		private static String readText(byte[] data)
			{
			using (StreamReader reader = new StreamReader(new MemoryStream(data), Encoding.UTF8, true))
				return reader.ReadToEnd().Replace("\r\n", "\n");
			}


		/// Tells the format from the first bytes: PDF, zip, HTML, XML, plain text, else unknown.
		private static void detect(byte[] data, AdNetStringDocInfo docInfo)
			{
			byte[] first = data[..Math.Min(data.Length, 1024)];
			String head = Encoding.Latin1.GetString(first);
			String text = readText(first).TrimStart();
			docInfo.m_eScharSet = "KVCS_UNKNOWN";
			if (head.StartsWith("\xEF\xBB\xBF"))
				docInfo.m_eScharSet = "KVCS_UTF8";
			else if (head.StartsWith("\xFF\xFE") || head.StartsWith("\xFE\xFF"))
				docInfo.m_eScharSet = "KVCS_UNICODE";
			docInfo.m_lVersion = 0;
			docInfo.m_lAttributes = 0;

			if (head.StartsWith("%PDF-"))
				{
				setFormat(docInfo, "PDF_Fmt", "Document_Cls");
				if (head.Length > 7 && Char.IsDigit(head[5]) && head[6] == '.' && Char.IsDigit(head[7]))
					docInfo.m_lVersion = (head[5] - '0') * 10 + (head[7] - '0');
				}
			else if (head.StartsWith("PK\x03\x04"))
				setFormat(docInfo, "Zip_Fmt", "Archive_Cls");
			else if (text.StartsWith("<html", StringComparison.OrdinalIgnoreCase)
				|| text.StartsWith("<!DOCTYPE html", StringComparison.OrdinalIgnoreCase))
				setFormat(docInfo, "HTML_Fmt", "Text_Cls");
			else if (text.StartsWith("<?xml"))
				setFormat(docInfo, "XML_Fmt", "Text_Cls");
			else if (docInfo.m_eScharSet != "KVCS_UNKNOWN" || head.IndexOf('\0') < 0)
				setFormat(docInfo, "Text_Fmt", "Text_Cls");
			else
				setFormat(docInfo, "Unknown_Fmt", "Unknown_Cls");
			}


		private static void setFormat(AdNetStringDocInfo docInfo, String format, String docClass)
			{
			docInfo.m_eSFormat = format;
			docInfo.m_eSClass = docClass;
			}


		private static HtmlSummayInfoElem summaryElem(String type, String name, String value, String dateTime)
			{
			HtmlSummayInfoElem elem = new HtmlSummayInfoElem();
			elem.m_isValid = true;
			elem.m_sType = type;
			elem.m_sPcType = name;
			elem.m_data = (value == null) ? null : (sbyte[])(Array)Encoding.UTF8.GetBytes(value);
			elem.m_dateTime = dateTime;
			return elem;
			}


		private static bool isConfigSet(ConfigOptionNet[] configs, int type)
			{
			if (configs != null)
				foreach (ConfigOptionNet config in configs)
					if (config != null && config.m_configOptionType == type && config.m_configOptionValue == 1)
						return true;
			return false;
			}


		private static Encoding getEncoding(String charSet)
			{
			if (charSet == "KVCS_8859_1")
				return Encoding.Latin1;
			if (charSet == "KVCS_UNICODE" || charSet == "KVCS_UTF16")
				return Encoding.Unicode;
			return new UTF8Encoding(false);
			}


		private int writeFile(byte[] html, String outFile)
			{
			if (html == null)
				return KVERR_CANCELLED;
			try
				{
				File.WriteAllBytes(outFile, html);
				}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
				{
				return KVERR_WRITE;
				}
			m_convertFileList = new String[] { outFile };
			return KVERR_SUCCESS;
			}
	}
}
