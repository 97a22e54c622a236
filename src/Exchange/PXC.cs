using System.Xml;

namespace Rebex.Exchange
{
	internal class PXC : APC
	{
		/// <summary>
		/// Constructs the object according to the parameters.
		/// </summary>
		/// <param name="name">Name of element.</param>
		/// <param name="namespaceUri">Namespace URI of element.</param>
		public PXC (string name, string namespaceUri) : base (name, namespaceUri)
		{
		}

		/// <summary>
		/// Creates PXC object (if same object does not exist already).
		/// </summary>
		/// <param name="name">Name of element.</param>
		/// <param name="namespaceUri">Namespace URI of element.</param>
		/// <returns>Existing / new instance.</returns>
		public static PXC YE (string name, string namespaceUri)
		{
			// The key joins namespace and name with a slash, so "urn:a" and "Item" give
			// "urn:a/Item"; each such pair shares one instance.
			PXC obj = VE.T<PXC> (namespaceUri + "/" + name);
			if (obj == null)
			{
				obj = new PXC (name, namespaceUri);
				VE.J (obj);
			}
			return obj;
		}

		public void WE ( XmlWriter writer , DYY item ) {
			// Start and end use the same test so tags stay balanced; with a null ElementName
			// nothing at all is written.
			if (ElementName != null) {
				writer.WriteStartElement ( QPC.V (XmlNamespace) , ElementName , XmlNamespace) ;
			}
			if (ElementName != null) {
				writer.WriteEndElement ( ) ;
			}
		}
	}
}
