namespace Rebex.Exchange
{
    using Rebex;
    using System.Xml;
    using System.Xml.XPath;

    internal class EWSPropertyItem : APC
    {
        public EWSPropertyItem(string id, string type) : base(id, type)
        {
        }

        public static EWSPropertyItem ReadFrom(string id, string type)
        {
            // Lookup key is the type, a slash, then the id; on a miss a new item is created and
            // added to the cache.
            EWSPropertyItem item = VE.T<EWSPropertyItem>(type + "/" + id);
            if (item == null)
            {
                item = new EWSPropertyItem(id, type);
                VE.J(item);
            }
            return item;
        }

        public void WriteTo(XmlWriter xout, EWSInternal eews)
        {
            // With a null element name nothing is written; otherwise the start and end tags form
            // one empty element.
            if (base.ElementName != null)
            {
                xout.WriteStartElement(QPC.V(XmlNamespace), base.ElementName, XmlNamespace);
            }
            if (base.ElementName != null)
            {
                xout.WriteEndElement();
            }
        }
    }
}
