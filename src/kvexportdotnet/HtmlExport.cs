/*
 * Wraps a native HTML export engine behind the Export API, reaching it through the HtmlDotNet
 * wrapper held in m_kvHtmlWrapper. Documents given as a byte array or a file path can be converted
 * to a file or a stream, probed for format and summary data, or opened for subfile and metadata
 * extraction. Template, option and table-of-contents settings live in three structures. These
 * start cleared, can be replaced by setters or reloaded by processIniFile, and are flattened into
 * positional arrays by convertToIniNetConfig on every conversion. Conversion, probing and OOP
 * start read m_inputData and m_inputFile and throw ExportException when neither is set. Extraction
 * works in order: extOpenDocument returns a context that the other ext methods take and
 * extCloseDocument releases.
 */
using System;
using KvHtmlWrapper;


namespace com.lorratix.api.export
	{

	/// <summary>

	/// The HtmlExport class performs HTML conversion (.NET Framework).	

	/// </summary>

	public partial class HtmlExport : Export
		{
		/// <summary>

		/// Constructor

		/// </summary>

		public HtmlExport()
			{
			// The three settings structures must exist before the clear methods run, because those
			// methods call setters on these fields directly and would have nothing to write to
			// otherwise. m_extTmpResult starts null and is only filled briefly inside
			// extExtractSubFile.
			m_templateInfo		= new HtmlTemplateInfo();
			m_optionInfo		= new HtmlOptionInfo();
			m_tocOptionInfo		= new HtmlTOCOptionInfo();
			m_extTmpResult		= null;
			// Every engine call in this class goes through this one wrapper instance. That
			// includes conversion, probing, highlighting, OOP sessions, extraction and shutdown.
			m_kvHtmlWrapper		= new HtmlDotNet();		
			// Loads defaults into each structure: empty strings, false flags, zero sizes and the
			// default charset, graphic, stylesheet and heading constants. A conversion run without
			// any setter or ini file therefore still sends complete arrays.
			this.clearTemplateInfo();
			this.clearOptionInfo();
			this.clearTOCOptionInfo();
			}


		/// <summary>

		/// Performs convert from input data or file to target output stream.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override void convertTo(java.io.OutputStream output)
			{
			// Each call rebuilds the config options, the flattened settings and the callback from
			// the current state, so settings changed between conversions take effect on the next
			// call. The converted output arrives as one byte array held in memory and is written
			// with a single write.
			sbyte[]					rslt			= null;
			ConfigOption[]			configs			= null;
			ConfigOptionNet[]		configsNet		= null;
			ContinueCallback		continueCB		= getContinueCallback();
			TestCallback			contCB			= null;
			// The continue callback is wrapped in a TestCallback delegate bound to
			// continueCallbackNet only when one is registered. Otherwise contCB stays null and the
			// wrapper is given no callback.
			if (continueCB != null)
				contCB = new TestCallback(continueCB.continueCallbackNet);


			// Data takes precedence here: when both a byte array and a file path are set, the byte
			// array is converted and the path plays no part in this call.
			if (m_inputData != null )
				{
				configs = this.getConfigOption();
				configsNet = convertToConfigOptionNet(configs);
				HtmlIniConfig iniConfig = convertToIniNetConfig();
				// The wrapper receives the ini file name from getIniFileName and also the
				// flattened iniConfig built from the in-memory structures, together with the
				// export directory, the reserved value and the converted config options.
				rslt = m_kvHtmlWrapper.htmlConvertToStream(this.getIniFileName(), m_inputData,
															this.getExportDirectory(), this.getReserved(),
															iniConfig, configsNet, contCB);
				}
			else if (m_inputFile != null)
				{
				configs = this.getConfigOption();
				configsNet = convertToConfigOptionNet(configs);
				HtmlIniConfig iniConfig = convertToIniNetConfig();
				rslt = m_kvHtmlWrapper.htmlConvertToStream(this.getIniFileName(), m_inputFile,
															this.getExportDirectory(), this.getReserved(),
															iniConfig, configsNet, contCB);
				}
			else
				{
				// Reached only when neither a byte array nor a file path is stored, so no wrapper
				// call has been made and nothing is written to the stream.
				throw new ExportException("Export Error: "
											+ "Input source not set. "
											+ "Use setInputSource method first, or use "
											+ "other convert utility methods.");
				}

			// A null result leaves the output stream untouched and raises no exception, so the
			// caller sees an empty stream rather than an error.
			if ( rslt != null )
				{
				output.write(rslt);
				}
			}

		
		/// <summary>

		/// Performs convert from input data or file to target output file.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override void convertTo(String outFile)
			{
			// Mirrors the stream overload, but the wrapper writes outFile itself and reports the
			// outcome through an integer return code instead of a byte array.
			ConfigOption[]		configs			= null;
			ConfigOptionNet[]	configsNet		= null;
			TestCallback		contCB			= null;
			ContinueCallback continueCB = getContinueCallback();
			if (continueCB != null)
				contCB = new TestCallback(continueCB.continueCallbackNet);

			// Same data-before-file precedence as the stream overload; the file path is only used
			// when no byte array is stored.
			if (m_inputData != null )
				{
				int lRet = 0;
				HtmlIniConfig iniConfig;

				configs = this.getConfigOption();
				configsNet = convertToConfigOptionNet(configs);
				iniConfig = convertToIniNetConfig();

				// A return of 0 means success. Any other value is appended unchanged to the
				// exception text, and the convert file list below is then not touched.
				lRet = m_kvHtmlWrapper.htmlConvertToFile(this.getIniFileName(), 
					m_inputData, outFile, 
					this.getExportDirectory(), this.getReserved(),
					iniConfig, configsNet, contCB);

				if (lRet != 0)
					{
					throw new ExportException("Export Error: Error code = " + lRet);
					}
				
				// The list of files produced by the conversion is fetched from the wrapper only
				// while none is stored. Once getConvertFileList returns a non-null list, later
				// conversions on this object leave it as it is.
				String[] fileList = this.getConvertFileList();
				if (fileList == null)
					{
					// A null answer from the wrapper stores nothing, so the next successful
					// conversion asks the wrapper again.
					fileList = m_kvHtmlWrapper.htmlGetConvertFileList();
					if (fileList != null)
						{
						this.setConvertFileList(fileList);
						}
					}
				}
			else if (m_inputFile != null)
				{
				int lRet = 0;
				HtmlIniConfig iniConfig;

				configs = this.getConfigOption();
				configsNet = convertToConfigOptionNet(configs);
				iniConfig = convertToIniNetConfig();

				lRet = m_kvHtmlWrapper.htmlConvertToFile(this.getIniFileName(), 
					m_inputFile, outFile, 
					this.getExportDirectory(), this.getReserved(),
					iniConfig, configsNet, contCB);

				if (lRet != 0)
					{
					throw new ExportException("Export Error: Error code = " + lRet);
					}

				String[] fileList = this.getConvertFileList();
				if (fileList == null)
					{
					fileList = m_kvHtmlWrapper.htmlGetConvertFileList();
					if (fileList != null)
						{
						this.setConvertFileList(fileList);
						}
					}
				}
			else
				{
				throw new ExportException("Export Error: "
											+ "Input source not set. "
											+ "Use setInputSource method first, or use "
											+ "other convert utility methods.");
				}
			}


		/// <summary>

		/// Performs convert from input file to target output file.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override void convert(String inFile, String outFile)
			{
			// Sets the path as input through setInputSource and then reuses convertTo(String), so
			// the checks, error codes and file-list handling are those of that method.
			this.setInputSource(inFile);
			this.convertTo(outFile);
			}


		/// <summary>

		/// Performs convert from input file to target output stream.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override void convert(String inFile, java.io.OutputStream output)
			{
			// Sets the path as input and reuses convertTo(OutputStream); its rules for a null
			// result and for missing input apply unchanged.
			this.setInputSource(inFile);
			this.convertTo(output);
			}


		/// <summary>

		/// Performs convert from input stream to target output file.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override void convert(java.io.InputStream input, String outFile)
			{
			// Hands the stream to setInputSource, then converts through convertTo(String), whose
			// return-code check and file-list handling apply.
			this.setInputSource(input);
			this.convertTo(outFile);
			}


		/// <summary>

		/// Performs convert from input stream to target output stream.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override void convert(java.io.InputStream input, java.io.OutputStream output)
			{
			// Hands the stream to setInputSource, then converts through convertTo(OutputStream),
			// so the output is written in one piece once the wrapper returns.
			this.setInputSource(input);
			this.convertTo(output);
			}


		/// <summary>

		/// Gets the auto detect information structure for the current input source.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override AutoDetectInfo getAutoDetectInfo()
			{
			// Both inputs are checked together because the wrapper call below takes the file path
			// and the byte array side by side, and one of them may be null.
			if (m_inputData == null && m_inputFile == null)
				{
				throw new ExportException("Export Error: "
											+ "Input source not set. "
											+ "Use setInputSource method first.");
				}

			// The result is computed on the first call and cached in m_autoDetectInfo. Later calls
			// return that same object without calling the wrapper for as long as the field stays
			// non-null.
			if (this.m_autoDetectInfo == null )
				{
				m_autoDetectInfo = new AutoDetectInfo();
				AdNetStringDocInfo adNetDocNetInfo = new AdNetStringDocInfo();
				// The wrapper fills adNetDocNetInfo in place. The lines that follow move its
				// character set, class, format, version and attributes into the public structure
				// that gets cached.
				m_kvHtmlWrapper.htmlGetStreamInfo(adNetDocNetInfo, 
					m_inputFile, m_inputData, 
					this.getExportDirectory(), 
					this.getReserved());

				m_autoDetectInfo.setCharacterSet(adNetDocNetInfo.geteScharSet());
				m_autoDetectInfo.setDocumentClass(adNetDocNetInfo.geteSClass());
				m_autoDetectInfo.setDocumentFormat(adNetDocNetInfo.geteSFormat());
				m_autoDetectInfo.setVersion(adNetDocNetInfo.getlVersion());
				m_autoDetectInfo.setAttributes(adNetDocNetInfo.getlAttributes());

				return m_autoDetectInfo;
				}
			else
				{
				return m_autoDetectInfo;
				}
			}

		
		/// <summary>

		/// Gets summary information structures for the current input source.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override SummaryInfo[] getSummaryInfo()
			{
			if (m_inputData == null && m_inputFile == null)
				{
				throw new ExportException("Export Error: "
											+ "Input source not set. "
											+ "Use setInputSource method first.");
				}

			// Cached like the auto-detect data: once m_summaryInfo is non-null, it is returned
			// without another wrapper call.
			if (this.m_summaryInfo == null)
				{
				// Both branches read the summary elements with a last argument of 0, copy them,
				// then call the wrapper again with a last argument of 1. The return value of that
				// second call is not kept.
				if (m_inputData != null)
					{
					HtmlSummayInfoElem[] summary;
					summary = m_kvHtmlWrapper.htmlGetSummaryInfo(null, m_inputData, 
						this.getExportDirectory(), 
						this.getReserved(), 0);

					// An empty result leaves m_summaryInfo null. The method then returns null, and
					// the next call queries the wrapper again instead of using a cache.
					if (summary.Length > 0)
						{
						m_summaryInfo = new SummaryInfo[summary.Length];

						for (int i=0; i<summary.Length; i++)
							{
							m_summaryInfo[i] = new SummaryInfo();
							m_summaryInfo[i].setIsValid(summary[i].m_isValid);
							m_summaryInfo[i].setSumInfoType(summary[i].m_sType);
							m_summaryInfo[i].setElementName(summary[i].m_sPcType);
							// The type is set before this check because isDateTimeType reads it.
							// Date-time entries take m_dateTime and all others take m_data, so
							// only one of the two values is copied for each element.
							if (m_summaryInfo[i].isDateTimeType())
								m_summaryInfo[i].setDateTime(summary[i].m_dateTime);
							else
								m_summaryInfo[i].setData(summary[i].m_data);
							}
						}
					
					m_kvHtmlWrapper.htmlGetSummaryInfo(m_inputFile, null,
						this.getExportDirectory(), 
						this.getReserved(), 1);
					}
				else
					{
					// Same copy as the data branch, but the summary is read from the file path
					// with null in the data argument.
					HtmlSummayInfoElem[] summary;
					summary = m_kvHtmlWrapper.htmlGetSummaryInfo(m_inputFile, null, 
						this.getExportDirectory(), 
						this.getReserved(), 0);

					if (summary.Length > 0)
						{
						m_summaryInfo = new SummaryInfo[summary.Length];

						for (int i=0; i<summary.Length; i++)
							{
							m_summaryInfo[i] = new SummaryInfo();
							m_summaryInfo[i].setIsValid(summary[i].m_isValid);
							m_summaryInfo[i].setSumInfoType(summary[i].m_sType);
							m_summaryInfo[i].setElementName(summary[i].m_sPcType);
							if (m_summaryInfo[i].isDateTimeType())
								m_summaryInfo[i].setDateTime(summary[i].m_dateTime);
							else
								m_summaryInfo[i].setData(summary[i].m_data);
							}
						}
					
					m_kvHtmlWrapper.htmlGetSummaryInfo(m_inputFile, null,
						this.getExportDirectory(), 
						this.getReserved(), 1);

					}
				return m_summaryInfo;
				}
			else
				{
				return m_summaryInfo;
				}
			}


		/// <summary>

		/// Gets an anchor n .NET.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override String getAnchor(CallingContext cc, 
			int nAnchorType, int nAnchorMax, String sHTML, int nHTML)
			{
			// Delegates to getDefaultAnchor with this object's export context in place of cc. That
			// method hands the anchor type, the maximum, the HTML text and its length to the
			// wrapper and returns its string.
			return getDefaultAnchor (m_exportContext, 
				nAnchorType, nAnchorMax, sHTML, nHTML);
			}


		/// <summary>

		/// Gets the HTML export template structure.

		/// </summary>

		public virtual HtmlTemplateInfo getTemplateInfo()
			{
			// Returns the stored structure itself, so changes made through the returned object are
			// read by the next conversion without calling setTemplateInfo.
			return m_templateInfo;
			}


		/// <summary>

		/// Sets the HTML export template structure.

		/// </summary>

		public virtual void setTemplateInfo(HtmlTemplateInfo info)
			{
			// The structure is stored as given, null included. processIniFile replaces a null
			// structure with a new cleared one, while the conversion paths read its members
			// directly.
			m_templateInfo = info;
			}


		/// <summary>

		/// Gets the HTML export option structure.

		/// </summary>

		public virtual HtmlOptionInfo getOptionInfo()
			{
			// Returns the stored option structure itself; edits to it reach the next conversion
			// because convertToIniNetConfig reads m_optionInfo each time.
			return m_optionInfo;
			}


		/// <summary>

		/// Sets the HTML export option structure.

		/// </summary>

		public virtual void setOptionInfo(HtmlOptionInfo info)
			{
			// Replaces the whole option structure. Values loaded earlier by processIniFile or the
			// constructor's clear are not merged into the new one.
			m_optionInfo = info;
			}


		/// <summary>

		/// Gets the HTML heading info array structure.

		/// </summary>

		public virtual HtmlTOCOptionInfo getTOCOptionInfo()
			{
			// Returns the stored TOC structure, including its array of per-level heading entries
			// that the flatteners cut at the first null entry.
			return m_tocOptionInfo;
			}
		

		/// <summary>

		/// Sets the HTML heading info array structure.

		/// </summary>

		public virtual void setTOCOptionInfo(HtmlTOCOptionInfo info)
			{
			// Replaces the TOC structure; processIniFile recreates it if it was set to null, and
			// it is flattened anew by every conversion.
			m_tocOptionInfo = info;
			}


		/// <summary>

		/// Sets the highlighting structure.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public virtual void setHighlight(HtmlHighlight hl)
			{
			// Terms, start marker and end marker are required, and the check fails when any one of
			// them is null. Match case and term character set are copied without any check.
			if (null == hl ||
				null == hl.getHighlightTerms() ||
				null == hl.getHighlightStart() ||
				null == hl.getHighlightEnd())
				{
				throw new ExportException("Invalid highlighting configuration.");
				}

			// The public HtmlHighlight is copied field by field into the wrapper's own structure
			// before it is sent.
			HtmlNetHighlight  hlNet   = new HtmlNetHighlight ();
			hlNet.m_ppHLTerms   = hl.getHighlightTerms();
			hlNet.m_BmatchCase  = hl.getMatchCase();
			hlNet.m_ScharSet    = hl.getTermCharSet();
			hlNet.m_SHLStart    = hl.getHighlightStart();
			hlNet.m_SHLEnd      = hl.getHighlightEnd();

			// Sent immediately with the export directory and the reserved value. No input source
			// is needed for this call.
			m_kvHtmlWrapper.htmlExportNetsetHighlight(
				this.getExportDirectory(), this.getReserved (), hlNet);
			}


		/// <summary>

		/// Start an OOP conversion session.  This method starts an OOP (Out of
		/// process) conversion session.  If successful, this method returns a
		/// non-zero value that is passed to exportSetup. This method should be
		/// followed by a call to endOOPSession.
		/// </summary>
		/// <returns>
		/// Returns a number, which represents an OOP converter.  This number
		/// may be passed in exportSetup method, or it can be used to call
		/// endOOPSession method.
		/// </returns>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override long startOOPSession()
			{
			// Unlike convertTo, the file path wins here when both inputs are set. The template,
			// option and TOC arrays are built as arguments to the native start method, and the
			// session id returned comes from the wrapper.
			long exportId = 0;

			if (m_inputFile != null)
				exportId = native_startFileOOPSession (m_inputFile, 
					this.getExportDirectory(), m_exportContext, 
					this.getReserved(),
					transformTemplate(),
					transformOption(),
					transformTOCOption());
			else if (m_inputData != null)
				exportId = native_startStreamOOPSession (m_inputData, 
					this.getExportDirectory(), m_exportContext,
					this.getReserved(),
					transformTemplate(),
					transformOption(),
					transformTOCOption());
			else
				{
				// Neither input is set, so no session is started and no id is returned.
				throw new ExportException("Export Error: "
											+ "Input source not set. "
											+ "Use setInputSource method first.");
				}
			return exportId;
			}


		/// <summary>

		/// End the OOP session.  This method terminates an OOP session.
		/// </summary>
		/// <param name="bKeepServantAlive">
		/// For OOP access to the runtime converters, setting this parameter
		/// to TRUE allows the process to remain in memory for future use.
		/// </param>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override void endOOPSession(bool bKeepServantAlive)
			{
			// Passes the keep-alive flag on through native_endOOPSession; the same flag decides
			// whether the converter process stays loaded.
			native_endOOPSession (m_exportContext, bKeepServantAlive);
			}


		/// <summary>

		/// Set PDF logical order flag.
		/// </summary>
		/// <param name="orderFlag">
		/// Can be random, line-by-line, or column-by-column.
		/// </param>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public virtual void setPDFLogicalOrder(int orderFlag)
			{
			// Only the four PDF_LOGICAL_ORDER constants pass. Any other value raises "Invalid
			// order flag." before the export directory is even checked.
			switch (orderFlag)
				{
				case PDF_LOGICAL_ORDER_AUTO:
				case PDF_LOGICAL_ORDER_LTR:			
				case PDF_LOGICAL_ORDER_RAW:
				case PDF_LOGICAL_ORDER_RTL:
					if (this.getExportDirectory() == null)
						{
						throw new ExportException("Export directory is not set.");
						}
					// A false return from the wrapper becomes an exception, so returning normally
					// means the wrapper accepted the order.
					if (!m_kvHtmlWrapper.htmlSetPDFLogicalOrder(
						this.getExportDirectory(), orderFlag, this.getReserved ()))
						{
						throw new ExportException("Failed to set PDF logical order.");
						}
					break;
				default:
					throw new ExportException("Invalid order flag.");
				}
			}


		/// <summary>

		/// Include revision mark attributes. This supports only RTF and Word 97 file.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public virtual void includeRevisionMark()
			{
			// Requires an export directory. The wrapper call is given true here and false in
			// excludeRevisionMark, and a false result from it raises an exception.
			if (this.getExportDirectory() == null)
				{
				throw new ExportException("Export directory is not set.");
				}
			if (!m_kvHtmlWrapper.htmlSetReverseMark(
				this.getExportDirectory(), this.getReserved (), true))
				{
				throw new ExportException("Failed to include revision mark.");
				}
			}


		/// <summary>

		/// Exclude revision mark attributes. This supports only RTF and Word 97 file.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public virtual void excludeRevisionMark()
			{
			// Same check and call as includeRevisionMark, with false as the flag sent to the
			// wrapper.
			if (this.getExportDirectory() == null)
				{
				throw new ExportException("Export directory is not set.");
				}
			if (!m_kvHtmlWrapper.htmlSetReverseMark(
				this.getExportDirectory(), this.getReserved (), false))
				{
				throw new ExportException("Failed to exclude revision mark.");
				}
			}


		/// <summary>

		/// Extract the metadata information of a file.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override long extOpenDocument(String inFile, ExtOpenDocConfig odconfig) 
			{
			// Checks run in order: null path, then java.io.File.isFile, which is false for
			// directories and missing paths, then the export directory. No engine call is made
			// unless all three pass.
			long docContext = 0;
			if (inFile == null)
				throw new ExportException("Input file is null.");

			java.io.File jFile = new java.io.File(inFile);
			if (!jFile.isFile())
				throw new ExportException("Input file - " + inFile 
					+ " does not exist or is not valid.");

			if (this.getExportDirectory() == null)
				{
				throw new ExportException("Export directory is not set.");
				}
		
			// Only these five fields of odconfig are copied into the wrapper's config. The
			// document goes in by path, with null in the byte-array argument.
			ExtNetOpenDocConfig extDotNetOpenDocConfig = new ExtNetOpenDocConfig();
			extDotNetOpenDocConfig.m_createRootNode = odconfig.getCreateRootNode();
			extDotNetOpenDocConfig.m_extractDir = odconfig.getExtractDirectory();
			extDotNetOpenDocConfig.m_password = odconfig.getPassword();
			extDotNetOpenDocConfig.m_userIDFile = odconfig.getUserIDFile();
			extDotNetOpenDocConfig.m_userName = odconfig.getUserName();
			docContext = m_kvHtmlWrapper.extNetOpenDocument(this.getExportDirectory(), 
							extDotNetOpenDocConfig, 
							inFile, null, this.getReserved());
			// Any context of 0 or below is treated as failure. A positive value is the handle that
			// the other ext methods and extCloseDocument take.
			if (docContext <= 0)
				throw new ExportException("The file can't be opened.");

			return docContext;
			}


		/// <summary>

		/// Extract the metadata information of a data stream.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override long extOpenDocument(java.io.InputStream inStream, 
			ExtOpenDocConfig odconfig) 
			{
			// Same rules as the file overload, except the stream is first read to its end into
			// memory, so the whole document has to fit in one byte array.
			long docContext = 0;
			sbyte[]	inputData = null;
			if (inStream == null)
				throw new ExportException("Input stream is null.");

			if (this.getExportDirectory() == null)
				{
				throw new ExportException("Export directory is not set.");
				}
		
			// Reads chunks of READ_SIZE_BYTES until read returns END_MARKER. For example, a
			// 2500-byte stream may give reads of 1000, 1000 and 500 bytes, then -1, leaving
			// inputData 2500 bytes long. inStream itself is not closed here.
			java.io.ByteArrayOutputStream bout = new java.io.ByteArrayOutputStream();
			sbyte[] buf = new sbyte[READ_SIZE_BYTES];
			int len;
			while ((len = inStream.read(buf, 0, READ_SIZE_BYTES)) != END_MARKER) 
				{
				bout.write(buf, 0, len);
				}

			inputData = bout.toByteArray();
			bout.close();
			bout = null;
			buf = null;

			ExtNetOpenDocConfig extDotNetOpenDocConfig = new ExtNetOpenDocConfig();
			extDotNetOpenDocConfig.m_createRootNode = odconfig.getCreateRootNode();
			extDotNetOpenDocConfig.m_extractDir = odconfig.getExtractDirectory();
			extDotNetOpenDocConfig.m_password = odconfig.getPassword();
			extDotNetOpenDocConfig.m_userIDFile = odconfig.getUserIDFile();
			extDotNetOpenDocConfig.m_userName = odconfig.getUserName();
			// The byte array goes in the data argument and the path argument is null, the reverse
			// of the file overload.
			docContext = m_kvHtmlWrapper.extNetOpenDocument(this.getExportDirectory(), 
							extDotNetOpenDocConfig,
							null, inputData, this.getReserved());
			if (docContext <= 0)
				throw new ExportException("The file can't be opened.");

			return docContext;
			}


		/// <summary>

		/// Close the metadata extraction.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override void extCloseDocument(long docContextID)
			{
			// The long context is narrowed with an unchecked cast, as in every ext method here, so
			// only its low 32 bits reach the wrapper. Call this after the last subfile call on
			// that context.
			m_kvHtmlWrapper.extNetCloseDocument((int)docContextID);
			}


		/// <summary>

		/// Get the extracted file info.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override ExtMainFileInfo extGetMainFileInfo(long docContextID)
			{
			// Builds the public structure from the wrapper's struct. The format fields go into a
			// separate DocFormatInfo that is attached to the result, and the remaining fields are
			// copied one to one.
			ExtMainFileInfo mainFileInfo = new ExtMainFileInfo();
			ExtNetMainFileInfo extDotNetMainFileInfo = m_kvHtmlWrapper.extGetMainFileInfo((int)docContextID);
			DocFormatInfo formatInfo = new DocFormatInfo();

			mainFileInfo.setCharset(extDotNetMainFileInfo.m_charset);
			formatInfo.setDocumentFormat(extDotNetMainFileInfo.m_eSAdFormat);
			formatInfo.setDocumentClass(extDotNetMainFileInfo.m_eSAdClass);
			formatInfo.setFormatVersion(extDotNetMainFileInfo.m_lAdVersion);
			formatInfo.setDocumentAttributes(extDotNetMainFileInfo.m_lAdAttributes);
			mainFileInfo.setDocFormatInfo(formatInfo);
			mainFileInfo.setHasContent(extDotNetMainFileInfo.m_hasContent);
			mainFileInfo.setIsLittleEndian(extDotNetMainFileInfo.m_isLittleEndian);
			mainFileInfo.setNumSubFiles(extDotNetMainFileInfo.m_numSubFiles);
			return mainFileInfo;
			}


		/// <summary>

		/// Get the subfile info.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override ExtSubFileInfo extGetSubFileInfo(long docContextID, int nSubFileIndex)
			{
			ExtSubFileInfo subFileInfo = new ExtSubFileInfo();
			// The wrapper takes the subfile index first and the context second, the reverse of
			// this method's parameter order. Every returned field is then copied one to one.
			ExtNetSubFileInfo extDotNetSubFileInfo = m_kvHtmlWrapper.extGetSubFileInfo(nSubFileIndex, (int)docContextID);

			subFileInfo.setCharset(extDotNetSubFileInfo.m_charset);
			subFileInfo.setChildArray(extDotNetSubFileInfo.m_childArray);
			subFileInfo.setFileTime(extDotNetSubFileInfo.m_fileTime);
			subFileInfo.setIsAttachment(extDotNetSubFileInfo.m_isAttachment);
			subFileInfo.setIsExternal(extDotNetSubFileInfo.m_isExternal);
			subFileInfo.setIsFolder(extDotNetSubFileInfo.m_isFolder);
			subFileInfo.setIsMailItem(extDotNetSubFileInfo.m_isMailItem);
			subFileInfo.setIsMain(extDotNetSubFileInfo.m_isMain);
			subFileInfo.setIsOLE(extDotNetSubFileInfo.m_isOLE);
			subFileInfo.setIsSecure(extDotNetSubFileInfo.m_isSecure);
			subFileInfo.setNeedsExtraction(extDotNetSubFileInfo.m_needsExtraction);
			subFileInfo.setParentIndex(extDotNetSubFileInfo.m_parentIndex);
			subFileInfo.setSubFileName(extDotNetSubFileInfo.m_subFileName);
			subFileInfo.setSubFileSize(extDotNetSubFileInfo.m_subFileSize);
			return subFileInfo;
			}


		/// <summary>

		/// Extract the specified subfile.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override ExtSubFileExtractInfo extExtractSubFile(long docContextID, 
			int nSubFileIndex, ExtSubFileExtractConfig extConfig)
			{
			// When the wrapper returns null, the empty extractInfo created here is returned
			// unchanged and nothing is written.
			ExtSubFileExtractInfo extractInfo = new ExtSubFileExtractInfo();

			ExtNetSubFileExtractInfo extDotNetExtractInfo = null;
			// All nine fields of extConfig are copied. The output stream itself is not handed to
			// the wrapper; it is used below to receive the extracted bytes.
			ExtNetSubFileExtractConfig extDotNetExtractConfig = new ExtNetSubFileExtractConfig();
			extDotNetExtractConfig.m_createDirectory = extConfig.getCreateDirectory();
			extDotNetExtractConfig.m_excludeMailHeader = extConfig.getExcludeMailHeader();
			extDotNetExtractConfig.m_extractDir = extConfig.getExtractDirectory();
			extDotNetExtractConfig.m_filePath = extConfig.getFilePath();
			extDotNetExtractConfig.m_isLittleEndian = extConfig.getLittleEndian();
			extDotNetExtractConfig.m_outIsStream = extConfig.getOutIsStream();
			extDotNetExtractConfig.m_overwrite = extConfig.getOverWrite();
			extDotNetExtractConfig.m_sourceCharset = extConfig.getSourceCharset();
			extDotNetExtractConfig.m_targetCharset = extConfig.getTargetCharset();
			extDotNetExtractInfo = m_kvHtmlWrapper.extNetExtractSubFile(nSubFileIndex, extDotNetExtractConfig, (int)docContextID);
			if (extDotNetExtractInfo != null)
				{
				extractInfo.setFileName(extDotNetExtractInfo.m_fileName);
				extractInfo.setFilePath(extDotNetExtractInfo.m_filePath);
				extractInfo.setIsCharsetConverted(extDotNetExtractInfo.m_isCharsetConverted);
				extractInfo.setIsExternal(extDotNetExtractInfo.m_isExternal);
				extractInfo.setIsFileCreated(extDotNetExtractInfo.m_isFileCreated);
				extractInfo.setNeedsExtraction(extDotNetExtractInfo.m_needsExtraction);
				DocFormatInfo formatInfo = new DocFormatInfo();
				formatInfo.setDocumentAttributes(extDotNetExtractInfo.m_lAdAttributes);
				formatInfo.setDocumentClass(extDotNetExtractInfo.m_eAdSClass);
				formatInfo.setDocumentFormat(extDotNetExtractInfo.m_eAdSFormat);
				formatInfo.setFormatVersion(extDotNetExtractInfo.m_lAdVersion);
				extractInfo.setDocFormatInfo(formatInfo);
				// The extracted bytes are parked in m_extTmpResult between the wrapper call and
				// the write below.
				m_extTmpResult = extDotNetExtractInfo.m_outData;
				}

			// The field is set back to null after each extraction, whether or not an output stream
			// was given, so bytes never carry over into the next call. Without a stream, the
			// extracted bytes are dropped.
			if (m_extTmpResult != null)
				{
				java.io.OutputStream outStream = extConfig.getOutputStream();
				if (outStream != null)
					outStream.write(m_extTmpResult);
				m_extTmpResult = null;
				}

			return extractInfo;
			}


		/// <summary>

		/// Extract metadata refinement information.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override ExtSubFileMetadata extGetSubFileMetadata(long docContextID, 
			int nSubFileIndex, ExtSubFileMetaConfig config)
			{
			// Passes a count of 0 and null name and id arrays to the wrapper. The result object is
			// created up front, yet null is returned whenever the wrapper returns null.
			ExtSubFileMetadata subFileMetadata = new ExtSubFileMetadata();
			ExtNetSubFileMetadata extDotNetMetadata = null;
			ExtNetSubFileMetaConfig extDotNetConfig = new ExtNetSubFileMetaConfig();

			extDotNetConfig.m_isLittleEndian = config.getLittleEndian();
			extDotNetConfig.m_sourceCharset = config.getSourceCharset();
			extDotNetConfig.m_targetCharset = config.getTargetCharset();

			int[] metaIntArray = null;
			String[] metaNameArray = null;
			extDotNetMetadata = m_kvHtmlWrapper.extGetSubFileMetadata(nSubFileIndex, 0,
				metaNameArray, metaIntArray, extDotNetConfig, (int)docContextID);
			if (extDotNetMetadata != null)
				{
				// Each wrapper element becomes a new MetadataInfo with its six fields copied. The
				// array keeps the wrapper's order and length and is stored directly in the
				// m_metadata field rather than through a setter.
				subFileMetadata.setIsCharsetConverted(extDotNetMetadata.m_isCharsetConverted);
				int len = extDotNetMetadata.m_metadata.Length;
				MetadataInfo[] metadataInfo = new MetadataInfo[len];
				for (int i=0; i<len; i++)
					{
					MetadataInfo inst = new MetadataInfo();
					inst.setData(extDotNetMetadata.m_metadata[i].m_data);
					inst.setDataID(extDotNetMetadata.m_metadata[i].m_dataID);
					inst.setDataName(extDotNetMetadata.m_metadata[i].m_dataName);
					inst.setDataType(extDotNetMetadata.m_metadata[i].m_dataType);
					inst.setDateTime(extDotNetMetadata.m_metadata[i].m_dateTime);
					inst.setIsDataValid(extDotNetMetadata.m_metadata[i].m_isDataValid);
					metadataInfo[i] = inst;
					}
				subFileMetadata.m_metadata = metadataInfo;
				return subFileMetadata;
				}
			else
				return null;
			}


		/// <summary>

		/// Extract metadata refinement information.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override ExtSubFileMetadata extGetSubFileMetadata(long docContextID, 
			int nSubFileIndex, int[] metaNameArray, ExtSubFileMetaConfig config)
			{
			// Asks for metadata by integer id. The count sent is metaNameArray.Length, or 0 when
			// the array is null; for example, three ids give nMetaSize 3 alongside a null string
			// array.
			ExtSubFileMetadata subFileMetadata = new ExtSubFileMetadata();
			ExtNetSubFileMetadata extDotNetMetadata = null;
			ExtNetSubFileMetaConfig extDotNetConfig = new ExtNetSubFileMetaConfig();
			int nMetaSize = 0;
			if (metaNameArray != null)
				nMetaSize = metaNameArray.Length;

			extDotNetConfig.m_isLittleEndian = config.getLittleEndian();
			extDotNetConfig.m_sourceCharset = config.getSourceCharset();
			extDotNetConfig.m_targetCharset = config.getTargetCharset();

			String[] metaStringArray = null;
			extDotNetMetadata = m_kvHtmlWrapper.extGetSubFileMetadata(nSubFileIndex, nMetaSize,
							metaStringArray, metaNameArray, extDotNetConfig, (int)docContextID);
			if (extDotNetMetadata != null)
				{
				subFileMetadata.setIsCharsetConverted(extDotNetMetadata.m_isCharsetConverted);
				int len = extDotNetMetadata.m_metadata.Length;
				MetadataInfo[] metadataInfo = new MetadataInfo[len];
				for (int i=0; i<len; i++)
					{
					MetadataInfo inst = new MetadataInfo();
					inst.setData(extDotNetMetadata.m_metadata[i].m_data);
					inst.setDataID(extDotNetMetadata.m_metadata[i].m_dataID);
					inst.setDataName(extDotNetMetadata.m_metadata[i].m_dataName);
					inst.setDataType(extDotNetMetadata.m_metadata[i].m_dataType);
					inst.setDateTime(extDotNetMetadata.m_metadata[i].m_dateTime);
					inst.setIsDataValid(extDotNetMetadata.m_metadata[i].m_isDataValid);
					metadataInfo[i] = inst;
					}
				subFileMetadata.m_metadata = metadataInfo;
				return subFileMetadata;
				}
			else
				return null;
			}
    

		/// <summary>

		/// Extract metadata refinement information.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override ExtSubFileMetadata extGetSubFileMetadata(long docContextID, 
			int nSubFileIndex, String[] metaNameArray, ExtSubFileMetaConfig config)
			{
			// Asks by name: the string array and its length are sent with a null id array. Unlike
			// the other two overloads, the result object is only created once the wrapper returns
			// data.
			ExtSubFileMetadata subFileMetadata = null;
			int nMetaSize = 0;
			if (metaNameArray != null)
				nMetaSize = metaNameArray.Length;

			ExtNetSubFileMetadata extDotNetMetadata = null;
			ExtNetSubFileMetaConfig extDotNetConfig = new ExtNetSubFileMetaConfig();
			extDotNetConfig.m_isLittleEndian = config.getLittleEndian();
			extDotNetConfig.m_sourceCharset = config.getSourceCharset();
			extDotNetConfig.m_targetCharset = config.getTargetCharset();

			int[] metaIntArray = null;
			extDotNetMetadata = m_kvHtmlWrapper.extGetSubFileMetadata(nSubFileIndex, nMetaSize,
				metaNameArray, metaIntArray, extDotNetConfig, (int)docContextID);
			if (extDotNetMetadata != null)
				{
				subFileMetadata = new ExtSubFileMetadata();
				subFileMetadata.setIsCharsetConverted(extDotNetMetadata.m_isCharsetConverted);
				int len = extDotNetMetadata.m_metadata.Length;
				MetadataInfo[] metadataInfo = new MetadataInfo[len];
				for (int i=0; i<len; i++)
					{
					MetadataInfo inst = new MetadataInfo();
					inst.setData(extDotNetMetadata.m_metadata[i].m_data);
					inst.setDataID(extDotNetMetadata.m_metadata[i].m_dataID);
					inst.setDataName(extDotNetMetadata.m_metadata[i].m_dataName);
					inst.setDataType(extDotNetMetadata.m_metadata[i].m_dataType);
					inst.setDateTime(extDotNetMetadata.m_metadata[i].m_dateTime);
					inst.setIsDataValid(extDotNetMetadata.m_metadata[i].m_isDataValid);
					metadataInfo[i] = inst;
					}
				subFileMetadata.m_metadata = metadataInfo;
				return subFileMetadata;
				}
			else
				return null;
			}


		/// <summary>

		/// The method shuts down the converter's process (servant). A call to this
		/// method should be the last call to the dll/so before the application 
		/// exits.
		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override void shutdownExport()
			{
			// No fields of this object are read or reset here; the call goes straight to the
			// wrapper.
			m_kvHtmlWrapper.htmlExptShutDown();
			}


		/// <summary>

		/// Processes the option information contained in the .ini file and assigns the

		/// information to the HTML export object. This method does not support relative
		/// path in the ini file.

		/// </summary>

		/// <exception cref="ExportException">
		///    General export exception.
		///    </exception>

		public override void processIniFile(String iniFileName)
			{
			// Reads the file line by line as an ini file with five recognised sections. Each
			// recognised key calls the matching setter on the template, option or TOC structure,
			// or on the style mappings. These constants hold the header lines exactly as they must
			// appear, brackets included.
			const String			HTML_TEMPLATE_HEADING		= "[KVHTMLTemplateEx]";
			const String			HTML_OPTION_HEADING			= "[KVHTMLOptionsEx]";
			const String			HEADINGINFO_HEADING			= "[KVHTMLHeadingInfo]";
			const String			TOC_OPTION_HEADING			= "[KVHTMLTOCOptions]";
			const String			STYLE_MAPPING_HEADING		= "[KVStyle]";
			java.io.FileReader		iniFile;
			java.io.BufferedReader	reader;
			String					readValue;
			String					type;
			String					value;
			int						iEqPos			= 0;
			// Records the current section: 0 before any recognised header, then 1 to 5 in the
			// order of the constants above. An unrecognised header line does not change it, so
			// keys under that header are read as part of the previous section.
			int						readProfile		= 0;
			// iStyle is the style mapping being filled and advances only after a non-empty Flags
			// key; styleNum holds the NumStyles count.
			int						iStyle		= 0;
			int						styleNum		= 0;
			// The file is opened before anything is cleared, so a missing file throws while the
			// current settings are still intact.
			iniFile		= new java.io.FileReader(iniFileName);
			reader		= new java.io.BufferedReader(iniFile);
			// A structure set to null through a setter is recreated here so that the clear calls
			// below have an object to write to.
			if (m_templateInfo == null)
				m_templateInfo	= new HtmlTemplateInfo();
			if (m_optionInfo == null)
				m_optionInfo	= new HtmlOptionInfo();
			if (m_tocOptionInfo == null)
				m_tocOptionInfo	= new HtmlTOCOptionInfo();
			// All three structures are reset before reading, so most keys absent from the file end
			// at their cleared defaults rather than keeping a value from an earlier setter or ini
			// file. Style mappings are not reset here; they change only when NumStyles is read.
			this.clearTemplateInfo();
			this.clearOptionInfo();
			this.clearTOCOptionInfo();

			try
				{
			// readLine returns null at end of file, which ends the loop, and it strips the line
			// terminator, so values never include it.
			while ((readValue = reader.readLine()) != null) 
				{
				// Only the first '=' splits a line, so a value may itself contain '='. A line with
				// no '=' is either a section header or ignored, and that covers blank lines too.
				iEqPos = readValue.IndexOf("=");
				if (iEqPos == -1) 
					{
					// Headers are compared whole and without trimming, ignoring case:
					// "[kvhtmloptionsex]" matches, but a header with a trailing space does not.
					if (readValue.Equals(HTML_TEMPLATE_HEADING, StringComparison.OrdinalIgnoreCase))
						{
						readProfile = 1;
						} 
					else if (readValue.Equals(HTML_OPTION_HEADING, StringComparison.OrdinalIgnoreCase))
						{
						readProfile = 2;
						} 
					else if (readValue.Equals(HEADINGINFO_HEADING, StringComparison.OrdinalIgnoreCase))
						{
						readProfile = 3;
						} 
					else if (readValue.Equals(TOC_OPTION_HEADING, StringComparison.OrdinalIgnoreCase))
						{
						readProfile = 4;
						} 
					else if (readValue.Equals(STYLE_MAPPING_HEADING, StringComparison.OrdinalIgnoreCase))
						{
						readProfile = 5;
						}
					} 
				else 
					{
					// Key and value are not trimmed. "szMainTop = x" yields the key "szMainTop "
					// and matches nothing, while "szMainTop=x" works; likewise " TRUE" reads as
					// false.
					type  = readValue.Substring(0, iEqPos);
					value = readValue.Substring(iEqPos + 1);

					// Keys that match no branch in the current section are ignored without error,
					// and so is every key while readProfile is 0.
					switch (readProfile) 
						{

						// Each string key stores its value exactly as given, an empty value
						// included, and keys are matched ignoring case.
						case 1: //TEMPLATE		
							if (type.Equals("szMainTop", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setMainTop(value);
								} 
							else if (type.Equals("szMainBottom", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setMainBottom(value);
								} 
							else if (type.Equals("szFirstH1Start", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setFirstH1Start(value);
								} 
							else if (type.Equals("szFirstH1End", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setFirstH1End(value);
								} 
							else if (type.Equals("szMiddleH1Start", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setMiddleH1Start(value);
								} 
							else if (type.Equals("szMiddleH1End", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setMiddleH1End(value);
								} 
							else if (type.Equals("szLastH1Start", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setLastH1Start(value);
								} 
							else if (type.Equals("szLastH1End", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setLastH1End(value);
								} 
							else if (type.Equals("szH2HTML", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setH2HTML(value);
								} 
							else if (type.Equals("szH3HTML", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setH3HTML(value);
								} 
							else if (type.Equals("szH4HTML", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setH4HTML(value);
								} 
							else if (type.Equals("szH5HTML", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setH5HTML(value);
								} 
							else if (type.Equals("szH6HTML", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setH6HTML(value);
								} 
							else if (type.Equals("szTOCH1Start", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH1Start(value);
								} 
							else if (type.Equals("szTOCH2Start", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH2Start(value);
								} 
							else if (type.Equals("szTOCH3Start", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH3Start(value);
								} 
							else if (type.Equals("szTOCH4Start", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH4Start(value);
								} 
							else if (type.Equals("szTOCH5Start", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH5Start(value);
								} 
							else if (type.Equals("szTOCH6Start", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH6Start(value);
								} 
							else if (type.Equals("szTOC_H1", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH1(value);
								} 
							else if (type.Equals("szTOC_H2", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH2(value);
								} 
							else if (type.Equals("szTOC_H3", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH3(value);
								} 
							else if (type.Equals("szTOC_H4", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH4(value);
								} 
							else if (type.Equals("szTOC_H5", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH5(value);
								} 
							else if (type.Equals("szTOC_H6", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH6(value);
								} 
							else if (type.Equals("szTOCH1End", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH1End(value);
								} 
							else if (type.Equals("szTOCH2End", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH2End(value);
								} 
							else if (type.Equals("szTOCH3End", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH3End(value);
								} 
							else if (type.Equals("szTOCH4End", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH4End(value);
								} 
							else if (type.Equals("szTOCH5End", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH5End(value);
								} 
							else if (type.Equals("szTOCH6End", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTOCH6End(value);
								} 
							else if (type.Equals("szXFile", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setXFile(value);
								} 
							else if (type.Equals("szStartBlock", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setStartBlock(value);
								} 
							else if (type.Equals("szEndBlock", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setEndBlock(value);
								} 
							else if (type.Equals("bPutBlocksInSeparateFiles", StringComparison.OrdinalIgnoreCase)) 
								{
								// Boolean keys here and in every section count only TRUE, in any
								// case, as true. "yes", "1" or an empty value all give false.
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_templateInfo.setPutBlocksInSeparateFiles(new java.lang.Boolean(true));
									} 
								else 
									{
									m_templateInfo.setPutBlocksInSeparateFiles(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bHardPageMakesNewBlock", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_templateInfo.setHardPageMakesNewBlock(new java.lang.Boolean(true));
									} 
								else 
									{
									m_templateInfo.setHardPageMakesNewBlock(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("lcbBlockSize", StringComparison.OrdinalIgnoreCase))
								{
								// An empty block size becomes 0. Any other text goes to the
								// java.lang.Long constructor, which throws NumberFormatException
								// for non-numeric text; the read then ends with the file closed
								// and the keys already read still applied.
								if (value.Length == 0) 
									{
									m_templateInfo.setBlockSize(new java.lang.Long(0));
									} 
								else 
									{
									m_templateInfo.setBlockSize(new java.lang.Long(value));
									}
								} 
							else if (type.Equals("szChunkTemplate", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setChunkTemplate(value);
								} 
							else if (type.Equals("szTableHTML", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setTableHTML(value);
								} 
							else if (type.Equals("bTableHTMLForSpreadsheetOnly", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_templateInfo.setTableHTMLForSpreadsheetOnly(new java.lang.Boolean(true));
									} 
								else 
									{
									m_templateInfo.setTableHTMLForSpreadsheetOnly(new java.lang.Boolean(false));
									}
								}
							else if (type.Equals("szUserSummary", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setUserSummary(value);
								} 
							else if (type.Equals("szXStartBlock", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setXStartBlock(value);
								}
							else if (type.Equals("szXEndBlock", StringComparison.OrdinalIgnoreCase)) 
								{
								m_templateInfo.setXEndBlock(value);
								}
							else if (type.Equals("szTOCH1LeafNode", StringComparison.OrdinalIgnoreCase))
								{
								m_templateInfo.setTOCH1LeafNode(value);
								}
							else if (type.Equals("szTOCH2LeafNode", StringComparison.OrdinalIgnoreCase))
								{
								m_templateInfo.setTOCH2LeafNode(value);
								}
							else if (type.Equals("szTOCH3LeafNode", StringComparison.OrdinalIgnoreCase))
								{
								m_templateInfo.setTOCH3LeafNode(value);
								}
							else if (type.Equals("szTOCH4LeafNode", StringComparison.OrdinalIgnoreCase))
								{
								m_templateInfo.setTOCH4LeafNode(value);
								}
							else if (type.Equals("szTOCH5LeafNode", StringComparison.OrdinalIgnoreCase))
								{
								m_templateInfo.setTOCH5LeafNode(value);
								}
							else if (type.Equals("szTOCH6LeafNode", StringComparison.OrdinalIgnoreCase))
								{
								m_templateInfo.setTOCH6LeafNode(value);
								}

							break;

						// Option keys follow the same rules as the template section. Some entries
						// also require a non-empty value before they match, so an empty value for
						// them keeps the current setting.
						case 2: //OPTIONS		
							if (type.Equals("OutputCharSet", StringComparison.OrdinalIgnoreCase)) 
								{
								m_optionInfo.setOutputCharSet(value);
								} 
							else if (type.Equals("bUseDocumentColors", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setUseDocumentColors(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setUseDocumentColors(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bUseDocumentFontInfo", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setUseDocumentFontInfo(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setUseDocumentFontInfo(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bSupportFontFace", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setSupportFontFace(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setSupportFontFace(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bSupportUserFontSizeMapping", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setSupportUserFontSizeMapping(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setSupportUserFontSizeMapping(new java.lang.Boolean(false));
									}
								} 
							else if ((type.Equals("FontSizeMap", StringComparison.OrdinalIgnoreCase)) && (value.Length != 0))
								{
								// Seven sizes start at 8, 10, 12, 14, 18, 24 and 36 and are
								// overwritten from the left by the comma list. For
								// "FontSizeMap=9,11" the map becomes 9, 11, 12, 14, 18, 24, 36.
								// Values beyond the seventh are dropped.
								java.lang.Integer[] fsmap = new java.lang.Integer[7];
								fsmap[0] = new java.lang.Integer(8);
								fsmap[1] = new java.lang.Integer(10);
								fsmap[2] = new java.lang.Integer(12);
								fsmap[3] = new java.lang.Integer(14);
								fsmap[4] = new java.lang.Integer(18);
								fsmap[5] = new java.lang.Integer(24);
								fsmap[6] = new java.lang.Integer(36);
								int iPos = -1;
								String sSize;
								String myValue = value;
								for (int i=0; i<7; i++)
									{
									// Each pass cuts off the text before the next comma. When no
									// comma remains, the rest is the last size and the loop stops
									// early.
									iPos = myValue.IndexOf(",");
									if (iPos != -1)
										{
										sSize = myValue.Substring(0, iPos);
										myValue = myValue.Substring(iPos + 1);
										fsmap[i] = new java.lang.Integer(sSize);
										}
									else
										{
										fsmap[i] = new java.lang.Integer(myValue);
										// break right away
										break;
										}
									}
								m_optionInfo.setFontSizeMap(fsmap);
								} 
							else if (type.Equals("bDisplayRelativeFontSize", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setDisplayRelativeFontSize(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setDisplayRelativeFontSize(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bSupportRFC1942_cols", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase))
									{
									m_optionInfo.setSupportRFC1942cols(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setSupportRFC1942cols(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bNbspEmptyCells", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setNbspEmptyCells(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setNbspEmptyCells(new java.lang.Boolean(false));
									}
								} 
							else if ((type.Equals("SATableBorder", StringComparison.OrdinalIgnoreCase)) && (value.Length != 0))
								{
								m_optionInfo.setTableBorder(value);
								} 
							else if ((type.Equals("nTableBorderWidth", StringComparison.OrdinalIgnoreCase)) && (value.Length != 0))
								{
								// Numeric text goes to the java.lang.Integer constructor, which
								// throws NumberFormatException on anything else and so ends the
								// read.
								m_optionInfo.setTableBorderWidth(new java.lang.Integer(value));
								} 
							else if (type.Equals("szBaseURL", StringComparison.OrdinalIgnoreCase)) 
								{
								m_optionInfo.setBaseURL(value);
								} 
							else if (type.Equals("szMainURL", StringComparison.OrdinalIgnoreCase)) 
								{
								m_optionInfo.setMainURL(value);
								} 
							else if (type.Equals("szDefaultOutputDirectory", StringComparison.OrdinalIgnoreCase)) 
								{
								m_optionInfo.setDefaultOutputDirectory(value);
								} 
							else if (type.Equals("szPicPath", StringComparison.OrdinalIgnoreCase)) 
								{
								m_optionInfo.setPicturePath(value);
								} 
							else if (type.Equals("szPicURL", StringComparison.OrdinalIgnoreCase)) 
								{
								m_optionInfo.setPictureURL(value);
								} 
							else if (type.Equals("szJavaArchive", StringComparison.OrdinalIgnoreCase)) 
								{
								m_optionInfo.setJavaArchive(value);
								} 
							else if (type.Equals("szJavaURL", StringComparison.OrdinalIgnoreCase)) 
								{
								m_optionInfo.setJavaURL(value);
								} 
							else if (type.Equals("bRemoveFileNameSpaces", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setRemoveFileNameSpaces(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setRemoveFileNameSpaces(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bRasterizeFiles", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setRasterizeFiles(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setRasterizeFiles(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("OutputRasterGraphicType", StringComparison.OrdinalIgnoreCase)) 
								{
								m_optionInfo.setOutputRasterGraphicType(value);
								} 
							else if (type.Equals("OutputVectorGraphicType", StringComparison.OrdinalIgnoreCase)) 
								{
								m_optionInfo.setOutputVectorGraphicType(value);
								} 
							else if ((type.Equals("cxVectorToRasterXRes", StringComparison.OrdinalIgnoreCase)) && (value.Length != 0))
								{
								m_optionInfo.setVectorToRasterXRes(new java.lang.Integer(value));
								} 
							else if ((type.Equals("cyVectorToRasterYRes", StringComparison.OrdinalIgnoreCase)) && (value.Length != 0))
								{
								m_optionInfo.setVectorToRasterYRes(new java.lang.Integer(value));
								} 
							else if (type.Equals("bGenerateURLs", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setGenerateURLs(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setGenerateURLs(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("lcbMaxMemUsage", StringComparison.OrdinalIgnoreCase)) 
								{
								// Both LONG_MAX, in any case, and an empty value store 0. Any
								// other text must parse as a long.
								if (value.Equals("LONG_MAX", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setMaximumMemoryUsage(new java.lang.Long(0));
									} 
								else if (value.Length == 0) 
									{
									m_optionInfo.setMaximumMemoryUsage(new java.lang.Long(0));
									} 
								else 
									{
									m_optionInfo.setMaximumMemoryUsage(new java.lang.Long(value));
									}
								} 
							else if (type.Equals("bSupportColumnHeadings", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setSupportColumnHeadings(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setSupportColumnHeadings(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bSupportRowHeadings", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setSupportRowHeadings(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setSupportRowHeadings(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bSupportCellSpan", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setSupportCellSpan(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setSupportCellSpan(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bSupportRowSpan", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setSupportRowSpan(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setSupportRowSpan(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bSupportColumnWidth", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setSupportColumnWidth(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setSupportColumnWidth(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bRemoveEmptyColumns", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setRemoveEmptyColumns(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setRemoveEmptyColumns(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("nRowsBeforeSplit", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Length == 0) 
									{
									m_optionInfo.setRowsBeforeSplit(new java.lang.Integer(0));
									} 
								else 
									{
									m_optionInfo.setRowsBeforeSplit(new java.lang.Integer(value));
									}
								} 
							else if ((type.Equals("OutputLanguageID", StringComparison.OrdinalIgnoreCase)) && (value.Length != 0))
								{
								m_optionInfo.setOutputLanguageID(value);
								} 
							else if ((type.Equals("eStyleSheetType", StringComparison.OrdinalIgnoreCase)) && (value.Length != 0))
								{
								m_optionInfo.setStyleSheetType(value);
								} 
							else if (type.Equals("bTabsToTables", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setTabsToTables(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setTabsToTables(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bForceOutputCharSet", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setForceOutputCharSet(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setForceOutputCharSet(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("bEnableEmptyRows", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setEnableEmptyRows(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setEnableEmptyRows(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("cReplaceChar", StringComparison.OrdinalIgnoreCase)) 
								{
								// Only the first byte of the value, encoded with the system
								// default encoding, is kept: "X" stores the byte for X, and longer
								// values lose the rest. An empty value stores 0.
								if (value.Length == 0) 
									{
									m_optionInfo.setReplaceCharacter(new java.lang.Byte((sbyte)0));
									} 
								else 
									{
									byte[] specialChar = System.Text.Encoding.Default.GetBytes(value);
									m_optionInfo.setReplaceCharacter(new java.lang.Byte((sbyte)specialChar[0]));
									}
								} 
							else if (type.Equals("cRedact", StringComparison.OrdinalIgnoreCase)) 
								{
								// Same rule as cReplaceChar: an empty value stores 0, otherwise
								// the first byte of the value in the system default encoding.
								if (value.Length == 0) 
									{
									m_optionInfo.setRedact(new java.lang.Byte((sbyte)0));
									} 
								else 
									{
									byte[] redactChar = System.Text.Encoding.Default.GetBytes(value);
									m_optionInfo.setRedact(new java.lang.Byte((sbyte)redactChar[0]));
									}
								} 
							else if (type.Equals("eSrcCharSet", StringComparison.OrdinalIgnoreCase)) 
								{
								m_optionInfo.setSourceCharSet(value);
								} 
							else if (type.Equals("bForceSrcCharSet", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setForceSourceCharSet(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setForceSourceCharSet(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("nCompressionQuality", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Length == 0) 
									{
									m_optionInfo.setCompressionQuality(new java.lang.Integer(0));
									} 
								else 
									{
									m_optionInfo.setCompressionQuality(new java.lang.Integer(value));
									}
								} 
							else if (type.Equals("bRemoveEmptyRows", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setRemoveEmptyRows(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setRemoveEmptyRows(new java.lang.Boolean(false));
									}
								}
							else if (type.Equals("bNoPictures", StringComparison.OrdinalIgnoreCase))
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_optionInfo.setNoPictures(new java.lang.Boolean(true));
									} 
								else 
									{
									m_optionInfo.setNoPictures(new java.lang.Boolean(false));
									}
								}

							break;

						// Each key holds a comma list with one value per heading level, applied to
						// heading entries 0 to 5 in order. After the last value the remaining
						// entries are set to null. Because the flatteners stop at the first null
						// entry, a shorter list also shortens the set of headings sent.
						case 3://HEADING_HEADINGINFO		
							if (type.Equals("minParaLen", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Length != 0) 
									{
									String str = value;
									int iPos = -1;
									int i=0;
									// For "minParaLen=10,20,30" the loop stores 10 and 20 while
									// commas remain, then stores 30 at index 2 and breaks with i
									// at 2. The increment makes i 3, and entries 3 to 5 are
									// cleared. Six values clear nothing, and a seventh value is
									// dropped.
									for (; i<6; i++) 
										{
										iPos = str.IndexOf(",");
										if (iPos != -1) 
											{
											String str2 = str.Substring(0, iPos);
											str = str.Substring(iPos + 1);
											m_tocOptionInfo.getHtmlHeadingInfo(i).setMinParaLen(new java.lang.Integer(str2));
											} 
										else 
											{
											m_tocOptionInfo.getHtmlHeadingInfo(i).setMinParaLen(new java.lang.Integer(str));
											break;
											}
										}
									// The increment also runs when the loop ends without a break,
									// which then only moves i past 6 so that nothing is cleared.
									i++; 
									for (; i<6; i++)
										m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
									}
								} 
							else if (type.Equals("maxParaLen", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Length != 0) 
									{
									String str = value;
									int iPos = -1;
									int i=0;
									for (; i<6; i++) 
										{
										iPos = str.IndexOf(",");
										if (iPos != -1) 
											{
											String str2 = str.Substring(0, iPos);
											str = str.Substring(iPos + 1);
											m_tocOptionInfo.getHtmlHeadingInfo(i).setMaxParaLen(new java.lang.Integer(str2));
											} 
										else 
											{
											m_tocOptionInfo.getHtmlHeadingInfo(i).setMaxParaLen(new java.lang.Integer(str));
											break;
											}
										}
									i++; 
									for (; i<6; i++)
										m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
									}
								}
							else if (type.Equals("fontSizeMin", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Length != 0) 
									{
									String str = value;
									int iPos= -1;						
									int i=0;
									for (; i<6; i++) 
										{
										iPos = str.IndexOf(",");
										if (iPos != -1) 
											{
											String str2 = str.Substring(0, iPos);
											str = str.Substring(iPos + 1);
											m_tocOptionInfo.getHtmlHeadingInfo(i).setFontSizeMin(new java.lang.Integer(str2));
											} 
										else 
											{
											m_tocOptionInfo.getHtmlHeadingInfo(i).setFontSizeMin(new java.lang.Integer(str));
											break;
											}
										}
									i++; 
									for (; i<6; i++)
										m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
									}
								}
							else if (type.Equals("fontSizeMax", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Length != 0) 
									{
									String str = value;
									int iPos = -1; 
									int i=0;
									for (; i<6; i++) 
										{
										iPos = str.IndexOf(",");
										if (iPos != -1) 
											{
											String str2=str.Substring(0, iPos);
											str= str.Substring(iPos + 1);
											m_tocOptionInfo.getHtmlHeadingInfo(i).setFontSizeMax(new java.lang.Integer(str2));
											} 
										else 
											{
											m_tocOptionInfo.getHtmlHeadingInfo(i).setFontSizeMax(new java.lang.Integer(str));
											break;
											}
										}
									i++; 
									for (; i<6; i++)
										m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
									}
								}
							else if (type.Equals("bMustBeBold", StringComparison.OrdinalIgnoreCase)) 
								{
								// Unlike the numeric keys, the boolean lists have no empty-value
								// guard. An empty value stores false for entry 0 and clears
								// entries 1 to 5. Each item counts as true only if it reads TRUE
								// in any case.
								String str = value; 
								int iPos = -1; 
								int i=0;
								for (; i<6; i++) 
									{
									iPos = str.IndexOf(",");
									if (iPos != -1) 
										{
										String str2 = str.Substring(0, iPos);
										str = str.Substring(iPos + 1);
										if (str2.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
											m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeBold(new java.lang.Boolean(true));
											} 
										else 
											{
											m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeBold(new java.lang.Boolean(false));
											}
										} 
									else 
										{
										if (str.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
											m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeBold(new java.lang.Boolean(true));
											} 
										else 
											{
											m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeBold(new java.lang.Boolean(false));
											}
										break;
										}
									}
								i++; 
								for (; i<6; i++)
									m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
								}
							else if (type.Equals("bMustBeItalic", StringComparison.OrdinalIgnoreCase)) 
								{ 
									// Same walk as bMustBeBold: one flag per level, the trailing
									// entries cleared after the last item, and an empty value
									// keeping only entry 0, set to false.
									String str = value;
									int iPos = -1;
									int i=0;
									for (; i<6; i++) 
									{
										iPos = str.IndexOf(",");
										if (iPos != -1) 
										{
											String str2 = str.Substring(0, iPos);
											str = str.Substring(iPos + 1);
											if (str2.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeItalic(new java.lang.Boolean(true));

											} 
											else 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeItalic(new java.lang.Boolean(false));
											}
										} 
										else 
										{
											if (str.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeItalic(new java.lang.Boolean(true));
											} 
											else 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeItalic(new java.lang.Boolean(false));
											}
											break;
										}
									}
								i++; 
								for (; i<6; i++)
									m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
								}
							else if (type.Equals("bMustBeUnderlined", StringComparison.OrdinalIgnoreCase)) 
								{ 
									String str = value;
									int iPos = -1;
									int i=0;
									for (; i<6; i++) 
									{
										iPos = str.IndexOf(",");
										if (iPos != -1) 
										{
											String str2 = str.Substring(0, iPos);
											str = str.Substring(iPos + 1);
											if (str2.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeUnderlined(new java.lang.Boolean(true));

											} 
											else 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeUnderlined(new java.lang.Boolean(false));
											}
										} 
										else 
										{
											if (str.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeUnderlined(new java.lang.Boolean(true));
											} 
											else 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setMustBeUnderlined(new java.lang.Boolean(false));
											}
											break;
										}
									}
								i++; 
								for (; i<6; i++)
									m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
								}
							else if (type.Equals("bNonZeroIndent", StringComparison.OrdinalIgnoreCase)) 
								{ 
									String str = value;
									int iPos = -1;
									int i=0;
									for (; i<6; i++) 
									{
										iPos = str.IndexOf(",");
										if (iPos != -1) 
										{
											String str2 = str.Substring(0, iPos);
											str = str.Substring(iPos + 1);
											if (str2.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNonZeroIndent(new java.lang.Boolean(true));

											} 
											else 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNonZeroIndent(new java.lang.Boolean(false));
											}
										} 
										else 
										{
											if (str.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNonZeroIndent(new java.lang.Boolean(true));
											} 
											else 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNonZeroIndent(new java.lang.Boolean(false));
											}
											break;
										}
									}
								i++; 
								for (; i<6; i++)
									m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
								}
							else if (type.Equals("bNoTabs", StringComparison.OrdinalIgnoreCase)) 
								{ 
									String str = value; 
									int iPos = -1;
									int i=0;
									for (; i<6; i++) 
									{
										iPos = str.IndexOf(",");
										if (iPos != -1) 
										{
											String str2= str.Substring(0, iPos);
											str = str.Substring(iPos + 1);
											if (str2.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNoTabs(new java.lang.Boolean(true));

											} 
											else 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNoTabs(new java.lang.Boolean(false));
											}
										} 
										else 
										{
											if (str.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNoTabs(new java.lang.Boolean(true));
											} 
											else 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNoTabs(new java.lang.Boolean(false));
											}
											break;
										}
									}
								i++; 
								for (; i<6; i++)
									m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
								}
							else if (type.Equals("bNoMultiSpaces", StringComparison.OrdinalIgnoreCase)) 
								{ 
									String str = value;
									int iPos = -1;
									int i=0;
									for (; i<6; i++) 
									{
										iPos = str.IndexOf(",");
										if (iPos != -1) 
										{
											String str2 = str.Substring(0, iPos);
											str = str.Substring(iPos + 1);
											if (str2.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNoMultiSpaces(new java.lang.Boolean(true));
											} 
											else 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNoMultiSpaces(new java.lang.Boolean(false));
											}
										} 
										else 
										{
											if (str.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNoMultiSpaces(new java.lang.Boolean(true));
											} 
											else 
											{
												m_tocOptionInfo.getHtmlHeadingInfo(i).setNoMultiSpaces(new java.lang.Boolean(false));
											}
											break;
										}
									}
								i++; 
								for (; i<6; i++)
									m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
								}
							else if (type.Equals("mSpaceBefore", StringComparison.OrdinalIgnoreCase)) 
								{ 
								// Parsed like minParaLen: an empty value changes nothing, and a
								// list shorter than six clears the entries after its last value.
								if (value.Length != 0) 
									{
									String str = value; 
									int iPos = -1;
									int i=0;
									for (; i<6; i++) 
										{
										iPos = str.IndexOf(",");
										if (iPos != -1) 
											{
											String str2 = str.Substring(0, iPos);
											str = str.Substring(iPos + 1);
											m_tocOptionInfo.getHtmlHeadingInfo(i).setSpaceBefore(new java.lang.Integer(str2));

											} 
										else 
											{
											m_tocOptionInfo.getHtmlHeadingInfo(i).setSpaceBefore(new java.lang.Integer(str));
											break;
											}
										}
									i++; 
									for (; i<6; i++)
										m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
									}
								}
							else if (type.Equals("mSpaceAfter", StringComparison.OrdinalIgnoreCase)) 
								{ 
								if (value.Length != 0) 
									{
									String str = value; int iPos= -1;
									int i=0;
									for (; i<6; i++) 
										{
										iPos = str.IndexOf(",");
										if (iPos != -1) 
											{
											String str2= str.Substring(0, iPos);
											str= str.Substring(iPos + 1);
											m_tocOptionInfo.getHtmlHeadingInfo(i).setSpaceAfter(new java.lang.Integer(str2));

											} 
										else 
											{
											m_tocOptionInfo.getHtmlHeadingInfo(i).setSpaceAfter(new java.lang.Integer(str));
											break;
											}
										}
									i++; 
									for (; i<6; i++)
										m_tocOptionInfo.getHtmlHeadingInfo()[i] = null;
									}
								}
							break;

						case 4: //HEADING_TOCOPTIONS			
							// The allow-headings flag follows the usual TRUE rule. The heading
							// create type below is stored as raw text.
							if (type.Equals("bAllowHeadingsInTables", StringComparison.OrdinalIgnoreCase)) 
								{
								if (value.Equals("TRUE", StringComparison.OrdinalIgnoreCase)) 
									{
									m_tocOptionInfo.setAllowHeadingsInTables(new java.lang.Boolean(true));
									} 
								else 
									{
									m_tocOptionInfo.setAllowHeadingsInTables(new java.lang.Boolean(false));
									}
								} 
							else if (type.Equals("headingCreateType", StringComparison.OrdinalIgnoreCase)) 
								{
								// An ExportException from setHeadingCreateType is not caught here,
								// so it ends the read with the file closed.
								m_tocOptionInfo.setHeadingCreateType(value);
								}

							break;
						// A style block needs NumStyles first to allocate the mappings, then
						// StyleName, MarkUpStart and MarkUpEnd for the current index, and Flags
						// last, since a non-empty Flags is what moves to the next mapping. With
						// NumStyles=2, the first block fills mapping 0 and the second fills
						// mapping 1.
						case 5:
							if (type.Equals("NumStyles", StringComparison.OrdinalIgnoreCase))
								{
								if ((value.Length != 0) && (value != null))
									{
									// A count of 0 or less allocates nothing and leaves any
									// earlier mappings in place. A positive count replaces them
									// with fresh empty mappings. iStyle is not reset, so a second
									// NumStyles in one file does not restart the numbering.
									styleNum = new java.lang.Integer(value).intValue();
									if (styleNum > 0)
										{
										StyleMapping[] sm = new StyleMapping[styleNum];
										for (int i=0; i<styleNum; i++)
											sm[i] = new StyleMapping();
										this.setStyleMapping(sm);
										}
									}
								}
							else if (type.Equals("StyleName", StringComparison.OrdinalIgnoreCase))
								{
								getStyleMapping(iStyle).setStyleName(value);
								}
							else if (type.Equals("MarkUpStart", StringComparison.OrdinalIgnoreCase))
								{
								getStyleMapping(iStyle).setMarkupStart(value);
								}
							else if (type.Equals("MarkUpEnd", StringComparison.OrdinalIgnoreCase))
								{
								getStyleMapping(iStyle).setMarkupEnd(value);
								}
							else if (type.Equals("Flags", StringComparison.OrdinalIgnoreCase))
								{
								if ((value.Length != 0) && (value != null))
									{
									// A value starting with K is stored as the flag text itself.
									// Otherwise the value must parse as an integer, and only the
									// exact values listed map to a named flag.
									if (value.StartsWith("K"))
										{
										getStyleMapping(iStyle).setProcessFlag(value);
										}
									else
										{
										java.lang.Integer flag;
										String sFlag = "";
										flag = new java.lang.Integer(value);
										// Numbers are matched as whole values, not as bit sets: 8
										// gives STYLE_HEADING3, while 6, though it is 2 plus 4,
										// falls to STYLE_DEFAULT, as does 0.
										switch (flag.intValue())
											{
											case 1:			sFlag = STYLE_PRE;
												break;
											case 2:			sFlag = STYLE_HEADING1;
												break;
											case 4:			sFlag = STYLE_HEADING2;
												break;
											case 8:			sFlag = STYLE_HEADING3;
												break;
											case 16:		sFlag = STYLE_HEADING4;
												break;
											case 32:		sFlag = STYLE_HEADING5;
												break;
											case 64:		sFlag = STYLE_HEADING6;
												break;
											case 128:		sFlag = STYLE_ORDERLIST;
												break;
											case 256:		sFlag = STYLE_UNORDEREDLIST;
												break;
											case 512:		sFlag = STYLE_DELETECONTENT;
												break;
											case 1024:	
																				sFlag = STYLE_ONCONSECUTIVEPARAGRAPHS;
												break;
											case 2048:		sFlag = STYLE_REDACT;
												break;
											default:						sFlag = STYLE_DEFAULT;
												break;
											}
										getStyleMapping(iStyle).setProcessFlag(sFlag);
										}
									// Advances only here, after a non-empty Flags value. A mapping
									// whose Flags line is missing or empty therefore keeps
									// receiving the next style's keys.
									iStyle++;
									}
								}
							break;
						} // end of switch
					} // end of else
				} // end of while
				}
			finally
				{
				// Runs whether the loop ends normally or through a parse exception, so the reader
				// and the file are closed in both cases; keys applied before an exception stay
				// applied.
				reader.close();
				iniFile.close();
				}
			} // end of processIniFile


		#region Internal Methods


		public override bool validateConfigOpType(int opType)
			{
			// Accepts exactly these six config types and returns false for every other type.
			// CFG_SETXMLCONFIGINFO is also the one type that convertToConfigOptionNet converts
			// element by element.
			if (opType == CFG_SETHIFIPDF
				|| opType == CFG_SETTEXTROTATE
				|| opType == CFG_SUPPRESSTOCPRINTIMAGE
				|| opType == CFG_SETXMLCONFIGINFO
				|| opType == CFG_SETTEMPDIRECTORY
				|| opType == CFG_DELSOFTHYPHEN
				)
				{
				return true;
				}
			else
				{
				return false;
				}
			}


		private void clearOptionInfo() 
			{
			// One immutable Boolean instance holding false is shared by every flag setter below.
			java.lang.Boolean bb = new java.lang.Boolean(false);
			// Resets options to an empty string, false or 0. The font size map, the maximum memory
			// usage and the replacement and redaction characters are not set here, so they keep
			// earlier values across processIniFile.
			m_optionInfo.setBaseURL("");
			m_optionInfo.setCompressionQuality(new java.lang.Integer(0));
			m_optionInfo.setDefaultOutputDirectory("");
			m_optionInfo.setDisplayRelativeFontSize(bb);
			m_optionInfo.setEnableEmptyRows(bb);
			m_optionInfo.setForceOutputCharSet(bb);
			m_optionInfo.setForceSourceCharSet(bb);
			m_optionInfo.setGenerateURLs(bb);
			m_optionInfo.setJavaArchive("");
			m_optionInfo.setJavaURL("");
			m_optionInfo.setMainURL("");
			m_optionInfo.setNbspEmptyCells(bb);
			m_optionInfo.setNoPictures(bb);
			m_optionInfo.setPicturePath("");
			m_optionInfo.setPictureURL("");
			m_optionInfo.setRasterizeFiles(bb);
			m_optionInfo.setRemoveEmptyColumns(bb);
			m_optionInfo.setRemoveEmptyRows(bb);
			m_optionInfo.setRemoveFileNameSpaces(bb);
			m_optionInfo.setRowsBeforeSplit(new java.lang.Integer(0));
			m_optionInfo.setSupportCellSpan(bb);
			m_optionInfo.setSupportColumnHeadings(bb);
			m_optionInfo.setSupportColumnWidth(bb);
			m_optionInfo.setSupportFontFace(bb);
			m_optionInfo.setSupportRFC1942cols(bb);
			m_optionInfo.setSupportRowHeadings(bb);
			m_optionInfo.setSupportRowSpan(bb);
			m_optionInfo.setSupportUserFontSizeMapping(bb);
			m_optionInfo.setTableBorderWidth(new java.lang.Integer(0));
			m_optionInfo.setTabsToTables(bb);
			m_optionInfo.setUseDocumentColors(bb);
			m_optionInfo.setUseDocumentFontInfo(bb);
			m_optionInfo.setVectorToRasterXRes(new java.lang.Integer(0));
			m_optionInfo.setVectorToRasterYRes(new java.lang.Integer(0));

			// If one of these setters throws ExportException, the exception is swallowed and the
			// setters after it in this block are skipped, keeping their previous values.
			try 
				{
				m_optionInfo.setOutputCharSet(CHARSET_UNKNOWN);
				m_optionInfo.setOutputLanguageID(LANGUAGE_UNKNOWN);
				m_optionInfo.setOutputRasterGraphicType(HtmlExport.GRAPHIC_TYPE_JPEG);
				m_optionInfo.setOutputVectorGraphicType(HtmlExport.GRAPHIC_TYPE_JPEG);
				m_optionInfo.setSourceCharSet(CHARSET_UNKNOWN);
				m_optionInfo.setStyleSheetType(STYLESHEET_DISABLED);
				m_optionInfo.setTableBorder(TBLBORDER_BASE_ON_DOCUMENT);
				}
			catch (ExportException e) 
				{
				}
			}


		private void clearTOCOptionInfo() 
			{
			// Only the allow-headings flag and the heading create type are reset. Per-level
			// heading entries cleared to null by an earlier ini file stay null.
			java.lang.Boolean b = new java.lang.Boolean(false);
			m_tocOptionInfo.setAllowHeadingsInTables(b);

			try 
				{
				// Same swallow-on-ExportException pattern as in clearOptionInfo; a failure leaves
				// the previous heading create type in place.
				m_tocOptionInfo.setHeadingCreateType(HEADINGCREATE_DOC_HEADINGS_ONLY);
				} 
			catch(ExportException e) 
				{
				}
			}


		private void clearTemplateInfo() 
			{
			// Sets every template string to empty, the block size to 0 and the three flags to
			// false. These are the same 49 members that transformTemplate reads back, so no slot
			// of that array stays null after a clear.
			m_templateInfo.setBlockSize(new java.lang.Long(0));
			m_templateInfo.setChunkTemplate("");
			m_templateInfo.setEndBlock("");
			m_templateInfo.setFirstH1End("");
			m_templateInfo.setFirstH1Start("");
			m_templateInfo.setH2HTML("");
			m_templateInfo.setH3HTML("");
			m_templateInfo.setH4HTML("");
			m_templateInfo.setH5HTML("");
			m_templateInfo.setH6HTML("");
			m_templateInfo.setHardPageMakesNewBlock(new java.lang.Boolean(false));
			m_templateInfo.setLastH1End("");
			m_templateInfo.setLastH1Start("");
			m_templateInfo.setMainBottom("");
			m_templateInfo.setMainTop("");
			m_templateInfo.setMiddleH1End("");
			m_templateInfo.setMiddleH1Start("");
			m_templateInfo.setPutBlocksInSeparateFiles(new java.lang.Boolean(false));
			m_templateInfo.setStartBlock("");
			m_templateInfo.setTableHTML("");
			m_templateInfo.setTableHTMLForSpreadsheetOnly(new java.lang.Boolean(false));
			m_templateInfo.setTOCH1("");
			m_templateInfo.setTOCH1End("");
			m_templateInfo.setTOCH1LeafNode("");
			m_templateInfo.setTOCH1Start("");
			m_templateInfo.setTOCH2("");
			m_templateInfo.setTOCH2End("");
			m_templateInfo.setTOCH2LeafNode("");
			m_templateInfo.setTOCH2Start("");
			m_templateInfo.setTOCH3("");
			m_templateInfo.setTOCH3End("");
			m_templateInfo.setTOCH3LeafNode("");
			m_templateInfo.setTOCH3Start("");
			m_templateInfo.setTOCH4("");
			m_templateInfo.setTOCH4End("");
			m_templateInfo.setTOCH4LeafNode("");
			m_templateInfo.setTOCH4Start("");
			m_templateInfo.setTOCH5("");
			m_templateInfo.setTOCH5End("");
			m_templateInfo.setTOCH5LeafNode("");
			m_templateInfo.setTOCH5Start("");
			m_templateInfo.setTOCH6("");
			m_templateInfo.setTOCH6End("");
			m_templateInfo.setTOCH6LeafNode("");
			m_templateInfo.setTOCH6Start("");
			m_templateInfo.setUserSummary("");
			m_templateInfo.setXEndBlock("");
			m_templateInfo.setXFile("");
			m_templateInfo.setXStartBlock("");
			}


		private int Boolean2Int(java.lang.Boolean bb)
			{
			// Maps the boxed flag to the 1 or 0 used in the int arrays built for the wrapper.
			if (bb.booleanValue ())
				return 1;
			else
				return 0;
			}


		private object[] transformTemplateNet(int[] lvPass) 
			{
			// Fills the first four of the caller's slots: the block size narrowed from long to
			// int, which keeps only the low 32 bits, then three flags as 0 or 1. A block size of
			// 4096 with hard-page and spreadsheet-only set gives {4096, 1, 0, 1, 0}, slot 4
			// staying 0.
			int iBlockSize = (int)m_templateInfo.getBlockSize().longValue();
			lvPass[0] = iBlockSize;
			if (m_templateInfo.getHardPageMakesNewBlock().booleanValue())
				lvPass[1] = 1;
			else
				lvPass[1] = 0;
			if (m_templateInfo.getPutBlocksInSeparateFiles().booleanValue())
				lvPass[2] = 1;
			else
				lvPass[2] = 0;
			if (m_templateInfo.getTableHTMLForSpreadsheetOnly().booleanValue())
				lvPass[3] = 1;
			else
				lvPass[3] = 0;
			// The int slots repeat the block size and flags in numeric form; the object array
			// carrying all 49 members is built by transformTemplate.
			return transformTemplate();
			}


		private object[] transformTemplate() 
			{
			// Slots are positional, so their order must not change unless the reader of this array
			// changes too. Adding a template member means raising numObjects and adding a slot.
			int numObjects = 49;
			object[] data = new object[numObjects];
			int seq=0;
			data[seq++] = m_templateInfo.getBlockSize();
			data[seq++] = m_templateInfo.getChunkTemplate();
			data[seq++] = m_templateInfo.getEndBlock();
			data[seq++] = m_templateInfo.getFirstH1End();
			data[seq++] = m_templateInfo.getFirstH1Start();
			data[seq++] = m_templateInfo.getH2HTML();
			data[seq++] = m_templateInfo.getH3HTML();
			data[seq++] = m_templateInfo.getH4HTML();
			data[seq++] = m_templateInfo.getH5HTML();
			data[seq++] = m_templateInfo.getH6HTML();
			data[seq++] = m_templateInfo.getHardPageMakesNewBlock();
			data[seq++] = m_templateInfo.getLastH1End();
			data[seq++] = m_templateInfo.getLastH1Start();
			data[seq++] = m_templateInfo.getMainBottom();
			data[seq++] = m_templateInfo.getMainTop();
			data[seq++] = m_templateInfo.getMiddleH1End();
			data[seq++] = m_templateInfo.getMiddleH1Start();
			data[seq++] = m_templateInfo.getPutBlocksInSeparateFiles();
			data[seq++] = m_templateInfo.getStartBlock();
			data[seq++] = m_templateInfo.getTableHTML();
			data[seq++] = m_templateInfo.getTableHTMLForSpreadsheetOnly();
			data[seq++] = m_templateInfo.getTOCH1();
			data[seq++] = m_templateInfo.getTOCH1End();
			data[seq++] = m_templateInfo.getTOCH1LeafNode();
			data[seq++] = m_templateInfo.getTOCH1Start();
			data[seq++] = m_templateInfo.getTOCH2();
			data[seq++] = m_templateInfo.getTOCH2End();
			data[seq++] = m_templateInfo.getTOCH2LeafNode();
			data[seq++] = m_templateInfo.getTOCH2Start();
			data[seq++] = m_templateInfo.getTOCH3();
			data[seq++] = m_templateInfo.getTOCH3End();
			data[seq++] = m_templateInfo.getTOCH3LeafNode();
			data[seq++] = m_templateInfo.getTOCH3Start();
			data[seq++] = m_templateInfo.getTOCH4();
			data[seq++] = m_templateInfo.getTOCH4End();
			data[seq++] = m_templateInfo.getTOCH4LeafNode();
			data[seq++] = m_templateInfo.getTOCH4Start();
			data[seq++] = m_templateInfo.getTOCH5();
			data[seq++] = m_templateInfo.getTOCH5End();
			data[seq++] = m_templateInfo.getTOCH5LeafNode();
			data[seq++] = m_templateInfo.getTOCH5Start();
			data[seq++] = m_templateInfo.getTOCH6();
			data[seq++] = m_templateInfo.getTOCH6End();
			data[seq++] = m_templateInfo.getTOCH6LeafNode();
			data[seq++] = m_templateInfo.getTOCH6Start();
			data[seq++] = m_templateInfo.getUserSummary();
			data[seq++] = m_templateInfo.getXEndBlock();
			data[seq++] = m_templateInfo.getXFile();
			data[seq++] = m_templateInfo.getXStartBlock();
			return data;
			}


		private int[] transformTOCOptionNet(String[] headingType) 
			{
			// Slot 0 holds the allow-headings flag and slot 1 stays 0, then 12 ints follow per
			// heading entry up to the first null. The heading type goes out through headingType[0]
			// and is set even when the method returns null because there is no heading array.
			headingType[0] = m_tocOptionInfo.getHeadingCreateType();
			HtmlHeadingInfo[] info = m_tocOptionInfo.getHtmlHeadingInfo();
			int totalSize=2, number_of_headings=0;
			if (info == null)
				return null;
			int heading_info_size = info.Length;
			// Counting stops at the first null entry, matching the cut that processIniFile makes
			// when a list is shorter than six. Three entries give 2 + 3 × 12 = 38 slots.
			for (int j = 0; j < heading_info_size; j++) 
				{
				if (info[j] != null)
					number_of_headings = number_of_headings + 12;
				else
					break;
				}

			totalSize = totalSize + number_of_headings;
			int[] data = new int[totalSize];
			int seq = 2;
			data[0] = Boolean2Int(m_tocOptionInfo.getAllowHeadingsInTables());
			if (info != null) 
				{
				for (int i = 0; i < heading_info_size; i++) 
					{
					if (info[i] != null) 
						{
						// The 12 values per entry are written in this fixed order, with the first
						// entry in slots 2 to 13. transformTOCOption uses the same order.
						data[seq++] = info[i].getFontSizeMax().intValue() ;
						data[seq++] = info[i].getFontSizeMin().intValue() ;
						data[seq++] = info[i].getMaxParaLen().intValue() ;
						data[seq++] = info[i].getMinParaLen().intValue() ;
						data[seq++] = Boolean2Int(info[i].getMustBeBold()) ;
						data[seq++] = Boolean2Int(info[i].getMustBeItalic()) ;
						data[seq++] = Boolean2Int(info[i].getMustBeUnderlined()) ;
						data[seq++] = Boolean2Int(info[i].getNoMultiSpaces()) ;
						data[seq++] = Boolean2Int(info[i].getNonZeroIndent() );
						data[seq++] = Boolean2Int(info[i].getNoTabs() );
						data[seq++] = info[i].getSpaceAfter().intValue() ;
						data[seq++] = info[i].getSpaceBefore().intValue() ;
						} 
					else 
						{
						break;
						}
					}
				}

			return data;
			}


		private object[] transformTOCOption() 
			{
			// Object form of the same data: the flag, the heading type, then the same 12 boxed
			// values per leading non-null entry. Three entries give 38 elements, and no int
			// conversion happens here.
			java.util.Vector data = new java.util.Vector ();
			data.addElement(m_tocOptionInfo.getAllowHeadingsInTables());
			data.addElement(m_tocOptionInfo.getHeadingCreateType());
			HtmlHeadingInfo[] info = m_tocOptionInfo.getHtmlHeadingInfo();
			if (info != null) 
				{
				for (int i = 0; i < info.Length; i++) 
					{
					if (info[i] != null) 
						{
						data.addElement(info[i].getFontSizeMax());
						data.addElement(info[i].getFontSizeMin());
						data.addElement(info[i].getMaxParaLen());
						data.addElement(info[i].getMinParaLen());
						data.addElement(info[i].getMustBeBold());
						data.addElement(info[i].getMustBeItalic());
						data.addElement(info[i].getMustBeUnderlined());
						data.addElement(info[i].getNoMultiSpaces());
						data.addElement(info[i].getNonZeroIndent());
						data.addElement(info[i].getNoTabs());
						data.addElement(info[i].getSpaceAfter());
						data.addElement(info[i].getSpaceBefore());
						} else 
						{
						break;
						}
					}
				}
		
			return data.toArray();
			}


		private int getStyleMappingLen()
			{
			// Counts non-null mappings wherever they sit in the array, and returns 0 when there is
			// no array at all.
			int len = 0;
			StyleMapping[] styleMapping = getStyleMapping();
			if (styleMapping != null)
				{
				for (int i=0; i<styleMapping.Length; i++)
					{
					StyleMapping sm = styleMapping[i];
					if (sm != null)
						len++;
					}
				}
			return len;
			}


		private object[] transformStyleMapping(int[] mapFlagArray)
			{
			// Appends three strings per non-null mapping, end markup then start markup then name.
			// Two mappings give end0, start0, name0, end1, start1, name1, with flags f0 and f1 in
			// mapFlagArray.
			StyleMapping[] styleMapping = getStyleMapping();
			if (styleMapping != null)
				{
				java.util.Vector data = new java.util.Vector();
				for (int i=0; i<styleMapping.Length; i++)
					{
					StyleMapping sm = styleMapping[i];
					if (sm != null)
						{
						data.addElement(sm.getMarkupEnd());
						data.addElement(sm.getMarkupStart());
						// The flag is written at the mapping's own index i, while the strings are
						// appended only for non-null entries. mapFlagArray is sized by
						// convertToIniNetConfig from getStyleMappingLen.
						mapFlagArray[i] = sm.getProcessFlags().intValue();
						data.addElement(sm.getStyleName());
						}
					}
				// An array holding only null entries yields null, the same as having no array.
				if (!data.isEmpty())
					return data.toArray();
				else
					return null;
				}
			else
				return null;
			}
        #endregion


		#region Native Methods

		[com.ms.vjsharp.cor.JavaFlags(266)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		private static void initIDs()
			{
			// Its body only raises UnsatisfiedLinkError, as do the other methods in this region
			// whose body is a throw. getDefaultAnchor and the two OOP start methods instead
			// forward to the wrapper, and native_endOOPSession passes on the keep-alive flag.
			throw new java.lang.UnsatisfiedLinkError(" @dll.import required for native method");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private void convertFileToFile(System.String inFile, 
						System.String outFile, System.String exportDir, 
                        System.String iniFile, System.String externalStyleFile, bool 
                        bContinueCallback, bool bGetAnchorCallback, 
                        bool bGetAuxOutputCallback, bool bUserCBCallback, long 
                        exportContext, object[] configs, int nConfigs, 
                        int nReserved, object[] templateInfo, object[] optionInfo
						, object[] tocOptionInfo, object[] styleMapping)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private sbyte[] convertFileToStream(System.String inFile, 
						System.String exportDir, 
                        System.String iniFile, System.String externalStyleFile, bool 
                        bContinueCallback, bool bGetAnchorCallback, 
                        bool bGetAuxOutputCallback, bool bUserCBCallback, long 
                        exportContext, object[] configs, int nConfigs, 
                        int nReserved, object[] templateInfo, object[] optionInfo
						, object[] tocOptionInfo, object[] styleMapping)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private void convertStreamToFile(sbyte[] inByteArray, System.String outFile, 
			System.String exportDir,
            System.String iniFile, System.String externalStyleFile, bool 
            bContinueCallback, bool bGetAnchorCallback, bool bGetAuxOutputCallback, 
            bool bUserCBCallback, long exportContext, object[] configs, int nConfigs, 
            int nReserved, object[] templateInfo, object[] optionInfo, object
            [] tocOptionInfo, object[] styleMapping)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private sbyte[] convertStreamToStream(sbyte[] inByteArray, 
			System.String exportDir,
            System.String iniFile, System.String externalStyleFile, bool 
            bContinueCallback, bool bGetAnchorCallback, bool bGetAuxOutputCallback, 
            bool bUserCBCallback, long exportContext, object[] configs, int nConfigs, 
            int nReserved, object[] templateInfo, object[] optionInfo, object
            [] tocOptionInfo, object[] styleMapping)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private System.String getDefaultAnchor(long lExportContext, int 
            nAnchorType, int nAnchorMax, System.String sHTML, int nHTML)
			{
			// The wrapper gets the anchor type, the maximum, the HTML text and its length, and its
			// string is returned as it comes.
			return m_kvHtmlWrapper.htmlGetDefaultAnchor(nAnchorType, nAnchorMax, sHTML, nHTML);
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		[com.ms.vjsharp.cor.JavaFlags(258)]
        private void getStreamAutoDetectInfo(sbyte[] inByteArray, System.String 
            exportDir, long exportContext, int nReserved)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private void getFileAutoDetectInfo(System.String inFile, System.String 
            exportDir, long exportContext, int nReserved)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		[com.ms.vjsharp.cor.JavaFlags(258)]
        private void getStreamSummaryInfo(sbyte[] inByteArray, System.String 
            exportDir, long exportContext, int nReserved)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		[com.ms.vjsharp.cor.JavaFlags(258)]
        private void getFileSummaryInfo(System.String inFile, System.String 
            exportDir, long exportContext, int nReserved)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		[com.ms.vjsharp.cor.JavaFlags(258)]
        private void native_setHighlight(long exportContext, 
						System.String exportDir, 
						int nReserved, HtmlHighlight hl)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private bool native_inclRevisionMark(long exportContext, 
						System.String exportDir, 
						int nReserved, bool bIncl)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private void closeExport(long exportContext)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private long native_startFileOOPSession(System.String inFile, System.String exportDir
            , long exportContext, int nReserved, object[] templateInfo, object 
            [] optionInfo, object[] tocOptionInfo)
			{
			// Returns the wrapper's session id for the file input, with null in the data slot.
			return m_kvHtmlWrapper.htmlStartOOPSession(inFile, null, exportDir, nReserved);
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		[com.ms.vjsharp.cor.JavaFlags(258)]
        private long native_startStreamOOPSession(sbyte[] inByteArray, System.String 
            exportDir, long exportContext, int nReserved, object[] templateInfo, 
            object[] optionInfo, object[] tocOptionInfo)
			{
			// Returns the wrapper's session id for the byte-array input, with null in the path
			// slot.
			return m_kvHtmlWrapper.htmlStartOOPSession(null, inByteArray, exportDir, nReserved);
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private void native_endOOPSession(long exportContext, bool 
            bKeepServantAlive)
			{
			m_kvHtmlWrapper.htmlEndOOPSession(bKeepServantAlive);
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private bool native_setPDFLogicalOrder(long exportContext, System.String exportDir, 
                        int orderFlag, int reserved)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private long native_extOpenDocument(long exportContext, 
						System.String exportDir, 
						ExtOpenDocConfig odconfig, System.String inFile, 
                        sbyte[] inByteArray, int nReserved)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private void native_extCloseDocument(long exportContext, long 
            extContext)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private ExtMainFileInfo native_extGetMainFileInfo(long exportContext, long 
            extContext)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private ExtSubFileInfo native_extGetSubFileInfo(long exportContext, 
						int nSubFileIndex, 
                        long extContext)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private ExtSubFileExtractInfo native_extExtractSubFile(long exportContext
						, int nSubFileIndex, 
						ExtSubFileExtractConfig extConfig, 
                        long extContext)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}


        /// <exception cref="ExportException">
        ///    General export exception.
        ///    </exception>
		[com.ms.vjsharp.cor.JavaFlags(258)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
        private ExtSubFileMetadata native_extGetSubFileMetadata(long exportContext, 
						int nSubFileIndex, int nMetaSize, 
                        System.String[] metaStringArray, int[] metaIntArray, 
						ExtSubFileMetaConfig config, 
                        long extContext)
			{
			throw new java.lang.UnsatisfiedLinkError(" native method should be Static");
			}

		#endregion

		
		#region Instance Data
		/// <summary>
		/// Matches the -1 that java.io.InputStream.read returns at end of stream; the stream
		/// overload of extOpenDocument stops reading on it.
		/// </summary>
		private const int END_MARKER					= -1;
		/// <summary>
		/// Chunk size in bytes for reading an input stream into memory. It sets both the buffer
		/// length and the count requested per read.
		/// </summary>
		private const int READ_SIZE_BYTES				= 1000;

		/// <summary>
		/// These three structures are shared by the setters, processIniFile, the clear methods and
		/// the flatteners that feed every conversion.
		/// </summary>
		private HtmlTemplateInfo	m_templateInfo		= null;
		private HtmlOptionInfo		m_optionInfo		= null;
		private HtmlTOCOptionInfo	m_tocOptionInfo		= null;

		/// <summary>
		/// Holds extracted subfile bytes only inside extExtractSubFile, which sets it back to null
		/// before returning normally.
		/// </summary>
		private sbyte[]				m_extTmpResult		= null;
		/// <summary>
		/// Public, and assigned once in the constructor; every engine call in the class goes
		/// through it.
		/// </summary>
		public HtmlDotNet			m_kvHtmlWrapper;

		#region Config Options

		/// <summary>
		/// Config option types accepted by validateConfigOpType, together with the three other CFG
		/// types that method lists.
		/// </summary>
		public const int CFG_SETHIFIPDF					= 1;

		public const int CFG_SUPPRESSTOCPRINTIMAGE		= 8;

		/// <summary>

		/// For setTextRotationParams function.

		/// </summary>

		public const int CFG_SETTEXTROTATE				= 16;

		#endregion

		#endregion


		#region Constants
		/// <summary>

		/// Identifier for raster graphic type html.

		/// </summary>

		public const String	GRAPHIC_TYPE_HTML			= "KVGFX_HTML";

		/// <summary>

		/// Stylesheet Type

		/// </summary>

		public const String STYLESHEET_CSS_INLINE		= "CSS_INLINE";

		/// <summary>

		/// Stylesheet Type

		/// </summary>

		public const String STYLESHEET_CSS_TOFILE		= "CSS_TOFILE";
		#endregion


		#region Dot Net method
		private HtmlIniConfig convertToIniNetConfig()
			{
			// Builds everything the wrapper needs from the in-memory settings. It combines the
			// template objects with a 5-int array, the options with a 38-int array from
			// transformOptionNet, and the TOC ints with the heading type in a 2-slot string array.
			// Style mappings come with their flags. Each convertTo calls it anew.
			HtmlIniConfig config = new HtmlIniConfig();
			int[] tempPass = new int[5];
			config.pTemplateInfo = transformTemplateNet(tempPass);
			config.plvTempPass = tempPass;
			int[] optPass = new int[38];
			config.pOpInfo = transformOptionNet(optPass);
			config.lvOptionPass = optPass;

			String[] tocOptionType = new String[2];
			config.pTocInfo = transformTOCOptionNet(tocOptionType);
			config.tocHeadingType = tocOptionType;

			// The flag array gets at least one slot: with no mappings, nLen is raised from 0 to 1,
			// giving {0} while pStyleMapInfo is null.
			int nLen = getStyleMappingLen();
			if (nLen <= 0)
				nLen=1;
			int[] mapFlagArray = new int[nLen];
			config.pStyleMapInfo = transformStyleMapping(mapFlagArray);
			config.mapFlagArray = mapFlagArray;
			return config;
			}


		private ConfigOptionNet[] convertToConfigOptionNet(ConfigOption[] configs)
			{
			// Returns null for a null input. Otherwise it returns an array of the same length in
			// which null entries stay null at the same index, so positions line up with the
			// caller's configs.
			ConfigOptionNet[]	config = null;

			if (configs != null)
				{
				int		sizeOption = configs.Length;
				int		size = 0;
				int		optionType = 0;
			
				config = new ConfigOptionNet[sizeOption];

				for (int i=0; i<sizeOption; i++)
					{
					if (configs[i] == null)
						continue;

					optionType = configs[i].getConfigOptionType();
					config[i] = new ConfigOptionNet();

					if (optionType == CFG_SETXMLCONFIGINFO)
						{
						// For the XML type, the data is cast to an object array and each element
						// to XMLConfigSet, so data of another type makes a cast throw.
						Object[]			obj = (Object[])configs[i].getConfigOptionData();

						XMLConfigSet[]		xmlConfig = new XMLConfigSet[obj.Length];
						for (int ci=0;ci<obj.Length;ci++)
							xmlConfig[ci] = (XMLConfigSet)obj[ci];

						if (xmlConfig == null)
							continue;
						size = xmlConfig.Length;

						XMLConfigSetNet[]	xmlConfigNet = new XMLConfigSetNet[size];

						// Null XML entries leave null slots at the same index; each non-null entry
						// has its seven fields copied.
						for (int j=0; j<size; j++)
							{
							if (xmlConfig[j] == null)
								continue;
							xmlConfigNet[j] = new XMLConfigSetNet();
							xmlConfigNet[j].m_docFormat		 = xmlConfig[j].getDocFormat();
							xmlConfigNet[j].m_excludeContent = xmlConfig[j].getExcludeContent();
							xmlConfigNet[j].m_excludeMeta	 = xmlConfig[j].getExcludeMeta();
							xmlConfigNet[j].m_includeAttribute = xmlConfig[j].getIncludeAttribute();
							xmlConfigNet[j].m_includeContent = xmlConfig[j].getIncludeContent();
							xmlConfigNet[j].m_includeMeta	 = xmlConfig[j].getIncludeMeta();
							xmlConfigNet[j].m_root			 = xmlConfig[j].getRoot();
							}
					
						config[i].m_configOptionType = optionType;
						config[i].m_configOptionData = xmlConfigNet;
						}
					else
						{
						// Every other type passes its value and data through unchanged.
						config[i].m_configOptionType = optionType;
						config[i].m_configOptionValue= configs[i].getConfigOptionValue();
						config[i].m_configOptionData = configs[i].getConfigOptionData();
						}
					}
				}
			return config;
			}
		#endregion

		}
	}
