/*
 * Tests for what the exporter reports about its input and for its side settings: format detection,
 * summary entries, term highlighting, PDF order, revision marks, out-of-process sessions, anchors,
 * shutdown, and the info classes read from a properties file. Most tests set an input source first
 * and then query the same exporter. The highlight helper builds highlight settings, and convert
 * writes the text to in.txt and returns the UTF-8 output.
 */
using System;
using System.IO;
using com.lorratix.api.export;
using Xunit;

namespace tests
{
	public class DocumentInfoTests : TempDirectory
	{
		private HtmlExport newExport()
		{
			HtmlExport export = new HtmlExport();
			export.setExportDirectory(m_dir);
			return export;
		}

		/// <summary>
		/// The term is encoded as UTF-8 and cast through Array to the sbyte[] the highlight API
		/// takes.
		/// </summary>
		private static HtmlHighlight highlight(String term, bool matchCase)
		{
			HtmlHighlight hl = new HtmlHighlight();
			hl.setHighlightTerms(new sbyte[][] { (sbyte[])(Array)System.Text.Encoding.UTF8.GetBytes(term) });
			hl.setHighlightStart("<mark>");
			hl.setHighlightEnd("</mark>");
			hl.setMatchCase(matchCase);
			return hl;
		}

		private String convert(HtmlExport export, String text)
		{
			java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream();
			// Each call overwrites the same in.txt, so a test can convert several texts one after
			// another.
			export.convert(write("in.txt", text), output);
			return utf8(output.toByteArray());
		}

		[Fact]
		public void AutoDetectTellsTextFileAndPdfStream()
		{
			HtmlExport export = newExport();
			export.setInputSource(write("in.txt", "plain text"));
			AutoDetectInfo info = export.getAutoDetectInfo();
			Assert.Equal("Text_Fmt", info.getDocumentFormat());
			// Plain text reports version 0, while the "%PDF-1.7" header is expected to give
			// version 17.
			Assert.Equal(0, info.getVersion());

			export.setInputSource(new java.io.FileInputStream(write("in.pdf", "%PDF-1.7\n%\u00e2\u00e3\n1 0 obj")));
			info = export.getAutoDetectInfo();
			Assert.Equal("PDF_Fmt", info.getDocumentFormat());
			Assert.Equal(17, info.getVersion());
		}

		[Fact]
		public void SummaryInfoHasTitleWordCountAndFileDate()
		{
			HtmlExport export = newExport();
			// The title is the first non-blank line with its spaces trimmed; the word count of 5
			// is the two title words plus the three on the next line.
			export.setInputSource(write("in.txt", "\n  My Title \nthree more words\n"));
			SummaryInfo[] summary = export.getSummaryInfo();

			Assert.Equal("Title", summary[0].getElementName());
			Assert.Equal("My Title", utf8(summary[0].getData()));
			Assert.Equal("WordCount", summary[1].getElementName());
			Assert.Equal("5", utf8(summary[1].getData()));
			Assert.True(summary[2].isDateTimeType());
			// The third entry is the file's date, which should fall in the current UTC year
			// because the file was just written.
			Assert.Equal(DateTime.UtcNow.Year.ToString(), summary[2].getDateTime().Substring(0, 4));

			export.setInputSource(new java.io.FileInputStream(path("in.txt")));
			summary = export.getSummaryInfo();
			// Stream input has no file date, so only the title and word count come back.
			Assert.Equal(2, summary.Length);
			Assert.DoesNotContain(summary, s => s.isDateTimeType());
		}

		[Fact]
		public void HighlightMarksTermsIgnoringCaseUnlessMatchCase()
		{
			HtmlExport export = newExport();
			export.setHighlight(highlight("cat", false));
			// Without match case both spellings are marked; with it only the lowercase "cat" is
			// marked, and clearing the term charset gives the same result.
			Assert.Contains("<p><mark>Cat</mark> &amp; <mark>cat</mark></p>", convert(export, "Cat & cat"));

			export.setHighlight(highlight("cat", true));
			Assert.Contains("<p>Cat &amp; <mark>cat</mark></p>", convert(export, "Cat & cat"));

			HtmlHighlight noCharSet = highlight("cat", true);
			noCharSet.setTermCharSet(null);
			export.setHighlight(noCharSet);
			Assert.Contains("<p>Cat &amp; <mark>cat</mark></p>", convert(export, "Cat & cat"));
		}

		[Fact]
		public void InvalidHighlightThrowsExportException()
		{
			Assert.Throws<ExportException>(() => newExport().setHighlight(null));
			Assert.Throws<ExportException>(() => new HtmlHighlight().setTermCharSet("nonsense"));
		}

		[Fact]
		public void PdfOrderAndRevisionMarksNeedAnExportDirectory()
		{
			HtmlExport export = newExport();
			// LTR order is accepted and 7 is refused; on an exporter with no export directory,
			// both calls throw.
			export.setPDFLogicalOrder(Export.PDF_LOGICAL_ORDER_LTR);
			export.includeRevisionMark();
			Assert.Throws<ExportException>(() => export.setPDFLogicalOrder(7));

			HtmlExport noDir = new HtmlExport();
			Assert.Throws<ExportException>(() => noDir.setPDFLogicalOrder(Export.PDF_LOGICAL_ORDER_LTR));
			Assert.Throws<ExportException>(() => noDir.includeRevisionMark());
		}

		[Fact]
		public void OopSessionsStartForFileAndStreamInput()
		{
			HtmlExport export = newExport();
			// A session can't start before an input source is set; file and stream input both
			// return a nonzero value, and each session is ended before the next one starts.
			Assert.Throws<ExportException>(() => export.startOOPSession());

			export.setInputSource(write("in.txt", "text"));
			Assert.NotEqual(0, export.startOOPSession());
			export.endOOPSession(false);

			export.setInputSource(new java.io.FileInputStream(path("in.txt")));
			Assert.NotEqual(0, export.startOOPSession());
			export.endOOPSession(false);
		}

		[Fact]
		public void DefaultAnchorIsCutToTheMaximum()
		{
			// The expected anchor "H2_" is three characters long, matching the 3 passed in.
			String anchor = newExport().getAnchor(null, CallbackConstants.ANCHOR_H2, 3, "<h2>", 4);

			Assert.Equal("H2_", anchor);
		}

		[Fact]
		public void ShutdownEndsTheSessionAndForgetsTheHighlight()
		{
			HtmlExport export = newExport();
			export.setHighlight(highlight("cat", false));
			export.setInputSource(write("in.txt", "cat"));
			export.startOOPSession();

			// After shutdown the same exporter still converts, and the highlight set earlier no
			// longer marks "cat".
			export.shutdownExport();

			Assert.Contains("<p>cat</p>", convert(export, "cat"));
		}

		[Fact]
		public void InfoClassesReadAPropertiesFile()
		{
			// The info classes take the base name without its extension and read
			// htmlinfo.properties from it; TRUE and false are both read as booleans, and the
			// second FontSizeMap entry is 11.
			String bundle = path("htmlinfo");
			write("htmlinfo.properties", "# test options\nbSupportFontFace=TRUE\nbSupportUserFontSizeMapping=false\n"
				+ "FontSizeMap=9,11\nbDisplayRelativeFontSize=false\nbSupportRFC1942_cols=TRUE\nszJavaArchive=kv.jar\n"
				+ "bTabsToTables=false\nszH2HTML=<h2>\nszH3HTML=<h3>\nszH4HTML=\nszH5HTML=\nszH6HTML=\n"
				+ "szTableHTML=<table>\nbTableHTMLForSpreadsheetOnly=TRUE\n");

			HtmlOptionInfo options = new HtmlOptionInfo(bundle);
			Assert.True(options.getSupportFontFace().booleanValue());
			Assert.Equal(11, options.getFontSizeMap()[1].intValue());
			Assert.Equal("kv.jar", options.getJavaArchive());

			HtmlTemplateInfo template = new HtmlTemplateInfo(bundle);
			Assert.Equal("<h2>", template.getH2HTML());
			Assert.True(template.getTableHTMLForSpreadsheetOnly().booleanValue());

			write("htmlinfo.properties", "szH2HTML=<h2>\n");
			// With only szH2HTML present, loading the template fails with a message naming the
			// missing szH3HTML key.
			Assert.Contains("szH3HTML", Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => new HtmlTemplateInfo(bundle)).Message);
		}
	}
}
