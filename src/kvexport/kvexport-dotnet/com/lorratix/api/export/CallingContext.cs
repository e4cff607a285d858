namespace com.lorratix.api.export
{
	/// <summary>
	/// The context handed to the export callbacks.
	/// </summary>
	public class CallingContext
	{
	}
}
