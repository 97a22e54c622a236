using System.Xml;

namespace Rebex.Exchange
{
	/// <summary>
	/// Writes the base part of every request; the request base has no fields, so only the element.
	/// </summary>
	internal class MQW : APC
	{
		public MQW (string name, string namespaceUri) : base (name, namespaceUri)
		{
		}

		public static MQW YE (string name, string namespaceUri)
		{
			MQW obj = VE.T<MQW> (namespaceUri + "/" + name);
			if (obj == null)
			{
				obj = new MQW (name, namespaceUri);
				VE.J (obj);
			}
			return obj;
		}

		public void WE ( XmlWriter writer , MQY item ) {
			if (ElementName != null) {
				writer.WriteStartElement ( QPC.V (XmlNamespace) , ElementName , XmlNamespace) ;
			}
			if (ElementName != null) {
				writer.WriteEndElement ( ) ;
			}
		}
	}
}
