namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;




/// <summary>
/// Adds no members or behaviour to HeadingInfo, and construction defers entirely to the base.
/// </summary>
public class  HtmlHeadingInfo : HeadingInfo
{
	public HtmlHeadingInfo() : base()
	{

	}

} // end of class HtmlHeadingInfo

} // end of namespace com.lorratix.api.export
