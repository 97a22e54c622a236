using System.Xml;

namespace Rebex.Exchange
{
    internal class XmlElementNode : APC
    {

        public XmlElementNode(string name, string ns)
        : base(name, ns)
        {
        }

        public static XmlElementNode GetOrCreate(string name, string ns)
        {
            // The key joins namespace and name, so "urn:x" and "Item" give "urn:x/Item".
            XmlElementNode node = VE.T<XmlElementNode>(ns + "/" + name);
            if (node == null)
            {
                node = new XmlElementNode(name, ns);
                VE.J(node);
            }
            return node;
        }

        /// <summary>
        /// Writes this node into XML.
        /// </summary>
        /// <param name="writer">XmlWriter that is currently processed.</param>
        /// <param name="parameters">Current instance of <see cref="T:GLY" />.</param>
        public void WriteTo(XmlWriter writer, GLY parameters)
        {
            // A null ElementName writes nothing; the same test guards the end tag, so the start
            // and end tags stay paired.
            if (ElementName != null)
                writer.WriteStartElement(QPC.V(XmlNamespace), ElementName, XmlNamespace);

            if (ElementName != null)
                writer.WriteEndElement();
        }
    }
}
