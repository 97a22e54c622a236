/*
 * Writes three EWS XML fragments to standard output: a group with two members and one owner, a
 * plain field path, and a paging limit of 50. Each fragment gets its own XmlWriter, because the
 * default document conformance allows only one root element. Disposing the writer flushes it, and
 * the WriteLine that follows ends the line.
 */
using System;
using System.Xml;
using Rebex.Exchange;

namespace EwsXmlExample
{
	/// <summary>
	/// Writes a group request, a field path and a MaxEntriesReturned limit to standard output.
	/// </summary>
	internal static class Program
	{
		const string Types = "http://schemas.microsoft.com/exchange/services/2006/types";
		const string Messages = "http://schemas.microsoft.com/exchange/services/2006/messages";

		static void Main()
		{
			XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true };
			using (XmlWriter writer = XmlWriter.Create(Console.Out, settings))
			{
				SEY group = new SEY { C = new[] { new YNY(), new YNY() }, O = new[] { new YNY() } };
				KUW.YE("Group", Messages).WE(writer, group);
			}
			Console.WriteLine();
			using (XmlWriter writer = XmlWriter.Create(Console.Out, settings))
			{
				FieldPathSerializer.GetInstance("Path", Types).Write(writer, new HVY { D = new SDY() });
			}
			Console.WriteLine();
			using (XmlWriter writer = XmlWriter.Create(Console.Out, settings))
			{
				// With C true the limit of 50 is written as a child element; with C false only the
				// empty Paging element is expected.
				MaxEntriesElementSerializer.GetOrCreate("Paging", Messages).Write(writer, new OZY { C = true, D = 50 });
			}
			Console.WriteLine();
		}
	}
}
