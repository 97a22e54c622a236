/*
 * Writes a sort order as an "Order" element in the types namespace, optionally inside a wrapper
 * element named by the instance, using an instance obtained from GetInstance.
 */
namespace Rebex.Exchange {
    using System.Xml;

    internal class SortOrderSerializer : APC {

        public SortOrderSerializer(string elementName, string xmlNamespace) : base(elementName, xmlNamespace) {
        }

        public static SortOrderSerializer GetInstance(string elementName, string xmlNamespace) {
            // The lookup key is the namespace and the element name joined by a slash. A new
            // instance is built and passed to VE.J only when VE.T yields null.
            SortOrderSerializer serializer = VE.T<SortOrderSerializer>(xmlNamespace + "/" + elementName);
            if (serializer == null) {
                serializer = new SortOrderSerializer(elementName, xmlNamespace);
                VE.J(serializer);
            }
            return serializer;
        }

        public void Write(XmlWriter xmlWriter, EVY value) {
            if (this.ElementName != null) {
                xmlWriter.WriteStartElement(QPC.V(this.XmlNamespace), this.ElementName, this.XmlNamespace);
            }
            // ValueWriter.C receives value.D together with the "Order" element name, the namespace
            // and JPC.C. The wrapper checks on both sides keep the tags balanced.
            ValueWriter.C(xmlWriter, value.D, "Order", "http://schemas.microsoft.com/exchange/services/2006/types", JPC.C);
            if (this.ElementName != null) {
                xmlWriter.WriteEndElement();
            }
        }
    }
}
