namespace Rebex.Exchange
{
    using Rebex;
    using System.Xml;
    using System.Xml.XPath;

    internal class EWSPropertyItem : APC
    {
        public EWSPropertyItem(string elementName, string xmlNamespace) : base(elementName, xmlNamespace)
        {
        }

        public static EWSPropertyItem GetOrCreate(string elementName, string xmlNamespace)
        {
            // Lookup key is the namespace, a slash, then the element name; on a miss a new item is
            // created and added to the cache.
            EWSPropertyItem item = VE.T<EWSPropertyItem>(xmlNamespace + "/" + elementName);
            if (item == null)
            {
                item = new EWSPropertyItem(elementName, xmlNamespace);
                VE.J(item);
            }
            return item;
        }

        public void WriteTo(XmlWriter writer, EWSInternal value)
        {
            // With a null element name nothing is written; otherwise the start and end tags form
            // one empty element.
            if (base.ElementName != null)
            {
                writer.WriteStartElement(QPC.V(XmlNamespace), base.ElementName, XmlNamespace);
            }
            if (base.ElementName != null)
            {
                writer.WriteEndElement();
            }
        }
    }
}
