/*
 * Writes an IndexedFieldURI path as a single empty element and does not use the item's content. YE
 * returns the shared writer for this namespace and name.
 */
using System.Xml;

namespace Rebex.Exchange
{
	/// <summary>
	/// Writes an IndexedFieldURI field path.
	/// </summary>
	internal class QBC : APC
	{
		public QBC (string name, string namespaceUri) : base (name, namespaceUri)
		{
		}

		public static QBC YE (string name, string namespaceUri)
		{
			// This key matches the one VE.J builds from XmlNamespace and ElementName, so the
			// second call finds the writer the first call registered.
			QBC obj = VE.T<QBC> (namespaceUri + "/" + name);
			if (obj == null)
			{
				obj = new QBC (name, namespaceUri);
				VE.J (obj);
			}
			return obj;
		}

		public void WE ( XmlWriter writer , EDY item ) {
			if (ElementName != null) {
				writer.WriteStartElement ( QPC.V (XmlNamespace) , ElementName , XmlNamespace) ;
			}
			if (ElementName != null) {
				writer.WriteEndElement ( ) ;
			}
		}
	}
}
