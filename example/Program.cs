/*
 * Runs one HTML export from the command line, returning 2 without both paths, and prints each file
 * name that getConvertFileList reports.
 */
using System;
using com.lorratix.api.export;

/// <summary>
/// Converts a document to HTML: example IN OUT.html [TEMPLATE.ini]
/// </summary>
public class Program
	{
	public static int Main(String[] args)
		{
		if (args.Length < 2)
			{
			Console.Error.WriteLine("usage: example IN OUT.html [TEMPLATE.ini]");
			return 2;
			}

		HtmlExport export = new HtmlExport();
		String exportDir = System.IO.Path.GetDirectoryName(args[1]);
		// A bare name such as out.html has an empty directory part, so the current directory is
		// used instead.
		export.setExportDirectory(String.IsNullOrEmpty(exportDir) ? "." : exportDir);
		if (args.Length > 2)
			export.setIniFileName(args[2]);
		export.convert(args[0], args[1]);

		foreach (String file in export.getConvertFileList())
			Console.WriteLine(file);
		return 0;
		}
	}
