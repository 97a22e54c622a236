/*
 * Abstract base for elements that report their character type through GetCharType.
 */
namespace Rebex.Mail.Rtf
{
	internal abstract class CharTypeElement : XUO
	{
		public CharTypeElement(WGO document, XKO state)
			:
			base(document, state)
		{
		}

		public abstract OGO GetCharType();
	}
}
