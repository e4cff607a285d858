/*
 * Defines two independent sets of integer codes: anchor types from 0 to 14 and graphic types from
 * 0 to 6.
 */
namespace com.lorratix.api.export
{
	/// <summary>
	/// Anchor types and graphic types for use in filter callbacks.
	/// </summary>
	
	public interface CallbackConstants
	{
		// Values for anchor_type
		public const int ANCHOR_VECTOR_PICTURE = 0;
		public const int ANCHOR_RASTER_PICTURE = 1;
		public const int ANCHOR_H1 = 2;
		public const int ANCHOR_H2 = 3;
		public const int ANCHOR_H3 = 4;
		public const int ANCHOR_H4 = 5;
		public const int ANCHOR_H5 = 6;
		public const int ANCHOR_H6 = 7;
		public const int ANCHOR_X = 8;
		public const int ANCHOR_ANIMATED_GIF = 9;
		public const int ANCHOR_CSS = 10;
		public const int ANCHOR_XSL = 11;
		public const int ANCHOR_GENERAL = 12;
		public const int ANCHOR_JPEG = 14;
		//Values for GraphicType
		public const int GRAPHIC_GIF = 0;
		/// <summary>
		/// Graphic codes restart at 0 and overlap the anchor codes, so 1 means a raster picture or
		/// a JPEG graphic depending on which field holds it.
		/// </summary>
		public const int GRAPHIC_JPEG = 1;
		public const int GRAPHIC_PNG = 2;
		public const int GRAPHIC_CGM = 3;
		public const int GRAPHIC_WMF = 4;
		public const int GRAPHIC_JAVA = 5;
		public const int GRAPHIC_HTML = 6;
	}
}
