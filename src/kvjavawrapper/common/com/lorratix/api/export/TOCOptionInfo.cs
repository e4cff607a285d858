using System;
using System.Resources;
using java.lang;
using Boolean = java.lang.Boolean;
namespace com.lorratix.api.export
{
	/**
	* This structure used when options for the TOC Conversions are changed. This is
	* an inheritable class with each of the classes used in toc conversions being
	* subclass of this class.
	* 
	*/
	public abstract class TOCOptionInfo
	{
		
		
		/*
		* <br>
		* -------------------------------------------------------------------------- <br>
		* NOTES : Packages : com.lorratix.api.export<br>
		* Classes : TOCOptionInfo<br>
		* Tools : <br>
		* Libraries : <br>
		* Imports : Locale, ResourceBundle
		* -------------------------------------------------------------------------- <br>
		*/
		
		// $Begin Table section$
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public java.util.ResourceBundle m_infoBundle;
		/// <summary>
		/// This is a boxed Boolean, so null means the caller never chose. The constructor assigns
		/// neither this field nor the heading create type.
		/// </summary>
		private Boolean m_bAllowHeadingsInTables;
		
		// $End Table section$
		
		// $Begin Attribute heading section$
		private string m_headingCreateType;
		// $End Attribute heading section$
		
		/**
		* A constructor of a TOCOptionInfo instance
		* <p>
		* 
		* @param propertyFile Specifies the resource name.
		* 
		*/
		public TOCOptionInfo(string propertyFile)
		{
		}
		
		
		// ---------------------------------------------------------------
		// $Begin Table section$
		// ---------------------------------------------------------------

		/**
		* Sets a true/false value indicating whether table contents are considered
		* for headings.
		* 
		* @param Boolean False or True. True indicates that heading can be created
		* within a table.
		* 
		*/
		public virtual void  setAllowHeadingsInTables(Boolean b)
		{
			m_bAllowHeadingsInTables = b;
		}
		
		/**
		* Gets a true/false value indicating whether table contents are considered
		* for headings.
		* 
		* @return Boolean False or True. True indicates that heading can be created
		* within a table.
		* 
		*/
		public virtual Boolean getAllowHeadingsInTables()
		{
			return m_bAllowHeadingsInTables;
		}
		// ---------------------------------------------------------------
		// $End Table section$
		
		// ---------------------------------------------------------------
		// $Begin Attribute heading section$
		// ---------------------------------------------------------------
		
		/**
		* Specifies the heading create type. The default behavior of the TOC API is
		* to create the ',' tag elements when it encounters a heading. This flag can
		* be used to change that behavior.
		* 
		* @param s KVHC_CreateHeadingsAlways, KVHC_DocHeadingsOnly
		* 
		*/
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/lorratix/api/export/ExportException;")]
		public virtual void  setHeadingCreateType(string s)
		{
			// Only these two names pass, compared case-sensitively. Anything else throws before
			// the assignment, so the previous type is kept. Until a valid name is set,
			// getHeadingCreateType returns null rather than either name.
			if ((s.CompareTo("KVHC_CreateHeadingsAlways") != 0) && (s.CompareTo("KVHC_DocHeadingsOnly") != 0))
			{
				throw new com.lorratix.api.export.ExportException("Invalid heading create type.");
			}
			m_headingCreateType = s;
		}
		
		/**
		* Gets the heading create type.
		* 
		* @return string One of: KVHC_CreateHeadingsAlways, KVHC_DocHeadingsOnly
		* 
		*/
		public virtual string getHeadingCreateType()
		{
			return m_headingCreateType;
		}
		// ---------------------------------------------------------------
		// $End Attribute heading section$
		
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// The ObjectImpl.clone call runs first and its result is discarded. If it throws, no
			// copy is made. The copy is shallow, so the clone shares the resource bundle and the
			// boxed Boolean with the original.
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
