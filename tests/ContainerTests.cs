/*
 * Exercises the container side of HtmlExport against a small zip built fresh for each test. The
 * tests cover opening from a path or a stream, main-file and subfile info, extracting a subfile
 * three ways, subfile metadata, and the errors raised on open. The constructor writes box.zip with
 * one folder entry and three text entries, each holding "text of " plus its own name, so sizes and
 * contents are known in advance. It also points the export at the test directory. Entry indexes
 * follow the order the constructor adds entries, and each test opens its own document id.
 */
using System;
using System.IO;
using System.IO.Compression;
using com.lorratix.api.export;
using Xunit;

namespace tests
{
	public class ContainerTests : TempDirectory
	{
		// Entries: 0 docs/, 1 docs/a.txt, 2 docs/b.txt, 3 top.txt
		private readonly String m_zip;
		/// <summary>
		/// xUnit builds a new instance of this class for every test, so each test gets its own
		/// export object and a freshly written zip.
		/// </summary>
		private readonly HtmlExport m_export = new HtmlExport();

		public ContainerTests()
		{
			m_zip = path("box.zip");
			using (ZipArchive archive = ZipFile.Open(m_zip, ZipArchiveMode.Create))
			{
				archive.CreateEntry("docs/");
				foreach (String name in new String[] { "docs/a.txt", "docs/b.txt", "top.txt" })
					using (StreamWriter writer = new StreamWriter(archive.CreateEntry(name).Open()))
						writer.Write("text of " + name);
			}
			m_export.setExportDirectory(m_dir);
		}

		private long open()
		{
			return m_export.extOpenDocument(m_zip, new ExtOpenDocConfig());
		}

		[Fact]
		public void OpensAZipFromAFileOrAStreamAsAContainer()
		{
			long fromFile = open();
			long fromStream = m_export.extOpenDocument(new java.io.FileInputStream(m_zip), new ExtOpenDocConfig());

			// Each open hands out a new document id, even when both opens read the same archive.
			Assert.NotEqual(fromFile, fromStream);
			foreach (long doc in new long[] { fromFile, fromStream })
			{
				ExtMainFileInfo info = m_export.extGetMainFileInfo(doc);
				Assert.Equal(4, info.getNumSubFiles());
				Assert.Equal("Zip_Fmt", info.getDocFormatInfo().getDocumentFormat());
				Assert.False(info.hasContent());
			}

			// Closing one id must leave the other usable; shutdownExport then has to close
			// whatever is still open. ThrowsAny accepts ArgumentException or any type derived from
			// it.
			m_export.extCloseDocument(fromFile);
			Assert.ThrowsAny<ArgumentException>(() => m_export.extGetMainFileInfo(fromFile));
			m_export.shutdownExport();
			Assert.ThrowsAny<ArgumentException>(() => m_export.extGetMainFileInfo(fromStream));
		}

		[Fact]
		public void SubFileInfoListsNamesSizesAndTheFolderTree()
		{
			long doc = open();

			ExtSubFileInfo folder = m_export.extGetSubFileInfo(doc, 0);
			Assert.Equal("docs/", folder.getSubFileName());
			Assert.True(folder.isFolder());
			// Entries 1 and 2 sit under "docs/", the folder entry at index 0, so they are its only
			// children; top.txt is not among them.
			Assert.Equal(new int[] { 1, 2 }, folder.getChildArray());

			ExtSubFileInfo file = m_export.extGetSubFileInfo(doc, 2);
			Assert.Equal("docs/b.txt", file.getSubFileName());
			// The text is ASCII, so its byte size equals its character count: 18.
			Assert.Equal("text of docs/b.txt".Length, file.getSubFileSize());
			Assert.True(file.needsExtraction());
			Assert.Equal(0, file.getParentIndex());
			Assert.Null(file.getChildArray());
			// The file time comes back as 8 bytes of a Windows file time. The assertion checks
			// only the year, because the entry was stamped when the constructor wrote it.
			long fileTime = BitConverter.ToInt64((byte[])(Array)file.getFileTime(), 0);
			Assert.Equal(DateTime.Now.Year, DateTime.FromFileTime(fileTime).Year);

			// top.txt has no folder above it, so its parent index is -1.
			Assert.Equal(-1, m_export.extGetSubFileInfo(doc, 3).getParentIndex());
			// With four entries, index 4 is out of range.
			Assert.ThrowsAny<ArgumentException>(() => m_export.extGetSubFileInfo(doc, 4));
		}

		[Fact]
		public void ExtractsToAFilePathAnExtractDirectoryAndAStream()
		{
			long doc = open();
			ExtSubFileExtractConfig config = new ExtSubFileExtractConfig();
			config.setFilePath(path("made/deep/a.txt"));
			// This setting is needed because made/deep does not exist yet.
			config.setCreateDirectory(true);
			ExtSubFileExtractInfo info = m_export.extExtractSubFile(doc, 1, config);
			Assert.True(info.isFileCreated());
			Assert.Equal("Text_Fmt", info.getDocFormatInfo().getDocumentFormat());
			Assert.Equal("text of docs/a.txt", File.ReadAllText(path("made/deep/a.txt")));

			config = new ExtSubFileExtractConfig();
			config.setExtractDirectory(m_dir);
			// With only an extract directory set, the entry is written under its full name, so
			// top.txt lands directly in m_dir.
			m_export.extExtractSubFile(doc, 3, config);
			Assert.Equal("text of top.txt", File.ReadAllText(path("top.txt")));
			// The same target exists now and overwrite was never set, so the second extraction
			// must fail with exactly IOException.
			Assert.Throws<IOException>(() => m_export.extExtractSubFile(doc, 3, config));

			java.io.ByteArrayOutputStream output = new java.io.ByteArrayOutputStream();
			config = new ExtSubFileExtractConfig();
			config.setOutputStream(output);
			m_export.extExtractSubFile(doc, 2, config);
			Assert.Equal("text of docs/b.txt", utf8(output.toByteArray()));
		}

		[Fact]
		public void MetadataAnswersAllKnownIdsAndNames()
		{
			long doc = open();
			ExtSubFileMetaConfig config = new ExtSubFileMetaConfig();

			// Calling without ids or names asks for everything known about the entry, in this
			// fixed order: name, size and modified time.
			MetadataInfo[] all = m_export.extGetSubFileMetadata(doc, 1, config).getMetadataInfo();
			Assert.Equal(new String[] { "FileName", "FileSize", "LastModified" }, Array.ConvertAll(all, m => m.getDataName()));
			Assert.Equal("docs/a.txt", utf8(all[0].getData()));
			Assert.True(all[2].isDateTimeType());

			MetadataInfo[] byId = m_export.extGetSubFileMetadata(doc, 1,
				new int[] { Export.KVPR_SUBFILE_PARENTINDEX, Export.KVPR_SUBJECT }, config).getMetadataInfo();
			Assert.Equal(Export.KVPR_SUBFILE_PARENTINDEX, byId[0].getDataID());
			// docs/a.txt has the folder entry at index 0 as its parent. KVPR_SUBJECT is not a
			// known id, so its element comes back marked invalid.
			Assert.Equal("0", utf8(byId[0].getData()));
			Assert.False(byId[1].isDataValid());

			MetadataInfo[] byName = m_export.extGetSubFileMetadata(doc, 1,
				new String[] { "FileSize", "Author" }, config).getMetadataInfo();
			// "text of docs/a.txt" is 8 + 10 = 18 bytes. "Author" is not a known name, so that
			// element comes back invalid.
			Assert.Equal("18", utf8(byName[0].getData()));
			Assert.False(byName[1].isDataValid());
		}

		[Fact]
		public void PlainTextOpensWithNoSubFiles()
		{
			long doc = m_export.extOpenDocument(write("in.txt", "plain"), new ExtOpenDocConfig());

			ExtMainFileInfo info = m_export.extGetMainFileInfo(doc);
			Assert.Equal(0, info.getNumSubFiles());
			Assert.True(info.hasContent());
		}

		[Fact]
		public void OpenErrorsThrowExportException()
		{
			Assert.Throws<ExportException>(() => m_export.extOpenDocument(path("missing.zip"), new ExtOpenDocConfig()));
			Assert.Throws<ExportException>(() => m_export.extOpenDocument((java.io.InputStream)null, new ExtOpenDocConfig()));
			ExportException e = Assert.Throws<ExportException>(() =>
				m_export.extOpenDocument(write("bad.zip", "PK\u0003\u0004 not a zip"), new ExtOpenDocConfig()));
			Assert.Contains("can't be opened", e.Message);
		}
	}
}
