/*
 * XML root whose array items serialize as sibling Dados elements, unwrapped.
 */
using System.Xml.Serialization;

namespace ObdeLix
{
    public class Conexoes
    {
        [XmlElement("Dados")]
        public Dados[] Dados;
    }
}
