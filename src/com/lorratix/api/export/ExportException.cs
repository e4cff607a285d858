/*
 * Signals a rejected export setting. In this document it is thrown for an unknown character set
 * name, a heading index outside 0 to 5, or an unknown style flag name.
 */
using System;
namespace com.lorratix.api.export
{
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;




public class  ExportException : java.lang.Exception
{
	public ExportException() : base()
	{
	}

	public ExportException(String message) : base(message)
	{

	}

	[JavaFlags(4227077)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	public override Object MemberwiseClone()
	{
		ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
} // end of class ExportException

} // end of namespace com.lorratix.api.export
