/*
 * Tests ControleBanco's saved-connection store and its per-table reads and deletes against a
 * Firebird database, and drives the MainForm and ps099cbd screens through reflection. Prepara
 * deletes Conexoes.xml, saves the BELTARO and metadata connections, empties the six MET_ tables
 * and inserts the given rows over its own FbConnection. It then opens the saved default
 * connection, so each data test starts from exactly the rows it names. Campo and Invoca reach
 * private controls and handlers, and Dialogos answers the modal dialogs a handler opens. The tests
 * share Conexoes.xml, the static Conexao.Dados and the current directory, so each one first sets
 * the state it reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using bancodados;
using FirebirdSql.Data.FirebirdClient;
using ObdeLix;
using ObdeLix.Entidades;
using Xunit;

namespace Testes
{
	/// <summary>
	/// ObdeLix against the Firebird the test command starts: teste_beltaro.fdb, created from
	/// schema.sql, and teste_metadados.fdb, empty, in FB_DADOS, with the SYSDBA password in FB_SENHA.
	/// </summary>
	public class ObdeLixTestes
	{
		/// <summary>
		/// Both values come from the environment. If FB_DADOS is unset the database paths start at
		/// "/teste_beltaro.fdb".
		/// </summary>
		private static readonly string Dados = Environment.GetEnvironmentVariable("FB_DADOS");
		private static readonly string Senha = Environment.GetEnvironmentVariable("FB_SENHA");

		/// <summary>
		/// The padrao argument is written to Padrao; the tests pass "S" for the default connection
		/// and "N" otherwise.
		/// </summary>
		private static DadosConexao Beltaro(string padrao)
		{
			return new DadosConexao { TipoBD = "F", Host = "127.0.0.1", Database = Dados + "/teste_beltaro.fdb", Usuario = "SYSDBA", Senha = Senha, Padrao = padrao };
		}

		/// <summary>
		/// Saves both connections, opens the BELTARO one and leaves the tables with only the given rows.
		/// </summary>
		private static void Prepara(params string[] insercoes)
		{
			// With the file gone, saving at index -1 appends to an empty list, so BELTARO is the
			// only saved connection and the default.
			File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Conexoes.xml"));
			ControleBanco.gravaConexao(Beltaro("S"), -1);
			ControleBanco.gravaConexaoMET(new DadosConexaoMET { TipoBD = "F", Host = "127.0.0.1", Database = Dados + "/teste_metadados.fdb", Usuario = "SYSDBA", Senha = Senha });
			using (FbConnection conexao = new FbConnection("DataSource=127.0.0.1;Database=" + Dados + "/teste_beltaro.fdb;User=SYSDBA;Password=" + Senha))
			{
				conexao.Open();
				// The deletes run before the inserts, so only the given rows remain. The inserts
				// run in the order passed, and the tests read lista[0] as the first row given.
				List<string> comandos = new List<string> { "DELETE FROM MET_FUNCIONARIO", "DELETE FROM MET_COMISSAO", "DELETE FROM MET_CONTABILIZACAO",
					"DELETE FROM MET_PAGAR", "DELETE FROM MET_FISCAIS", "DELETE FROM MET_INTEGRACAO" };
				comandos.AddRange(insercoes);
				foreach (string sql in comandos)
					new FbCommand(sql, conexao).ExecuteNonQuery();
			}
			// The connection is opened after the direct connection has been disposed, so it reads
			// the rows committed above.
			ControleBanco.abreConexao(ControleBanco.LeDadosConexaoPadrao());
		}

		[Fact]
		public void ConexoesSalvasIdaEVolta()
		{
			// With no file, LeDadosConexaoPadrao returns an object with an empty Host rather than
			// null.
			File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Conexoes.xml"));
			Assert.Equal("", ControleBanco.LeDadosConexaoPadrao().Host);
			DadosConexao outra = Beltaro("N");
			outra.Host = "outro";
			Assert.True(ControleBanco.gravaConexao(outra, -1));
			// Trace: index -1 appends both, giving "outro" with N, then BELTARO with S; two
			// entries, and the default is 127.0.0.1.
			Assert.True(ControleBanco.gravaConexao(Beltaro("S"), -1));
			List<DadosConexao> lista = ControleBanco.getConexoes();
			Assert.Equal(2, lista.Count);
			Assert.Equal("127.0.0.1", ControleBanco.LeDadosConexaoPadrao().Host);
			outra.Padrao = "S";
			// Saving at index 0 replaces "outro", now with S. The check on index 1 shows the
			// former default was rewritten to N, so only one default is kept.
			Assert.True(ControleBanco.gravaConexao(outra, 0));
			Assert.Equal("outro", ControleBanco.LeDadosConexaoPadrao().Host);
			Assert.Equal("N", ControleBanco.getConexoes()[1].Padrao);
			// excluiConexao rewrites the list with only the entries it is given. The kept one has
			// Padrao "N", so no default is left and Host is empty again.
			Conexoes ficam = new Conexoes();
			ficam.Dados = new[] { new Dados { TipoBD = "F", Host = "fica", Padrao = "N" } };
			Assert.True(ControleBanco.excluiConexao(ficam));
			Assert.Equal("fica", Assert.Single(ControleBanco.getConexoes()).Host);
			Assert.Equal("", ControleBanco.LeDadosConexaoPadrao().Host);
		}

		[Fact]
		public void TipoDeBancoDesconhecidoNaoAbre()
		{
			DadosConexao dados = Beltaro("S");
			dados.TipoBD = "X";
			// Opening with the unknown type throws, but getFuncionarios with the same
			// Conexao.Dados returns null instead of throwing.
			Assert.ThrowsAny<Exception>(() => ControleBanco.abreConexao(dados));
			Conexao.Dados = dados;
			Assert.Null(ControleBanco.getFuncionarios());
		}

		[Fact]
		public void FuncionarioLidoEExcluidoPeloCPF()
		{
			Prepara("INSERT INTO MET_FUNCIONARIO VALUES ('ANA', '111', 'erro 1')", "INSERT INTO MET_FUNCIONARIO VALUES ('BIA', '222', 'erro 2')");
			// getFuncionarios still reads after fechaConexao once Conexao.Dados holds the default
			// connection.
			ControleBanco.fechaConexao();
			Conexao.Dados = ControleBanco.LeDadosConexaoPadrao();
			List<MET_FUNCIONARIO> lista = ControleBanco.getFuncionarios();
			Assert.Equal(2, lista.Count);
			// The first row comes back unticked.
			Assert.False(lista[0].SEL);
			// The table built from the list carries the error message in its third column, under
			// the header checked below.
			DataTable pdf = ControleBanco.montaMet_Funcionario(lista);
			Assert.Equal("Mensagem de erro", pdf.Columns[2].ColumnName);
			Assert.Equal("erro 2", pdf.Rows[1][2]);
			// The second call finds no row with that CPF and returns false, so the result tells
			// whether a row was removed.
			Assert.True(ControleBanco.excluiFuncionario("111"));
			Assert.False(ControleBanco.excluiFuncionario("111"));
			Assert.Equal("BIA", Assert.Single(ControleBanco.getFuncionarios()).NOME);
		}

		[Fact]
		public void ComissaoLidaComDatasEExcluidaPelasChaves()
		{
			// The two rows differ only in the due date, so deleting lista[0] removing just one row
			// shows the date is part of the match. Dates come back as dd/MM/yyyy, e.g.
			// '2026-12-10' becomes "10/12/2026".
			Prepara("INSERT INTO MET_COMISSAO VALUES ('111.111.111-11', '2026-12-10', 'erro', '11111111111', 'V1', 'C', '2026-12-01')",
				"INSERT INTO MET_COMISSAO VALUES ('111.111.111-11', '2026-12-11', 'erro', '11111111111', 'V1', 'C', '2026-12-01')");
			List<MET_COMISSAO> lista = ControleBanco.getComissoes();
			Assert.Equal("10/12/2026", lista[0].DATAVENCIMENTO);
			Assert.Equal("01/12/2026", lista[0].DATALANCAMENTO);
			Assert.True(ControleBanco.excluiComissao(lista[0], "F"));
			Assert.Equal("11/12/2026", Assert.Single(ControleBanco.getComissoes()).DATAVENCIMENTO);
		}

		[Fact]
		public void ContabilizacaoExcluidaPelasChaves()
		{
			// The rows differ in INSCRICAO and the ninth value. Deleting the second leaves
			// INSCRICAO 001.
			Prepara("INSERT INTO MET_CONTABILIZACAO VALUES ('001', 'CC1', '1.1', '2.1', 'I1', 'erro', '2026-11-30', '111', '222', 'F', 'J')",
				"INSERT INTO MET_CONTABILIZACAO VALUES ('002', 'CC1', '1.1', '2.1', 'I1', 'erro', '2026-11-30', '111', '333', 'F', 'J')");
			List<MET_CONTABILIZACAO> lista = ControleBanco.getContabilizacoes();
			Assert.Equal(2, lista.Count);
			Assert.True(ControleBanco.excluiContabilizacao(lista[1], "F"));
			Assert.Equal("001", Assert.Single(ControleBanco.getContabilizacoes()).INSCRICAO);
		}

		[Fact]
		public void PagarExcluidoPorInscricaoECodigo()
		{
			// Both rows have inscription 001, so the delete must match on CODIGOTITULO to keep T2.
			Prepara("INSERT INTO MET_PAGAR VALUES ('001', 'T1', 'NF', 'erro')", "INSERT INTO MET_PAGAR VALUES ('001', 'T2', 'NF', 'erro')");
			List<MET_PAGAR> lista = ControleBanco.getPagar();
			Assert.Equal(2, lista.Count);
			Assert.True(ControleBanco.excluiPagar(lista[0]));
			Assert.Equal("T2", Assert.Single(ControleBanco.getPagar()).CODIGOTITULO);
		}

		[Fact]
		public void FiscalExcluidoPorDataOperacaoNumeroESerie()
		{
			// The rows differ only in DATAEMISSAONF, which is read back as dd/MM/yyyy.
			Prepara("INSERT INTO MET_FISCAIS VALUES ('2026-12-05', 'E', '1001', '1', 'erro')", "INSERT INTO MET_FISCAIS VALUES ('2026-12-06', 'E', '1001', '1', 'erro')");
			List<MET_FISCAIS> lista = ControleBanco.getFiscais();
			Assert.Equal("05/12/2026", lista[0].DATAEMISSAONF);
			Assert.True(ControleBanco.excluiFiscais(lista[0], "F"));
			Assert.Equal("06/12/2026", Assert.Single(ControleBanco.getFiscais()).DATAEMISSAONF);
		}

		[Fact]
		public void CNPJIncluidoComADataDeHojeEExcluido()
		{
			Prepara();
			// Only the CNPJ is set, and the stored row reads back with today's date.
			Assert.True(ControleBanco.incluiIntegracao(new MET_INTEGRACAO { CNPJ = "11.222.333/0001-81" }, "F"));
			MET_INTEGRACAO salvo = Assert.Single(ControleBanco.getIntegracao());
			Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), salvo.DATA);
			Assert.True(ControleBanco.excluiIntegracao(salvo));
			Assert.Empty(ControleBanco.getIntegracao());
		}

		[Fact]
		public void ValidaCNPJ()
		{
			// Changing the last check digit or putting a letter in it fails, while the short "191"
			// passes.
			Assert.True(MainForm.ValidaCNPJ("11.222.333/0001-81"));
			Assert.False(MainForm.ValidaCNPJ("11.222.333/0001-82"));
			Assert.True(MainForm.ValidaCNPJ("191"));
			Assert.False(MainForm.ValidaCNPJ("11.222.333/0001-8A"));
		}

		[Fact]
		public void MainFormCarregaAsGradesDaConexaoSalva()
		{
			// Expected grid totals: 2 funcionários, 1 pagar, and 0 fiscais, since Prepara emptied
			// that table. The two integração rows are used further down.
			Prepara("INSERT INTO MET_FUNCIONARIO VALUES ('ANA', '111', 'erro')", "INSERT INTO MET_FUNCIONARIO VALUES ('BIA', '222', 'erro')",
				"INSERT INTO MET_PAGAR VALUES ('001', 'T1', 'NF', 'erro')",
				"INSERT INTO MET_CONTABILIZACAO VALUES ('001', 'CC1', '1.1', '2.1', 'I1', 'erro', '2026-11-30', '111', '222', 'F', 'J')",
				"INSERT INTO MET_INTEGRACAO VALUES ('11.222.333/0001-81', '2026-12-01')", "INSERT INTO MET_INTEGRACAO VALUES ('11.444.777/0001-61', '2026-12-01')");
			ControleBanco.fechaConexao();
			// The connection was closed just above, so the form loads every grid from the saved
			// default connection.
			using (MainForm tela = new MainForm())
			{
				Assert.Equal("Total de Registros: 2", Campo<Label>(tela, "lblTotalFuncionarios").Text);
				Assert.Equal("Total de Registros: 1", Campo<Label>(tela, "lblTotalPagar").Text);
				Assert.Equal("Total de Registros: 0", Campo<Label>(tela, "lblTotalFiscais").Text);
				Assert.StartsWith("Conexão: Servidor: 127.0.0.1 - Banco de dados: ", Campo<Label>(tela, "lblCon1").Text);
				DataGridView contabilizacoes = Campo<DataGridView>(tela, "dgvContabilizacoes");
				// Column 8 shows the eighth inserted value, '111'.
				Assert.Equal("CGC/CPF Débito", contabilizacoes.Columns[8].HeaderText);
				Assert.Equal("111", contabilizacoes.Rows[0].Cells[8].Value);

				// Tick one row (under Mono the click arrives as CellContentClick) and "Todos".
				tela.Show();
				DataGridView grade = Campo<DataGridView>(tela, "dgvFuncionarios");
				grade.CurrentCell = grade.Rows[1].Cells[0];
				// OnCellContentClick is protected, so it is invoked by reflection for column 0 of
				// row 1, which ticks that row.
				typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grade, new object[] { new DataGridViewCellEventArgs(0, 1) });
				Assert.Equal("Total de registros para excluir: 1", Campo<Label>(tela, "lblRegistrosAExcluir").Text);
				Campo<CheckBox>(tela, "ckbFuncionarios").Checked = true;
				Assert.Equal("Total de registros para excluir: 2", Campo<Label>(tela, "lblRegistrosAExcluir").Text);
				Assert.True((bool)grade.Rows[0].Cells[0].Value);

				// In Integração, unticking one row after "Todos" keeps the other ticked.
				DataGridView integracao = Campo<DataGridView>(tela, "dgvIntegracao");
				Campo<CheckBox>(tela, "ckbIntegracao").Checked = true;
				integracao.CurrentCell = integracao.Rows[1].Cells[0];
				typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(integracao, new object[] { new DataGridViewCellEventArgs(0, 1) });
				Assert.Equal("Total de registros para excluir: 1", Campo<Label>(tela, "lblExcluirIntegracao").Text);
				Assert.True((bool)integracao.Rows[0].Cells[0].Value);
			}
		}

		[Fact]
		public void IntegracaoEntregaAoPacoteOXMLDasConexoesSalvas()
		{
			Prepara();
			string saida = AppDomain.CurrentDomain.BaseDirectory;
			// metadados.log and the relative paths are read from the output folder.
			Directory.SetCurrentDirectory(saida);
			// The test needs the fixed C: folder to exist and be writable; the copy overwrites any
			// file already there.
			File.Copy(Path.Combine(saida, "Pacotes", "metadados_pagar.dll"), @"C:\BeltaroDMSIntegrador\Pacotes\metadados_pagar.dll", true);
			File.Delete("metadados.log");
			using (MainForm tela = new MainForm())
				Invoca(tela, "prcExecutaProcesso", "Pagar");
			// The package's log must show a Selecao XML naming the BELTARO database and giving the
			// metadata database path as a Valor.
			string log = File.ReadAllText("metadados.log");
			Assert.StartsWith("metadados_pagar.Metadados_pagar: <Selecao>", log);
			Assert.Contains("<DataBase>" + Dados + "/teste_beltaro.fdb</DataBase>", log);
			Assert.Contains("<Valor>" + Dados + "/teste_metadados.fdb</Valor>", log);
		}

		[Fact]
		public void CadastroDeConexoesMostraPadraoEEscondeSenha()
		{
			Prepara();
			using (ps099cbd tela = new ps099cbd())
			{
				tela.Show();
				DataGridView grade = Campo<DataGridView>(tela, "dgvConexoes");
				// Column 5 shows the Padrão flag. Column 6 is hidden, and the Selecionar check
				// below shows it holds the password.
				Assert.Equal("Padrão", grade.Columns[5].HeaderText);
				Assert.Equal("S", grade.Rows[0].Cells[5].Value);
				Assert.False(grade.Columns[6].Visible);
				grade.CurrentCell = grade.Rows[0].Cells[1];
				// Selecionar on row 0 puts that connection into Conexao.Dados, including the
				// password the grid hides.
				Invoca(tela, "BtnSelecionarClick", null, EventArgs.Empty);
				Assert.Equal(Senha, Conexao.Dados.Senha);
				Assert.Equal("S", Conexao.Dados.Padrao);
			}
		}

		[Fact]
		public void CadastroDeConexoesAlteraEExcluiComSenhaEPadrao()
		{
			// With no connection saved, Alterar and Selecionar do nothing.
			File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Conexoes.xml"));
			// With an empty list, the test only requires that neither handler throws.
			using (ps099cbd vazia = new ps099cbd())
			{
				Invoca(vazia, "BtnAlterarClick", null, EventArgs.Empty);
				Invoca(vazia, "BtnSelecionarClick", null, EventArgs.Empty);
			}
			Prepara();
			DadosConexao outra = Beltaro("N");
			outra.Host = "outro";
			// The append puts BELTARO, the default, in row 0 and "outro" in row 1.
			ControleBanco.gravaConexao(outra, -1);
			using (ps099cbd tela = new ps099cbd())
			{
				tela.Show();
				DataGridView grade = Campo<DataGridView>(tela, "dgvConexoes");
				grade.CurrentCell = grade.Rows[0].Cells[1];
				string senha = null;
				bool padrao = false;
				// The edit dialog is read before it is cancelled. It arrives filled with the saved
				// password and with Padrão ticked.
				Dialogos(tela, dialogo =>
				{
					senha = Campo<TextBox>(dialogo, "txtSenha").Text;
					padrao = Campo<CheckBox>(dialogo, "ckbPadrao").Checked;
					dialogo.DialogResult = DialogResult.Cancel;
				}, () => Invoca(tela, "BtnAlterarClick", null, EventArgs.Empty));
				Assert.Equal(Senha, senha);
				Assert.True(padrao);

				// Deleting the second row saves the first one as it was.
				grade.Rows[1].Cells[0].Value = true;
				// Answering Yes confirms the delete. The remaining entry keeps its password and
				// its S flag.
				Dialogos(tela, dialogo => dialogo.DialogResult = DialogResult.Yes, () => Invoca(tela, "BtnExcluirClick", null, EventArgs.Empty));
				DadosConexao fica = Assert.Single(ControleBanco.getConexoes());
				Assert.Equal(Senha, fica.Senha);
				Assert.Equal("S", fica.Padrao);
			}
		}

		/// <summary>
		/// Runs the action, handing each dialog it opens over the screen to the answer, which closes it.
		/// </summary>
		private static void Dialogos(Form tela, Action<Form> resposta, Action acao)
		{
			// A Windows Forms timer ticks on the UI thread's message loop. It therefore still
			// fires while a modal dialog's loop runs inside acao, checking every 200 ms.
			using (Timer relogio = new Timer { Interval = 200 })
			{
				relogio.Tick += (s, e) =>
				{
					// OpenForms is copied first because closing a dialog in resposta would change
					// the collection during the loop.
					foreach (Form dialogo in new List<Form>(Application.OpenForms.Cast<Form>()))
						if (dialogo != tela && dialogo.Modal)
							resposta(dialogo);
				};
				relogio.Start();
				acao();
			}
		}

		private static void Invoca(object objeto, string metodo, params object[] argumentos)
		{
			// Only non-public instance methods are searched. An unknown name gives null and fails
			// on Invoke.
			objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(objeto, argumentos);
		}

		private static T Campo<T>(object objeto, string nome)
		{
			// Reads a private field, such as a designer control, by name. A wrong type makes the
			// cast throw.
			return (T)objeto.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(objeto);
		}
	}
}
