// Rows of the MET_* tables, with the properties in the order of each grid's columns, which
// MainForm reads by index. SEL is the grid's selection mark.
namespace ObdeLix.Entidades
{
	/// <summary>
	/// Employee with an integration error.
	/// </summary>
	public class MET_FUNCIONARIO
	{
		/// <summary>
		/// SEL is never filled by le, since it fills only properties named after a column in upper
		/// case and only with text, so it starts false on each row read.
		/// </summary>
		private bool m_SEL;
		public bool SEL
		{
			get { return m_SEL; }
			set { m_SEL = value; }
		}
		private string m_NOME;
		public string NOME
		{
			get { return m_NOME; }
			set { m_NOME = value; }
		}
		private string m_CPF;
		/// <summary>
		/// This is the only key excluiFuncionario uses, so every row with this CPF is deleted
		/// together.
		/// </summary>
		public string CPF
		{
			get { return m_CPF; }
			set { m_CPF = value; }
		}
		private string m_MSGERRO;
		/// <summary>
		/// MSGERRO is the last column of each PDF table that monta builds.
		/// </summary>
		public string MSGERRO
		{
			get { return m_MSGERRO; }
			set { m_MSGERRO = value; }
		}
	}

	/// <summary>
	/// Commission with an integration error. Dates come as dd/MM/yyyy text.
	/// </summary>
	public class MET_COMISSAO
	{
		private bool m_SEL;
		public bool SEL
		{
			get { return m_SEL; }
			set { m_SEL = value; }
		}
		private string m_CPF;
		public string CPF
		{
			get { return m_CPF; }
			set { m_CPF = value; }
		}
		private string m_DATAVENCIMENTO;
		public string DATAVENCIMENTO
		{
			get { return m_DATAVENCIMENTO; }
			set { m_DATAVENCIMENTO = value; }
		}
		private string m_MSGERRO;
		public string MSGERRO
		{
			get { return m_MSGERRO; }
			set { m_MSGERRO = value; }
		}
		/// <summary>
		/// This field is part of the delete key but is not in the PDF columns, so it must keep the
		/// value that was read.
		/// </summary>
		private string m_CPF_ORIGINAL;
		public string CPF_ORIGINAL
		{
			get { return m_CPF_ORIGINAL; }
			set { m_CPF_ORIGINAL = value; }
		}
		private string m_VDB;
		public string VDB
		{
			get { return m_VDB; }
			set { m_VDB = value; }
		}
		private string m_TIPOLANCAMENTO;
		public string TIPOLANCAMENTO
		{
			get { return m_TIPOLANCAMENTO; }
			set { m_TIPOLANCAMENTO = value; }
		}
		private string m_DATALANCAMENTO;
		/// <summary>
		/// This is the second date in the commission delete key, and it is converted back by data
		/// in the same way.
		/// </summary>
		public string DATALANCAMENTO
		{
			get { return m_DATALANCAMENTO; }
			set { m_DATALANCAMENTO = value; }
		}
	}

	/// <summary>
	/// Accounting entry with an integration error.
	/// </summary>
	public class MET_CONTABILIZACAO
	{
		private bool m_SEL;
		public bool SEL
		{
			get { return m_SEL; }
			set { m_SEL = value; }
		}
		/// <summary>
		/// INSCRICAO appears in the PDF but is not among the nine fields that excluiContabilizacao
		/// compares.
		/// </summary>
		private string m_INSCRICAO;
		public string INSCRICAO
		{
			get { return m_INSCRICAO; }
			set { m_INSCRICAO = value; }
		}
		private string m_CENTROCUSTO;
		public string CENTROCUSTO
		{
			get { return m_CENTROCUSTO; }
			set { m_CENTROCUSTO = value; }
		}
		private string m_CONTADEBITO;
		public string CONTADEBITO
		{
			get { return m_CONTADEBITO; }
			set { m_CONTADEBITO = value; }
		}
		private string m_CONTACREDITO;
		public string CONTACREDITO
		{
			get { return m_CONTACREDITO; }
			set { m_CONTACREDITO = value; }
		}
		private string m_ITEM;
		public string ITEM
		{
			get { return m_ITEM; }
			set { m_ITEM = value; }
		}
		private string m_MSGERRO;
		public string MSGERRO
		{
			get { return m_MSGERRO; }
			set { m_MSGERRO = value; }
		}
		/// <summary>
		/// A NULL column arrives as "", because DBNull's text is empty. data then turns "" into
		/// DBNull, and the delete finds no row.
		/// </summary>
		private string m_DATALANCAMENTO;
		public string DATALANCAMENTO
		{
			get { return m_DATALANCAMENTO; }
			set { m_DATALANCAMENTO = value; }
		}
		private string m_CGCCPFDEBITO;
		public string CGCCPFDEBITO
		{
			get { return m_CGCCPFDEBITO; }
			set { m_CGCCPFDEBITO = value; }
		}
		private string m_CGCCPFCREDITO;
		public string CGCCPFCREDITO
		{
			get { return m_CGCCPFCREDITO; }
			set { m_CGCCPFCREDITO = value; }
		}
		/// <summary>
		/// The two person-type fields close the nine-field key of the accounting delete, after the
		/// two CGC/CPF fields.
		/// </summary>
		private string m_TPPESSOADEBITO;
		public string TPPESSOADEBITO
		{
			get { return m_TPPESSOADEBITO; }
			set { m_TPPESSOADEBITO = value; }
		}
		private string m_TPPESSOACREDITO;
		public string TPPESSOACREDITO
		{
			get { return m_TPPESSOACREDITO; }
			set { m_TPPESSOACREDITO = value; }
		}
	}

	/// <summary>
	/// Payable bill with an integration error.
	/// </summary>
	public class MET_PAGAR
	{
		private bool m_SEL;
		public bool SEL
		{
			get { return m_SEL; }
			set { m_SEL = value; }
		}
		private string m_INSCRICAO;
		public string INSCRICAO
		{
			get { return m_INSCRICAO; }
			set { m_INSCRICAO = value; }
		}
		/// <summary>
		/// Together with INSCRICAO, this field is the whole key that excluiPagar uses.
		/// </summary>
		private string m_CODIGOTITULO;
		public string CODIGOTITULO
		{
			get { return m_CODIGOTITULO; }
			set { m_CODIGOTITULO = value; }
		}
		/// <summary>
		/// This field is shown in the grid and the PDF only, and no delete uses it.
		/// </summary>
		private string m_TIPODOCUMENTO;
		public string TIPODOCUMENTO
		{
			get { return m_TIPODOCUMENTO; }
			set { m_TIPODOCUMENTO = value; }
		}
		private string m_MSGERRO;
		public string MSGERRO
		{
			get { return m_MSGERRO; }
			set { m_MSGERRO = value; }
		}
	}

	/// <summary>
	/// Invoice with an integration error.
	/// </summary>
	public class MET_FISCAIS
	{
		private bool m_SEL;
		public bool SEL
		{
			get { return m_SEL; }
			set { m_SEL = value; }
		}
		/// <summary>
		/// This is the first of the four fields in the invoice delete key, and it is passed through
		/// data like the other dates.
		/// </summary>
		private string m_DATAEMISSAONF;
		public string DATAEMISSAONF
		{
			get { return m_DATAEMISSAONF; }
			set { m_DATAEMISSAONF = value; }
		}
		private string m_INDOPERACAO;
		public string INDOPERACAO
		{
			get { return m_INDOPERACAO; }
			set { m_INDOPERACAO = value; }
		}
		private string m_NRONOTAFISCAL;
		public string NRONOTAFISCAL
		{
			get { return m_NRONOTAFISCAL; }
			set { m_NRONOTAFISCAL = value; }
		}
		private string m_SERIENOTAFISCAL;
		public string SERIENOTAFISCAL
		{
			get { return m_SERIENOTAFISCAL; }
			set { m_SERIENOTAFISCAL = value; }
		}
		private string m_MSGERRO;
		public string MSGERRO
		{
			get { return m_MSGERRO; }
			set { m_MSGERRO = value; }
		}
	}

	/// <summary>
	/// CNPJ kept out of every integration, with the date it was added.
	/// </summary>
	public class MET_INTEGRACAO
	{
		private bool m_SEL;
		public bool SEL
		{
			get { return m_SEL; }
			set { m_SEL = value; }
		}
		/// <summary>
		/// excluiIntegracao deletes by this field alone.
		/// </summary>
		private string m_CNPJ;
		public string CNPJ
		{
			get { return m_CNPJ; }
			set { m_CNPJ = value; }
		}
		/// <summary>
		/// le fills this field as dd/MM/yyyy text, but incluiIntegracao ignores it and writes
		/// today's date instead.
		/// </summary>
		private string m_DATA;
		public string DATA
		{
			get { return m_DATA; }
			set { m_DATA = value; }
		}
	}
}
