namespace Rebex.Exchange
{
	/// <summary>
	/// How ValueWriter writes a value: C as plain text, D as xs:dateTime.
	/// </summary>
	internal enum JPC
	{
		C,
		D
	}
}
