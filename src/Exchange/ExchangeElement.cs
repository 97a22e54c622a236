/*
 * Gets an element by a namespace-and-name key, creating it when none is returned, and writes it as
 * an empty XML element.
 */
using System.Xml;

namespace Rebex.Exchange
{
	internal class ExchangeElement : APC
	{
		public ExchangeElement(string elementName, string xmlNamespace) : base(elementName, xmlNamespace)
		{
		}

		public static ExchangeElement GetOrCreate(string elementName, string xmlNamespace)
		{
			// For example, "urn:x" and "Item" give the key "urn:x/Item".
			ExchangeElement element = VE.T<ExchangeElement>(xmlNamespace + "/" + elementName);
			if (element == null)
			{
				element = new ExchangeElement(elementName, xmlNamespace);
				VE.J(element);
			}
			return element;
		}

		public void Write(XmlWriter writer, GDY context)
		{
			if (ElementName != null)
			{
				writer.WriteStartElement(QPC.V(XmlNamespace), ElementName, XmlNamespace);
			}
			// The element is closed only if it was opened, which keeps the writer's nesting
			// balanced.
			if (ElementName != null)
			{
				writer.WriteEndElement();
			}
		}
	}
}
