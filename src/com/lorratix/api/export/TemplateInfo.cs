/*
 * Holds the text pieces and block settings used to build templated output: top and bottom of the
 * main output, start and end text for first, middle and last first-level headings,
 * table-of-contents entries at six levels, block markers, and block sizing flags. The class is
 * abstract, so a subclass supplies any loading; the constructor here takes a property file name
 * but reads nothing from it and assigns no field. Every field therefore holds null until its
 * setter runs, and each getter returns whatever was last set, null included.
 */
using System;

namespace com.lorratix.api.export
{
	public abstract class TemplateInfo : System.Object
	{
		/// <summary>
		/// Each string starts as null; code that builds output from these getters has to handle
		/// null for any piece no one has set.
		/// </summary>
		private System.String m_mainTop = null;
		private System.String m_mainBottom = null;
		private System.String m_firstH1Start = null;
		private System.String m_firstH1End = null;
		private System.String m_middleH1Start = null;
		private System.String m_middleH1End = null;
		private System.String m_lastH1Start = null;
		private System.String m_lastH1End = null;
		/// <summary>
		/// Table-of-contents text comes in four parallel sets, one field per level 1 to 6: a start
		/// piece, an entry piece, an end piece and a leaf node piece, each with its own getter and
		/// setter and no link between the sets.
		/// </summary>
		private System.String m_tocH1Start = null;
		private System.String m_tocH2Start = null;
		private System.String m_tocH3Start = null;
		private System.String m_tocH4Start = null;
		private System.String m_tocH5Start = null;
		private System.String m_tocH6Start = null;
		private System.String m_tocH1 = null;
		private System.String m_tocH2 = null;
		private System.String m_tocH3 = null;
		private System.String m_tocH4 = null;
		private System.String m_tocH5 = null;
		private System.String m_tocH6 = null;
		private System.String m_tocH1End = null;
		private System.String m_tocH2End = null;
		private System.String m_tocH3End = null;
		private System.String m_tocH4End = null;
		private System.String m_tocH5End = null;
		private System.String m_tocH6End = null;
		private System.String m_xFile = null;
		private System.String m_xStartBlock = null;
		private System.String m_xEndBlock = null;
		private System.String m_startBlock = null;
		private System.String m_endBlock = null;
		/// <summary>
		/// The Booleans and the block size use java.lang wrappers, so null can stand apart from
		/// false or 0 as a value no one has set.
		/// </summary>
		private java.lang.Boolean m_putBlocksInSeparateFiles = null;
		private java.lang.Boolean m_hardPageMakesNewBlock = null;
		private java.lang.Long m_blockSize = null;
		private System.String m_chunkTemplate = null;
		private System.String m_userSummary = null;
		private System.String m_tocH1LeafNode = null;
		private System.String m_tocH2LeafNode = null;
		private System.String m_tocH3LeafNode = null;
		private System.String m_tocH4LeafNode = null;
		private System.String m_tocH5LeafNode = null;
		private System.String m_tocH6LeafNode = null;
		/// <summary>
		/// Public and never assigned in this class, so it stays null unless a subclass or other
		/// code sets it; no member here reads it.
		/// </summary>
		public java.util.ResourceBundle m_infoBundle;

		/// <summary>
		/// propertyFile is accepted and ignored; the call to the base Object constructor is all
		/// that runs.
		/// </summary>
		public TemplateInfo(System.String propertyFile):base() {}


		/* accessor methods */
		public virtual System.String getMainTop() 			{ return m_mainTop; }
		public virtual void setMainTop(System.String s) 		{ m_mainTop = s; }

		public virtual System.String getMainBottom() 			{ return m_mainBottom; }
		public virtual void setMainBottom(System.String s) 	{ m_mainBottom = s; }

		/// <summary>
		/// The first, middle and last H1 pieces are three independent start and end pairs; nothing
		/// here chooses among them, which falls to whatever code reads them.
		/// </summary>
		public virtual System.String getFirstH1Start() 		{ return m_firstH1Start; }
		public virtual void setFirstH1Start(System.String s) 	{ m_firstH1Start = s; }

		public virtual System.String getFirstH1End() 			{ return m_firstH1End; }
		public virtual void setFirstH1End(System.String s) 	{ m_firstH1End = s; }

		public virtual System.String getMiddleH1Start() 		{ return m_middleH1Start; }
		public virtual void setMiddleH1Start(System.String s) { m_middleH1Start = s; }

		public virtual System.String getMiddleH1End() 		{ return m_middleH1End; }
		public virtual void setMiddleH1End(System.String s) 	{ m_middleH1End = s; }

		public virtual System.String getLastH1Start() 		{ return m_lastH1Start; }
		public virtual void setLastH1Start(System.String s) 	{ m_lastH1Start = s; }

		public virtual System.String getLastH1End() 			{ return m_lastH1End; }
		public virtual void setLastH1End(System.String s) 	{ m_lastH1End = s; }

		/// <summary>
		/// The six TOC start accessors differ only in the level number they touch; setting level 2
		/// leaves level 1 and levels 3 to 6 as they were.
		/// </summary>
		public virtual System.String getTOCH1Start() 			{ return m_tocH1Start; }
		public virtual void setTOCH1Start(System.String s) 	{ m_tocH1Start = s; }

		public virtual System.String getTOCH2Start() 			{ return m_tocH2Start; }
		public virtual void setTOCH2Start(System.String s) 	{ m_tocH2Start = s; }

		public virtual System.String getTOCH3Start() 			{ return m_tocH3Start; }
		public virtual void setTOCH3Start(System.String s) 	{ m_tocH3Start = s; }

		public virtual System.String getTOCH4Start() 			{ return m_tocH4Start; }
		public virtual void setTOCH4Start(System.String s) 	{ m_tocH4Start = s; }

		public virtual System.String getTOCH5Start() 			{ return m_tocH5Start; }
		public virtual void setTOCH5Start(System.String s) 	{ m_tocH5Start = s; }

		public virtual System.String getTOCH6Start() 			{ return m_tocH6Start; }
		public virtual void setTOCH6Start(System.String s) 	{ m_tocH6Start = s; }

		public virtual System.String getTOCH1(){ return m_tocH1; }
		public virtual void setTOCH1(System.String s){ m_tocH1 = s; }

		public virtual System.String getTOCH2(){ return m_tocH2; }
		public virtual void setTOCH2(System.String s){ m_tocH2 = s; }

		public virtual System.String getTOCH3(){ return m_tocH3; }
		public virtual void setTOCH3(System.String s){ m_tocH3 = s;}

		public virtual System.String getTOCH4(){ return m_tocH4; }
		public virtual void setTOCH4(System.String s){ m_tocH4 = s; }

		public virtual System.String getTOCH5(){ return m_tocH5; }
		public virtual void setTOCH5(System.String s){ m_tocH5 = s; }

		public virtual System.String getTOCH6(){ return m_tocH6; }
		public virtual void setTOCH6(System.String s){ m_tocH6 = s; }

		public virtual System.String getTOCH1End() 			{ return m_tocH1End; }
		public virtual void setTOCH1End(System.String s) 		{ m_tocH1End = s; }

		public virtual System.String getTOCH2End() 			{ return m_tocH2End; }
		public virtual void setTOCH2End(System.String s) 		{ m_tocH2End = s; }

		public virtual System.String getTOCH3End() 			{ return m_tocH3End; }
		public virtual void setTOCH3End(System.String s) 		{ m_tocH3End = s; }

		public virtual System.String getTOCH4End() 			{ return m_tocH4End; }
		public virtual void setTOCH4End(System.String s) 		{ m_tocH4End = s; }

		public virtual System.String getTOCH5End() 			{ return m_tocH5End; }
		public virtual void setTOCH5End(System.String s) 		{ m_tocH5End = s; }

		public virtual System.String getTOCH6End() 			{ return m_tocH6End; }
		public virtual void setTOCH6End(System.String s) 		{ m_tocH6End = s; }

		public virtual System.String getXFile() 				{ return m_xFile; }
		public virtual void setXFile(System.String s) 		{ m_xFile = s; }

		public virtual System.String getXStartBlock() 		{ return m_xStartBlock; }
		public virtual void setXStartBlock(System.String s) 	{ m_xStartBlock = s; }

		public virtual System.String getXEndBlock() 			{ return m_xEndBlock; }
		public virtual void setXEndBlock(System.String s) 	{ m_xEndBlock = s; }

		public virtual System.String getStartBlock() 			{ return m_startBlock; }
		public virtual void setStartBlock(System.String s) 	{ m_startBlock = s; }

		public virtual System.String getEndBlock() 			{ return m_endBlock; }
		public virtual void setEndBlock(System.String s) 		{ m_endBlock = s; }

		/// <summary>
		/// Returns the wrapper as stored, so callers must test for null before unboxing it with
		/// booleanValue.
		/// </summary>
		public virtual java.lang.Boolean getPutBlocksInSeparateFiles()
		{ return m_putBlocksInSeparateFiles; }
		public virtual void setPutBlocksInSeparateFiles(java.lang.Boolean b)
		{ m_putBlocksInSeparateFiles = b; }

		public virtual java.lang.Boolean getHardPageMakesNewBlock()
		{ return m_hardPageMakesNewBlock; }
		public virtual void setHardPageMakesNewBlock(java.lang.Boolean b)
		{ m_hardPageMakesNewBlock = b; }

		/// <summary>
		/// The size is a java.lang.Long; a null here means none was set, and unboxing it with
		/// longValue would throw.
		/// </summary>
		public virtual java.lang.Long getBlockSize() { return m_blockSize; }
		public virtual void setBlockSize(java.lang.Long l) { m_blockSize= l; }

		/// <summary>
		/// Chunk template and user summary are single strings with no per-level variants, stored
		/// and returned unchanged.
		/// </summary>
		public virtual System.String getChunkTemplate()		{ return m_chunkTemplate; }
		public virtual void setChunkTemplate(System.String s)	{ m_chunkTemplate = s; }

		public virtual System.String getUserSummary() 		{ return m_userSummary; }
		public virtual void setUserSummary(System.String s) 	{ m_userSummary = s; }

		public virtual System.String getTOCH1LeafNode()		{ return m_tocH1LeafNode; }
		public virtual void setTOCH1LeafNode(System.String s)	{ m_tocH1LeafNode = s; }

		public virtual System.String getTOCH2LeafNode()		{ return m_tocH2LeafNode; }
		public virtual void setTOCH2LeafNode(System.String s)	{ m_tocH2LeafNode = s; }

		public virtual System.String getTOCH3LeafNode()		{ return m_tocH3LeafNode; }
		public virtual void setTOCH3LeafNode(System.String s)	{ m_tocH3LeafNode = s; }

		public virtual System.String getTOCH4LeafNode()		{ return m_tocH4LeafNode; }
		public virtual void setTOCH4LeafNode(System.String s)	{ m_tocH4LeafNode = s; }

		public virtual System.String getTOCH5LeafNode()		{ return m_tocH5LeafNode; }
		public virtual void setTOCH5LeafNode(System.String s)	{ m_tocH5LeafNode = s; }

		public virtual System.String getTOCH6LeafNode()		{ return m_tocH6LeafNode; }
		public virtual void setTOCH6LeafNode(System.String s)	{ m_tocH6LeafNode = s; }


		/* Standard interface methods */
		public new virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// Returns a shallow copy; strings and the java.lang wrappers are immutable and the
			// setters replace references, so setting a field on the copy leaves the original as it
			// was, though both share the same m_infoBundle object.
			return base.MemberwiseClone();
		}

		public override System.String ToString()
		{
			// Delegates the text form to ObjectImpl.jloToString with this instance; no field of
			// this class is formatted here.
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
