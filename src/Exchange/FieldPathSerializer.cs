/*
 * Writes a field path to XML, optionally inside a wrapper element named by the instance, by
 * choosing one of three child serializers from the exact runtime type of the value's D member.
 * Each child serializer writes an IndexedFieldURI, ExtendedFieldURI or FieldURI element in the
 * types namespace. Callers get an instance from GetInstance and then call Write once per value.
 */
namespace Rebex.Exchange {
    using System.Xml;

    internal class FieldPathSerializer : APC {

        /// <summary>
        /// Write reassigns each of these three fields whenever D has the matching type, so each
        /// field holds only the serializer used most recently.
        /// </summary>
        private QBC indexedFieldSerializer;

        private JBC extendedFieldSerializer;

        private KBC fieldSerializer;

        public FieldPathSerializer(string elementName, string xmlNamespace) : base(elementName, xmlNamespace) {
        }

        public static FieldPathSerializer GetInstance(string elementName, string xmlNamespace) {
            // The key joins the namespace and the element name with a slash, as in "ns/FieldPath".
            // When VE.T yields null, a new instance is built and passed to VE.J.
            FieldPathSerializer serializer = VE.T<FieldPathSerializer>(xmlNamespace + "/" + elementName);
            if (serializer == null) {
                serializer = new FieldPathSerializer(elementName, xmlNamespace);
                VE.J(serializer);
            }
            return serializer;
        }

        public void Write(XmlWriter xmlWriter, HVY value) {
            // A null ElementName means no wrapper element is written, and the same check before
            // WriteEndElement keeps the start and end tags paired.
            if (this.ElementName != null) {
                xmlWriter.WriteStartElement(QPC.V(this.XmlNamespace), this.ElementName, this.XmlNamespace);
            }
            if (value.D != null) {
                // The exact type comparison means that a subclass of EDY, LDY or SDY matches no
                // branch, and neither does a null D. In those cases only the optional wrapper is
                // written.
                if (value.D.GetType() == typeof(EDY)) {
                    this.indexedFieldSerializer = QBC.YE("IndexedFieldURI", "http://schemas.microsoft.com/exchange/services/2006/types");
                    this.indexedFieldSerializer.WE(xmlWriter, (EDY)value.D);
                }
                if (value.D.GetType() == typeof(LDY)) {
                    this.extendedFieldSerializer = JBC.YE("ExtendedFieldURI", "http://schemas.microsoft.com/exchange/services/2006/types");
                    this.extendedFieldSerializer.WE(xmlWriter, (LDY)value.D);
                }
                if (value.D.GetType() == typeof(SDY)) {
                    this.fieldSerializer = KBC.YE("FieldURI", "http://schemas.microsoft.com/exchange/services/2006/types");
                    this.fieldSerializer.WE(xmlWriter, (SDY)value.D);
                }
            }
            if (this.ElementName != null) {
                xmlWriter.WriteEndElement();
            }
        }
    }
}
