/*
 * Writes one group identity entry as an empty element and does not read the item. YE returns one
 * cached writer per namespace and name, and registers a new one in VE on first use.
 */
using System.Xml;

namespace Rebex.Exchange
{
	/// <summary>
	/// Writes one IdentityDetails entry of a group's Members or Owners.
	/// </summary>
	internal class FQW : APC
	{
		public FQW (string name, string namespaceUri) : base (name, namespaceUri)
		{
		}

		public static FQW YE (string name, string namespaceUri)
		{
			FQW obj = VE.T<FQW> (namespaceUri + "/" + name);
			if (obj == null)
			{
				obj = new FQW (name, namespaceUri);
				VE.J (obj);
			}
			return obj;
		}

		public void WE ( XmlWriter writer , YNY item ) {
			// With a null ElementName neither tag is written.
			if (ElementName != null) {
				writer.WriteStartElement ( QPC.V (XmlNamespace) , ElementName , XmlNamespace) ;
			}
			if (ElementName != null) {
				writer.WriteEndElement ( ) ;
			}
		}
	}
}
