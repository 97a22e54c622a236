/*
 * Subclasses supply one OGO through the CharType property, which GetCharType returns unchanged on
 * every call.
 */
namespace Rebex.Mail.Rtf
{
	internal abstract class FixedCharTypeElement : CharTypeElement
	{
		public abstract OGO CharType
		{
			get;
		}


		public FixedCharTypeElement(WGO document, XKO state)
			:
			base(document, state)
		{
		}

		public override OGO GetCharType()
		{
			return CharType;
		}
	}
}
