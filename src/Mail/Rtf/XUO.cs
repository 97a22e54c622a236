namespace Rebex.Mail.Rtf
{
	/// <summary>
	/// Base of every RTF element, made for one document and reader state.
	/// </summary>
	internal abstract class XUO
	{
		public XUO(WGO document, XKO state)
		{
		}
	}
}
