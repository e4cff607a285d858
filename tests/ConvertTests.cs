/*
 * Tests for an exporter that turns plain text into HTML, sent to a file or a stream and read from
 * a path or an input stream. Each test gets a fresh exporter from newExport, which points it at
 * the per-test temporary folder. The test then sets up an ini file, a config option or a continue
 * callback, converts a written input, and checks the bytes that come out. DOC and BODY are the
 * shared input and the body the tests expect from it.
 */
using System;
using System.IO;
using System.Linq;
using com.lorratix.api.export;
using Xunit;

namespace tests
{
	public class ConvertTests : TempDirectory
	{
		/// <summary>
		/// DOC holds an ampersand, a tag-like "&lt;b&gt;", a single newline and a blank line, so
		/// one input covers escaping, line breaks and paragraph breaks; in BODY the single newline
		/// becomes &lt;br&gt; and the blank line starts a new paragraph.
		/// </summary>
		private const String DOC = "Tom & Jerry\n<b> is text\n\nSecond paragraph";
		private const String BODY = "<p>Tom &amp; Jerry<br>&lt;b&gt; is text</p>\n<p>Second paragraph</p>\n";

		/// <summary>
		/// Answers false on both entry points, so a conversion using it should be abandoned.
		/// </summary>
		private class StopCallback : ContinueCallback
		{
			public bool continueCallback(CallingContext cc, int nPercentComplete) { return false; }
			public bool continueCallbackNet(Object cc, int nPercentComplete) { return false; }
		}

		/// <summary>
		/// Setting the export directory here matters: DocumentInfoTests shows some calls throw on
		/// an exporter without one.
		/// </summary>
		private HtmlExport newExport()
		{
			HtmlExport export = new HtmlExport();
			export.setExportDirectory(m_dir);
			return export;
		}

		[Fact]
		public void ConvertsFilesAndStreamsInEveryForm()
		{
			String input = write("in.txt", DOC);
			// With no template, the output wraps BODY in bare html and body tags and has no head.
			String expected = "<html><body>" + BODY + "</body></html>";
			HtmlExport export = newExport();

			export.convert(input, path("a.html"));
			Assert.Equal(expected, File.ReadAllText(path("a.html")));
			// After a file conversion, the list should hold just the one output path.
			Assert.Equal(new String[] { path("a.html") }, export.getConvertFileList());

			java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream();
			export.convert(input, output);
			Assert.Equal(expected, utf8(output.toByteArray()));

			export.convert(new java.io.FileInputStream(input), path("b.html"));
			Assert.Equal(expected, File.ReadAllText(path("b.html")));

			output = new java.io.ByteArrayOutputStream();
			export.convert(new java.io.FileInputStream(input), output);
			Assert.Equal(expected, utf8(output.toByteArray()));
		}

		[Fact]
		public void IniFileTemplateAndCharSetShapeTheOutput()
		{
			// The ini replaces the top and bottom template strings and asks for Latin-1 output.
			String ini = write("t.ini", "[KVHTMLTemplateEx]\nszMainTop=<html><head></head><body>\nszMainBottom=</body></html>\n"
				+ "[KVHTMLOptionsEx]\nOutputCharSet=KVCS_8859_1\n");
			HtmlExport export = newExport();
			export.setIniFileName(ini);

			export.convert(write("in.txt", "caf\u00e9"), path("out.html"));

			byte[] html = File.ReadAllBytes(path("out.html"));
			// In Latin-1 the é is the single byte 0xE9, so exactly one byte is above 0x7F.
			Assert.Equal("<html><head></head><body><p>caf\u00e9</p>\n</body></html>", System.Text.Encoding.Latin1.GetString(html));
			Assert.Single(html, b => b > 0x7F);

			// With both charsets cleared, the same é comes out as two high bytes, as in its UTF-8
			// form 0xC3 0xA9.
			export.getOptionInfo().setOutputCharSet(null);
			export.getOptionInfo().setSourceCharSet(null);
			export.convert(path("in.txt"), path("out.html"));
			Assert.Equal(2, File.ReadAllBytes(path("out.html")).Count(b => b > 0x7F));
		}

		[Fact]
		public void DelSoftHyphenOptionRemovesSoftHyphens()
		{
			HtmlExport export = newExport();
			// Value 1 turns the option on, so the U+00AD between "hy" and "phen" is dropped; value
			// 2 is rejected in InvalidCallsThrowExportException.
			export.setConfigOption(new ConfigOption(Export.CFG_DELSOFTHYPHEN, 1, null));
			java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream();

			export.convert(write("in.txt", "hy\u00adphen"), output);

			Assert.Contains("<p>hyphen</p>", utf8(output.toByteArray()));
		}

		[Fact]
		public void ContinueCallbackAnsweringFalseStopsTheConversion()
		{
			HtmlExport export = newExport();
			export.setContinueCallback(new StopCallback());

			ExportException e = Assert.Throws<ExportException>(() => export.convert(write("in.txt", DOC), path("out.html")));

			// The failure reports an error code and leaves no output file behind.
			Assert.Contains("Error code", e.Message);
			Assert.False(File.Exists(path("out.html")));
		}

		[Fact]
		public void InvalidCallsThrowExportException()
		{
			HtmlExport export = newExport();

			// convertTo with no input source set must fail, as must a missing input file or export
			// directory.
			Assert.Throws<ExportException>(() => export.convertTo(path("out.html")));
			Assert.Throws<ExportException>(() => export.setInputSource(path("missing.txt")));
			Assert.Throws<ExportException>(() => export.setExportDirectory(path("missing")));
			// An option id the exporter does not accept throws, just like an accepted id given an
			// out-of-range value.
			Assert.Throws<ExportException>(() => export.setConfigOption(new ConfigOption(0x1000, 1, null)));
			Assert.Throws<ExportException>(() => export.setConfigOption(new ConfigOption(Export.CFG_DELSOFTHYPHEN, 2, null)));
		}

		[Fact]
		public void IniFileHeadingInfoAndStyleRules()
		{
			// minParaLen=5,6 fills only the first two heading levels, so entries 2 to 5 stay null;
			// the test expects Flags=4 to read back as STYLE_HEADING2.
			String ini = write("t.ini", "[KVHTMLHeadingInfo]\nminParaLen=5,6\n"
				+ "[KVStyle]\nNumStyles=1\nStyleName=Title\nMarkUpStart=<h2>\nMarkUpEnd=</h2>\nFlags=4\n");
			HtmlExport export = newExport();
			export.setIniFileName(ini);

			HtmlHeadingInfo[] headings = export.getTOCOptionInfo().getHtmlHeadingInfo();
			Assert.Equal(5, headings[0].getMinParaLen().intValue());
			Assert.Equal(6, headings[1].getMinParaLen().intValue());
			Assert.All(new[] { 2, 3, 4, 5 }, i => Assert.Null(headings[i]));
			Assert.Equal(Export.STYLE_HEADING2, export.getStyleMapping(0).getProcessFlag());

			export.convert(write("in.txt", DOC), path("out.html"));
			Assert.Contains(BODY, File.ReadAllText(path("out.html")));

			// A non-numeric table border width makes loading throw FormatException.
			String bad = write("bad.ini", "[KVHTMLOptionsEx]\nnTableBorderWidth=wide\n");
			Assert.Throws<FormatException>(() => export.setIniFileName(bad));
			// Opening with FileShare.None only succeeds if no handle to the bad ini is still open,
			// so this checks the file was released after the failed load.
			File.Open(bad, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
		}
	}
}
