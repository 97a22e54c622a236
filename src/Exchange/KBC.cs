/*
 * Writes a FieldURI path as one empty element. YE reuses the writer VE holds for KBC under this
 * key, and builds and registers one when none exists.
 */
using System.Xml;

namespace Rebex.Exchange
{
	/// <summary>
	/// Writes a FieldURI field path.
	/// </summary>
	internal class KBC : APC
	{
		public KBC (string name, string namespaceUri) : base (name, namespaceUri)
		{
		}

		public static KBC YE (string name, string namespaceUri)
		{
			KBC obj = VE.T<KBC> (namespaceUri + "/" + name);
			if (obj == null)
			{
				obj = new KBC (name, namespaceUri);
				VE.J (obj);
			}
			return obj;
		}

		public void WE ( XmlWriter writer , SDY item ) {
			if (ElementName != null) {
				// Any namespace other than the two services gets a null prefix from QPC.V.
				writer.WriteStartElement ( QPC.V (XmlNamespace) , ElementName , XmlNamespace) ;
			}
			if (ElementName != null) {
				writer.WriteEndElement ( ) ;
			}
		}
	}
}
