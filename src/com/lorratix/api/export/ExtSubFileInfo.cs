/*
 * Holds the description of one sub-file as plain fields with get and set pairs and no logic
 * between them: a name, size, charset, raw time bytes, a set of true/false flags, and a parent
 * index with a child index array that can link several instances. Values go in only through the
 * setters and come back unchanged, so any checking falls to the callers.
 */
using System;

namespace com.lorratix.api.export
{
	public class ExtSubFileInfo : System.Object
	{
		private String m_subFileName = null;
		private bool m_isMain;
	    private bool m_isAttachment;
	    private bool m_isOLE;
	    private bool m_isFolder;
		private long m_subFileSize;
	    private bool m_needsExtraction;
	    private bool m_isSecure;
	    private bool m_isExternal;
	    private bool m_isMailItem;
		private String m_charset;
	    private bool m_isLittleEndian;
		private sbyte[]  m_fileTime;

		private int m_parentIndex;
		private int[]  m_childArray;

		/// <summary>
		/// Every field is reset here, and all but m_parentIndex match what C# already gives;
		/// m_parentIndex starts at -1 rather than the int default of 0, so an instance no one has
		/// linked reports -1.
		/// </summary>
		public ExtSubFileInfo(): base()
		{
			m_subFileName   = null;
			m_isMain	    = false;
			m_isAttachment  = false;
			m_isOLE		    = false;
			m_isFolder	    = false;
			m_subFileSize   = 0;
			m_needsExtraction = false;
			m_isSecure	    = false;
			m_isExternal    = false;
			m_isMailItem    = false;
			m_charset	    = null;
			m_isLittleEndian = false;
			m_fileTime	    = null;

			m_parentIndex   = -1;
			m_childArray    = null;
		}


		/* accessor methods */
		public virtual String getSubFileName() { return m_subFileName; }
		public virtual void setSubFileName(String subFileName) {m_subFileName = subFileName;}

		public virtual bool isMain() { return m_isMain; }
		public virtual void setIsMain(bool isMain) {m_isMain = isMain;}

		public virtual bool isAttachment() { return m_isAttachment; }
		public virtual void setIsAttachment(bool isAttachment) { m_isAttachment = isAttachment; }

		public virtual bool isOLE() { return m_isOLE; }
		public virtual void setIsOLE(bool isOLE) { m_isOLE = isOLE; }

		public virtual bool isFolder() { return m_isFolder; }
		public virtual void setIsFolder(bool isFolder) { m_isFolder = isFolder; }

		public virtual long getSubFileSize() { return m_subFileSize; }
		public virtual void setSubFileSize(long subFileSize) { m_subFileSize = subFileSize; }

		public virtual bool needsExtraction() { return m_needsExtraction; }
		public virtual void setNeedsExtraction(bool needsExtraction) { m_needsExtraction = needsExtraction; }

		public virtual bool isSecure() { return m_isSecure; }
		public virtual void setIsSecure(bool isSecure) { m_isSecure = isSecure; }

		public virtual bool isExternal() { return m_isExternal; }
		public virtual void setIsExternal(bool isExternal) { m_isExternal = isExternal; }

		public virtual bool isMailItem() { return m_isMailItem; }
		public virtual void setIsMailItem(bool isMailItem) {m_isMailItem = isMailItem; }

		public virtual String getCharset() { return m_charset; }
		public virtual void setCharset(String charset) { m_charset = charset; }

		public virtual bool isLittleEndian() { return m_isLittleEndian; }

		/// <summary>
		/// Returns the stored array itself, not a copy, so a caller that writes into it changes
		/// this instance; the same holds for getChildArray and for arrays passed to the setters.
		/// </summary>
		public virtual sbyte[] getFileTime() { return m_fileTime; }
		public virtual void setFileTime(sbyte[] fileTime) {m_fileTime = fileTime;}

		public virtual int getParentIndex() { return m_parentIndex; }
		public virtual void setParentIndex(int parentIndex) { m_parentIndex = parentIndex; }

		public virtual int[] getChildArray() { return m_childArray; }
		public virtual void setChildArray(int[] childArray) { m_childArray = childArray; }

		/* Standard interface methods */
		public new virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// Returns a shallow copy: the sbyte and int arrays are shared by reference between the
			// copy and the original, so a write into one array shows in both.
			return base.MemberwiseClone();
		}
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
