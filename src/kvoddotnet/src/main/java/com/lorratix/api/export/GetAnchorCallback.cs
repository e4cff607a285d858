using System;
namespace com.lorratix.api.export
{
		
	/// <summary>
	/// Callback interface for getAnchorCallback
	/// </summary>
	public interface GetAnchorCallback
	{
		/// <summary>
		/// nAnchorType takes an ANCHOR_ value from CallbackConstants.
		/// </summary>
		System.String getAnchorCallback(CallingContext cc, int nAnchorType, int nAnchorMax, System.String sMarkup, int nBytes);
	}
}
