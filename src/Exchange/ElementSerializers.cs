/*
 * Writes two kinds of XML elements: a wrapper holding an optional MaxEntriesReturned child, and an
 * empty element. GetOrCreate looks an instance up by namespace and element name and builds one
 * only when the lookup returns null.
 */
using System.Xml;
using System.Xml.Serialization;

#pragma warning disable 1591 // Motivation: do not require KB of documentation for machine-generated messages. We want to use XML serialize / deserialize to make code more simple and more readable.

namespace Rebex.Exchange
{
	internal class MaxEntriesElementSerializer : APC
	{
		public MaxEntriesElementSerializer(string elementName, string xmlNamespace) : base(elementName, xmlNamespace)
		{
			
		}
		public static MaxEntriesElementSerializer GetOrCreate(string elementName, string xmlNamespace)
		{
			// The key joins namespace and name, so "ns" and "Find" give "ns/Find"; on null the new
			// instance is passed to VE.J.
			MaxEntriesElementSerializer serializer = VE.T<MaxEntriesElementSerializer>(xmlNamespace + "/" + elementName);
			if (serializer == null)
			{
				serializer = new MaxEntriesElementSerializer (elementName, xmlNamespace);
				VE.J(serializer);
			}
			return serializer;
		}
		/// <exclude/>
		public void Write(XmlWriter writer, OZY value)
		{
			// Start and end tags share one null check so they stay paired; with no ElementName the
			// child is written bare.
			if (ElementName != null) writer.WriteStartElement(QPC.V(XmlNamespace), ElementName, XmlNamespace);
			// The child is written only when value.C is true.
			if (value.C) ValueWriter.C(writer, value.D, "MaxEntriesReturned", "http://schemas.microsoft.com/exchange/services/2006/types", JPC.C);
			if (ElementName != null) writer.WriteEndElement();
		}
	}

	internal class EmptyElementSerializer : APC
	{
		public EmptyElementSerializer(string elementName, string xmlNamespace) : base(elementName, xmlNamespace)
		{
			
		}
		public static EmptyElementSerializer GetOrCreate(string elementName, string xmlNamespace)
		{
			EmptyElementSerializer serializer = VE.T<EmptyElementSerializer>(xmlNamespace + "/" + elementName);
			if (serializer == null)
			{
				serializer = new EmptyElementSerializer (elementName, xmlNamespace);
				VE.J(serializer);
			}
			return serializer;
		}
		/// <exclude/>
		public void Write(XmlWriter writer, GZY value)
		{
			if (ElementName != null) writer.WriteStartElement(QPC.V(XmlNamespace), ElementName, XmlNamespace);
			// Nothing goes between the tags, so the element is always empty.
			if (ElementName != null) writer.WriteEndElement();
		}
	}
}
#pragma warning restore 1591 
