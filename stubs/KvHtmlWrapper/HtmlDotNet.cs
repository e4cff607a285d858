// Plain stand-in for the SDK engine's .NET wrapper (KvHtmlWrapper.HtmlDotNet). The real one drives
// the SDK's native document filters; this one turns text documents into HTML.
using System;
using System.IO;
using System.Text;

namespace KvHtmlWrapper
{
	public class HtmlDotNet
	{
		// Places in HtmlIniConfig.pTemplateInfo and pOpInfo, as HtmlExport's transformTemplate and transformOption fill them.
		private const int TEMPLATE_MAINBOTTOM	= 13;
		private const int TEMPLATE_MAINTOP		= 14;
		private const int OPTION_OUTPUTCHARSET	= 15;

		private const int CFG_DELSOFTHYPHEN		= 0x0200;

		// Return codes of htmlConvertToFile.
		private const int KVERR_SUCCESS			= 0;
		private const int KVERR_CANCELLED		= 1;
		private const int KVERR_WRITE			= 2;

		private String[] m_convertFileList = null;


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
			throw new NotImplementedException();
			}


		public virtual HtmlSummayInfoElem[] htmlGetSummaryInfo(String inFile, sbyte[] inData, String exportDir,
			int reserved, int mode)
			{
			throw new NotImplementedException();
			}


		public virtual void htmlExportNetsetHighlight(String exportDir, int reserved, HtmlNetHighlight highlight)
			{
			throw new NotImplementedException();
			}


		public virtual bool htmlSetPDFLogicalOrder(String exportDir, int orderFlag, int reserved)
			{
			throw new NotImplementedException();
			}


		public virtual bool htmlSetReverseMark(String exportDir, int reserved, bool include)
			{
			throw new NotImplementedException();
			}


		public virtual void htmlExptShutDown()
			{
			throw new NotImplementedException();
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

			String text;
			using (StreamReader reader = new StreamReader(new MemoryStream(input), Encoding.UTF8, true))
				text = reader.ReadToEnd();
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
			foreach (String line in text.Replace("\r\n", "\n").Split('\n'))
				{
				if (line.Trim().Length == 0)
					{
					if (inParagraph)
						body.Append("</p>\n");
					inParagraph = false;
					continue;
					}
				body.Append(inParagraph ? "<br>" : "<p>");
				body.Append(escape(line));
				inParagraph = true;
				}
			if (inParagraph)
				body.Append("</p>\n");
			return body.ToString();
			}


		private static String escape(String s)
			{
			return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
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
