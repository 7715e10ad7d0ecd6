/*
 * Keeps a second process-wide set of connection settings: ConexaoMET holds one static
 * DadosConexaoMET, which carries five string settings and lacks the flag and Padrao fields of
 * DadosConexao.
 */
using System.Windows.Forms;

namespace ObdeLix
{
    public class DadosConexaoMET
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
    }

    public class ConexaoMET
    {
        private static DadosConexaoMET m_dados;

        public static DadosConexaoMET Dados
        {
            get
            {
                // Until Dados is assigned, each read returns a fresh object that is not kept, so
                // property writes made through it vanish.
                if (m_dados == null)
                    return new DadosConexaoMET();
                else
                    return m_dados;
            }
            set { m_dados = value; }
        }
    }
}
