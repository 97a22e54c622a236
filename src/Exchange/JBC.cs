/*
 * Writes an ExtendedFieldURI path as an empty element without reading the item. YE looks the
 * writer up in VE under "namespace/name" and registers a new one only when none is found.
 */
using System.Xml;

namespace Rebex.Exchange
{
	/// <summary>
	/// Writes an ExtendedFieldURI field path.
	/// </summary>
	internal class JBC : APC
	{
		public JBC (string name, string namespaceUri) : base (name, namespaceUri)
		{
		}

		public static JBC YE (string name, string namespaceUri)
		{
			JBC obj = VE.T<JBC> (namespaceUri + "/" + name);
			if (obj == null)
			{
				obj = new JBC (name, namespaceUri);
				VE.J (obj);
			}
			return obj;
		}

		public void WE ( XmlWriter writer , LDY item ) {
			// With a null ElementName no output is produced.
			if (ElementName != null) {
				writer.WriteStartElement ( QPC.V (XmlNamespace) , ElementName , XmlNamespace) ;
			}
			if (ElementName != null) {
				writer.WriteEndElement ( ) ;
			}
		}
	}
}
