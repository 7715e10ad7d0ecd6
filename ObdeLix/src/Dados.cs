/*
 * Describes one saved connection entry that is read from or written to XML through Conexoes.
 * XmlSerializer maps each public read-write property to a child element of the same name and
 * leaves out elements whose string is null. The implicit parameterless constructor lets the
 * serializer create instances.
 */
using System.Xml.Serialization;

namespace ObdeLix
{
    public class Dados
    {
        private string m_TipoBD;
        public string TipoBD
        {
            get { return m_TipoBD; }
            set { m_TipoBD = value; }
        }
        private string m_Host;
        public string Host
        {
            get { return m_Host; }
            set { m_Host = value; }
        }
        private string m_Database;
        public string Database
        {
            get { return m_Database; }
            set { m_Database = value; }
        }
        private string m_Usuario;
        public string Usuario
        {
            get { return m_Usuario; }
            set { m_Usuario = value; }
        }
        private string m_Senha;
        public string Senha
        {
            get { return m_Senha; }
            set { m_Senha = value; }
        }        
        private string m_Padrao;
        public string Padrao
        {
            get { return m_Padrao; }
            set { m_Padrao = value; }
        }       
    }
}
