using System.Xml;

namespace Rebex.Exchange {
    
    /// <summary>
    /// Represents an enumeration value.
    /// </summary>
    internal class EnumValue:APC {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumValue" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="xmlNamespace">The XML namespace.</param>
        public EnumValue(string name, string xmlNamespace):base(name, xmlNamespace) {
        }
        
        /// <summary>
        /// Returns cached shared instance of <see cref="EnumValue" /> specified by name and 
        /// XML namespace. If such instance not found, is created a new instance which 
        /// is cached for future use.
        /// </summary>
        /// <param name="name">A name.</param>
        /// <param name="xmlNamespace">An xml namespace.</param>
        /// <returns>
        /// A <see cref="EnumValue" /> instance (never <c>null</c>).
        /// </returns>
        public static EnumValue GetShared(string name, string xmlNamespace) {
            // The lookup key joins namespace and name with a slash, so "urn:x" and "Foo" give
            // "urn:x/Foo"; the same pair always maps to one key.
            EnumValue instance = VE.T<EnumValue>(xmlNamespace + "/" + name);
            if (instance == null) {
                // On a miss a new instance is created and registered, so later calls with this
                // pair return it.
                instance=new EnumValue(name, xmlNamespace);
                VE.J(instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the XML representation of the current instance using the specified
        /// XML writer.
        /// </summary>
        /// <param name="writer">The XML writer to be used.</param>
        /// <param name="context">The context.</param>
        public void WriteXml(XmlWriter writer, GQY context) {
            // With no element name, the value goes into the element the caller already opened.
            if (ElementName!=null) {
                writer.WriteStartElement(QPC.V(XmlNamespace), ElementName, XmlNamespace);
            }
            ValueWriter.C(writer, context.D, "Format", "http://schemas.microsoft.com/exchange/services/2006/types", JPC.C);
            // Must test the same condition as the start, so every opened element is closed.
            if (ElementName!=null) {
                writer.WriteEndElement();
            }
        }
    }
}
