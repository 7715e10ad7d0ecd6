/*
 * Holds one process-wide set of connection settings: the static Dados property on Conexao exposes
 * a shared DadosConexao, which holds one flag and six string settings with no validation. Until a
 * value is assigned to Dados, every read yields a separate new empty object.
 */
using System.Windows.Forms;

namespace ObdeLix
{
    public class Conexao
    {
        private static DadosConexao m_dados;
        
        public static DadosConexao Dados
        {
            get
            {
                // The new object is not stored in m_dados, so writes to its properties are lost,
                // and each read before a set returns a different instance.
                if (m_dados == null)
                    return new DadosConexao();
                else
                    return m_dados;
            }
            set { m_dados = value; }
        }
    }

    public class DadosConexao
    {
        private bool m_SEL;
        public bool SEL
        {
            get { return m_SEL; }
            set { m_SEL = value; }
        }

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
