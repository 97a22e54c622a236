/*
 * Writes one value as a single namespaced XML element, with round-trip date text for dates and
 * invariant-culture text for anything else.
 */
using System;
using System.Globalization;
using System.Xml;

namespace Rebex.Exchange
{
	internal static class ValueWriter
	{
		/// <summary>
		/// Writes one elementName element in xmlNamespace holding the value's text.
		/// </summary>
		public static void C(XmlWriter writer, object value, string elementName, string xmlNamespace, JPC kind)
		{
			writer.WriteStartElement(QPC.V(xmlNamespace), elementName, xmlNamespace);
			// With JPC.D the value must be a DateTime; RoundtripKind keeps its Kind, so a UTC time
			// ends in Z.
			if (kind == JPC.D)
				writer.WriteString(XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind));
			else
				writer.WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));
			writer.WriteEndElement();
		}
	}
}
