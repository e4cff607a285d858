using System;
namespace com.lorratix.api.export
{
	
	/// <summary>
	/// Callback interface for getAuxOutputCallback
	/// </summary>
	public interface GetAuxOutputCallback
	{
		/// <summary>
		/// nAnchorType takes an ANCHOR_ value from CallbackConstants.
		/// </summary>
		System.String getAuxOutputCallback(CallingContext cc, int nAnchorType);
	}
}
