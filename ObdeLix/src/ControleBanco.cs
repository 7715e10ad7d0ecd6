using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using FirebirdSql.Data.FirebirdClient;
using ObdeLix;
using ObdeLix.Entidades;

namespace bancodados
{
	/// <summary>
	/// Keeps the connections as XML beside the program and holds open the connection to the
	/// BELTARO database, where the MET_* tables are, and the one to METADADOS.
	/// </summary>
	public static class ControleBanco
	{
		private static string m_ArquivoConexoes = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Conexoes.xml");
		private static string m_ArquivoConexaoMET = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConexaoMET.xml");
		private static DbConnection m_Conexao;
		private static DbConnection m_ConexaoMET;
		private static string m_TipoBD;

		public static List<DadosConexao> getConexoes()
		{
			List<DadosConexao> lista = new List<DadosConexao>();
			if (!File.Exists(m_ArquivoConexoes))
				return lista;
			Conexoes conexoes;
			using (StreamReader arquivo = new StreamReader(m_ArquivoConexoes))
				conexoes = (Conexoes)new XmlSerializer(typeof(Conexoes)).Deserialize(arquivo);
			foreach (Dados d in conexoes.Dados ?? new Dados[0])
				lista.Add(new DadosConexao { TipoBD = d.TipoBD, Host = d.Host, Database = d.Database, Usuario = d.Usuario, Senha = d.Senha, Padrao = d.Padrao });
			return lista;
		}

		/// <summary>
		/// Writes the whole list; a caller that deletes passes only the connections that remain.
		/// </summary>
		public static bool excluiConexao(Conexoes conexoes)
		{
			try
			{
				using (StreamWriter arquivo = new StreamWriter(m_ArquivoConexoes))
					new XmlSerializer(typeof(Conexoes)).Serialize(arquivo, conexoes);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Adds the connection (row -1) or replaces the one at the given row. A default connection
		/// clears the mark on the others.
		/// </summary>
		public static bool gravaConexao(DadosConexao dados, int linha)
		{
			List<DadosConexao> lista = getConexoes();
			if (dados.Padrao == "S")
				foreach (DadosConexao d in lista)
					d.Padrao = "N";
			if (linha < 0)
				lista.Add(dados);
			else
				lista[linha] = dados;
			Conexoes conexoes = new Conexoes();
			conexoes.Dados = lista.ConvertAll(d => new Dados { TipoBD = d.TipoBD, Host = d.Host, Database = d.Database, Usuario = d.Usuario, Senha = d.Senha, Padrao = d.Padrao }).ToArray();
			return excluiConexao(conexoes);
		}

		/// <summary>
		/// The connection marked as default, or one with blank fields when there is none.
		/// </summary>
		public static DadosConexao LeDadosConexaoPadrao()
		{
			foreach (DadosConexao d in getConexoes())
				if (d.Padrao == "S")
					return d;
			return new DadosConexao { TipoBD = "", Host = "", Database = "", Usuario = "", Senha = "", Padrao = "" };
		}

		public static DadosConexaoMET LeDadosConexaoMET()
		{
			if (!File.Exists(m_ArquivoConexaoMET))
				return new DadosConexaoMET { TipoBD = "", Host = "", Database = "", Usuario = "", Senha = "" };
			using (StreamReader arquivo = new StreamReader(m_ArquivoConexaoMET))
				return (DadosConexaoMET)new XmlSerializer(typeof(DadosConexaoMET)).Deserialize(arquivo);
		}

		public static bool gravaConexaoMET(DadosConexaoMET dados)
		{
			try
			{
				using (StreamWriter arquivo = new StreamWriter(m_ArquivoConexaoMET))
					new XmlSerializer(typeof(DadosConexaoMET)).Serialize(arquivo, dados);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Opens the connection by TipoBD: F Firebird, S SQL Server, O Oracle, I Informix (ODBC).
		/// Throws the exception when it fails.
		/// </summary>
		private static DbConnection abre(string tipoBD, string host, string banco, string usuario, string senha)
		{
			DbConnection conexao;
			if (tipoBD == "F")
				conexao = new FbConnection("DataSource=" + host + ";Database=" + banco + ";User=" + usuario + ";Password=" + senha);
			else if (tipoBD == "S")
				conexao = new SqlConnection("Data Source=" + host + ";Initial Catalog=" + banco + ";User ID=" + usuario + ";Password=" + senha);
			else if (tipoBD == "O")
				conexao = new OracleConnection("Data Source=" + host + "/" + banco + ";User ID=" + usuario + ";Password=" + senha);
			else if (tipoBD == "I")
				conexao = new OdbcConnection("Driver={IBM INFORMIX ODBC DRIVER};Host=" + host + ";Database=" + banco + ";Uid=" + usuario + ";Pwd=" + senha);
			else
				throw new Exception("Tipo de banco de dados inválido: " + tipoBD);
			conexao.Open();
			return conexao;
		}

		public static void abreConexao(DadosConexao dados)
		{
			fechaConexao();
			m_Conexao = abre(dados.TipoBD, dados.Host, dados.Database, dados.Usuario, dados.Senha);
			m_TipoBD = dados.TipoBD;
		}

		public static void abreConexaoMET(DadosConexaoMET dados)
		{
			fechaConexaoMET();
			m_ConexaoMET = abre(dados.TipoBD, dados.Host, dados.Database, dados.Usuario, dados.Senha);
		}

		public static void fechaConexao()
		{
			if (m_Conexao != null)
				m_Conexao.Close();
			m_Conexao = null;
		}

		public static void fechaConexaoMET()
		{
			if (m_ConexaoMET != null)
				m_ConexaoMET.Close();
			m_ConexaoMET = null;
		}

		/// <summary>
		/// Command on the BELTARO connection, opened from Conexao.Dados when none is open (the
		/// parameter screen has just saved it). The SQL marks parameters as @NAME, in the order of
		/// the values; Oracle wants them as :NAME and ODBC as ?. Without tipoBD, the connection's type holds.
		/// </summary>
		private static DbCommand comando(string sql, string tipoBD, params object[] valores)
		{
			if (m_Conexao == null)
				abreConexao(Conexao.Dados);
			tipoBD = tipoBD ?? m_TipoBD;
			DbCommand cmd = m_Conexao.CreateCommand();
			MatchCollection nomes = Regex.Matches(sql, @"@\w+");
			if (tipoBD == "O")
				sql = sql.Replace("@", ":");
			if (tipoBD == "I")
				sql = Regex.Replace(sql, @"@\w+", "?");
			cmd.CommandText = sql;
			for (int i = 0; i < valores.Length; i++)
			{
				DbParameter parametro = cmd.CreateParameter();
				parametro.ParameterName = tipoBD == "O" ? nomes[i].Value.Substring(1) : nomes[i].Value;
				parametro.Value = valores[i] ?? DBNull.Value;
				cmd.Parameters.Add(parametro);
			}
			return cmd;
		}

		/// <summary>
		/// The date as dd/MM/yyyy text, as the grid shows it, for the parameter.
		/// </summary>
		private static object data(string texto)
		{
			DateTime valor;
			if (DateTime.TryParseExact(texto, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out valor))
				return valor;
			return DBNull.Value;
		}

		/// <summary>
		/// Reads the whole table; each column goes to the property of the same name, dates as
		/// dd/MM/yyyy text. Gives null when it fails.
		/// </summary>
		private static List<T> le<T>(string tabela) where T : new()
		{
			try
			{
				List<T> lista = new List<T>();
				using (DbCommand cmd = comando("SELECT * FROM " + tabela, null))
				using (DbDataReader leitor = cmd.ExecuteReader())
					while (leitor.Read())
					{
						T item = new T();
						for (int i = 0; i < leitor.FieldCount; i++)
						{
							object valor = leitor.GetValue(i);
							PropertyInfo propriedade = typeof(T).GetProperty(leitor.GetName(i).ToUpper());
							if (propriedade != null)
								propriedade.SetValue(item, valor is DateTime ? ((DateTime)valor).ToString("dd/MM/yyyy") : valor.ToString(), null);
						}
						lista.Add(item);
					}
				return lista;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Runs the command and tells whether any row was written or deleted.
		/// </summary>
		private static bool executa(string sql, string tipoBD, params object[] valores)
		{
			try
			{
				using (DbCommand cmd = comando(sql, tipoBD, valores))
					return cmd.ExecuteNonQuery() > 0;
			}
			catch
			{
				return false;
			}
		}

		public static List<MET_FUNCIONARIO> getFuncionarios()
		{
			return le<MET_FUNCIONARIO>("MET_FUNCIONARIO");
		}

		public static List<MET_COMISSAO> getComissoes()
		{
			return le<MET_COMISSAO>("MET_COMISSAO");
		}

		public static List<MET_CONTABILIZACAO> getContabilizacoes()
		{
			return le<MET_CONTABILIZACAO>("MET_CONTABILIZACAO");
		}

		public static List<MET_PAGAR> getPagar()
		{
			return le<MET_PAGAR>("MET_PAGAR");
		}

		public static List<MET_FISCAIS> getFiscais()
		{
			return le<MET_FISCAIS>("MET_FISCAIS");
		}

		public static List<MET_INTEGRACAO> getIntegracao()
		{
			return le<MET_INTEGRACAO>("MET_INTEGRACAO");
		}

		public static bool excluiFuncionario(string cpf)
		{
			return executa("DELETE FROM MET_FUNCIONARIO WHERE CPF = @CPF", null, cpf);
		}

		public static bool excluiComissao(MET_COMISSAO m, string tipoBD)
		{
			return executa("DELETE FROM MET_COMISSAO WHERE CPF_ORIGINAL = @CPF_ORIGINAL AND VDB = @VDB AND TIPOLANCAMENTO = @TIPOLANCAMENTO" +
				" AND DATAVENCIMENTO = @DATAVENCIMENTO AND DATALANCAMENTO = @DATALANCAMENTO", tipoBD,
				m.CPF_ORIGINAL, m.VDB, m.TIPOLANCAMENTO, data(m.DATAVENCIMENTO), data(m.DATALANCAMENTO));
		}

		public static bool excluiContabilizacao(MET_CONTABILIZACAO m, string tipoBD)
		{
			return executa("DELETE FROM MET_CONTABILIZACAO WHERE CENTROCUSTO = @CENTROCUSTO AND CONTADEBITO = @CONTADEBITO AND CONTACREDITO = @CONTACREDITO" +
				" AND ITEM = @ITEM AND DATALANCAMENTO = @DATALANCAMENTO AND CGCCPFDEBITO = @CGCCPFDEBITO AND CGCCPFCREDITO = @CGCCPFCREDITO" +
				" AND TPPESSOADEBITO = @TPPESSOADEBITO AND TPPESSOACREDITO = @TPPESSOACREDITO", tipoBD,
				m.CENTROCUSTO, m.CONTADEBITO, m.CONTACREDITO, m.ITEM, data(m.DATALANCAMENTO), m.CGCCPFDEBITO, m.CGCCPFCREDITO, m.TPPESSOADEBITO, m.TPPESSOACREDITO);
		}

		public static bool excluiPagar(MET_PAGAR m)
		{
			return executa("DELETE FROM MET_PAGAR WHERE INSCRICAO = @INSCRICAO AND CODIGOTITULO = @CODIGOTITULO", null, m.INSCRICAO, m.CODIGOTITULO);
		}

		public static bool excluiFiscais(MET_FISCAIS m, string tipoBD)
		{
			return executa("DELETE FROM MET_FISCAIS WHERE DATAEMISSAONF = @DATAEMISSAONF AND INDOPERACAO = @INDOPERACAO" +
				" AND NRONOTAFISCAL = @NRONOTAFISCAL AND SERIENOTAFISCAL = @SERIENOTAFISCAL", tipoBD,
				data(m.DATAEMISSAONF), m.INDOPERACAO, m.NRONOTAFISCAL, m.SERIENOTAFISCAL);
		}

		public static bool excluiIntegracao(MET_INTEGRACAO m)
		{
			return executa("DELETE FROM MET_INTEGRACAO WHERE CNPJ = @CNPJ", null, m.CNPJ);
		}

		public static bool incluiIntegracao(MET_INTEGRACAO m, string tipoBD)
		{
			return executa("INSERT INTO MET_INTEGRACAO (CNPJ, DATA) VALUES (@CNPJ, @DATA)", tipoBD, m.CNPJ, DateTime.Today);
		}

		/// <summary>
		/// Table of the columns the grid shows, for the PDF; columns come in pairs title, property.
		/// </summary>
		private static DataTable monta<T>(List<T> lista, params string[] colunas)
		{
			DataTable tabela = new DataTable();
			for (int i = 0; i < colunas.Length; i += 2)
				tabela.Columns.Add(colunas[i]);
			foreach (T item in lista ?? new List<T>())
			{
				DataRow linha = tabela.NewRow();
				for (int i = 0; i < colunas.Length; i += 2)
					linha[i / 2] = typeof(T).GetProperty(colunas[i + 1]).GetValue(item, null);
				tabela.Rows.Add(linha);
			}
			return tabela;
		}

		public static DataTable montaMet_Funcionario(List<MET_FUNCIONARIO> lista)
		{
			return monta(lista, "Nome", "NOME", "CPF", "CPF", "Mensagem de erro", "MSGERRO");
		}

		public static DataTable montaMet_Comissao(List<MET_COMISSAO> lista)
		{
			return monta(lista, "CPF", "CPF", "Vencimento", "DATAVENCIMENTO", "Mensagem de erro", "MSGERRO");
		}

		public static DataTable montaMet_Contabilizacao(List<MET_CONTABILIZACAO> lista)
		{
			return monta(lista, "Inscrição", "INSCRICAO", "Centro de Custo", "CENTROCUSTO", "Débito", "CONTADEBITO", "Crédito", "CONTACREDITO",
				"Item", "ITEM", "Mensagem de erro", "MSGERRO", "Lançamento", "DATALANCAMENTO", "CGC/CPF Débito", "CGCCPFDEBITO", "CGC/CPF Crédito", "CGCCPFCREDITO");
		}

		public static DataTable montaMet_Pagar(List<MET_PAGAR> lista)
		{
			return monta(lista, "Inscrição", "INSCRICAO", "Código", "CODIGOTITULO", "Documento", "TIPODOCUMENTO", "Mensagem de erro", "MSGERRO");
		}

		public static DataTable montaMet_Fiscais(List<MET_FISCAIS> lista)
		{
			return monta(lista, "Data", "DATAEMISSAONF", "Operação", "INDOPERACAO", "Número", "NRONOTAFISCAL", "Série", "SERIENOTAFISCAL", "Mensagem de erro", "MSGERRO");
		}
	}
}
