using System;
using System.Xml;

namespace Rebex.Exchange
{
	/// <summary>
	/// Base of every writer: the element it writes and that element's namespace.
	/// </summary>
	internal abstract class APC
	{
		public APC(string elementName, string xmlNamespace)
		{
			ElementName = elementName;
			XmlNamespace = xmlNamespace;
		}

		public string ElementName { get; private set; }

		public string XmlNamespace { get; private set; }

		/// <summary>
		/// Untyped entry; writers that are not built on TPC take only their own value type.
		/// </summary>
		public virtual void WE(XmlWriter writer, object instance)
		{
			throw new NotSupportedException(String.Format("{0} takes no untyped value.", GetType()));
		}
	}
}
