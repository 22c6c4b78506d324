using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Quatevex.ODBC
{
    /// <summary>
    /// Leaves out the xsi:type attributes that the serializer adds to subclasses stored in
    /// base-typed lists, so no xsi namespace is declared either. Each server keeps its own type
    /// attribute.
    /// </summary>
    public class NoTypeAttributeXmlWriter : XmlTextWriter
    {
        private bool skipping;

        public NoTypeAttributeXmlWriter(TextWriter w)
            : base(w)
        {
        }

        public override void WriteStartAttribute(string prefix, string localName, string ns)
        {
            this.skipping = "type".Equals(localName) && XmlSchema.InstanceNamespace.Equals(ns);
            if (!this.skipping)
                base.WriteStartAttribute(prefix, localName, ns);
        }

        public override void WriteString(string text)
        {
            if (!this.skipping)
                base.WriteString(text);
        }

        public override void WriteEndAttribute()
        {
            if (this.skipping)
                this.skipping = false;
            else
                base.WriteEndAttribute();
        }
    }
}
