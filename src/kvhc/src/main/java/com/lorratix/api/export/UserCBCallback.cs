using System;
namespace com.lorratix.api.export
{
	
	/// <summary>
	/// Callback interface for the <code>userCBCallback</code> method.
	/// </summary>
	
	public interface UserCBCallback
	{
		/// <summary>
		/// <code>userCBCallback</code> Callback method 
		/// 
		/// </summary>
		System.String userCBCallback(CallingContext cc, System.String sUserCBid);
	}
}
