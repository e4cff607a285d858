using System;
namespace com.lorratix.api.export
{
	/**
	* Provides a public class to handle configuration of subfiles in external
	* applications.
	* 
	*/
	public class ExtSubFileExtractConfig
	{
		
		/*
		* <br>
		* -------------------------------------------------------------------------- <br>
		* NOTES : Packages : com.lorratix.api.export<br>
		* Classes : ExtSubFileExtractConfig<br>
		* Libraries : <br>
		* Imports : Locale, java.io.*, java.util.*
		* -------------------------------------------------------------------------- <br>
		*/
		
		private string m_sourceCharset;
		private string m_targetCharset;
		private bool m_isLittleEndian;
		private bool m_createDirectory;
		private bool m_overwrite;
		private bool m_excludeMailHeader;
		private string m_filePath;
		private string m_extractDir;
		/// <summary>
		/// Exactly one output target is meant to be active: a file path, an extract directory or
		/// this stream. m_outIsStream records whether the stream is the chosen one.
		/// </summary>
		private java.io.OutputStream m_outStream;
		private bool m_outIsStream;
		
		/**
		* Sets default values for all member variables.
		* 
		* m_sourceCharset = null<p>
		* m_targetCharet  = null<p>
		* m_isLittleEndian= false<p>
		* m_createDirectory = false<p>
		* m_overwrite = false<p>
		* m_excludeMailHeader = false
		* m_filePath = null<p>
		* m_outStream = null<p>
		* m_outIsStream = false<p>
		*
		*/
		public ExtSubFileExtractConfig()
		{
			// m_extractDir is not assigned here, but as a reference field it already starts null.
			// A new config therefore has no charsets, big endian order, no directory creation, no
			// overwrite, mail headers kept and no output target.
			m_sourceCharset = null;
			m_targetCharset = null;
			// False selects big endian order, so big endian applies unless setLittleEndian(true)
			// is called.
			m_isLittleEndian = false;
			m_createDirectory = false;
			m_overwrite = false;
			m_excludeMailHeader = false;
			m_filePath = null;
			m_outStream = null;
			m_outIsStream = false;
		}
		
		/**
		* Sets the charset expected or used by the source document.
		* 
		* @param  srcCharset
		* 		    The name for the desired character set.
		* 
		* @return none
		*/
		public virtual void  setSourceCharset(string srcCharset)
		{
			this.m_sourceCharset = srcCharset;
		}
		
		/**
		* Gets the charset expected or used by the source document.
		* 
		*
		* @return the charset expected or used by the source document.
		*/
		public virtual string getSourceCharset()
		{
			return this.m_sourceCharset;
		}
		
		/**
		* Sets the charset used by the target.
		* 
		* @param  tgtCharset
		* 		   The name for the desired character set.
		* 
		* @return none
		* 
		*/
		public virtual void  setTargetCharset(string tgtCharset)
		{
			this.m_targetCharset = tgtCharset;
		}

		/**
		* Gets the charset used by the target.
		*
		* @return the charset used by the target.
		*/		
		public virtual string getTargetCharset()
		{
			return this.m_targetCharset;
		}
		
		/**
		* Sets whether to use Big Endian or Little Endian when referrencing
		* information.
		* 
		* @param  b
		* 		    byte order is little endian.
		* @return none
		* 
		*/
		public virtual void  setLittleEndian(bool b)
		{
			this.m_isLittleEndian = b;
		}
		
		/**
		* Gets whether to use Big Endian or Little Endian when referrencing
		* information.
		*
		* @return m_isLittleEndian
		*/
		public virtual bool getLittleEndian()
		{
			return this.m_isLittleEndian;
		}
		
		/**
		* Indicates to create parent directory if it doesn't exist. This option is
		* only valid when output objects are files and all components in the object
		* path name to an object are objects.
		* 
		* @param  b
		* 		    true to create a directroy, false to not.
		* @return none
		* 
		*/
		public virtual void  setCreateDirectory(bool b)
		{
			this.m_createDirectory = b;
		}
		
		/**
		* Gets whether the parent directory is created when a directory can't be
		* found. This option is only valid when output objects are files and all
		* components in the object path name to an object are objects.
		*
		* @return m_createDirectory
		*/
		public virtual bool getCreateDirectory()
		{
			return this.m_createDirectory;
		}
		
		/**
		* Indicates to overwrite the file if it already exists.
		* 
		* @param  b
		* 		    true to overwrite, false to not.
		* @return none
		* 
		*/
		public virtual void  setOverWrite(bool b)
		{
			this.m_overwrite = b;
		}
		
		/**
		* Gets whether to overwrite the file if it already exists.
		* 
		*
		* @return m_overwrite
		*/
		public virtual bool getOverWrite()
		{
			return m_overwrite;
		}
		
		/**
		* Indicates to drop email headers or not. This option is only valid for
		* email object. For other objects, transformation will ignore this option.
		* 
		* @param  b
		* 		   true to drop email headers for email message.
		* 
		* @return none
		* 
		*/
		public virtual void  setExcludeMailHeader(bool b)
		{
			this.m_excludeMailHeader = b;
		}
		
		/**
		* Indicates whether email headers are dropped or not. This option is only
		* valid for email objects. For other objects, transformation will ignore
		* this option.
		*
		* @return whether email headers are dropped or not.
		*/
		public virtual bool getExcludeMailHeader()
		{
			return this.m_excludeMailHeader;
		}
		
		/**
		* Sets the output object to the name of the file you wish to output. This
		* method must be used only when the FileExtractDir method is not used.
		* 
		* @param  filepath
		* 		   The name of the output file.
		* 
		* @return none
		* 
		*/
		public virtual void  setFilePath(string filepath)
		{
			// Choosing a file path drops any stream and resets the flag, so getOutIsStream returns
			// false afterwards. Only the stream is cleared: an extract directory set earlier is
			// kept, so both can be non-null together.
			this.m_filePath = filepath;
			this.m_outStream = null;
			this.m_outIsStream = false;
		}
		
		/**
		* Gets the file name of the output for this configuration
		*
		* @return the file name of the output
		*/
		public virtual string getFilePath()
		{
			return this.m_filePath;
		}
		
		/**
		* Sets the output object to components under the directory extdir. This
		* method is used only when the SetFilePath method is not used. By default,
		* the component hierarchy is exported directly in extdir, without any
		* parent-child hierarchy.
		* 
		* @param  extdir
		* 		    Output subdirectory name.
		* @return none
		* 
		*/
		public virtual void  setExtractDirectory(string extdir)
		{
			// As with setFilePath, only the stream and its flag are cleared. A file path set
			// earlier is kept.
			this.m_extractDir = extdir;
			this.m_outStream = null;
			this.m_outIsStream = false;
		}
		
		/**
		* Gets the object for this configuration
		*
		* @return the object for this configuration
		*/
		public virtual string getExtractDirectory()
		{
			return this.m_extractDir;
		}
		
		/**
		* Sets the output to the java OutputStream specified.
		* 
		*
		* @param  out	the output stream.
		* @return none
		* 
		*/
		public virtual void  setOutputStream(java.io.OutputStream @out)
		{
			// The flag is set to true even when the argument is null, so getOutIsStream can report
			// true while getOutputStream returns null.
			this.m_outStream = @out;
			this.m_outIsStream = true;

			// Clearing both path fields leaves the stream as the only target. A later setFilePath
			// or setExtractDirectory reverses this by clearing the stream.
			this.m_filePath = null;
			this.m_extractDir = null;
		}
		
		/**
		* Indicates whether the OutputStream is the selected option. 
		*
		* @return m_outIsStream
		*/
		public virtual bool getOutIsStream()
		{
			// This is true only between a setOutputStream call and the next setFilePath or
			// setExtractDirectory call.
			return m_outIsStream;
		}
		
		/**
		* Gets the OutputStream specified.
		*
		* @return m_outStream
		*/
		public virtual java.io.OutputStream getOutputStream()
		{
			return m_outStream;
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4227077)][com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The ObjectImpl.clone call runs first and its result is discarded. If it throws, no
			// copy is made. base.MemberwiseClone copies shallowly, so the clone writes to the same
			// OutputStream object as this config.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
