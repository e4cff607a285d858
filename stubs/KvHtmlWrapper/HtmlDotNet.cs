// Plain stand-in for the SDK engine's .NET wrapper (KvHtmlWrapper.HtmlDotNet). The real one drives
// the SDK's native document filters; this one turns text documents into HTML and tells formats apart
// by their first bytes, and opens zip archives as containers whose entries are the subfiles. It renders no PDF or Word documents, so their settings change no output.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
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

		// Property ids, as Export names them.
		private const int KVPR_SUBFILE_PARENTINDEX	= -2147483647;
		private const int KVPR_SUBFILE_TYPE			= -2147483646;

		private const String ISO_8601			= "yyyy-MM-dd'T'HH:mm:ss'Z'";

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
		private int m_lastDocId = 0;
		private Dictionary<int, OpenDocument> m_documents = new Dictionary<int, OpenDocument>();

		/// An open document: its bytes and format, and the zip archive when it is a container.
		private class OpenDocument
			{
			public byte[]				m_data;
			public AdNetStringDocInfo	m_docInfo;
			public ZipArchive			m_archive;
			public ExtNetOpenDocConfig	m_config;
			}


		public virtual sbyte[] htmlConvertToStream(String iniFile, String inFile, String exportDir, int reserved,
			HtmlIniConfig config, ConfigOptionNet[] configs, TestCallback continueCB)
			{
			return htmlConvertToStream(iniFile, (sbyte[])(Array)File.ReadAllBytes(inFile), exportDir, reserved,
				config, configs, continueCB);
			}


		public virtual sbyte[] htmlConvertToStream(String iniFile, sbyte[] inData, String exportDir, int reserved,
			HtmlIniConfig config, ConfigOptionNet[] configs, TestCallback continueCB)
			{
			return (sbyte[])(Array)convert((byte[])(Array)inData, config, configs, continueCB);
			}


		public virtual int htmlConvertToFile(String iniFile, String inFile, String outFile, String exportDir, int reserved,
			HtmlIniConfig config, ConfigOptionNet[] configs, TestCallback continueCB)
			{
			return htmlConvertToFile(iniFile, (sbyte[])(Array)File.ReadAllBytes(inFile), outFile, exportDir, reserved,
				config, configs, continueCB);
			}


		public virtual int htmlConvertToFile(String iniFile, sbyte[] inData, String outFile, String exportDir, int reserved,
			HtmlIniConfig config, ConfigOptionNet[] configs, TestCallback continueCB)
			{
			m_convertFileList = null;
			return writeFile(convert((byte[])(Array)inData, config, configs, continueCB), outFile);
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


		/// <summary>
		/// Summary info here comes only from input that the byte sniffing finds to be plain text,
		/// and only in mode 0. It gives a title from the first non-blank line, a word count and,
		/// for a file, its write time. The real wrapper instead reads the summary properties a
		/// document stores, for formats such as PDF or Word too.
		/// </summary>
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
					File.GetLastWriteTimeUtc(inFile).ToString(ISO_8601)));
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
			// Only a running id is handed out. inFile, inData, exportDir and reserved are ignored,
			// and no separate process is started, unlike the real wrapper, which runs the
			// conversion in an out-of-process session that htmlEndOOPSession later ends.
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
			foreach (int docId in new List<int>(m_documents.Keys))
				extNetCloseDocument(docId);
			}


		/// Opens the file or the bytes: a zip archive as a container of its entries, any other
		/// input as a document with no subfiles. Returns the document id, 0 when it can't be read.
		public virtual int extNetOpenDocument(String exportDir, ExtNetOpenDocConfig config, String inFile,
			sbyte[] inData, int reserved)
			{
			OpenDocument doc = new OpenDocument();
			doc.m_config = config;
			doc.m_data = readInput(inFile, inData);
			doc.m_docInfo = new AdNetStringDocInfo();
			detect(doc.m_data, doc.m_docInfo);
			if (doc.m_docInfo.m_eSFormat == "Zip_Fmt")
				{
				try
					{
					doc.m_archive = new ZipArchive(new MemoryStream(doc.m_data), ZipArchiveMode.Read);
					}
				catch (InvalidDataException)
					{
					return 0;
					}
				}
			m_documents[++m_lastDocId] = doc;
			return m_lastDocId;
			}


		public virtual void extNetCloseDocument(int docId)
			{
			OpenDocument doc;
			if (m_documents.Remove(docId, out doc) && doc.m_archive != null)
				doc.m_archive.Dispose();
			}


		public virtual ExtNetMainFileInfo extGetMainFileInfo(int docId)
			{
			OpenDocument doc = getDocument(docId);
			ExtNetMainFileInfo info = new ExtNetMainFileInfo();
			info.m_numSubFiles = (doc.m_archive == null) ? 0 : doc.m_archive.Entries.Count;
			info.m_eSAdFormat = doc.m_docInfo.m_eSFormat;
			info.m_eSAdClass = doc.m_docInfo.m_eSClass;
			info.m_lAdVersion = doc.m_docInfo.m_lVersion;
			info.m_lAdAttributes = doc.m_docInfo.m_lAttributes;
			info.m_charset = doc.m_docInfo.m_eScharSet;
			info.m_hasContent = (doc.m_archive == null);
			return info;
			}


		public virtual ExtNetSubFileInfo extGetSubFileInfo(int index, int docId)
			{
			ZipArchiveEntry entry = getEntry(index, docId);
			ExtNetSubFileInfo info = new ExtNetSubFileInfo();
			info.m_subFileName = entry.FullName;
			info.m_subFileSize = entry.Length;
			info.m_isFolder = isFolder(entry);
			info.m_needsExtraction = !info.m_isFolder;
			byte[] fileTime = new byte[8];
			BinaryPrimitives.WriteInt64LittleEndian(fileTime, entry.LastWriteTime.ToFileTime());
			info.m_fileTime = (sbyte[])(Array)fileTime;
			info.m_parentIndex = parentIndex(entry);

			List<int> children = new List<int>();
			for (int i = 0; i < entry.Archive.Entries.Count; i++)
				if (parentIndex(entry.Archive.Entries[i]) == index)
					children.Add(i);
			info.m_childArray = (children.Count == 0) ? null : children.ToArray();
			return info;
			}


		/// Writes the entry to m_filePath, else into m_extractDir under its name; with m_outIsStream
		/// the bytes come back in m_outData instead.
		public virtual ExtNetSubFileExtractInfo extNetExtractSubFile(int index, ExtNetSubFileExtractConfig config, int docId)
			{
			ZipArchiveEntry entry = getEntry(index, docId);
			byte[] data;
			using (Stream input = entry.Open())
				{
				MemoryStream buffer = new MemoryStream();
				input.CopyTo(buffer);
				data = buffer.ToArray();
				}

			ExtNetSubFileExtractInfo info = new ExtNetSubFileExtractInfo();
			info.m_fileName = entry.Name;
			info.m_needsExtraction = !isFolder(entry);
			AdNetStringDocInfo docInfo = new AdNetStringDocInfo();
			detect(data, docInfo);
			info.m_eAdSFormat = docInfo.m_eSFormat;
			info.m_eAdSClass = docInfo.m_eSClass;
			info.m_lAdVersion = docInfo.m_lVersion;
			info.m_lAdAttributes = docInfo.m_lAttributes;
			if (config.m_outIsStream)
				{
				info.m_outData = (sbyte[])(Array)data;
				return info;
				}

			String target = (config.m_filePath != null) ? config.m_filePath : Path.Combine(config.m_extractDir, entry.FullName);
			if (File.Exists(target) && !config.m_overwrite)
				throw new IOException("The file " + target + " exists already.");
			if (config.m_createDirectory)
				Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(target)));
			File.WriteAllBytes(target, data);
			info.m_filePath = target;
			info.m_isFileCreated = true;
			return info;
			}


		/// With count 0, all that is known of the entry; else the entries named in names, or
		/// with the ids in ids: what is not known comes back with m_isDataValid false.
		public virtual ExtNetSubFileMetadata extGetSubFileMetadata(int index, int count, String[] names, int[] ids,
			ExtNetSubFileMetaConfig config, int docId)
			{
			ZipArchiveEntry entry = getEntry(index, docId);
			List<ExtNetMetadataInfo> known = new List<ExtNetMetadataInfo>();
			known.Add(metadataElem("FileName", 0, "KVMetadata_String", entry.FullName, null));
			known.Add(metadataElem("FileSize", 0, "KVMetadata_Int4", entry.Length.ToString(), null));
			known.Add(metadataElem("LastModified", 0, "KVMetadata_DateTime", null,
				entry.LastWriteTime.UtcDateTime.ToString(ISO_8601)));

			ExtNetSubFileMetadata metadata = new ExtNetSubFileMetadata();
			metadata.m_metadata = (count == 0) ? known.ToArray() : new ExtNetMetadataInfo[count];
			for (int i = 0; i < count; i++)
				{
				ExtNetMetadataInfo elem = null;
				if (names != null)
					elem = known.Find(m => m.m_dataName == names[i]);
				else if (ids[i] == KVPR_SUBFILE_PARENTINDEX)
					elem = metadataElem(null, ids[i], "KVMetadata_Int4", parentIndex(entry).ToString(), null);
				else if (ids[i] == KVPR_SUBFILE_TYPE)
					elem = metadataElem(null, ids[i], "KVMetadata_Int4", isFolder(entry) ? "1" : "0", null);
				if (elem == null)
					{
					elem = new ExtNetMetadataInfo();
					elem.m_dataName = (names != null) ? names[i] : null;
					elem.m_dataID = (ids != null) ? ids[i] : 0;
					}
				metadata.m_metadata[i] = elem;
				}
			return metadata;
			}


		private OpenDocument getDocument(int docId)
			{
			OpenDocument doc;
			if (!m_documents.TryGetValue(docId, out doc))
				throw new ArgumentException("Document " + docId + " is not open.");
			return doc;
			}


		private ZipArchiveEntry getEntry(int index, int docId)
			{
			OpenDocument doc = getDocument(docId);
			int count = (doc.m_archive == null) ? 0 : doc.m_archive.Entries.Count;
			if (index < 0 || index >= count)
				throw new ArgumentOutOfRangeException("index", "Subfile " + index + " is out of range: the document has " + count + ".");
			return doc.m_archive.Entries[index];
			}


		private static bool isFolder(ZipArchiveEntry entry)
			{
			return entry.FullName.EndsWith("/");
			}


		/// The index of the folder entry that holds the entry, -1 when the archive lists none.
		private static int parentIndex(ZipArchiveEntry entry)
			{
			String name = entry.FullName.TrimEnd('/');
			int slash = name.LastIndexOf('/');
			if (slash < 0)
				return -1;
			String parent = name.Substring(0, slash + 1);
			for (int i = 0; i < entry.Archive.Entries.Count; i++)
				if (entry.Archive.Entries[i].FullName == parent)
					return i;
			return -1;
			}


		private static ExtNetMetadataInfo metadataElem(String name, int id, String type, String value, String dateTime)
			{
			ExtNetMetadataInfo elem = new ExtNetMetadataInfo();
			elem.m_isDataValid = true;
			elem.m_dataName = name;
			elem.m_dataID = id;
			elem.m_dataType = type;
			elem.m_data = (value == null) ? null : (sbyte[])(Array)Encoding.UTF8.GetBytes(value);
			elem.m_dateTime = dateTime;
			return elem;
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
