using System;
namespace com.lorratix.api.export
{
	
	/// <summary>
	/// Callback interface for continueCallback
	/// </summary>
	public interface ContinueCallback
	{
		/// <summary>
		/// nPercentComplete reports progress as a percentage. The second variant takes an untyped
		/// context instead of a CallingContext.
		/// </summary>
		bool continueCallback(CallingContext cc, int nPercentComplete);
		bool continueCallbackNet(System.Object cc, int nPercentComplete);
	}
}
