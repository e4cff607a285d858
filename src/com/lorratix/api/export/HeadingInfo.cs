/*
 * Carries the settings a heading must meet: paragraph length bounds, font size bounds, bold,
 * italic and underline requirements, indent, tab and spacing rules, and space before and after.
 * The class is abstract with no abstract members, so only a subclass can be created; its
 * constructor fills all twelve fields with defaults, and the getters and setters then read and
 * replace them one at a time.
 */
using System;

namespace com.lorratix.api.export
{
	public abstract class HeadingInfo : System.Object
	{
		/// <summary>
		/// Fields use java.lang wrapper types, so each may hold null; the constructor sets none to
		/// null, but every setter stores null as readily as a value.
		/// </summary>
		private java.lang.Integer m_minParaLen = null;
		private java.lang.Integer m_maxParaLen = null;
		private java.lang.Integer m_fontSizeMin = null;
		private java.lang.Integer m_fontSizeMax = null;
		private java.lang.Boolean m_mustBeBold = null;
		private java.lang.Boolean m_mustBeItalic = null;
		private java.lang.Boolean m_mustBeUnderlined = null;
		private java.lang.Boolean m_nonZeroIndent = null;
		private java.lang.Boolean m_noTabs = null;
		private java.lang.Boolean m_noMultiSpaces = null;
		private java.lang.Integer m_spaceBefore = null;
		private java.lang.Integer m_spaceAfter = null;

		public HeadingInfo(): base()
		{
			// Defaults: paragraphs of 3 to 80, font sizes 14 to 20, all three style flags true,
			// the indent, tab and multi-space flags false, and -1 for both spacing values.
			m_minParaLen	= new java.lang.Integer(3);
			m_maxParaLen	= new java.lang.Integer(80);
			m_fontSizeMin	= new java.lang.Integer(14);
			m_fontSizeMax	= new java.lang.Integer(20);
			m_mustBeBold	= new java.lang.Boolean(true);
			m_mustBeItalic	= new java.lang.Boolean(true);
			m_mustBeUnderlined = new java.lang.Boolean(true);
			m_nonZeroIndent	= new java.lang.Boolean(false);
			m_noTabs	    = new java.lang.Boolean(false);
			m_noMultiSpaces = new java.lang.Boolean(false);
			m_spaceBefore	= new java.lang.Integer(-1);
			m_spaceAfter	= new java.lang.Integer(-1);
		}


		/* accessor methods */
		public virtual java.lang.Integer getMinParaLen()
		{
			return m_minParaLen;
		}
		/// <summary>
		/// Stores the value as given with no range check against getMaxParaLen; the same holds for
		/// every setter in this class.
		/// </summary>
		public virtual void setMinParaLen(java.lang.Integer i)
		{
			m_minParaLen = i;
		}

		public virtual java.lang.Integer getMaxParaLen()
		{
			return m_maxParaLen;
		}
		public virtual void setMaxParaLen(java.lang.Integer i)
		{
			m_maxParaLen = i;
		}

		public virtual java.lang.Integer getFontSizeMin()
		{
			return m_fontSizeMin;
		}
		public virtual void setFontSizeMin(java.lang.Integer i)
		{
			m_fontSizeMin = i;
		}

		public virtual java.lang.Integer getFontSizeMax()
		{
			return m_fontSizeMax;
		}
		public virtual void setFontSizeMax(java.lang.Integer i)
		{
			m_fontSizeMax = i;
		}

		public virtual java.lang.Boolean getMustBeBold()
		{
			return m_mustBeBold;
		}
		public virtual void setMustBeBold(java.lang.Boolean b)
		{
			m_mustBeBold = b;
		}

		public virtual java.lang.Boolean getMustBeItalic()
		{
			return m_mustBeItalic;
		}
		public virtual void setMustBeItalic(java.lang.Boolean b)
		{
			m_mustBeItalic = b;
		}

		public virtual java.lang.Boolean getMustBeUnderlined()
		{
			return m_mustBeUnderlined;
		}
		public virtual void setMustBeUnderlined(java.lang.Boolean b)
		{
			m_mustBeUnderlined = b;
		}

		public virtual java.lang.Boolean getNonZeroIndent()
		{
			return m_nonZeroIndent;
		}
		public virtual void setNonZeroIndent(java.lang.Boolean b)
		{
			m_nonZeroIndent = b;
		}

		public virtual java.lang.Boolean getNoTabs()
		{
			return m_noTabs;
		}
		public virtual void setNoTabs(java.lang.Boolean b)
		{
			m_noTabs = b;
		}

		public virtual java.lang.Boolean getNoMultiSpaces()
		{
			return m_noMultiSpaces;
		}
		public virtual void setNoMultiSpaces(java.lang.Boolean b)
		{
			m_noMultiSpaces = b;
		}


		public virtual java.lang.Integer getSpaceBefore()
		{
			return m_spaceBefore;
		}
		public virtual void setSpaceBefore(java.lang.Integer i)
		{
			m_spaceBefore = i;
		}


		public virtual java.lang.Integer getSpaceAfter()
		{
			return m_spaceAfter;
		}
		public virtual void setSpaceAfter(java.lang.Integer i)
		{
			m_spaceAfter = i;
		}

		/* Standard interface methods */
		public new virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// The copy is shallow, but the wrapper objects are immutable and the setters replace
			// references rather than change them, so a setter called on the copy leaves the
			// original unchanged.
			return base.MemberwiseClone();
		}


		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
