using System.Xml;

namespace Rebex.Exchange
{
	internal class JMC : APC
	{
		/// <summary>
		/// Constructs the object according to the parameters.
		/// </summary>
		/// <param name="name">Name of element.</param>
		/// <param name="namespaceUri">Namespace URI of element.</param>
		public JMC (string name, string namespaceUri) : base (name, namespaceUri)
		{
		}

		/// <summary>
		/// Creates JMC object (if same object does not exist already).
		/// </summary>
		/// <param name="name">Name of element.</param>
		/// <param name="namespaceUri">Namespace URI of element.</param>
		/// <returns>Existing / new instance.</returns>
		public static JMC YE (string name, string namespaceUri)
		{
			// Same key shape as PXC; when the lookup returns null, a new instance is created and
			// handed to VE.J.
			JMC obj = VE.T<JMC> (namespaceUri + "/" + name);
			if (obj == null)
			{
				obj = new JMC (name, namespaceUri);
				VE.J (obj);
			}
			return obj;
		}

		public void WE ( XmlWriter writer , LYY item ) {
			if (ElementName != null) {
				writer.WriteStartElement ( QPC.V (XmlNamespace) , ElementName , XmlNamespace) ; 
			}
			// Written even when ElementName is null, so StartDate then has no wrapping element.
			ValueWriter.C( writer , item.D , "StartDate" , "http://schemas.microsoft.com/exchange/services/2006/types" , JPC.D ) ;
			// Must match the start test so only an element opened here is closed.
			if (ElementName != null) {
				writer.WriteEndElement ( ) ;
			}
		}
	}
}
