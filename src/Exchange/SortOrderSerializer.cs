namespace Rebex.Exchange {
    using System.Xml;

    internal class SortOrderSerializer : APC {

        public SortOrderSerializer(string elementName, string xmlNamespace) : base(elementName, xmlNamespace) {
        }

        public static SortOrderSerializer GetInstance(string elementName, string xmlNamespace) {
            // Key is namespace + "/" + element name: "urn:t" and "Sort" give "urn:t/Sort".
            SortOrderSerializer temp = VE.T<SortOrderSerializer>((xmlNamespace + "/" + elementName));
            if ((temp == null)) {
                temp = new SortOrderSerializer(elementName, xmlNamespace);
                VE.J(temp);
            }
            return temp;
        }

        public void Write(System.Xml.XmlWriter xmlWriter, EVY value) {
            // A null name writes Order straight into the current parent; keep this test matching
            // the one before WriteEndElement.
            if ((this.ElementName != null)) {
                xmlWriter.WriteStartElement(QPC.V(this.XmlNamespace), this.ElementName, this.XmlNamespace);
            }
            ValueWriter.C(xmlWriter, value.D, "Order", "http://schemas.microsoft.com/exchange/services/2006/types", JPC.C);
            if ((this.ElementName != null)) {
                xmlWriter.WriteEndElement();
            }
        }
    }
}
