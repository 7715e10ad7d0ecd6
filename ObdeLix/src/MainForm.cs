using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using bancodados;
using ObdeLix.Entidades;

namespace ObdeLix
{
	/// <summary>
	/// The class is not partial, so the control fields, InitializeComponent and every handler live
	/// together, and the handlers are wired by name inside InitializeComponent.
	/// </summary>
	public class MainForm : Form
	{
		/// <summary>
		/// Holds the last Yes/No answer from a connection prompt. The constructor and
		/// funValidaIntegracao both overwrite it before reading it, so it carries nothing from one
		/// call to the next.
		/// </summary>
		private DialogResult Resposta;
		/// <summary>
		/// TPPESSOACREDITO and TPPESSOADEBITO are the hidden accounting-grid columns at indexes 11
		/// and 10, which BtnContabilizacaoClick reads by position.
		/// </summary>
		private DataGridViewTextBoxColumn TPPESSOACREDITO;
		private DataGridViewTextBoxColumn TPPESSOADEBITO;
		/// <summary>
		/// The field CGCCPFDEBITO is column 9 and is bound to the CGCCPFCREDITO property, while
		/// CGCCPFCREDITO is column 8 and is bound to CGCCPFDEBITO. Code that reads these columns by
		/// index gets the bound property, not the field's name.
		/// </summary>
		private DataGridViewTextBoxColumn CGCCPFDEBITO;
		private DataGridViewTextBoxColumn CGCCPFCREDITO;
		/// <summary>
		/// Custo and Item are columns 2 and 5 of the accounting grid, bound to CENTROCUSTO and
		/// ITEM.
		/// </summary>
		private DataGridViewTextBoxColumn Custo;
		private DataGridViewTextBoxColumn Item;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem parâmetrosMetadadosToolStripMenuItem;
		/// <summary>
		/// On each tab, btnInt starts an integration package, btnAtu reloads every grid and btnImp
		/// exports to PDF. The integration tab has only the refresh button from these three sets.
		/// </summary>
		private Button btnIntFis;
		private Button btnIntPag;
		private Button btnIntCon;
		private Button btnIntCom;
		private Button btnIntFun;
		private Button btnAtuInt;
		private Button btnAtuFis;
		private Button btnAtuPag;
		private Button btnAtuCon;
		private Button btnAtuCom;
		private Button btnAtuFun;
		private Button btnImpFis;
		private Button btnImpPag;
		private Button btnImpCon;
		private Button btnImpCom;
		private Button btnImpFun;
		/// <summary>
		/// lblCon1 to lblCon6 show the same connection text, one label per tab. They are cleared at
		/// startup and always rewritten together.
		/// </summary>
		private Label lblCon6;
		private Label lblCon5;
		private Label lblCon4;
		private Label lblCon3;
		private Label lblCon2;
		private Label lblCon1;
		private Label label2;
		private Label label1;
		/// <summary>
		/// MaxLength is 14 in the designer, the length of a CNPJ written as digits only.
		/// </summary>
		private TextBox txtCNPJ;
		private Button btnCancelaIntegracao;
		private Button btnIncluiIntegracao;
		private DataGridViewTextBoxColumn DATA;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
		/// <summary>
		/// Bound to listaIntegracao with three columns: the selection box, the CNPJ and a hidden
		/// DATA column.
		/// </summary>
		private DataGridView dgvIntegracao;
		private Button btnIntegracao;
		private Panel panel7;
		private CheckBox ckbIntegracao;
		private Label lblTotalIntegracao;
		private Label lblExcluirIntegracao;
		private TabPage tabIntegracao;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
		private DataGridView dgvFiscais;
		private Button btnFiscais;
		private Panel panel6;
		private CheckBox ckbFiscais;
		private Label lblTotalFiscais;
		private Label lblExcluirFiscais;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
		private DataGridView dgvPagar;
		private Button btnPagar;
		private Panel panel5;
		private CheckBox ckbPagar;
		private Label lblTotalPagar;
		private Label lblExcluirPagar;
		private DataGridViewTextBoxColumn CONTACREDITO;
		private DataGridViewTextBoxColumn CONTADEBITO;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
		private DataGridView dgvContabilizacoes;
		private Button btnContabilizacao;
		private Panel panel4;
		private CheckBox ckbContabilizacoes;
		private Label lblTotRegContabilizacoes;
		private Label lblExcluirContabilizacoes;
		private DataGridViewTextBoxColumn DATALANCAMENTO;
		private DataGridViewTextBoxColumn TIPOLANCAMENTO;
		private DataGridViewTextBoxColumn VDB;
		private DataGridViewTextBoxColumn CPF_ORIGINAL;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private DataGridView dgvComissoes;
		private Button BtnComissoes;
		private Panel panel3;
		private CheckBox ckbComissoes;
		private Label lblTotRegComissoes;
		private Label lblExcluirComissoes;
		private Label lblRegistrosAExcluir;
		private Label lblTotalFuncionarios;
		private CheckBox ckbFuncionarios;
		private TabPage tabMetadados;
		/// <summary>
		/// Outer tab control with a single page, tabMetadados, which in turn holds tabPrincipal and
		/// its six working tabs.
		/// </summary>
		private TabControl tabPrincipala;
		private Panel panel2;
		/// <summary>
		/// Each list holds the last result of its ControleBanco.get call and serves as the grid's
		/// DataSource. The PDF export handlers read these lists, so an export reflects the last
		/// reload.
		/// </summary>
		private List<MET_FUNCIONARIO> listaFuncionarios = new List<MET_FUNCIONARIO>();
        private List<MET_COMISSAO> listaComissoes = new List<MET_COMISSAO>();
        private List<MET_CONTABILIZACAO> listaContabilizacoes = new List<MET_CONTABILIZACAO>();
        private List<MET_PAGAR> listaPagar = new List<MET_PAGAR>();
        private List<MET_FISCAIS> listaFiscais = new List<MET_FISCAIS>();
        private List<MET_INTEGRACAO> listaIntegracao = new List<MET_INTEGRACAO>();
        /// <summary>
        /// Column 0 of the employee grid, bound to the SEL property. The counting and delete code
        /// reach it as Cells[0].
        /// </summary>
        private DataGridViewCheckBoxColumn Excluir;
        private Button btnExclui;
        private Button btnFechar;
        private Panel panel1;
        private DataGridViewTextBoxColumn MSGERRO;
        private DataGridViewTextBoxColumn CPF;
        private DataGridViewTextBoxColumn Nome;
        private DataGridView dgvFuncionarios;
        private TabPage tabFuncionarios;
        private TabPage tabComissao;
        private TabPage tabFiscais;
        private TabPage tabContasPagar;
        private TabPage tabContabilizacoes;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds the six tabs in this order: employees, commissions, accounting, payables, tax
		/// records and integration.
		/// </summary>
		private TabControl tabPrincipal;
		private ToolStripMenuItem btnSobre;
		private ToolStripMenuItem btnAjuda;
		private ToolStripMenuItem btnParametros;
		private ToolStripMenuItem btnConfiguracoes;
		private ToolStripMenuItem btnSair;
		private ToolStripMenuItem btnArquivo;
		private MenuStrip mnsPrincipal;

		/// <summary>
		/// Startup reads both saved connections, tests each one and offers the parameter screen on
		/// failure. It loads the grids only if the first connection has a host or database.
		/// </summary>
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// The labels start blank so that a missing connection leaves no designer placeholder
			// text, such as lblCon1, on screen.
			lblCon1.Text = "";
			lblCon2.Text = "";
			lblCon3.Text = "";
			lblCon4.Text = "";
			lblCon5.Text = "";
			lblCon6.Text = "";

			// Both connection records must be loaded before any check below reads .Host.
			Conexao.Dados = ControleBanco.LeDadosConexaoPadrao();
			// Only Conexao.Dados is read again after the prompts below. ConexaoMET.Dados keeps
			// this value until funValidaIntegracao or the Metadados parameter menu replaces it.
			ConexaoMET.Dados = ControleBanco.LeDadosConexaoMET();

			// A single balloon tooltip instance serves all six refresh buttons, which show an icon
			// and no text.
			ToolTip ttp = new ToolTip();
			ttp.ToolTipIcon = ToolTipIcon.Info;
			ttp.IsBalloon = true;
			ttp.ShowAlways = true;
			ttp.SetToolTip(this.btnAtuFun, "Atualizar consulta.");
			ttp.SetToolTip(this.btnAtuCom, "Atualizar consulta.");
			ttp.SetToolTip(this.btnAtuCon, "Atualizar consulta.");
			ttp.SetToolTip(this.btnAtuFis, "Atualizar consulta.");
			ttp.SetToolTip(this.btnAtuPag, "Atualizar consulta.");
			ttp.SetToolTip(this.btnAtuInt, "Atualizar consulta.");

	        // Only the host is tested for emptiness. A record that has a host goes on to a real
	        // connection attempt.
	        if (ConexaoMET.Dados.Host == "")
	        {
	            // Answering No leaves ConexaoMET without an open connection, and startup moves on
	            // to the next connection.
	            Resposta = MessageBox.Show("Dados de conexão METADADOS inválidos ou não informados!\nDeseja parametrizar o acesso ao banco de dados?",
	                                     "Atenção!",
	                                     MessageBoxButtons.YesNo,
	                                     MessageBoxIcon.Warning,
	                                     MessageBoxDefaultButton.Button1);

	            if (Resposta == DialogResult.Yes)
				{
					AbreTelaParametroMET();
				}
	        }
	        else
	        {
				try
				{
					// A connection failure is caught so the form still opens and the user is
					// offered the parameter screen instead.
					ControleBanco.abreConexaoMET(ConexaoMET.Dados);
				}
				catch (Exception ex)
				{
					// The exception in ex is not shown, so a refused connection produces the same
					// prompt as an empty host.
					Resposta = MessageBox.Show("Dados de conexão METADADOS inválidos ou não informados!\nDeseja parametrizar o acesso ao banco de dados?",
				                             "Atenção!",
				                             MessageBoxButtons.YesNo,
				                             MessageBoxIcon.Warning,
				                             MessageBoxDefaultButton.Button1);
	
		            if (Resposta == DialogResult.Yes)
					{
						AbreTelaParametroMET();
					}
				}
	        }

	        // The same check for Conexao.Dados, the connection the grids read from. Its parameter
	        // screen is AbreTelaParametro.
	        if (Conexao.Dados.Host == "")
	        {
	            Resposta = MessageBox.Show("Dados de conexão BELTARO inválidos ou não informados!\nDeseja parametrizar o acesso ao sistema?",
	                                     "Atenção!",
	                                     MessageBoxButtons.YesNo,
	                                     MessageBoxIcon.Warning,
	                                     MessageBoxDefaultButton.Button1);

	            if (Resposta == DialogResult.Yes)
				{
					AbreTelaParametro();
				}
	        }
	        else
	        {
				try
				{
					ControleBanco.abreConexao(Conexao.Dados);
				}
				catch (Exception ex)
				{
					Resposta = MessageBox.Show("Dados de conexão BELTARO inválidos ou não informados!\nDeseja parametrizar o acesso ao sistema?",
				                             "Atenção!",
				                             MessageBoxButtons.YesNo,
				                             MessageBoxIcon.Warning,
				                             MessageBoxDefaultButton.Button1);
	
		            if (Resposta == DialogResult.Yes)
					{
						AbreTelaParametro();
					}
				}
			}

			// Re-read after the parameter screens, so values saved there are used for the label
			// and the grid loads.
			Conexao.Dados = ControleBanco.LeDadosConexaoPadrao();
	        // The grids are loaded even if the connection attempt above failed, as long as a host
	        // or database was saved.
	        if (Conexao.Dados.Database != "" || Conexao.Dados.Host != "") 
	        {
				// With Host srv01 and Database dms this yields "Conexão: Servidor: srv01 - Banco
				// de dados: dms" on every tab.
				string sConexao = "Conexão: Servidor: " + Conexao.Dados.Host + " - Banco de dados: " + Conexao.Dados.Database;
				lblCon1.Text = sConexao;
				lblCon2.Text = sConexao;
				lblCon3.Text = sConexao;
				lblCon4.Text = sConexao;
				lblCon5.Text = sConexao;
				lblCon6.Text = sConexao;

				// None of the six loads is inside a try, so an exception from a ControleBanco.get
				// call escapes the constructor and the form is not created.
				buscaRegistrosFuncionarios();

				buscaRegistrosComissoes();

				buscaRegistrosContabilizacoes();

				buscaRegistrosPagar();

				buscaRegistrosFiscais();

				buscaRegistrosIntegracao();
	        }
		}

		/// <summary>
		/// Reloads all six grids. Every tab's refresh button calls this, not just the grid on its
		/// own tab.
		/// </summary>
		private void buscaTodosRegistros()
		{
			buscaRegistrosFuncionarios();
			buscaRegistrosComissoes();
			buscaRegistrosContabilizacoes();
			buscaRegistrosPagar();
			buscaRegistrosFiscais();
			buscaRegistrosIntegracao();
		}
		
		
		/// <summary>
		/// Rebinds the employee grid to a fresh list from ControleBanco.getFuncionarios and resets
		/// both counters.
		/// </summary>
		private void buscaRegistrosFuncionarios()
		{
			// Detaching the old source first lets the new list rebind the grid's columns.
			dgvFuncionarios.DataSource = null;
			// The new result replaces the field even when it is null, so a later PDF export passes
			// null on.
			listaFuncionarios = ControleBanco.getFuncionarios();
			lblTotalFuncionarios.Text = "Total de Registros: " + "0";
			lblRegistrosAExcluir.Text = "Total de registros para excluir: " + "0";
			// A null list leaves the grid empty and both counters at zero.
			if (listaFuncionarios != null)
			{
				dgvFuncionarios.DataSource = listaFuncionarios;
				// Columns are addressed by position. Index 0 must stay the selection checkbox,
				// because the count and delete code cast it to bool.
				dgvFuncionarios.Columns[0].Width = 30;
				// The widths and headers set here override the designer values; for example,
				// "Mensagem de Erro" becomes "Mensagem de erro".
				dgvFuncionarios.Columns[1].Width = 200;
				dgvFuncionarios.Columns[2].Width = 90;
				dgvFuncionarios.Columns[3].Width = 305;

				dgvFuncionarios.Columns[0].HeaderText = "Sel";
				dgvFuncionarios.Columns[1].HeaderText = "Nome";
				dgvFuncionarios.Columns[2].HeaderText = "CPF";
				dgvFuncionarios.Columns[3].HeaderText = "Mensagem de erro";
				
				// AllowUserToAddRows is false in the designer, so there is no blank new row and
				// the count equals the list length. For example, 12 items give "Total de
				// Registros: 12".
				lblTotalFuncionarios.Text = "Total de Registros: " + dgvFuncionarios.Rows.Count;
			}
			// If the box was checked, this change fires CkbFuncionariosCheckedChanged, which
			// writes false into every row and sets the delete counter back to 0.
			ckbFuncionarios.Checked = false;
		}
		
		/// <summary>
		/// Same load pattern as the employee grid, for commissions. This grid has eight designer
		/// columns, four of which are hidden key fields.
		/// </summary>
		private void buscaRegistrosComissoes()
		{
			dgvComissoes.DataSource = null;
			listaComissoes = ControleBanco.getComissoes();
			lblTotRegComissoes.Text = "Total de Registros: " + "0";
			lblExcluirComissoes.Text = "Total de registros para excluir: " + "0";
			if (listaComissoes != null)
			{
				dgvComissoes.DataSource = listaComissoes;
				// Index 2 is the due-date column that the delete handler casts to string.
				dgvComissoes.Columns[0].Width = 30;
				dgvComissoes.Columns[1].Width = 90;
				dgvComissoes.Columns[2].Width = 115;
				dgvComissoes.Columns[3].Width = 390;

				dgvComissoes.Columns[0].HeaderText = "Sel";
				dgvComissoes.Columns[1].HeaderText = "CPF";
				dgvComissoes.Columns[2].HeaderText = "Vencimento";
				dgvComissoes.Columns[3].HeaderText = "Mensagem de erro";
				
				// Columns 4 to 7 are hidden key fields that BtnComissoesClick reads by name to
				// delete a commission.
				dgvComissoes.Columns[4].Visible = false;
				dgvComissoes.Columns[5].Visible = false;
				dgvComissoes.Columns[6].Visible = false;
				dgvComissoes.Columns[7].Visible = false;

				lblTotRegComissoes.Text = "Total de Registros: " + dgvComissoes.Rows.Count;
			}
			// As for employees, unchecking a checked box runs marcarDesmarcarTodasComissoes and
			// clears every tick.
			ckbComissoes.Checked = false;
		}
		
		/// <summary>
		/// Same load pattern for accounting rows, in a twelve-column grid whose indexes 1 to 11 are
		/// read by position on delete.
		/// </summary>
		private void buscaRegistrosContabilizacoes()
		{
			dgvContabilizacoes.DataSource = null;
			listaContabilizacoes = ControleBanco.getContabilizacoes();
			lblTotRegContabilizacoes.Text = "Total de Registros: " + "0";
			lblExcluirContabilizacoes.Text = "Total de registros para excluir: " + "0";
			if (listaContabilizacoes != null)
			{
				dgvContabilizacoes.DataSource = listaContabilizacoes;
				dgvContabilizacoes.Columns[0].Width = 30;
				dgvContabilizacoes.Columns[1].Width = 100;
				dgvContabilizacoes.Columns[2].Width = 50;
				dgvContabilizacoes.Columns[3].Width = 90;
				dgvContabilizacoes.Columns[4].Width = 90;
				dgvContabilizacoes.Columns[5].Width = 35;
				dgvContabilizacoes.Columns[6].Width = 230;
				dgvContabilizacoes.Columns[7].Width = 120;
				dgvContabilizacoes.Columns[8].Width = 100;
				// Columns 10 and 11 stay hidden as set in the designer. The delete handler still
				// reads them by index.
				dgvContabilizacoes.Columns[9].Width = 100;
				
				dgvContabilizacoes.Columns[0].HeaderText = "Sel";
				dgvContabilizacoes.Columns[1].HeaderText = "Inscrição";
				dgvContabilizacoes.Columns[2].HeaderText = "Centro de Custo";
				dgvContabilizacoes.Columns[3].HeaderText = "Débito";
				dgvContabilizacoes.Columns[4].HeaderText = "Crédito";
				dgvContabilizacoes.Columns[5].HeaderText = "Item";
				dgvContabilizacoes.Columns[6].HeaderText = "Mensagem de erro";
				dgvContabilizacoes.Columns[7].HeaderText = "Lançamento";
				// Index 8 carries the CGCCPFDEBITO property and index 9 the CGCCPFCREDITO
				// property, which matches these headers.
				dgvContabilizacoes.Columns[8].HeaderText = "CGC/CPF Débito";
				dgvContabilizacoes.Columns[9].HeaderText = "CGC/CPF Crédito";
				
				lblTotRegContabilizacoes.Text = "Total de Registros: " + dgvContabilizacoes.Rows.Count;
			}
			ckbContabilizacoes.Checked = false;
		}
		
		/// <summary>
		/// Same load pattern for payables. Only indexes 1 and 2 are read on delete.
		/// </summary>
		private void buscaRegistrosPagar()
		{
			dgvPagar.DataSource = null;
			listaPagar = ControleBanco.getPagar();
			lblTotalPagar.Text = "Total de Registros: " + "0";
			lblExcluirPagar.Text = "Total de registros para excluir: " + "0";
			if (listaPagar != null)
			{
				dgvPagar.DataSource = listaPagar;
				dgvPagar.Columns[0].Width = 30;
				dgvPagar.Columns[1].Width = 100;
				dgvPagar.Columns[2].Width = 120;
				dgvPagar.Columns[3].Width = 120;
				dgvPagar.Columns[4].Width = 255;
				
				dgvPagar.Columns[0].HeaderText = "Sel";
				dgvPagar.Columns[1].HeaderText = "Inscrição";
				dgvPagar.Columns[2].HeaderText = "Código";
				dgvPagar.Columns[3].HeaderText = "Documento";
				dgvPagar.Columns[4].HeaderText = "Mensagem de erro";

				lblTotalPagar.Text = "Total de Registros: " + dgvPagar.Rows.Count;
			}
			ckbPagar.Checked = false;
		}
		
		/// <summary>
		/// Same load pattern for tax records. Indexes 1 to 4 form the delete key.
		/// </summary>
		private void buscaRegistrosFiscais()
		{
			dgvFiscais.DataSource = null;
			listaFiscais = ControleBanco.getFiscais();
			lblTotalFiscais.Text = "Total de Registros: " + "0";
			lblExcluirFiscais.Text = "Total de registros para excluir: " + "0";
			if (listaFiscais != null)
			{
				dgvFiscais.DataSource = listaFiscais;
				dgvFiscais.Columns[0].Width = 30;
				dgvFiscais.Columns[1].Width = 115;
				dgvFiscais.Columns[2].Width = 70;
				dgvFiscais.Columns[3].Width = 120;
				dgvFiscais.Columns[4].Width = 50;
				dgvFiscais.Columns[5].Width = 235;
				
				dgvFiscais.Columns[0].HeaderText = "Sel";
				dgvFiscais.Columns[1].HeaderText = "Data";
				dgvFiscais.Columns[2].HeaderText = "Operação";
				dgvFiscais.Columns[3].HeaderText = "Número";
				dgvFiscais.Columns[4].HeaderText = "Série";
				dgvFiscais.Columns[5].HeaderText = "Mensagem de erro";

				lblTotalFiscais.Text = "Total de Registros: " + dgvFiscais.Rows.Count;
			}
			ckbFiscais.Checked = false;
		}

		/// <summary>
		/// Loads the CNPJ list shown on the integration tab, which BtnIncluiIntegracaoClick adds to
		/// and BtnIntegracaoClick deletes from.
		/// </summary>
		private void buscaRegistrosIntegracao()
		{
			dgvIntegracao.DataSource = null;
			listaIntegracao = ControleBanco.getIntegracao();
			lblTotalIntegracao.Text = "Total de Registros: " + "0";
			lblExcluirIntegracao.Text = "Total de registros para excluir: " + "0";
			if (listaIntegracao != null)
			{
				dgvIntegracao.DataSource = listaIntegracao;
				dgvIntegracao.Columns[0].Width = 30;
				dgvIntegracao.Columns[1].Width = 115;
				dgvIntegracao.Columns[2].Width = 115;
				
				dgvIntegracao.Columns[0].HeaderText = "Sel";
				dgvIntegracao.Columns[1].HeaderText = "CNPJ";
				dgvIntegracao.Columns[2].HeaderText = "DATA";

				// The DATA column is bound but hidden; only the CNPJ is shown.
				dgvIntegracao.Columns[2].Visible = false;
				
				// The select-all checkbox is not reset here, unlike the other grids.
				lblTotalIntegracao.Text = "Total de Registros: " + dgvIntegracao.Rows.Count;
			}
		}

		/// <summary>
		/// Application.Exit closes every open form, so MainFormFormClosed runs before the process
		/// ends.
		/// </summary>
		private void SairToolStripMenuItemClick(object sender, EventArgs e)
		{
			Application.Exit();
		}
		
		/// <summary>
		/// The About screen is shown modally, so the main form waits until it is closed.
		/// </summary>
		private void BtnSobreClick(object sender, EventArgs e)
		{
			ps099sob TelaSobre = new ps099sob();
			TelaSobre.ShowDialog();
		}
		
		/// <summary>
		/// Passes a null DadosConexao by ref and never reads it afterwards. Whatever the screen
		/// saves must therefore be picked up by re-reading, as the constructor does after its
		/// prompts.
		/// </summary>
		private void AbreTelaParametro()
		{
			DadosConexao novosDados = null;
			ps099par TelaPar = new ps099par("V", ref novosDados, -1);
			TelaPar.ShowDialog();
		}
		
		/// <summary>
		/// The ref value is discarded here too. Unlike the other connection, ConexaoMET.Dados is
		/// not re-read by the constructor after this screen closes.
		/// </summary>
		private void AbreTelaParametroMET()
		{
			DadosConexaoMET novosDados = null;
			ps099met TelaMET = new ps099met("V", ref novosDados);
			TelaMET.ShowDialog();
		}
		
		/// <summary>
		/// Reconnects and reloads every grid only when host or database changed. The parameter
		/// screen is expected to update Conexao.Dados itself.
		/// </summary>
		private void BtnParametrosClick(object sender, EventArgs e) 
		{
			// Snapshots are taken before the dialog because the comparison below can detect a
			// change only through Conexao.Dados once the dialog has closed.
			string sDataBaseAnt = Conexao.Dados.Database;
			string sHostAnt = Conexao.Dados.Host;
			
			ps099cbd TelaCB = new ps099cbd();
			TelaCB.ShowDialog();

			// A change of user, password or TipoBD alone triggers neither a reconnect nor a
			// reload.
			if (Conexao.Dados.Database != sDataBaseAnt || Conexao.Dados.Host != sHostAnt)
			{
				// Neither call is inside a try, so a refused connection throws out of this menu
				// handler.
				ControleBanco.fechaConexao();
				ControleBanco.abreConexao(Conexao.Dados);
				
				string sConexao = "Conexão: Servidor: " + Conexao.Dados.Host + " - Banco de dados: " + Conexao.Dados.Database;
				lblCon1.Text = sConexao;
				lblCon2.Text = sConexao;
				lblCon3.Text = sConexao;
				lblCon4.Text = sConexao;
				lblCon5.Text = sConexao;
				lblCon6.Text = sConexao;
				buscaRegistrosFuncionarios();
				buscaRegistrosComissoes();
				buscaRegistrosContabilizacoes();
				buscaRegistrosPagar();
				buscaRegistrosFiscais();
				buscaRegistrosIntegracao();
			}
		}
		
		/// <summary>
		/// Does the same as the Sair menu item.
		/// </summary>
		private void BtnFecharClick(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void TotaldeRegistrosFuncionarios()
		{
			bool val = true;
			int linhas = dgvFuncionarios.Rows.Count;
			int contador = 0;
			
			// Moving the current cell to column 1 commits the pending checkbox edit, so the loop
			// below reads the new value. Without it the clicked row would still show its old
			// state.
			dgvFuncionarios.ClearSelection();
			// Requires a current cell. The handler fires only on cell edits, so one exists.
			dgvFuncionarios.CurrentCell = dgvFuncionarios.Rows[dgvFuncionarios.CurrentCell.RowIndex].Cells[1];

			for (int i = 0; i < linhas; i++)
			{
				// The cast throws if the checkbox cell holds anything other than a bool.
				val = (bool)dgvFuncionarios.Rows[i].Cells[0].Value;
				if (val == true)
					contador++;
			}
			lblRegistrosAExcluir.Text = "Total de registros para excluir: " + contador;

			// With no rows, the checkbox is left as it is.
			if (linhas > 0)
			{
				if (contador == linhas)
				{
					// The handler is detached while setting Checked, so marcarDesmarcarTodos does
					// not run and overwrite individual row selections.
					ckbFuncionarios.CheckedChanged -= new EventHandler(CkbFuncionariosCheckedChanged);
					ckbFuncionarios.Checked = true;
					ckbFuncionarios.CheckedChanged += new EventHandler(CkbFuncionariosCheckedChanged);
				}
				else
				{
					ckbFuncionarios.CheckedChanged -= new EventHandler(CkbFuncionariosCheckedChanged);
					ckbFuncionarios.Checked = false;
					ckbFuncionarios.CheckedChanged += new EventHandler(CkbFuncionariosCheckedChanged);
				}
			}
		}
		
		/// <summary>
		/// Same recount for commissions, updating lblExcluirComissoes and ckbComissoes.
		/// </summary>
		private void TotaldeRegistrosComissoes()
		{
			bool val = true;
			int linhas = dgvComissoes.Rows.Count;
			int contador = 0;
			
			dgvComissoes.ClearSelection();
			dgvComissoes.CurrentCell = dgvComissoes.Rows[dgvComissoes.CurrentCell.RowIndex].Cells[1];

			for (int i = 0; i < linhas; i++)
			{
				val = (bool)dgvComissoes.Rows[i].Cells[0].Value;
				if (val == true)
					contador++;
			}
			lblExcluirComissoes.Text = "Total de registros para excluir: " + contador;

			if (linhas > 0)
			{
				if (contador == linhas)
				{
					ckbComissoes.CheckedChanged -= new EventHandler(CkbComissoesCheckedChanged);
					ckbComissoes.Checked = true;
					ckbComissoes.CheckedChanged += new EventHandler(CkbComissoesCheckedChanged);
				}
				else
				{
					ckbComissoes.CheckedChanged -= new EventHandler(CkbComissoesCheckedChanged);
					ckbComissoes.Checked = false;
					ckbComissoes.CheckedChanged += new EventHandler(CkbComissoesCheckedChanged);
				}
			}
		}
		
		/// <summary>
		/// Same recount for accounting rows, updating lblExcluirContabilizacoes and
		/// ckbContabilizacoes.
		/// </summary>
		private void TotaldeRegistrosContabilizacoes()
		{
			bool val = true;
			int linhas = dgvContabilizacoes.Rows.Count;
			int contador = 0;
			
			dgvContabilizacoes.ClearSelection();
			dgvContabilizacoes.CurrentCell = dgvContabilizacoes.Rows[dgvContabilizacoes.CurrentCell.RowIndex].Cells[1];

			for (int i = 0; i < linhas; i++)
			{
				val = (bool)dgvContabilizacoes.Rows[i].Cells[0].Value;
				if (val == true)
					contador++;
			}
			lblExcluirContabilizacoes.Text = "Total de registros para excluir: " + contador;

			if (linhas > 0)
			{
				if (contador == linhas)
				{
					ckbContabilizacoes.CheckedChanged -= new EventHandler(CkbContabilizacaoCheckedChanged);
					ckbContabilizacoes.Checked = true;
					ckbContabilizacoes.CheckedChanged += new EventHandler(CkbContabilizacaoCheckedChanged);
				}
				else
				{
					ckbContabilizacoes.CheckedChanged -= new EventHandler(CkbContabilizacaoCheckedChanged);
					ckbContabilizacoes.Checked = false;
					ckbContabilizacoes.CheckedChanged += new EventHandler(CkbContabilizacaoCheckedChanged);
				}
			}
		}
		
		/// <summary>
		/// Same recount for payables, updating lblExcluirPagar and ckbPagar.
		/// </summary>
		private void TotaldeRegistrosPagar()
		{
			bool val = true;
			int linhas = dgvPagar.Rows.Count;
			int contador = 0;
			
			dgvPagar.ClearSelection();
			dgvPagar.CurrentCell = dgvPagar.Rows[dgvPagar.CurrentCell.RowIndex].Cells[1];

			for (int i = 0; i < linhas; i++)
			{
				val = (bool)dgvPagar.Rows[i].Cells[0].Value;
				if (val == true)
					contador++;
			}
			lblExcluirPagar.Text = "Total de registros para excluir: " + contador;

			if (linhas > 0)
			{
				if (contador == linhas)
				{
					ckbPagar.CheckedChanged -= new EventHandler(CkbPagarCheckedChanged);
					ckbPagar.Checked = true;
					ckbPagar.CheckedChanged += new EventHandler(CkbPagarCheckedChanged);
				}
				else
				{
					ckbPagar.CheckedChanged -= new EventHandler(CkbPagarCheckedChanged);
					ckbPagar.Checked = false;
					ckbPagar.CheckedChanged += new EventHandler(CkbPagarCheckedChanged);
				}
			}
		}

		/// <summary>
		/// Same recount for tax records, updating lblExcluirFiscais and ckbFiscais.
		/// </summary>
		private void TotaldeRegistrosFiscais()
		{
			bool val = true;
			int linhas = dgvFiscais.Rows.Count;
			int contador = 0;
			
			dgvFiscais.ClearSelection();
			dgvFiscais.CurrentCell = dgvFiscais.Rows[dgvFiscais.CurrentCell.RowIndex].Cells[1];

			for (int i = 0; i < linhas; i++)
			{
				val = (bool)dgvFiscais.Rows[i].Cells[0].Value;
				if (val == true)
					contador++;
			}
			lblExcluirFiscais.Text = "Total de registros para excluir: " + contador;

			if (linhas > 0)
			{
				if (contador == linhas)
				{
					ckbFiscais.CheckedChanged -= new EventHandler(CkbFiscaisCheckedChanged);
					ckbFiscais.Checked = true;
					ckbFiscais.CheckedChanged += new EventHandler(CkbFiscaisCheckedChanged);
				}
				else
				{
					ckbFiscais.CheckedChanged -= new EventHandler(CkbFiscaisCheckedChanged);
					ckbFiscais.Checked = false;
					ckbFiscais.CheckedChanged += new EventHandler(CkbFiscaisCheckedChanged);
				}
			}
		}
		
		/// <summary>
		/// Same recount for the CNPJ list, whose column 1, the CNPJ cell, becomes the new current
		/// cell.
		/// </summary>
		private void TotaldeRegistrosIntegracao()
		{
			bool val = true;
			int linhas = dgvIntegracao.Rows.Count;
			int contador = 0;
			
			dgvIntegracao.ClearSelection();
			dgvIntegracao.CurrentCell = dgvIntegracao.Rows[dgvIntegracao.CurrentCell.RowIndex].Cells[1];

			for (int i = 0; i < linhas; i++)
			{
				val = (bool)dgvIntegracao.Rows[i].Cells[0].Value;
				if (val == true)
					contador++;
			}
			lblExcluirIntegracao.Text = "Total de registros para excluir: " + contador;

			if (linhas > 0)
			{
				if (contador == linhas)
				{
					// As in the other grids, the handler is detached so the rows keep their ticks.
					ckbIntegracao.CheckedChanged -= new EventHandler(CkbIntegracaoCheckedChanged);
					ckbIntegracao.Checked = true;
					ckbIntegracao.CheckedChanged += new EventHandler(CkbIntegracaoCheckedChanged);
				}
				else
				{
					ckbIntegracao.CheckedChanged -= new EventHandler(CkbIntegracaoCheckedChanged);
					ckbIntegracao.Checked = false;
					ckbIntegracao.CheckedChanged += new EventHandler(CkbIntegracaoCheckedChanged);
				}
			}
		}
		
		private void marcarDesmarcarTodosFuncionarios()
		{
			int linhas = dgvFuncionarios.Rows.Count;

			for (int i = 0; i < linhas; i++)
			{
				// A bool is stored, which is the type the counting and delete code cast
				// Cells[0].Value to.
				dgvFuncionarios.Rows[i].Cells[0].Value = this.ckbFuncionarios.Checked;
			}
			if (ckbFuncionarios.Checked)
				lblRegistrosAExcluir.Text = "Total de registros para excluir: " + linhas;
			else
				lblRegistrosAExcluir.Text = "Total de registros para excluir: " + "0";		
		}

		/// <summary>
		/// Same as marcarDesmarcarTodosFuncionarios, for commissions.
		/// </summary>
		private void marcarDesmarcarTodasComissoes()
		{
			int linhas = dgvComissoes.Rows.Count;

			for (int i = 0; i < linhas; i++)
			{
				dgvComissoes.Rows[i].Cells[0].Value = this.ckbComissoes.Checked;
			}
			if (ckbComissoes.Checked)
				lblExcluirComissoes.Text = "Total de registros para excluir: " + linhas;
			else
				lblExcluirComissoes.Text = "Total de registros para excluir: " + "0";		
		}

		/// <summary>
		/// Same as marcarDesmarcarTodosFuncionarios, for accounting rows.
		/// </summary>
		private void marcarDesmarcarTodasContabilizacoes()
		{
			int linhas = dgvContabilizacoes.Rows.Count;

			for (int i = 0; i < linhas; i++)
			{
				dgvContabilizacoes.Rows[i].Cells[0].Value = this.ckbContabilizacoes.Checked;
			}
			if (ckbContabilizacoes.Checked)
				lblExcluirContabilizacoes.Text = "Total de registros para excluir: " + linhas;
			else
				lblExcluirContabilizacoes.Text = "Total de registros para excluir: " + "0";		
		}
		
		/// <summary>
		/// Same as marcarDesmarcarTodosFuncionarios, for payables.
		/// </summary>
		private void marcarDesmarcarTodasPagar()
		{
			int linhas = dgvPagar.Rows.Count;

			for (int i = 0; i < linhas; i++)
			{
				dgvPagar.Rows[i].Cells[0].Value = this.ckbPagar.Checked;
			}
			if (ckbPagar.Checked)
				lblExcluirPagar.Text = "Total de registros para excluir: " + linhas;
			else
				lblExcluirPagar.Text = "Total de registros para excluir: " + "0";		
		}
		
		/// <summary>
		/// Same as marcarDesmarcarTodosFuncionarios, for tax records.
		/// </summary>
		private void marcarDesmarcarTodasFiscais()
		{
			int linhas = dgvFiscais.Rows.Count;

			for (int i = 0; i < linhas; i++)
			{
				dgvFiscais.Rows[i].Cells[0].Value = this.ckbFiscais.Checked;
			}
			if (ckbFiscais.Checked)
				lblExcluirFiscais.Text = "Total de registros para excluir: " + linhas;
			else
				lblExcluirFiscais.Text = "Total de registros para excluir: " + "0";		
		}
		
		/// <summary>
		/// Same as marcarDesmarcarTodosFuncionarios, for the CNPJ list.
		/// </summary>
		private void marcarDesmarcarTodasIntegracao()
		{
			int linhas = dgvIntegracao.Rows.Count;

			for (int i = 0; i < linhas; i++)
			{
				dgvIntegracao.Rows[i].Cells[0].Value = ckbIntegracao.Checked;
			}
			if (ckbIntegracao.Checked)
				lblExcluirIntegracao.Text = "Total de registros para excluir: " + linhas;
			else
				lblExcluirIntegracao.Text = "Total de registros para excluir: " + "0";		
		}
		
		/// <summary>
		/// Deletes each checked employee row by CPF, collects the failures into one message, and
		/// reloads the grid afterwards.
		/// </summary>
		private void BtnExcluiClick(object sender, EventArgs e)
		{
			string sCPF;
			string sNome;
			bool bSel = false;
			string sMsgErro = "Erro ao excluir os seguintes registros:";
			// The count is taken once, and the grid is not reloaded until after the loop, so row
			// indexes stay valid while rows are deleted.
			int linhas = dgvFuncionarios.Rows.Count;
			int excluidos = 0;
			bool erros = false;
					
			// An empty grid skips both the prompt and any result message.
			if (linhas > 0)
			{
				// Button2 (No) is the default, so pressing Enter does not delete.
				if (MessageBox.Show("Deseja apagar esta(s) linha selecionada(s)?",
					"Apagar Registo(s)", MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					for (int i = 0; i < linhas; i++)
					{
						bSel = (bool)dgvFuncionarios.Rows[i].Cells[0].Value;
						// Values are read for every row, not only checked ones, so a null CPF or
						// name in any row throws.
						sCPF = dgvFuncionarios.Rows[i].Cells["CPF"].Value.ToString().Trim();
						sNome = dgvFuncionarios.Rows[i].Cells["NOME"].Value.ToString().Trim();
						if (bSel)
						{
							// Each row is deleted separately. Earlier deletions stay in place when
							// a later one fails.
							if (ControleBanco.excluiFuncionario(sCPF))
							{
								excluidos++;
							}
							else
							{
								// Each failure adds a blank line and then "Nome: ... - CPF: ...",
								// so two failures appear as two separate blocks under the heading.
								sMsgErro += "\n";
								sMsgErro = sMsgErro + "\nNome: " + sNome + " - ";
								sMsgErro = sMsgErro + "CPF: " + sCPF;
								erros = true;
							}
						}

					}
					// Reload before the message so the grid already reflects what was deleted.
					buscaRegistrosFuncionarios();
					// If no row was ticked, nothing is deleted and the success message still shows
					// "Total excluídos: 0".
					if (!erros)
						MessageBox.Show("Exclusão realizada com sucesso!\nTotal excluídos: " + excluidos);
					else
						MessageBox.Show(sMsgErro + "\nTotal excluídos: " + excluidos);
				}
			}
		}
		
		/// <summary>
		/// Deletes checked commission rows. The key is built from the hidden columns plus the due
		/// date and passed with the database type.
		/// </summary>
		private void BtnComissoesClick(object sender, EventArgs e)
		{
			// One instance is reused for every row. Each pass overwrites all key fields before the
			// deletion call.
			MET_COMISSAO mC = new MET_COMISSAO();

			bool bSel = false;
			string sMsgErro = "Erro ao excluir os seguintes registros:";
			int linhas = dgvComissoes.Rows.Count;
			int excluidos = 0;
			bool erros = false;
			
			if (linhas > 0)
			{
				if (MessageBox.Show("Deseja apagar esta(s) linha selecionada(s)?",
					"Apagar Registo(s)", MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					for (int i = 0; i < linhas; i++)
					{
						bSel = (bool)dgvComissoes.Rows[i].Cells[0].Value;
						// The hidden key fields are read and trimmed for every row, ticked or not,
						// so a null value in any hidden cell throws.
						mC.CPF_ORIGINAL = dgvComissoes.Rows[i].Cells["CPF_ORIGINAL"].Value.ToString().Trim();
						mC.VDB = dgvComissoes.Rows[i].Cells["VDB"].Value.ToString().Trim();
						mC.TIPOLANCAMENTO = dgvComissoes.Rows[i].Cells["TIPOLANCAMENTO"].Value.ToString().Trim();
						// The due date is cast rather than converted. It is not trimmed, and a
						// non-string value in column 2 throws InvalidCastException.
						mC.DATAVENCIMENTO = (string)dgvComissoes.Rows[i].Cells[2].Value;
						mC.DATALANCAMENTO = dgvComissoes.Rows[i].Cells["DATALANCAMENTO"].Value.ToString().Trim();
						if (bSel)
						{
							// The TipoBD of the Conexao record is passed along with the key.
							if (ControleBanco.excluiComissao(mC, Conexao.Dados.TipoBD))
							{
								excluidos++;
							}
							else
							{
								// A failed commission is identified in the message only by its
								// original CPF.
								sMsgErro = sMsgErro + "\nCPF: " + mC.CPF_ORIGINAL;
								erros = true;
							}
						}

					}
					buscaRegistrosComissoes();
					if (!erros)
						MessageBox.Show("Exclusão realizada com sucesso!\nTotal excluídos: " + excluidos);
					else
						MessageBox.Show(sMsgErro + "\nTotal excluídos: " + excluidos);
				}
			}
		}
		
		/// <summary>
		/// Deletes checked accounting rows, matching on cost centre, accounts, item, posting date
		/// and the party fields read by column index.
		/// </summary>
		private void BtnContabilizacaoClick(object sender, EventArgs e)
		{
			// A single instance is reused across rows, with every key field overwritten on each
			// pass.
			MET_CONTABILIZACAO mC = new MET_CONTABILIZACAO();

			bool bSel = false;
			string sMsgErro = "Erro ao excluir os seguintes registros:";
			int linhas = dgvContabilizacoes.Rows.Count;
			int excluidos = 0;
			bool erros = false;
			
			if (linhas > 0)
			{
				if (MessageBox.Show("Deseja apagar esta(s) linha selecionada(s)?",
					"Apagar Registo(s)", MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					for (int i = 0; i < linhas; i++)
					{
						bSel = (bool)dgvContabilizacoes.Rows[i].Cells[0].Value;
						// Index-based reads depend on the designer column order. Reordering the
						// columns changes which field gets which value.
						mC.INSCRICAO = (string)dgvContabilizacoes.Rows[i].Cells[1].Value;
						mC.CENTROCUSTO = (string)dgvContabilizacoes.Rows[i].Cells[2].Value;
						mC.CONTADEBITO = (string)dgvContabilizacoes.Rows[i].Cells[3].Value;
						mC.CONTACREDITO = (string)dgvContabilizacoes.Rows[i].Cells[4].Value;
						mC.ITEM = (string)dgvContabilizacoes.Rows[i].Cells[5].Value;
						mC.DATALANCAMENTO = (string)dgvContabilizacoes.Rows[i].Cells[7].Value;
						// Index 8 is bound to the CGCCPFDEBITO property, so this assignment keeps
						// debit with debit even though the column field is named CGCCPFCREDITO.
						mC.CGCCPFDEBITO = (string)dgvContabilizacoes.Rows[i].Cells[8].Value;
						mC.CGCCPFCREDITO = (string)dgvContabilizacoes.Rows[i].Cells[9].Value;
						// Indexes 10 and 11 are the hidden person-type columns, which are read
						// here even though they are not shown.
						mC.TPPESSOADEBITO = (string)dgvContabilizacoes.Rows[i].Cells[10].Value;
						mC.TPPESSOACREDITO = (string)dgvContabilizacoes.Rows[i].Cells[11].Value;
						
						if (bSel)
						{
							if (ControleBanco.excluiContabilizacao(mC, Conexao.Dados.TipoBD))
							{
								excluidos++;
							}
							else
							{
								// A failure is listed by registration and posting date only.
								sMsgErro += "\n";
								sMsgErro = sMsgErro + "\nInscrição: " + mC.INSCRICAO;
								sMsgErro = sMsgErro + "\nLançamento: " + mC.DATALANCAMENTO;
								erros = true;
							}
						}

					}
					buscaRegistrosContabilizacoes();
					if (!erros)
						MessageBox.Show("Exclusão realizada com sucesso!\nTotal excluídos: " + excluidos);
					else
						MessageBox.Show(sMsgErro + "\nTotal excluídos: " + excluidos);
				}
			}
		}
		
		/// <summary>
		/// Deletes checked payables rows, keyed by registration and title code.
		/// </summary>
		private void BtnPagarClick(object sender, EventArgs e)
		{
			MET_PAGAR mC = new MET_PAGAR();

			bool bSel = false;
			string sMsgErro = "Erro ao excluir os seguintes registros:";
			int linhas = dgvPagar.Rows.Count;
			int excluidos = 0;
			bool erros = false;
			
			if (linhas > 0)
			{
				if (MessageBox.Show("Deseja apagar esta(s) linha selecionada(s)?",
					"Apagar Registo(s)", MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					for (int i = 0; i < linhas; i++)
					{
						bSel = (bool)dgvPagar.Rows[i].Cells[0].Value;
						// Direct casts are used: a non-string cell value throws, and a null value
						// stays null in the key.
						mC.INSCRICAO = (string)dgvPagar.Rows[i].Cells[1].Value;
						mC.CODIGOTITULO = (string)dgvPagar.Rows[i].Cells[2].Value;
						
						if (bSel)
						{
							// Unlike the commission, accounting and tax deletes, this call passes
							// no TipoBD.
							if (ControleBanco.excluiPagar(mC))
							{
								excluidos++;
							}
							else
							{
								sMsgErro += "\n";
								sMsgErro = sMsgErro + "\nInscrição: " + mC.INSCRICAO;
								// The title code is printed under the label "Lançamento".
								sMsgErro = sMsgErro + "\nLançamento: " + mC.CODIGOTITULO;
								erros = true;
							}
						}

					}
					buscaRegistrosPagar();
					if (!erros)
						MessageBox.Show("Exclusão realizada com sucesso!\nTotal excluídos: " + excluidos);
					else
						MessageBox.Show(sMsgErro + "\nTotal excluídos: " + excluidos);
				}
			}
		}
		
		/// <summary>
		/// Deletes checked tax rows, keyed by date, operation, number and series.
		/// </summary>
		private void BtnFiscaisClick(object sender, EventArgs e)
		{
			MET_FISCAIS mC = new MET_FISCAIS();

			bool bSel = false;
			string sMsgErro = "Erro ao excluir os seguintes registros:";
			int linhas = dgvFiscais.Rows.Count;
			int excluidos = 0;
			bool erros = false;
			
			if (linhas > 0)
			{
				if (MessageBox.Show("Deseja apagar esta(s) linha selecionada(s)?",
					"Apagar Registo(s)", MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					for (int i = 0; i < linhas; i++)
					{
						bSel = (bool)dgvFiscais.Rows[i].Cells[0].Value;
						// The four key fields are cast from indexes 1 to 4 in the designer order:
						// date, operation, number and series.
						mC.DATAEMISSAONF = (string)dgvFiscais.Rows[i].Cells[1].Value;
						mC.INDOPERACAO = (string)dgvFiscais.Rows[i].Cells[2].Value;
						mC.NRONOTAFISCAL = (string)dgvFiscais.Rows[i].Cells[3].Value;
						mC.SERIENOTAFISCAL = (string)dgvFiscais.Rows[i].Cells[4].Value;
						if (bSel)
						{
							if (ControleBanco.excluiFiscais(mC, Conexao.Dados.TipoBD))
							{
								excluidos++;
							}
							else
							{
								// Each failure adds a four-line block, one line per key field.
								sMsgErro += "\n";
								sMsgErro = sMsgErro + "\nData: " + mC.DATAEMISSAONF;
								sMsgErro = sMsgErro + "\nOperação: " + mC.INDOPERACAO;
								sMsgErro = sMsgErro + "\nNúmero: " + mC.NRONOTAFISCAL;
								sMsgErro = sMsgErro + "\nSérie: " + mC.SERIENOTAFISCAL;
								erros = true;
							}
						}
					}
					buscaRegistrosFiscais();
					if (!erros)
						MessageBox.Show("Exclusão realizada com sucesso!\nTotal excluídos: " + excluidos);
					else
						MessageBox.Show(sMsgErro + "\nTotal excluídos: " + excluidos);
				}
			}
		}

		/// <summary>
		/// Removes checked CNPJs from the list.
		/// </summary>
		private void BtnIntegracaoClick(object sender, EventArgs e)
		{
			MET_INTEGRACAO mC = new MET_INTEGRACAO();

			bool bSel = false;
			string sMsgErro = "Erro ao excluir os seguintes registros:";
			int linhas = dgvIntegracao.Rows.Count;
			int excluidos = 0;
			bool erros = false;
			
			if (linhas > 0)
			{
				if (MessageBox.Show("Deseja apagar esta(s) linha selecionada(s)?",
					"Apagar Registo(s)", MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					for (int i = 0; i < linhas; i++)
					{
						bSel = (bool)dgvIntegracao.Rows[i].Cells[0].Value;
						// Index 1 is the CNPJ column. The hidden DATA column at index 2 is not
						// part of the key.
						mC.CNPJ = (string)dgvIntegracao.Rows[i].Cells[1].Value;
						if (bSel)
						{
							// As with payables, no TipoBD is passed.
							if (ControleBanco.excluiIntegracao(mC))
							{
								excluidos++;
							}
							else
							{
								sMsgErro += "\n";
								sMsgErro = sMsgErro + "\nCNPJ: " + mC.CNPJ;
								erros = true;
							}
						}
					}
					buscaRegistrosIntegracao();
					if (!erros)
						MessageBox.Show("Exclusão realizada com sucesso!\nTotal excluídos: " + excluidos);
					else
						MessageBox.Show(sMsgErro + "\nTotal excluídos: " + excluidos);
				}
			}
		}
		
		/// <summary>
		/// Fires when a checkbox cell becomes dirty, and on a cell's content click, since Mono
		/// raises no dirty state for checkbox clicks. The counting method commits the edit before
		/// reading it.
		/// </summary>
		private void DgvFuncionariosCurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			TotaldeRegistrosFuncionarios();
		}
		
		/// <summary>
		/// This handler is also attached to CellContentClick, so one checkbox click can run the
		/// recount twice. Each run reads all rows, so both give the same result.
		/// </summary>
		private void DgvComissoesCurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			TotaldeRegistrosComissoes();
		}
		
		private void DgvContabilizacaoCurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			TotaldeRegistrosContabilizacoes();
		}
		
		private void DgvPagarCurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			TotaldeRegistrosPagar();
		}
		
		private void DgvFiscaisCurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			TotaldeRegistrosFiscais();
		}

		private void DgvIntegracaoCurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			TotaldeRegistrosIntegracao();
		}
		
		/// <summary>
		/// Fires both on user clicks and on programmatic changes while the handler is attached.
		/// </summary>
		private void CkbFuncionariosCheckedChanged(object sender, EventArgs e)
		{
			marcarDesmarcarTodosFuncionarios();
		}
		
		/// <summary>
		/// Runs only while the handler is attached, because TotaldeRegistrosContabilizacoes
		/// detaches it while setting the box.
		/// </summary>
		private void CkbContabilizacaoCheckedChanged(object sender, EventArgs e)
		{
			marcarDesmarcarTodasContabilizacoes();
		}
		
		private void CkbComissoesCheckedChanged(object sender, EventArgs e)
		{
			marcarDesmarcarTodasComissoes();
		}
		
		private void CkbPagarCheckedChanged(object sender, EventArgs e)
		{
			marcarDesmarcarTodasPagar();
		}
		
		private void CkbFiscaisCheckedChanged(object sender, EventArgs e)
		{
			marcarDesmarcarTodasFiscais();
		}

		private void CkbIntegracaoCheckedChanged(object sender, EventArgs e)
		{
			marcarDesmarcarTodasIntegracao();
		}

		/// <summary>
		/// Only empties the text box; the list and the grid are left as they are.
		/// </summary>
		private void BtnCancelaIntegracaoClick(object sender, EventArgs e)
		{
			txtCNPJ.Clear();
		}
		
		/// <summary>
		/// Checks both verifier digits of a CNPJ and returns true only when both match. It is
		/// static so it can be called without a form instance.
		/// </summary>
		public static bool ValidaCNPJ(string vrCNPJ)
		{
			// Removes the usual mask characters so both masked and unmasked input are accepted. A
			// null argument throws here, before the try block.
			string CNPJ = vrCNPJ.Replace(".", "");
			CNPJ = CNPJ.Replace("/", "");
			CNPJ = CNPJ.Replace("-", "");
			// Shorter inputs are left-padded with zeros to 14 digits, so "123" is checked as
			// "00000000000123". Input longer than 14 characters is not truncated; only its first
			// 14 characters are checked.
			CNPJ = CNPJ.PadLeft(14, '0');

			int[] digitos, soma, resultado;
			int nrDig;
			// The weights are taken from these digits. Starting at offset 1 gives
			// 5,4,3,2,9,8,7,6,5,4,3,2 for the first sum, and starting at offset 0 gives
			// 6,5,4,3,2,9,8,7,6,5,4,3,2 for the second.
			string ftmt = "6543298765432";
			digitos = new int[14];
			soma = new int[2];
			soma[0] = 0;
			soma[1] = 0;
			resultado = new int[2];
			resultado[0] = 0;
			resultado[1] = 0;
			bool[] CNPJOk = new bool[2];
			CNPJOk[0] = false;
			CNPJOk[1] = false;

			try
			{
				// The first sum uses digits 0 to 11 with weights from ftmt starting at offset 1.
				// The second sum uses digits 0 to 12 with weights starting at offset 0. So the
				// second check digit also weighs the first.
				for (nrDig = 0; nrDig < 14; nrDig++)
				{
					// A character that is not a digit, such as a space, makes int.Parse throw, and
					// the catch turns that into false.
					digitos[nrDig] = int.Parse(CNPJ.Substring(nrDig, 1));
					if (nrDig <= 11)
						soma[0] += (digitos[nrDig] * int.Parse(ftmt.Substring(nrDig + 1, 1)));
					if (nrDig <= 12)
						soma[1] += (digitos[nrDig] * int.Parse(ftmt.Substring(nrDig, 1)));
				}

				// For 11222333000181, the first sum is 102 and 102 % 11 = 3, so digit 12 must be
				// 8. The second sum is 120 and 120 % 11 = 10, so digit 13 must be 1. Both match,
				// so the method returns true.
				for (nrDig = 0; nrDig < 2; nrDig++)
				{
					// A remainder of 0 or 1 requires a check digit of 0. Any other remainder r
					// requires 11 - r. For example, a remainder of 7 requires a check digit of 4.
					resultado[nrDig] = (soma[nrDig] % 11);
					if ((resultado[nrDig] == 0) || (resultado[nrDig] == 1))
						CNPJOk[nrDig] = (digitos[12 + nrDig] == 0);
					else
						CNPJOk[nrDig] = (digitos[12 + nrDig] == (11 - resultado[nrDig]));

				}
				return (CNPJOk[0] && CNPJOk[1]);
			}
			catch
			{
				return false;
			}
		}
		
		/// <summary>
		/// Adds a CNPJ to the list shown on the integration tab. The grid is reloaded only when the
		/// insert succeeds, so a failed insert leaves the text in place for correction.
		/// </summary>
		void BtnIncluiIntegracaoClick(object sender, EventArgs e)
		{
			// Only an exactly empty string counts as blank. Spaces reach ValidaCNPJ, where
			// int.Parse rejects them.
			if (txtCNPJ.Text == "")
			{
				MessageBox.Show("Informe o CNPJ");
				txtCNPJ.Focus();
				return;
			}
			
			// Validation runs only after the empty check, so the user gets a separate message for
			// blank input.
			if (!ValidaCNPJ(txtCNPJ.Text))
			{
				MessageBox.Show("Informe o CNPJ válido");
				txtCNPJ.Focus();
				return;
			}
			
			MET_INTEGRACAO mI	 = new MET_INTEGRACAO();
			
			// The raw text box content is stored, not the mask-stripped form that was validated.
			mI.CNPJ = txtCNPJ.Text;
			// The insert receives the TipoBD of the Conexao record.
			if (ControleBanco.incluiIntegracao(mI, Conexao.Dados.TipoBD))			
			{
				txtCNPJ.Clear();
				// The grid is reloaded before the success message, so the new CNPJ is already
				// visible when the box appears.
				buscaRegistrosIntegracao();
				MessageBox.Show("Gravação realizada com sucesso!");
			}
			else
			{
				MessageBox.Show("Erro na gravação do CNPJ");
			}
		}
		
		/// <summary>
		/// Exports the list loaded at the last refresh, not only the checked rows. Unsaved grid
		/// edits are not included.
		/// </summary>
		void BtnImpFunClick(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// ControleBanco.montaMet_Funcionario turns the list into the DataTable whose
				// column names become the PDF header row.
				DataTable dt = ControleBanco.montaMet_Funcionario(listaFuncionarios);

				ExportToPdf(dt, "Processo: Funcionário");
			}
			finally
			{
				// The cursor is reset even when the export throws.
				this.Cursor = Cursors.Default;
			}
		}
		
		void BtnImpComClick(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Same export for commissions, built from listaComissoes.
				DataTable dt = ControleBanco.montaMet_Comissao(listaComissoes);

				ExportToPdf(dt, "Processo: Comissão");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
				
		void BtnImpConClick(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Same export for accounting rows, built from listaContabilizacoes.
				DataTable dt = ControleBanco.montaMet_Contabilizacao(listaContabilizacoes);

				ExportToPdf(dt, "Processo: Contabilização");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
				
		void BtnImpPagClick(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Same export for payables, built from listaPagar.
				DataTable dt = ControleBanco.montaMet_Pagar(listaPagar);

				ExportToPdf(dt, "Processo: Contas a Pagar");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}
				
		void BtnImpFisClick(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// Same export for tax records, built from listaFiscais. The integration tab has no
				// export.
				DataTable dt = ControleBanco.montaMet_Fiscais(listaFiscais);

				ExportToPdf(dt, "Processo: Fiscais");
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		void BtnAtuFunClick(object sender, EventArgs e)
		{
			buscaTodosRegistros();
		}
		
		void BtnAtuComClick(object sender, EventArgs e)
		{
			buscaTodosRegistros();
		}
		
		void BtnAtuConClick(object sender, EventArgs e)
		{
			buscaTodosRegistros();
		}
		
		void BtnAtuPagClick(object sender, EventArgs e)
		{
			buscaTodosRegistros();
		}
		
		void BtnAtuFisClick(object sender, EventArgs e)
		{
			buscaTodosRegistros();
		}
		
		void BtnAtuIntClick(object sender, EventArgs e)
		{
			buscaTodosRegistros();
		}
		
		/// <summary>
		/// Writes a DataTable to a PDF chosen by the user, one cell per value converted with
		/// ToString, then tries to open it.
		/// </summary>
		public void ExportToPdf(System.Data.DataTable dt, string sProcesso)
		{
			// An empty table ends the export before the save dialog appears, so no empty file is
			// created.
			if (dt.Rows.Count <= 0)
			{
				// The message box uses the process name as its title.
				MessageBox.Show("Nenhum registro selecionado!", sProcesso, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			
			string FileName;
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.DefaultExt = "*.pdf";
			saveFileDialog1.Filter = "Documentos PDF (*.pdf)|*.pdf| Todos os arquivos (*.*)|*.*";
			// Cancelling the dialog, or confirming an empty name, ends the export without writing
			// anything.
			if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName.Length > 0)
			{
				FileName = saveFileDialog1.FileName;
			}
			else return;

			iTextSharp.text.Font fonte = FontFactory.GetFont("Helvetica", 10);
			iTextSharp.text.Font fontecab = FontFactory.GetFont("Helvetica", 11, iTextSharp.text.Font.BOLD);
			// This table holds only the column names. It is handed to the footer and drawn on each
			// page, not added to the document body.
			PdfPTable table = new PdfPTable(dt.Columns.Count);
			foreach (DataColumn column in dt.Columns)
			{
				table.AddCell(new Phrase(column.ColumnName, fontecab));
			}

			// The default Document page is A4 portrait, 595 by 842 points, and the 555-point
			// header width and the y position of 800 in Footer are sized for it.
			Document doc = new Document();
			var writer = PdfWriter.GetInstance(doc, new FileStream(FileName, FileMode.Create));
			// Left, right, top and bottom margins. The 102-point top margin leaves room for the
			// block drawn by Footer.OnEndPage.
			doc.SetMargins(20, 20, 102, 40);
			doc.Open();
			// The page event must be attached before content is added, because OnEndPage fires as
			// each page fills.
			writer.PageEvent = new Footer(sProcesso, table);
			// At 100 percent the body spans 595 - 20 - 20 = 555 points, the same width as the
			// header block. Both tables divide that width into equal columns, so the header titles
			// line up over the body columns.
			PdfPTable tabela = new PdfPTable(dt.Columns.Count);
			tabela.WidthPercentage = 100;

			foreach (DataRow registro in dt.Rows)
			{
				if (dt.Rows.Count > 0)
				{
					for (int aux = 0; aux < dt.Columns.Count; aux++)
					{
						// Cells are added in row-major order. PdfPTable wraps to a new row after
						// dt.Columns.Count cells, so every row needs exactly that many cells.
						tabela.AddCell(new Phrase(registro[aux].ToString(), fonte));
					}
				}
			}

			// PdfPTable breaks across pages on its own, and every new page gets the header block
			// from OnEndPage.
			doc.Add(tabela);
			// Closing the document flushes the file. The viewer is opened only after this point.
			doc.Close();
			try
			{
				// Opens the file with the default program for .pdf. A failure here is ignored
				// because the file has already been written.
				System.Diagnostics.Process.Start(FileName);
			}
			catch { }
		}
		
		/// <summary>
		/// Page event that stamps a title, the process name, a timestamp and the column header row
		/// on every page of the exported PDF.
		/// </summary>
		public class Footer : PdfPageEventHelper
		{
			/// <summary>
			/// Parametro, Data and header are set once in the constructor and reused on every page.
			/// </summary>
			string Parametro;
			string Data;
			PdfPTable header;

			public Footer(string pParametro, PdfPTable pheader)
			{
				// The leading spaces roughly center each header line inside the cell. They depend
				// on the font and the 555-point table width, so changing either shifts the text.
				this.Parametro = "".PadLeft(63) + "Integração Beltaro X Metadados" + "\n" + "".PadLeft(69) + pParametro;
				// The timestamp is taken once, when the footer is built, so every page of one
				// report shows the same time.
				this.Data = "".PadLeft(79) + "Data/Hora atual: " + DateTime.Now.ToString();
				// The header table is kept by reference and placed in a new outer table on each
				// page.
				this.header = pheader;
			}
			
			/// <summary>
			/// Runs at the end of every page. It draws the title, the date and page number, and the
			/// column header row at a fixed position near the top.
			/// </summary>
			public override void OnEndPage(PdfWriter writer, Document document)
			{
				// The one-column table stacks the title, the date line and the column header row
				// vertically.
				PdfPTable table = new PdfPTable(1);
				// 555 points is the A4 width of 595 minus the 20-point left and right margins.
				table.TotalWidth = 555;
				table.HorizontalAlignment = Element.ALIGN_CENTER;

				Paragraph p1 = new Paragraph(this.Parametro, FontFactory.GetFont("Times", 12, iTextSharp.text.Font.BOLD));
				p1.Alignment = Element.ALIGN_CENTER;
				PdfPCell c = new PdfPCell(p1);
				c.Border = PdfPCell.NO_BORDER;
				c.PaddingLeft = 0;
				table.AddCell(c);

				// On page 3, for example, the line ends with " - Pág. 3".
				Paragraph p2 = new Paragraph(this.Data + " - Pág. " + document.PageNumber, FontFactory.GetFont("Times", 9, iTextSharp.text.Font.NORMAL));
				p2.Alignment = Element.ALIGN_CENTER;
				c = new PdfPCell(p2);
				c.Border = PdfPCell.NO_BORDER;
				c.PaddingLeft = 0;
				table.AddCell(c);

				// The same header table instance is added on every page, so column titles repeat
				// on each page.
				table.AddCell(this.header);
	            // Writes at x=20, y=800 onto the layer under the page content. The 102-point top
	            // margin set in ExportToPdf keeps the body rows from overlapping this block.
	            // Change both together.
	            table.WriteSelectedRows(0, -1, 20, 800, writer.DirectContentUnder);
			}
		}		
		
		/// <summary>
		/// Re-reads and reopens the METADADOS connection, then asks the user to confirm both target
		/// databases. Returns false when the connection is refused or the user declines.
		/// </summary>
		private bool funValidaIntegracao()
		{
			bool	blRetorno = true;
			
        	// Reading the record again here picks up any change saved through the parameter screen
        	// since startup.
        	ConexaoMET.Dados = ControleBanco.LeDadosConexaoMET();
	        
			try
			{
				ControleBanco.abreConexaoMET(ConexaoMET.Dados);
			}
			catch (Exception ex)
			{
				Resposta = MessageBox.Show("Dados de conexão METADADOS inválidos ou não informados!\nDeseja parametrizar o acesso ao banco de dados?",
			                             "Atenção!",
			                             MessageBoxButtons.YesNo,
			                             MessageBoxIcon.Warning,
			                             MessageBoxDefaultButton.Button1);

	            // After the parameter screen, the connection is not retried; the flow goes
	            // straight on to the confirmation prompt.
	            if (Resposta == DialogResult.Yes)
				{
					AbreTelaParametroMET();
				}
	            else
				{
					MessageBox.Show("Não é possível executar a integração sem estabelecer conexão com o banco de dados da METADOS!");
					return false;
				}
			}
			
			// The prompt shows the host and database of both records so the user can check the
			// targets before anything runs.
			Resposta = MessageBox.Show("Será processado a integração conforme a seguinte configuração!\n"+
			                           "\n"+
			                           "Banco de dados BELTARO:\n"+
			                           "Servidor: "+Conexao.Dados.Host+"\nBanco de dados: "+Conexao.Dados.Database+"\n"+
			                           "\n"+
			                           "Banco de dados METADADOS:\n"+
			                           "Servidor: "+ConexaoMET.Dados.Host+"\nBanco de dados: "+ConexaoMET.Dados.Database+"\n"+
			                           "\n"+
			                           "Deseja continuar com a operação?",
		                             "Atenção!",
		                             MessageBoxButtons.YesNo,
		                             MessageBoxIcon.Warning,
		                             MessageBoxDefaultButton.Button1);

            // Any answer other than Yes cancels, so closing the box is treated as No.
            if (Resposta != DialogResult.Yes)
				return false;
			
			// Reached only when the user confirmed.
			return blRetorno;
			
		}
		/// <summary>
		/// Builds the XML string passed to each integration package. The Banco block holds the
		/// first connection and its DMS code; the Campos block holds the METADADOS connection as
		/// numbered name/value fields.
		/// </summary>
		private string funMontaXMLConexao()
		{
			// Despite its name, sRetorno holds only the DMS code, not the string that is returned.
			string sRetorno = "";
			string sTipo = "";
			string sTipoMET = "";
			
			// Each TipoBD letter maps to a type name and a DMS code. An unknown letter leaves both
			// empty, and the package receives empty Tipo and DMS elements.
			if (Conexao.Dados.TipoBD == "I")
			{
				sTipo = "Informix";
				sRetorno = "1";
			}
			if (Conexao.Dados.TipoBD == "F")
			{
				sTipo = "Firebird";
				sRetorno = "2";
			}
			// S and O share DMS code 0, so the code alone does not tell them apart. For example, F
			// gives <Tipo>Firebird</Tipo> and <DMS>2</DMS>.
			if (Conexao.Dados.TipoBD == "S")
			{
				sTipo = "SQL Server";
				sRetorno = "0";
			}
			if (Conexao.Dados.TipoBD == "O")
			{
				sTipo = "Oracle";
				sRetorno = "0";
			}
			
			// The ConexaoMET record maps to a type name only. It gets no DMS code and is sent as
			// the Valor of the TIPO field.
			if (ConexaoMET.Dados.TipoBD == "I")
				sTipoMET = "Informix";
			if (ConexaoMET.Dados.TipoBD == "F")
				sTipoMET = "Firebird";
			if (ConexaoMET.Dados.TipoBD == "S")
				sTipoMET = "SQL Server";
			if (ConexaoMET.Dados.TipoBD == "O")
				sTipoMET = "Oracle";
			
			// Values are concatenated without XML escaping, so a host, user or password containing
			// '<' or '&' changes the document structure.
			return  "<Selecao> "+
					"\t<Banco> "+
					"\t\t<Tipo>"+sTipo+"</Tipo> "+
					"\t\t<Host>"+Conexao.Dados.Host+"</Host> "+
					"\t\t<DataBase>"+Conexao.Dados.Database+"</DataBase> "+
					"\t\t<User>"+Conexao.Dados.Usuario+"</User> "+
					"\t\t<Passwd>"+Conexao.Dados.Senha+"</Passwd> "+
					"\t\t<DMS>"+sRetorno+"</DMS> "+
					"\t</Banco> "+
					"\t<Campos> "+
					"\t\t<Campo Sequencia='1'> "+
					"\t\t\t<Nome>TIPO</Nome> "+
					"\t\t\t<Valor>"+sTipoMET+"</Valor> "+
					"\t\t</Campo> "+
					"\t\t<Campo Sequencia='2'> "+
					"\t\t\t<Nome>HOST</Nome> "+
					"\t\t\t<Valor>"+ConexaoMET.Dados.Host+"</Valor> "+
					"\t\t</Campo> "+
					"\t\t<Campo Sequencia='3'> "+
					"\t\t\t<Nome>DATABASE</Nome> "+
					"\t\t\t<Valor>"+ConexaoMET.Dados.Database+"</Valor> "+
					"\t\t</Campo> "+
					"\t\t<Campo Sequencia='4'> "+
					"\t\t\t<Nome>USUARIO</Nome> "+
					"\t\t\t<Valor>"+ConexaoMET.Dados.Usuario+"</Valor> "+
					"\t\t</Campo> "+
					"\t\t<Campo Sequencia='5'> "+
					"\t\t\t<Nome>SENHA</Nome> "+
					"\t\t\t<Valor>"+ConexaoMET.Dados.Senha+"</Valor> "+
					"\t\t</Campo> "+
					"\t</Campos> "+
					"</Selecao> ";
		}
		private void CarregaFormAguarde()
		{
		}
		/// <summary>
		/// Loads the package assembly for the given process name and calls its public instance
		/// method Executa with the connection XML.
		/// </summary>
		private void prcExecutaProcesso(string psParam)
		{
			string sAssembly = "";
			string sProcesso = "";
			// The XML is built first, even when psParam turns out to match no package.
			string sConexao = funMontaXMLConexao();
			
			// Only these five names set a path. Any other value leaves sAssembly empty, and
			// LoadFrom throws.
			if (psParam == "Funcionarios")
			{
				// Each process name maps to a DLL path and to a fully qualified type name inside
				// that DLL.
				sAssembly = @"C:\BeltaroDMSIntegrador\Pacotes\metadados_funcionario.dll";
				sProcesso = "metadados_funcionario.Metadados_funcionario";
			}
			if (psParam == "Comissao")
			{
				sAssembly = @"C:\BeltaroDMSIntegrador\Pacotes\metadados_comissao.dll";
				sProcesso = "metadados_comissao.Metadados_comissao";
			}
			if (psParam == "Contabilizacao")
			{
				sAssembly = @"C:\BeltaroDMSIntegrador\Pacotes\metadados_contabilizacao.dll";
				sProcesso = "metadados_contabilizacao.Metadados_contabilizacao";
			}
			if (psParam == "Pagar")
			{
				sAssembly = @"C:\BeltaroDMSIntegrador\Pacotes\metadados_pagar.dll";
				sProcesso = "metadados_pagar.Metadados_pagar";
			}
			if (psParam == "Fiscais")
			{
				sAssembly = @"C:\BeltaroDMSIntegrador\Pacotes\metadados_fiscais.dll";
				sProcesso = "metadados_fiscais.Metadados_fiscais";
			}

			try
			{
				// The path is fixed under C:\BeltaroDMSIntegrador\Pacotes, so the packages must be
				// installed there.
				Assembly assembly = Assembly.LoadFrom(sAssembly);
				// CreateInstance returns null when the type name is not in the assembly. The
				// GetType call below then throws, and control lands in the catch.
				Object obj = assembly.CreateInstance(sProcesso);
				Type type = obj.GetType();
				// GetMethod returns null when no public instance Executa exists; Invoke then
				// throws and is handled below.
				MethodInfo method = type.GetMethod("Executa", BindingFlags.Public | BindingFlags.Instance);

				// The wait cursor is set only after the assembly is loaded and the method is
				// found.
				this.Cursor = Cursors.WaitCursor;
				// Runs synchronously on the UI thread, so the form does not respond until the
				// package returns.
				method.Invoke(obj, new object[] { sConexao });

				this.Cursor = Cursors.Default;
			}
			catch (Exception e)
			{
				// The cursor is restored before the exception leaves, so a failed run does not
				// leave the wait cursor showing.
				this.Cursor = Cursors.Default;
	            // The exception is not caught by the button handlers, so it reaches the
	            // application's unhandled-exception path.
	            throw e;
			}
		}
		/// <summary>
		/// Runs the employee package, then reloads the grid. Any rows remaining afterwards are
		/// reported as success, and an empty grid as "no record imported".
		/// </summary>
		void BtnIntFunClick(object sender, EventArgs e)
		{
			if (funValidaIntegracao())
			{
				// An exception here leaves the handler before the reload, so neither result
				// message is shown.
				prcExecutaProcesso("Funcionarios");
				buscaRegistrosFuncionarios();				
				// The message depends on the row count after the reload, not on anything the
				// package returns.
				if (dgvFuncionarios.Rows.Count > 0)
					MessageBox.Show("Operação realizada com sucesso!");
				else
					MessageBox.Show("Nenhum registro importado!");
			}
			else
			{
				MessageBox.Show("Operação não realizada!");
			}
		}
		
		/// <summary>
		/// Opens the METADADOS parameter screen. The connection is reopened only when host or
		/// database changed.
		/// </summary>
		void ParâmetrosMetadadosToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Snapshots are taken before the dialog so the check below can detect a changed host
			// or database.
			string sDataBaseAnt = ConexaoMET.Dados.Database;
			string sHostAnt = ConexaoMET.Dados.Host;
			
			DadosConexaoMET novosDados = null;
			
			ps099met TelaMET = new ps099met("V", ref novosDados);
			TelaMET.ShowDialog();

			// A change of user, password or type alone does not cause a reconnect.
			if (ConexaoMET.Dados.Database != sDataBaseAnt || ConexaoMET.Dados.Host != sHostAnt)
			{
				// The old connection is closed before the new record is opened.
				ControleBanco.fechaConexaoMET();
				// Replaces the global data with the object the dialog returned through ref. If the
				// dialog left it null, the following open receives null.
				ConexaoMET.Dados = novosDados;
				ControleBanco.abreConexaoMET(ConexaoMET.Dados);
			}
		}
		
		/// <summary>
		/// Same flow as the employee integration, for commissions.
		/// </summary>
		void BtnIntComClick(object sender, EventArgs e)
		{
			if (funValidaIntegracao())
			{
				prcExecutaProcesso("Comissao");
				buscaRegistrosComissoes();				
				if (dgvComissoes.Rows.Count > 0)
					MessageBox.Show("Operação realizada com sucesso!");
				else
					MessageBox.Show("Nenhum registro importado!");
			}
			else
			{
				MessageBox.Show("Operação não realizada!");
			}
		}
		
		/// <summary>
		/// Same flow as the employee integration, for accounting entries.
		/// </summary>
		void BtnIntConClick(object sender, EventArgs e)
		{
			if (funValidaIntegracao())
			{
				// As in the employee flow, an exception from the package skips the reload and the
				// messages.
				prcExecutaProcesso("Contabilizacao");
				buscaRegistrosContabilizacoes();
				if (dgvContabilizacoes.Rows.Count > 0)
					MessageBox.Show("Operação realizada com sucesso!");
				else
					MessageBox.Show("Nenhum registro importado!");
			}
			else
			{
				MessageBox.Show("Operação não realizada!");
			}
		}
		
		/// <summary>
		/// Same flow as the employee integration, for payables.
		/// </summary>
		void BtnIntPagClick(object sender, EventArgs e)
		{
			if (funValidaIntegracao())
			{
				prcExecutaProcesso("Pagar");
				buscaRegistrosPagar();
				if (dgvPagar.Rows.Count > 0)
					MessageBox.Show("Operação realizada com sucesso!");
				else
					MessageBox.Show("Nenhum registro importado!");
			}
			else
			{
				MessageBox.Show("Operação não realizada!");
			}
		}
		
		/// <summary>
		/// Same flow as the employee integration, for tax records.
		/// </summary>
		void BtnIntFisClick(object sender, EventArgs e)
		{
			if (funValidaIntegracao())
			{
				prcExecutaProcesso("Fiscais");
				buscaRegistrosFiscais();
				if (dgvFiscais.Rows.Count > 0)
					MessageBox.Show("Operação realizada com sucesso!");
				else
					MessageBox.Show("Nenhum registro importado!");
			}
			else
			{
				MessageBox.Show("Operação não realizada!");
			}
		}
		
		void MainFormFormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// Disposes designer components along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every control and grid column. The column order added here is what the
		/// index-based reads elsewhere depend on. The dirty-state handlers, declared with
		/// EventArgs, can also be attached to CellContentClick because of delegate parameter
		/// contravariance.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
			this.mnsPrincipal = new System.Windows.Forms.MenuStrip();
			this.btnArquivo = new System.Windows.Forms.ToolStripMenuItem();
			this.btnSair = new System.Windows.Forms.ToolStripMenuItem();
			this.btnConfiguracoes = new System.Windows.Forms.ToolStripMenuItem();
			this.btnParametros = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.parâmetrosMetadadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.btnAjuda = new System.Windows.Forms.ToolStripMenuItem();
			this.btnSobre = new System.Windows.Forms.ToolStripMenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnFechar = new System.Windows.Forms.Button();
			this.tabPrincipala = new System.Windows.Forms.TabControl();
			this.tabMetadados = new System.Windows.Forms.TabPage();
			this.tabPrincipal = new System.Windows.Forms.TabControl();
			this.tabFuncionarios = new System.Windows.Forms.TabPage();
			this.btnAtuFun = new System.Windows.Forms.Button();
			this.lblCon1 = new System.Windows.Forms.Label();
			this.lblRegistrosAExcluir = new System.Windows.Forms.Label();
			this.lblTotalFuncionarios = new System.Windows.Forms.Label();
			this.ckbFuncionarios = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnIntFun = new System.Windows.Forms.Button();
			this.btnImpFun = new System.Windows.Forms.Button();
			this.btnExclui = new System.Windows.Forms.Button();
			this.dgvFuncionarios = new System.Windows.Forms.DataGridView();
			this.Excluir = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CPF = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MSGERRO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabComissao = new System.Windows.Forms.TabPage();
			this.btnAtuCom = new System.Windows.Forms.Button();
			this.lblCon2 = new System.Windows.Forms.Label();
			this.lblExcluirComissoes = new System.Windows.Forms.Label();
			this.lblTotRegComissoes = new System.Windows.Forms.Label();
			this.ckbComissoes = new System.Windows.Forms.CheckBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.btnIntCom = new System.Windows.Forms.Button();
			this.btnImpCom = new System.Windows.Forms.Button();
			this.BtnComissoes = new System.Windows.Forms.Button();
			this.dgvComissoes = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CPF_ORIGINAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VDB = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TIPOLANCAMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DATALANCAMENTO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabContabilizacoes = new System.Windows.Forms.TabPage();
			this.btnAtuCon = new System.Windows.Forms.Button();
			this.lblCon3 = new System.Windows.Forms.Label();
			this.lblExcluirContabilizacoes = new System.Windows.Forms.Label();
			this.lblTotRegContabilizacoes = new System.Windows.Forms.Label();
			this.ckbContabilizacoes = new System.Windows.Forms.CheckBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnIntCon = new System.Windows.Forms.Button();
			this.btnImpCon = new System.Windows.Forms.Button();
			this.btnContabilizacao = new System.Windows.Forms.Button();
			this.dgvContabilizacoes = new System.Windows.Forms.DataGridView();
			this.tabContasPagar = new System.Windows.Forms.TabPage();
			this.btnAtuPag = new System.Windows.Forms.Button();
			this.lblCon4 = new System.Windows.Forms.Label();
			this.lblExcluirPagar = new System.Windows.Forms.Label();
			this.lblTotalPagar = new System.Windows.Forms.Label();
			this.ckbPagar = new System.Windows.Forms.CheckBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.btnIntPag = new System.Windows.Forms.Button();
			this.btnImpPag = new System.Windows.Forms.Button();
			this.btnPagar = new System.Windows.Forms.Button();
			this.dgvPagar = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabFiscais = new System.Windows.Forms.TabPage();
			this.btnAtuFis = new System.Windows.Forms.Button();
			this.lblCon5 = new System.Windows.Forms.Label();
			this.lblExcluirFiscais = new System.Windows.Forms.Label();
			this.lblTotalFiscais = new System.Windows.Forms.Label();
			this.ckbFiscais = new System.Windows.Forms.CheckBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.btnIntFis = new System.Windows.Forms.Button();
			this.btnImpFis = new System.Windows.Forms.Button();
			this.btnFiscais = new System.Windows.Forms.Button();
			this.dgvFiscais = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabIntegracao = new System.Windows.Forms.TabPage();
			this.btnAtuInt = new System.Windows.Forms.Button();
			this.lblCon6 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtCNPJ = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnCancelaIntegracao = new System.Windows.Forms.Button();
			this.btnIncluiIntegracao = new System.Windows.Forms.Button();
			this.lblExcluirIntegracao = new System.Windows.Forms.Label();
			this.lblTotalIntegracao = new System.Windows.Forms.Label();
			this.ckbIntegracao = new System.Windows.Forms.CheckBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.btnIntegracao = new System.Windows.Forms.Button();
			this.dgvIntegracao = new System.Windows.Forms.DataGridView();
			this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DATA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Custo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CONTADEBITO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CONTACREDITO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CGCCPFCREDITO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CGCCPFDEBITO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TPPESSOADEBITO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TPPESSOACREDITO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mnsPrincipal.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabPrincipala.SuspendLayout();
			this.tabMetadados.SuspendLayout();
			this.tabPrincipal.SuspendLayout();
			this.tabFuncionarios.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvFuncionarios)).BeginInit();
			this.tabComissao.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvComissoes)).BeginInit();
			this.tabContabilizacoes.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvContabilizacoes)).BeginInit();
			this.tabContasPagar.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPagar)).BeginInit();
			this.tabFiscais.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvFiscais)).BeginInit();
			this.tabIntegracao.SuspendLayout();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvIntegracao)).BeginInit();
			this.SuspendLayout();
			// 
			// mnsPrincipal
			// 
			this.mnsPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.btnArquivo,
									this.btnConfiguracoes,
									this.btnAjuda});
			this.mnsPrincipal.Location = new System.Drawing.Point(0, 0);
			this.mnsPrincipal.Name = "mnsPrincipal";
			this.mnsPrincipal.Size = new System.Drawing.Size(749, 24);
			this.mnsPrincipal.TabIndex = 0;
			this.mnsPrincipal.Text = "menuStrip1";
			// 
			// btnArquivo
			// 
			this.btnArquivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.btnSair});
			this.btnArquivo.Name = "btnArquivo";
			this.btnArquivo.Size = new System.Drawing.Size(56, 20);
			this.btnArquivo.Text = "Arquivo";
			// 
			// btnSair
			// 
			this.btnSair.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.Image")));
			this.btnSair.Name = "btnSair";
			this.btnSair.Size = new System.Drawing.Size(92, 22);
			this.btnSair.Text = "Sair";
			this.btnSair.Click += new System.EventHandler(this.SairToolStripMenuItemClick);
			// 
			// btnConfiguracoes
			// 
			this.btnConfiguracoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.btnParametros,
									this.toolStripMenuItem1,
									this.parâmetrosMetadadosToolStripMenuItem});
			this.btnConfiguracoes.Name = "btnConfiguracoes";
			this.btnConfiguracoes.Size = new System.Drawing.Size(88, 20);
			this.btnConfiguracoes.Text = "Configurações";
			// 
			// btnParametros
			// 
			this.btnParametros.Image = ((System.Drawing.Image)(resources.GetObject("btnParametros.Image")));
			this.btnParametros.Name = "btnParametros";
			this.btnParametros.Size = new System.Drawing.Size(192, 22);
			this.btnParametros.Text = "Parâmetros - BELTARO";
			this.btnParametros.Click += new System.EventHandler(this.BtnParametrosClick);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(189, 6);
			// 
			// parâmetrosMetadadosToolStripMenuItem
			// 
			this.parâmetrosMetadadosToolStripMenuItem.Name = "parâmetrosMetadadosToolStripMenuItem";
			this.parâmetrosMetadadosToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
			this.parâmetrosMetadadosToolStripMenuItem.Text = "Parâmetros - Metadados";
			this.parâmetrosMetadadosToolStripMenuItem.Click += new System.EventHandler(this.ParâmetrosMetadadosToolStripMenuItemClick);
			// 
			// btnAjuda
			// 
			this.btnAjuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.btnSobre});
			this.btnAjuda.Name = "btnAjuda";
			this.btnAjuda.Size = new System.Drawing.Size(47, 20);
			this.btnAjuda.Text = "Ajuda";
			// 
			// btnSobre
			// 
			this.btnSobre.Name = "btnSobre";
			this.btnSobre.Size = new System.Drawing.Size(102, 22);
			this.btnSobre.Text = "Sobre";
			this.btnSobre.Click += new System.EventHandler(this.BtnSobreClick);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.btnFechar);
			this.panel2.Location = new System.Drawing.Point(12, 513);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(707, 27);
			this.panel2.TabIndex = 3;
			// 
			// btnFechar
			// 
			this.btnFechar.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnFechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFechar.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.Image")));
			this.btnFechar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnFechar.Location = new System.Drawing.Point(316, 2);
			this.btnFechar.Name = "btnFechar";
			this.btnFechar.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnFechar.Size = new System.Drawing.Size(75, 23);
			this.btnFechar.TabIndex = 2;
			this.btnFechar.Text = "Fechar";
			this.btnFechar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnFechar.UseVisualStyleBackColor = false;
			this.btnFechar.Click += new System.EventHandler(this.BtnFecharClick);
			// 
			// tabPrincipala
			// 
			this.tabPrincipala.Controls.Add(this.tabMetadados);
			this.tabPrincipala.Location = new System.Drawing.Point(12, 27);
			this.tabPrincipala.Name = "tabPrincipala";
			this.tabPrincipala.SelectedIndex = 0;
			this.tabPrincipala.Size = new System.Drawing.Size(734, 480);
			this.tabPrincipala.TabIndex = 4;
			// 
			// tabMetadados
			// 
			this.tabMetadados.BackColor = System.Drawing.Color.White;
			this.tabMetadados.Controls.Add(this.tabPrincipal);
			this.tabMetadados.Location = new System.Drawing.Point(4, 22);
			this.tabMetadados.Name = "tabMetadados";
			this.tabMetadados.Padding = new System.Windows.Forms.Padding(3);
			this.tabMetadados.Size = new System.Drawing.Size(726, 454);
			this.tabMetadados.TabIndex = 0;
			this.tabMetadados.Text = "Metadados";
			// 
			// tabPrincipal
			// 
			this.tabPrincipal.Controls.Add(this.tabFuncionarios);
			this.tabPrincipal.Controls.Add(this.tabComissao);
			this.tabPrincipal.Controls.Add(this.tabContabilizacoes);
			this.tabPrincipal.Controls.Add(this.tabContasPagar);
			this.tabPrincipal.Controls.Add(this.tabFiscais);
			this.tabPrincipal.Controls.Add(this.tabIntegracao);
			this.tabPrincipal.Location = new System.Drawing.Point(6, 6);
			this.tabPrincipal.Name = "tabPrincipal";
			this.tabPrincipal.SelectedIndex = 0;
			this.tabPrincipal.Size = new System.Drawing.Size(707, 446);
			this.tabPrincipal.TabIndex = 2;
			// 
			// tabFuncionarios
			// 
			this.tabFuncionarios.BackColor = System.Drawing.Color.White;
			this.tabFuncionarios.Controls.Add(this.btnAtuFun);
			this.tabFuncionarios.Controls.Add(this.lblCon1);
			this.tabFuncionarios.Controls.Add(this.lblRegistrosAExcluir);
			this.tabFuncionarios.Controls.Add(this.lblTotalFuncionarios);
			this.tabFuncionarios.Controls.Add(this.ckbFuncionarios);
			this.tabFuncionarios.Controls.Add(this.panel1);
			this.tabFuncionarios.Controls.Add(this.dgvFuncionarios);
			this.tabFuncionarios.Location = new System.Drawing.Point(4, 22);
			this.tabFuncionarios.Name = "tabFuncionarios";
			this.tabFuncionarios.Padding = new System.Windows.Forms.Padding(3);
			this.tabFuncionarios.Size = new System.Drawing.Size(699, 420);
			this.tabFuncionarios.TabIndex = 0;
			this.tabFuncionarios.Text = "Funcionários";
			// 
			// btnAtuFun
			// 
			this.btnAtuFun.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnAtuFun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAtuFun.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAtuFun.Image = ((System.Drawing.Image)(resources.GetObject("btnAtuFun.Image")));
			this.btnAtuFun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAtuFun.Location = new System.Drawing.Point(6, 4);
			this.btnAtuFun.Name = "btnAtuFun";
			this.btnAtuFun.Size = new System.Drawing.Size(25, 23);
			this.btnAtuFun.TabIndex = 8;
			this.btnAtuFun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAtuFun.UseVisualStyleBackColor = false;
			this.btnAtuFun.Click += new System.EventHandler(this.BtnAtuFunClick);
			// 
			// lblCon1
			// 
			this.lblCon1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCon1.ForeColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.lblCon1.Location = new System.Drawing.Point(29, 4);
			this.lblCon1.Name = "lblCon1";
			this.lblCon1.Size = new System.Drawing.Size(664, 23);
			this.lblCon1.TabIndex = 7;
			this.lblCon1.Text = "lblCon1";
			// 
			// lblRegistrosAExcluir
			// 
			this.lblRegistrosAExcluir.Location = new System.Drawing.Point(260, 367);
			this.lblRegistrosAExcluir.Margin = new System.Windows.Forms.Padding(3);
			this.lblRegistrosAExcluir.Name = "lblRegistrosAExcluir";
			this.lblRegistrosAExcluir.Size = new System.Drawing.Size(176, 19);
			this.lblRegistrosAExcluir.TabIndex = 6;
			this.lblRegistrosAExcluir.Text = "Total de registros para excluir:";
			// 
			// lblTotalFuncionarios
			// 
			this.lblTotalFuncionarios.Location = new System.Drawing.Point(516, 367);
			this.lblTotalFuncionarios.Margin = new System.Windows.Forms.Padding(3);
			this.lblTotalFuncionarios.Name = "lblTotalFuncionarios";
			this.lblTotalFuncionarios.Size = new System.Drawing.Size(121, 19);
			this.lblTotalFuncionarios.TabIndex = 5;
			this.lblTotalFuncionarios.Text = "Total de registros: ";
			// 
			// ckbFuncionarios
			// 
			this.ckbFuncionarios.Location = new System.Drawing.Point(57, 362);
			this.ckbFuncionarios.Name = "ckbFuncionarios";
			this.ckbFuncionarios.Size = new System.Drawing.Size(57, 24);
			this.ckbFuncionarios.TabIndex = 4;
			this.ckbFuncionarios.Text = "Todos";
			this.ckbFuncionarios.UseVisualStyleBackColor = true;
			this.ckbFuncionarios.CheckedChanged += new System.EventHandler(this.CkbFuncionariosCheckedChanged);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.btnIntFun);
			this.panel1.Controls.Add(this.btnImpFun);
			this.panel1.Controls.Add(this.btnExclui);
			this.panel1.Location = new System.Drawing.Point(6, 386);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(687, 30);
			this.panel1.TabIndex = 3;
			// 
			// btnIntFun
			// 
			this.btnIntFun.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnIntFun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIntFun.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnIntFun.Image = ((System.Drawing.Image)(resources.GetObject("btnIntFun.Image")));
			this.btnIntFun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIntFun.Location = new System.Drawing.Point(532, 3);
			this.btnIntFun.Name = "btnIntFun";
			this.btnIntFun.Size = new System.Drawing.Size(140, 23);
			this.btnIntFun.TabIndex = 9;
			this.btnIntFun.Text = "Executar integração";
			this.btnIntFun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnIntFun.UseVisualStyleBackColor = false;
			this.btnIntFun.Click += new System.EventHandler(this.BtnIntFunClick);
			// 
			// btnImpFun
			// 
			this.btnImpFun.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnImpFun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnImpFun.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnImpFun.Image = ((System.Drawing.Image)(resources.GetObject("btnImpFun.Image")));
			this.btnImpFun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImpFun.Location = new System.Drawing.Point(267, 3);
			this.btnImpFun.Name = "btnImpFun";
			this.btnImpFun.Size = new System.Drawing.Size(140, 23);
			this.btnImpFun.TabIndex = 1;
			this.btnImpFun.Text = "Gerar PDF da seleção";
			this.btnImpFun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnImpFun.UseVisualStyleBackColor = false;
			this.btnImpFun.Click += new System.EventHandler(this.BtnImpFunClick);
			// 
			// btnExclui
			// 
			this.btnExclui.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnExclui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExclui.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnExclui.Image = ((System.Drawing.Image)(resources.GetObject("btnExclui.Image")));
			this.btnExclui.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnExclui.Location = new System.Drawing.Point(13, 3);
			this.btnExclui.Name = "btnExclui";
			this.btnExclui.Size = new System.Drawing.Size(142, 23);
			this.btnExclui.TabIndex = 0;
			this.btnExclui.Text = "Excluir Selecionado(s)";
			this.btnExclui.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnExclui.UseVisualStyleBackColor = false;
			this.btnExclui.Click += new System.EventHandler(this.BtnExcluiClick);
			// 
			// dgvFuncionarios
			// 
			this.dgvFuncionarios.AllowUserToAddRows = false;
			this.dgvFuncionarios.BackgroundColor = System.Drawing.Color.White;
			this.dgvFuncionarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvFuncionarios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Excluir,
									this.Nome,
									this.CPF,
									this.MSGERRO});
			this.dgvFuncionarios.Location = new System.Drawing.Point(6, 30);
			this.dgvFuncionarios.MultiSelect = false;
			this.dgvFuncionarios.Name = "dgvFuncionarios";
			this.dgvFuncionarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvFuncionarios.Size = new System.Drawing.Size(687, 326);
			this.dgvFuncionarios.TabIndex = 0;
			this.dgvFuncionarios.CurrentCellDirtyStateChanged += new System.EventHandler(this.DgvFuncionariosCurrentCellDirtyStateChanged);
			this.dgvFuncionarios.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFuncionariosCurrentCellDirtyStateChanged);
			// 
			// Excluir
			// 
			this.Excluir.DataPropertyName = "SEL";
			this.Excluir.FalseValue = "false";
			this.Excluir.HeaderText = "Sel";
			this.Excluir.IndeterminateValue = "false";
			this.Excluir.Name = "Excluir";
			this.Excluir.TrueValue = "true";
			this.Excluir.Width = 30;
			// 
			// Nome
			// 
			this.Nome.DataPropertyName = "NOME";
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Nome.DefaultCellStyle = dataGridViewCellStyle1;
			this.Nome.HeaderText = "Nome";
			this.Nome.Name = "Nome";
			this.Nome.ReadOnly = true;
			this.Nome.Width = 200;
			// 
			// CPF
			// 
			this.CPF.DataPropertyName = "CPF";
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CPF.DefaultCellStyle = dataGridViewCellStyle2;
			this.CPF.HeaderText = "CPF";
			this.CPF.Name = "CPF";
			this.CPF.ReadOnly = true;
			this.CPF.Width = 90;
			// 
			// MSGERRO
			// 
			this.MSGERRO.DataPropertyName = "MSGERRO";
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MSGERRO.DefaultCellStyle = dataGridViewCellStyle3;
			this.MSGERRO.HeaderText = "Mensagem de Erro";
			this.MSGERRO.Name = "MSGERRO";
			this.MSGERRO.ReadOnly = true;
			this.MSGERRO.Width = 305;
			// 
			// tabComissao
			// 
			this.tabComissao.BackColor = System.Drawing.Color.White;
			this.tabComissao.Controls.Add(this.btnAtuCom);
			this.tabComissao.Controls.Add(this.lblCon2);
			this.tabComissao.Controls.Add(this.lblExcluirComissoes);
			this.tabComissao.Controls.Add(this.lblTotRegComissoes);
			this.tabComissao.Controls.Add(this.ckbComissoes);
			this.tabComissao.Controls.Add(this.panel3);
			this.tabComissao.Controls.Add(this.dgvComissoes);
			this.tabComissao.Location = new System.Drawing.Point(4, 22);
			this.tabComissao.Name = "tabComissao";
			this.tabComissao.Padding = new System.Windows.Forms.Padding(3);
			this.tabComissao.Size = new System.Drawing.Size(699, 420);
			this.tabComissao.TabIndex = 1;
			this.tabComissao.Text = "Comissões";
			// 
			// btnAtuCom
			// 
			this.btnAtuCom.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnAtuCom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAtuCom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAtuCom.Image = ((System.Drawing.Image)(resources.GetObject("btnAtuCom.Image")));
			this.btnAtuCom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAtuCom.Location = new System.Drawing.Point(6, 4);
			this.btnAtuCom.Name = "btnAtuCom";
			this.btnAtuCom.Size = new System.Drawing.Size(25, 23);
			this.btnAtuCom.TabIndex = 13;
			this.btnAtuCom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAtuCom.UseVisualStyleBackColor = false;
			this.btnAtuCom.Click += new System.EventHandler(this.BtnAtuComClick);
			// 
			// lblCon2
			// 
			this.lblCon2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCon2.ForeColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.lblCon2.Location = new System.Drawing.Point(29, 4);
			this.lblCon2.Name = "lblCon2";
			this.lblCon2.Size = new System.Drawing.Size(664, 23);
			this.lblCon2.TabIndex = 12;
			this.lblCon2.Text = "lblCon2";
			// 
			// lblExcluirComissoes
			// 
			this.lblExcluirComissoes.Location = new System.Drawing.Point(260, 366);
			this.lblExcluirComissoes.Margin = new System.Windows.Forms.Padding(3);
			this.lblExcluirComissoes.Name = "lblExcluirComissoes";
			this.lblExcluirComissoes.Size = new System.Drawing.Size(176, 19);
			this.lblExcluirComissoes.TabIndex = 11;
			this.lblExcluirComissoes.Text = "Total de registros para excluir:";
			// 
			// lblTotRegComissoes
			// 
			this.lblTotRegComissoes.Location = new System.Drawing.Point(516, 366);
			this.lblTotRegComissoes.Margin = new System.Windows.Forms.Padding(3);
			this.lblTotRegComissoes.Name = "lblTotRegComissoes";
			this.lblTotRegComissoes.Size = new System.Drawing.Size(121, 19);
			this.lblTotRegComissoes.TabIndex = 10;
			this.lblTotRegComissoes.Text = "Total de registros: ";
			// 
			// ckbComissoes
			// 
			this.ckbComissoes.Location = new System.Drawing.Point(57, 361);
			this.ckbComissoes.Name = "ckbComissoes";
			this.ckbComissoes.Size = new System.Drawing.Size(57, 24);
			this.ckbComissoes.TabIndex = 9;
			this.ckbComissoes.Text = "Todos";
			this.ckbComissoes.UseVisualStyleBackColor = true;
			this.ckbComissoes.CheckedChanged += new System.EventHandler(this.CkbComissoesCheckedChanged);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.btnIntCom);
			this.panel3.Controls.Add(this.btnImpCom);
			this.panel3.Controls.Add(this.BtnComissoes);
			this.panel3.Location = new System.Drawing.Point(6, 385);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(687, 30);
			this.panel3.TabIndex = 8;
			// 
			// btnIntCom
			// 
			this.btnIntCom.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnIntCom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIntCom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnIntCom.Image = ((System.Drawing.Image)(resources.GetObject("btnIntCom.Image")));
			this.btnIntCom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIntCom.Location = new System.Drawing.Point(532, 3);
			this.btnIntCom.Name = "btnIntCom";
			this.btnIntCom.Size = new System.Drawing.Size(140, 23);
			this.btnIntCom.TabIndex = 10;
			this.btnIntCom.Text = "Executar integração";
			this.btnIntCom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnIntCom.UseVisualStyleBackColor = false;
			this.btnIntCom.Click += new System.EventHandler(this.BtnIntComClick);
			// 
			// btnImpCom
			// 
			this.btnImpCom.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnImpCom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnImpCom.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnImpCom.Image = ((System.Drawing.Image)(resources.GetObject("btnImpCom.Image")));
			this.btnImpCom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImpCom.Location = new System.Drawing.Point(267, 3);
			this.btnImpCom.Name = "btnImpCom";
			this.btnImpCom.Size = new System.Drawing.Size(140, 23);
			this.btnImpCom.TabIndex = 2;
			this.btnImpCom.Text = "Gerar PDF da seleção";
			this.btnImpCom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnImpCom.UseVisualStyleBackColor = false;
			this.btnImpCom.Click += new System.EventHandler(this.BtnImpComClick);
			// 
			// BtnComissoes
			// 
			this.BtnComissoes.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.BtnComissoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtnComissoes.ForeColor = System.Drawing.SystemColors.ControlText;
			this.BtnComissoes.Image = ((System.Drawing.Image)(resources.GetObject("BtnComissoes.Image")));
			this.BtnComissoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtnComissoes.Location = new System.Drawing.Point(13, 3);
			this.BtnComissoes.Name = "BtnComissoes";
			this.BtnComissoes.Size = new System.Drawing.Size(142, 23);
			this.BtnComissoes.TabIndex = 1;
			this.BtnComissoes.Text = "Excluir Selecionado(s)";
			this.BtnComissoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BtnComissoes.UseVisualStyleBackColor = false;
			this.BtnComissoes.Click += new System.EventHandler(this.BtnComissoesClick);
			// 
			// dgvComissoes
			// 
			this.dgvComissoes.AllowUserToAddRows = false;
			this.dgvComissoes.BackgroundColor = System.Drawing.Color.White;
			this.dgvComissoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvComissoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.dataGridViewCheckBoxColumn1,
									this.dataGridViewTextBoxColumn2,
									this.dataGridViewTextBoxColumn1,
									this.dataGridViewTextBoxColumn3,
									this.CPF_ORIGINAL,
									this.VDB,
									this.TIPOLANCAMENTO,
									this.DATALANCAMENTO});
			this.dgvComissoes.Location = new System.Drawing.Point(6, 30);
			this.dgvComissoes.MultiSelect = false;
			this.dgvComissoes.Name = "dgvComissoes";
			this.dgvComissoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvComissoes.Size = new System.Drawing.Size(687, 326);
			this.dgvComissoes.TabIndex = 7;
			this.dgvComissoes.CurrentCellDirtyStateChanged += new System.EventHandler(this.DgvComissoesCurrentCellDirtyStateChanged);
			this.dgvComissoes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvComissoesCurrentCellDirtyStateChanged);
			// 
			// dataGridViewCheckBoxColumn1
			// 
			this.dataGridViewCheckBoxColumn1.DataPropertyName = "SEL";
			this.dataGridViewCheckBoxColumn1.FalseValue = "false";
			this.dataGridViewCheckBoxColumn1.HeaderText = "Sel";
			this.dataGridViewCheckBoxColumn1.IndeterminateValue = "false";
			this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
			this.dataGridViewCheckBoxColumn1.TrueValue = "true";
			this.dataGridViewCheckBoxColumn1.Width = 30;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.DataPropertyName = "CPF";
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridViewTextBoxColumn2.HeaderText = "CPF";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 90;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "DATAVENCIMENTO";
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridViewTextBoxColumn1.HeaderText = "Vencimento";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 115;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.DataPropertyName = "MSGERRO";
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridViewTextBoxColumn3.HeaderText = "Mensagem de Erro";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 390;
			// 
			// CPF_ORIGINAL
			// 
			this.CPF_ORIGINAL.DataPropertyName = "CPF_ORIGINAL";
			this.CPF_ORIGINAL.HeaderText = "CPF_ORIGINAL";
			this.CPF_ORIGINAL.Name = "CPF_ORIGINAL";
			this.CPF_ORIGINAL.ReadOnly = true;
			this.CPF_ORIGINAL.Visible = false;
			// 
			// VDB
			// 
			this.VDB.DataPropertyName = "VDB";
			this.VDB.HeaderText = "VDB";
			this.VDB.Name = "VDB";
			this.VDB.ReadOnly = true;
			this.VDB.Visible = false;
			// 
			// TIPOLANCAMENTO
			// 
			this.TIPOLANCAMENTO.DataPropertyName = "TIPOLANCAMENTO";
			this.TIPOLANCAMENTO.HeaderText = "TIPOLANCAMENTO";
			this.TIPOLANCAMENTO.Name = "TIPOLANCAMENTO";
			this.TIPOLANCAMENTO.ReadOnly = true;
			this.TIPOLANCAMENTO.Visible = false;
			// 
			// DATALANCAMENTO
			// 
			this.DATALANCAMENTO.DataPropertyName = "DATALANCAMENTO";
			this.DATALANCAMENTO.HeaderText = "DATALANCAMENTO";
			this.DATALANCAMENTO.Name = "DATALANCAMENTO";
			this.DATALANCAMENTO.ReadOnly = true;
			this.DATALANCAMENTO.Visible = false;
			// 
			// tabContabilizacoes
			// 
			this.tabContabilizacoes.BackColor = System.Drawing.Color.White;
			this.tabContabilizacoes.Controls.Add(this.btnAtuCon);
			this.tabContabilizacoes.Controls.Add(this.lblCon3);
			this.tabContabilizacoes.Controls.Add(this.lblExcluirContabilizacoes);
			this.tabContabilizacoes.Controls.Add(this.lblTotRegContabilizacoes);
			this.tabContabilizacoes.Controls.Add(this.ckbContabilizacoes);
			this.tabContabilizacoes.Controls.Add(this.panel4);
			this.tabContabilizacoes.Controls.Add(this.dgvContabilizacoes);
			this.tabContabilizacoes.Location = new System.Drawing.Point(4, 22);
			this.tabContabilizacoes.Name = "tabContabilizacoes";
			this.tabContabilizacoes.Padding = new System.Windows.Forms.Padding(3);
			this.tabContabilizacoes.Size = new System.Drawing.Size(699, 420);
			this.tabContabilizacoes.TabIndex = 2;
			this.tabContabilizacoes.Text = "Contabilizações";
			// 
			// btnAtuCon
			// 
			this.btnAtuCon.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnAtuCon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAtuCon.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAtuCon.Image = ((System.Drawing.Image)(resources.GetObject("btnAtuCon.Image")));
			this.btnAtuCon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAtuCon.Location = new System.Drawing.Point(6, 4);
			this.btnAtuCon.Name = "btnAtuCon";
			this.btnAtuCon.Size = new System.Drawing.Size(25, 23);
			this.btnAtuCon.TabIndex = 18;
			this.btnAtuCon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAtuCon.UseVisualStyleBackColor = false;
			this.btnAtuCon.Click += new System.EventHandler(this.BtnAtuConClick);
			// 
			// lblCon3
			// 
			this.lblCon3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCon3.ForeColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.lblCon3.Location = new System.Drawing.Point(29, 4);
			this.lblCon3.Name = "lblCon3";
			this.lblCon3.Size = new System.Drawing.Size(664, 23);
			this.lblCon3.TabIndex = 17;
			this.lblCon3.Text = "lblCon3";
			// 
			// lblExcluirContabilizacoes
			// 
			this.lblExcluirContabilizacoes.Location = new System.Drawing.Point(260, 366);
			this.lblExcluirContabilizacoes.Margin = new System.Windows.Forms.Padding(3);
			this.lblExcluirContabilizacoes.Name = "lblExcluirContabilizacoes";
			this.lblExcluirContabilizacoes.Size = new System.Drawing.Size(176, 19);
			this.lblExcluirContabilizacoes.TabIndex = 16;
			this.lblExcluirContabilizacoes.Text = "Total de registros para excluir:";
			// 
			// lblTotRegContabilizacoes
			// 
			this.lblTotRegContabilizacoes.Location = new System.Drawing.Point(516, 366);
			this.lblTotRegContabilizacoes.Margin = new System.Windows.Forms.Padding(3);
			this.lblTotRegContabilizacoes.Name = "lblTotRegContabilizacoes";
			this.lblTotRegContabilizacoes.Size = new System.Drawing.Size(121, 19);
			this.lblTotRegContabilizacoes.TabIndex = 15;
			this.lblTotRegContabilizacoes.Text = "Total de registros: ";
			// 
			// ckbContabilizacoes
			// 
			this.ckbContabilizacoes.Location = new System.Drawing.Point(57, 361);
			this.ckbContabilizacoes.Name = "ckbContabilizacoes";
			this.ckbContabilizacoes.Size = new System.Drawing.Size(57, 24);
			this.ckbContabilizacoes.TabIndex = 14;
			this.ckbContabilizacoes.Text = "Todos";
			this.ckbContabilizacoes.UseVisualStyleBackColor = true;
			this.ckbContabilizacoes.CheckedChanged += new System.EventHandler(this.CkbContabilizacaoCheckedChanged);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.White;
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.btnIntCon);
			this.panel4.Controls.Add(this.btnImpCon);
			this.panel4.Controls.Add(this.btnContabilizacao);
			this.panel4.Location = new System.Drawing.Point(6, 385);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(687, 30);
			this.panel4.TabIndex = 13;
			// 
			// btnIntCon
			// 
			this.btnIntCon.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnIntCon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIntCon.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnIntCon.Image = ((System.Drawing.Image)(resources.GetObject("btnIntCon.Image")));
			this.btnIntCon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIntCon.Location = new System.Drawing.Point(532, 3);
			this.btnIntCon.Name = "btnIntCon";
			this.btnIntCon.Size = new System.Drawing.Size(140, 23);
			this.btnIntCon.TabIndex = 11;
			this.btnIntCon.Text = "Executar integração";
			this.btnIntCon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnIntCon.UseVisualStyleBackColor = false;
			this.btnIntCon.Click += new System.EventHandler(this.BtnIntConClick);
			// 
			// btnImpCon
			// 
			this.btnImpCon.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnImpCon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnImpCon.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnImpCon.Image = ((System.Drawing.Image)(resources.GetObject("btnImpCon.Image")));
			this.btnImpCon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImpCon.Location = new System.Drawing.Point(267, 3);
			this.btnImpCon.Name = "btnImpCon";
			this.btnImpCon.Size = new System.Drawing.Size(140, 23);
			this.btnImpCon.TabIndex = 2;
			this.btnImpCon.Text = "Gerar PDF da seleção";
			this.btnImpCon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnImpCon.UseVisualStyleBackColor = false;
			this.btnImpCon.Click += new System.EventHandler(this.BtnImpConClick);
			// 
			// btnContabilizacao
			// 
			this.btnContabilizacao.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnContabilizacao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnContabilizacao.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnContabilizacao.Image = ((System.Drawing.Image)(resources.GetObject("btnContabilizacao.Image")));
			this.btnContabilizacao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnContabilizacao.Location = new System.Drawing.Point(13, 3);
			this.btnContabilizacao.Name = "btnContabilizacao";
			this.btnContabilizacao.Size = new System.Drawing.Size(142, 23);
			this.btnContabilizacao.TabIndex = 1;
			this.btnContabilizacao.Text = "Excluir Selecionado(s)";
			this.btnContabilizacao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnContabilizacao.UseVisualStyleBackColor = false;
			this.btnContabilizacao.Click += new System.EventHandler(this.BtnContabilizacaoClick);
			// 
			// dgvContabilizacoes
			// 
			this.dgvContabilizacoes.AllowUserToAddRows = false;
			this.dgvContabilizacoes.BackgroundColor = System.Drawing.Color.White;
			this.dgvContabilizacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvContabilizacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.dataGridViewCheckBoxColumn2,
									this.dataGridViewTextBoxColumn4,
									this.Custo,
									this.CONTADEBITO,
									this.CONTACREDITO,
									this.Item,
									this.dataGridViewTextBoxColumn6,
									this.dataGridViewTextBoxColumn5,
									this.CGCCPFCREDITO,
									this.CGCCPFDEBITO,
									this.TPPESSOADEBITO,
									this.TPPESSOACREDITO});
			this.dgvContabilizacoes.Location = new System.Drawing.Point(6, 30);
			this.dgvContabilizacoes.MultiSelect = false;
			this.dgvContabilizacoes.Name = "dgvContabilizacoes";
			this.dgvContabilizacoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvContabilizacoes.Size = new System.Drawing.Size(687, 326);
			this.dgvContabilizacoes.TabIndex = 12;
			this.dgvContabilizacoes.CurrentCellDirtyStateChanged += new System.EventHandler(this.DgvContabilizacaoCurrentCellDirtyStateChanged);
			this.dgvContabilizacoes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvContabilizacaoCurrentCellDirtyStateChanged);
			// 
			// tabContasPagar
			// 
			this.tabContasPagar.BackColor = System.Drawing.Color.White;
			this.tabContasPagar.Controls.Add(this.btnAtuPag);
			this.tabContasPagar.Controls.Add(this.lblCon4);
			this.tabContasPagar.Controls.Add(this.lblExcluirPagar);
			this.tabContasPagar.Controls.Add(this.lblTotalPagar);
			this.tabContasPagar.Controls.Add(this.ckbPagar);
			this.tabContasPagar.Controls.Add(this.panel5);
			this.tabContasPagar.Controls.Add(this.dgvPagar);
			this.tabContasPagar.Location = new System.Drawing.Point(4, 22);
			this.tabContasPagar.Name = "tabContasPagar";
			this.tabContasPagar.Padding = new System.Windows.Forms.Padding(3);
			this.tabContasPagar.Size = new System.Drawing.Size(699, 420);
			this.tabContasPagar.TabIndex = 3;
			this.tabContasPagar.Text = "Contas a Pagar";
			// 
			// btnAtuPag
			// 
			this.btnAtuPag.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnAtuPag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAtuPag.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAtuPag.Image = ((System.Drawing.Image)(resources.GetObject("btnAtuPag.Image")));
			this.btnAtuPag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAtuPag.Location = new System.Drawing.Point(6, 4);
			this.btnAtuPag.Name = "btnAtuPag";
			this.btnAtuPag.Size = new System.Drawing.Size(25, 23);
			this.btnAtuPag.TabIndex = 23;
			this.btnAtuPag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAtuPag.UseVisualStyleBackColor = false;
			this.btnAtuPag.Click += new System.EventHandler(this.BtnAtuPagClick);
			// 
			// lblCon4
			// 
			this.lblCon4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCon4.ForeColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.lblCon4.Location = new System.Drawing.Point(29, 4);
			this.lblCon4.Name = "lblCon4";
			this.lblCon4.Size = new System.Drawing.Size(664, 23);
			this.lblCon4.TabIndex = 22;
			this.lblCon4.Text = "lblCon4";
			// 
			// lblExcluirPagar
			// 
			this.lblExcluirPagar.Location = new System.Drawing.Point(260, 366);
			this.lblExcluirPagar.Margin = new System.Windows.Forms.Padding(3);
			this.lblExcluirPagar.Name = "lblExcluirPagar";
			this.lblExcluirPagar.Size = new System.Drawing.Size(176, 19);
			this.lblExcluirPagar.TabIndex = 21;
			this.lblExcluirPagar.Text = "Total de registros para excluir:";
			// 
			// lblTotalPagar
			// 
			this.lblTotalPagar.Location = new System.Drawing.Point(516, 366);
			this.lblTotalPagar.Margin = new System.Windows.Forms.Padding(3);
			this.lblTotalPagar.Name = "lblTotalPagar";
			this.lblTotalPagar.Size = new System.Drawing.Size(121, 19);
			this.lblTotalPagar.TabIndex = 20;
			this.lblTotalPagar.Text = "Total de registros: ";
			// 
			// ckbPagar
			// 
			this.ckbPagar.Location = new System.Drawing.Point(57, 361);
			this.ckbPagar.Name = "ckbPagar";
			this.ckbPagar.Size = new System.Drawing.Size(57, 24);
			this.ckbPagar.TabIndex = 19;
			this.ckbPagar.Text = "Todos";
			this.ckbPagar.UseVisualStyleBackColor = true;
			this.ckbPagar.CheckedChanged += new System.EventHandler(this.CkbPagarCheckedChanged);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.White;
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.btnIntPag);
			this.panel5.Controls.Add(this.btnImpPag);
			this.panel5.Controls.Add(this.btnPagar);
			this.panel5.Location = new System.Drawing.Point(6, 385);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(687, 30);
			this.panel5.TabIndex = 18;
			// 
			// btnIntPag
			// 
			this.btnIntPag.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnIntPag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIntPag.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnIntPag.Image = ((System.Drawing.Image)(resources.GetObject("btnIntPag.Image")));
			this.btnIntPag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIntPag.Location = new System.Drawing.Point(532, 3);
			this.btnIntPag.Name = "btnIntPag";
			this.btnIntPag.Size = new System.Drawing.Size(140, 23);
			this.btnIntPag.TabIndex = 12;
			this.btnIntPag.Text = "Executar integração";
			this.btnIntPag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnIntPag.UseVisualStyleBackColor = false;
			this.btnIntPag.Click += new System.EventHandler(this.BtnIntPagClick);
			// 
			// btnImpPag
			// 
			this.btnImpPag.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnImpPag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnImpPag.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnImpPag.Image = ((System.Drawing.Image)(resources.GetObject("btnImpPag.Image")));
			this.btnImpPag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImpPag.Location = new System.Drawing.Point(267, 3);
			this.btnImpPag.Name = "btnImpPag";
			this.btnImpPag.Size = new System.Drawing.Size(140, 23);
			this.btnImpPag.TabIndex = 3;
			this.btnImpPag.Text = "Gerar PDF da seleção";
			this.btnImpPag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnImpPag.UseVisualStyleBackColor = false;
			this.btnImpPag.Click += new System.EventHandler(this.BtnImpPagClick);
			// 
			// btnPagar
			// 
			this.btnPagar.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnPagar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPagar.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnPagar.Image = ((System.Drawing.Image)(resources.GetObject("btnPagar.Image")));
			this.btnPagar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPagar.Location = new System.Drawing.Point(13, 3);
			this.btnPagar.Name = "btnPagar";
			this.btnPagar.Size = new System.Drawing.Size(142, 23);
			this.btnPagar.TabIndex = 2;
			this.btnPagar.Text = "Excluir Selecionado(s)";
			this.btnPagar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnPagar.UseVisualStyleBackColor = false;
			this.btnPagar.Click += new System.EventHandler(this.BtnPagarClick);
			// 
			// dgvPagar
			// 
			this.dgvPagar.AllowUserToAddRows = false;
			this.dgvPagar.BackgroundColor = System.Drawing.Color.White;
			this.dgvPagar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPagar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.dataGridViewCheckBoxColumn3,
									this.dataGridViewTextBoxColumn7,
									this.dataGridViewTextBoxColumn8,
									this.dataGridViewTextBoxColumn9,
									this.dataGridViewTextBoxColumn11});
			this.dgvPagar.Location = new System.Drawing.Point(6, 30);
			this.dgvPagar.MultiSelect = false;
			this.dgvPagar.Name = "dgvPagar";
			this.dgvPagar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPagar.Size = new System.Drawing.Size(687, 326);
			this.dgvPagar.TabIndex = 17;
			this.dgvPagar.CurrentCellDirtyStateChanged += new System.EventHandler(this.DgvPagarCurrentCellDirtyStateChanged);
			this.dgvPagar.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvPagarCurrentCellDirtyStateChanged);
			// 
			// dataGridViewCheckBoxColumn3
			// 
			this.dataGridViewCheckBoxColumn3.DataPropertyName = "SEL";
			this.dataGridViewCheckBoxColumn3.FalseValue = "false";
			this.dataGridViewCheckBoxColumn3.HeaderText = "Sel";
			this.dataGridViewCheckBoxColumn3.IndeterminateValue = "false";
			this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
			this.dataGridViewCheckBoxColumn3.TrueValue = "true";
			this.dataGridViewCheckBoxColumn3.Width = 30;
			// 
			// dataGridViewTextBoxColumn7
			// 
			this.dataGridViewTextBoxColumn7.DataPropertyName = "INSCRICAO";
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle7;
			this.dataGridViewTextBoxColumn7.HeaderText = "Inscrição";
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn8
			// 
			this.dataGridViewTextBoxColumn8.DataPropertyName = "CODIGOTITULO";
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle8;
			this.dataGridViewTextBoxColumn8.HeaderText = "Código ";
			this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
			this.dataGridViewTextBoxColumn8.ReadOnly = true;
			this.dataGridViewTextBoxColumn8.Width = 120;
			// 
			// dataGridViewTextBoxColumn9
			// 
			this.dataGridViewTextBoxColumn9.DataPropertyName = "TIPODOCUMENTO";
			this.dataGridViewTextBoxColumn9.HeaderText = "Documento";
			this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
			this.dataGridViewTextBoxColumn9.Width = 120;
			// 
			// dataGridViewTextBoxColumn11
			// 
			this.dataGridViewTextBoxColumn11.DataPropertyName = "MSGERRO";
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle9;
			this.dataGridViewTextBoxColumn11.HeaderText = "Mensagem de Erro";
			this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
			this.dataGridViewTextBoxColumn11.ReadOnly = true;
			this.dataGridViewTextBoxColumn11.Width = 255;
			// 
			// tabFiscais
			// 
			this.tabFiscais.BackColor = System.Drawing.Color.White;
			this.tabFiscais.Controls.Add(this.btnAtuFis);
			this.tabFiscais.Controls.Add(this.lblCon5);
			this.tabFiscais.Controls.Add(this.lblExcluirFiscais);
			this.tabFiscais.Controls.Add(this.lblTotalFiscais);
			this.tabFiscais.Controls.Add(this.ckbFiscais);
			this.tabFiscais.Controls.Add(this.panel6);
			this.tabFiscais.Controls.Add(this.dgvFiscais);
			this.tabFiscais.Location = new System.Drawing.Point(4, 22);
			this.tabFiscais.Name = "tabFiscais";
			this.tabFiscais.Padding = new System.Windows.Forms.Padding(3);
			this.tabFiscais.Size = new System.Drawing.Size(699, 420);
			this.tabFiscais.TabIndex = 4;
			this.tabFiscais.Text = "Fiscais";
			// 
			// btnAtuFis
			// 
			this.btnAtuFis.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnAtuFis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAtuFis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAtuFis.Image = ((System.Drawing.Image)(resources.GetObject("btnAtuFis.Image")));
			this.btnAtuFis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAtuFis.Location = new System.Drawing.Point(6, 4);
			this.btnAtuFis.Name = "btnAtuFis";
			this.btnAtuFis.Size = new System.Drawing.Size(25, 23);
			this.btnAtuFis.TabIndex = 23;
			this.btnAtuFis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAtuFis.UseVisualStyleBackColor = false;
			this.btnAtuFis.Click += new System.EventHandler(this.BtnAtuFisClick);
			// 
			// lblCon5
			// 
			this.lblCon5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCon5.ForeColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.lblCon5.Location = new System.Drawing.Point(29, 4);
			this.lblCon5.Name = "lblCon5";
			this.lblCon5.Size = new System.Drawing.Size(664, 23);
			this.lblCon5.TabIndex = 22;
			this.lblCon5.Text = "label3";
			// 
			// lblExcluirFiscais
			// 
			this.lblExcluirFiscais.Location = new System.Drawing.Point(260, 366);
			this.lblExcluirFiscais.Margin = new System.Windows.Forms.Padding(3);
			this.lblExcluirFiscais.Name = "lblExcluirFiscais";
			this.lblExcluirFiscais.Size = new System.Drawing.Size(176, 19);
			this.lblExcluirFiscais.TabIndex = 21;
			this.lblExcluirFiscais.Text = "Total de registros para excluir:";
			// 
			// lblTotalFiscais
			// 
			this.lblTotalFiscais.Location = new System.Drawing.Point(516, 366);
			this.lblTotalFiscais.Margin = new System.Windows.Forms.Padding(3);
			this.lblTotalFiscais.Name = "lblTotalFiscais";
			this.lblTotalFiscais.Size = new System.Drawing.Size(121, 19);
			this.lblTotalFiscais.TabIndex = 20;
			this.lblTotalFiscais.Text = "Total de registros: ";
			// 
			// ckbFiscais
			// 
			this.ckbFiscais.Location = new System.Drawing.Point(57, 361);
			this.ckbFiscais.Name = "ckbFiscais";
			this.ckbFiscais.Size = new System.Drawing.Size(57, 24);
			this.ckbFiscais.TabIndex = 19;
			this.ckbFiscais.Text = "Todos";
			this.ckbFiscais.UseVisualStyleBackColor = true;
			this.ckbFiscais.CheckedChanged += new System.EventHandler(this.CkbFiscaisCheckedChanged);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.White;
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.btnIntFis);
			this.panel6.Controls.Add(this.btnImpFis);
			this.panel6.Controls.Add(this.btnFiscais);
			this.panel6.Location = new System.Drawing.Point(6, 385);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(687, 30);
			this.panel6.TabIndex = 18;
			// 
			// btnIntFis
			// 
			this.btnIntFis.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnIntFis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIntFis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnIntFis.Image = ((System.Drawing.Image)(resources.GetObject("btnIntFis.Image")));
			this.btnIntFis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIntFis.Location = new System.Drawing.Point(532, 3);
			this.btnIntFis.Name = "btnIntFis";
			this.btnIntFis.Size = new System.Drawing.Size(140, 23);
			this.btnIntFis.TabIndex = 13;
			this.btnIntFis.Text = "Executar integração";
			this.btnIntFis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnIntFis.UseVisualStyleBackColor = false;
			this.btnIntFis.Click += new System.EventHandler(this.BtnIntFisClick);
			// 
			// btnImpFis
			// 
			this.btnImpFis.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnImpFis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnImpFis.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnImpFis.Image = ((System.Drawing.Image)(resources.GetObject("btnImpFis.Image")));
			this.btnImpFis.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnImpFis.Location = new System.Drawing.Point(267, 3);
			this.btnImpFis.Name = "btnImpFis";
			this.btnImpFis.Size = new System.Drawing.Size(140, 23);
			this.btnImpFis.TabIndex = 3;
			this.btnImpFis.Text = "Gerar PDF da seleção";
			this.btnImpFis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnImpFis.UseVisualStyleBackColor = false;
			this.btnImpFis.Click += new System.EventHandler(this.BtnImpFisClick);
			// 
			// btnFiscais
			// 
			this.btnFiscais.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnFiscais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFiscais.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnFiscais.Image = ((System.Drawing.Image)(resources.GetObject("btnFiscais.Image")));
			this.btnFiscais.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnFiscais.Location = new System.Drawing.Point(13, 3);
			this.btnFiscais.Name = "btnFiscais";
			this.btnFiscais.Size = new System.Drawing.Size(142, 23);
			this.btnFiscais.TabIndex = 2;
			this.btnFiscais.Text = "Excluir Selecionado(s)";
			this.btnFiscais.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnFiscais.UseVisualStyleBackColor = false;
			this.btnFiscais.Click += new System.EventHandler(this.BtnFiscaisClick);
			// 
			// dgvFiscais
			// 
			this.dgvFiscais.AllowUserToAddRows = false;
			this.dgvFiscais.BackgroundColor = System.Drawing.Color.White;
			this.dgvFiscais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvFiscais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.dataGridViewCheckBoxColumn4,
									this.dataGridViewTextBoxColumn10,
									this.dataGridViewTextBoxColumn12,
									this.dataGridViewTextBoxColumn13,
									this.dataGridViewTextBoxColumn14,
									this.dataGridViewTextBoxColumn15});
			this.dgvFiscais.Location = new System.Drawing.Point(6, 30);
			this.dgvFiscais.MultiSelect = false;
			this.dgvFiscais.Name = "dgvFiscais";
			this.dgvFiscais.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvFiscais.Size = new System.Drawing.Size(687, 326);
			this.dgvFiscais.TabIndex = 17;
			this.dgvFiscais.CurrentCellDirtyStateChanged += new System.EventHandler(this.DgvFiscaisCurrentCellDirtyStateChanged);
			this.dgvFiscais.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvFiscaisCurrentCellDirtyStateChanged);
			// 
			// dataGridViewCheckBoxColumn4
			// 
			this.dataGridViewCheckBoxColumn4.DataPropertyName = "SEL";
			this.dataGridViewCheckBoxColumn4.FalseValue = "false";
			this.dataGridViewCheckBoxColumn4.HeaderText = "Sel";
			this.dataGridViewCheckBoxColumn4.IndeterminateValue = "false";
			this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
			this.dataGridViewCheckBoxColumn4.TrueValue = "true";
			this.dataGridViewCheckBoxColumn4.Width = 30;
			// 
			// dataGridViewTextBoxColumn10
			// 
			this.dataGridViewTextBoxColumn10.DataPropertyName = "DATAEMISSAONF";
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle10;
			this.dataGridViewTextBoxColumn10.HeaderText = "Data";
			this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
			this.dataGridViewTextBoxColumn10.ReadOnly = true;
			this.dataGridViewTextBoxColumn10.Width = 115;
			// 
			// dataGridViewTextBoxColumn12
			// 
			this.dataGridViewTextBoxColumn12.DataPropertyName = "INDOPERACAO";
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle11;
			this.dataGridViewTextBoxColumn12.HeaderText = "Operação";
			this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
			this.dataGridViewTextBoxColumn12.ReadOnly = true;
			this.dataGridViewTextBoxColumn12.Width = 70;
			// 
			// dataGridViewTextBoxColumn13
			// 
			this.dataGridViewTextBoxColumn13.DataPropertyName = "NRONOTAFISCAL";
			this.dataGridViewTextBoxColumn13.HeaderText = "Número";
			this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
			this.dataGridViewTextBoxColumn13.ReadOnly = true;
			this.dataGridViewTextBoxColumn13.Width = 120;
			// 
			// dataGridViewTextBoxColumn14
			// 
			this.dataGridViewTextBoxColumn14.DataPropertyName = "SERIENOTAFISCAL";
			this.dataGridViewTextBoxColumn14.HeaderText = "Série";
			this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
			this.dataGridViewTextBoxColumn14.ReadOnly = true;
			this.dataGridViewTextBoxColumn14.Width = 50;
			// 
			// dataGridViewTextBoxColumn15
			// 
			this.dataGridViewTextBoxColumn15.DataPropertyName = "MSGERRO";
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle12;
			this.dataGridViewTextBoxColumn15.HeaderText = "Mensagem de Erro";
			this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
			this.dataGridViewTextBoxColumn15.ReadOnly = true;
			this.dataGridViewTextBoxColumn15.Width = 235;
			// 
			// tabIntegracao
			// 
			this.tabIntegracao.BackColor = System.Drawing.Color.White;
			this.tabIntegracao.Controls.Add(this.btnAtuInt);
			this.tabIntegracao.Controls.Add(this.lblCon6);
			this.tabIntegracao.Controls.Add(this.label2);
			this.tabIntegracao.Controls.Add(this.txtCNPJ);
			this.tabIntegracao.Controls.Add(this.label1);
			this.tabIntegracao.Controls.Add(this.btnCancelaIntegracao);
			this.tabIntegracao.Controls.Add(this.btnIncluiIntegracao);
			this.tabIntegracao.Controls.Add(this.lblExcluirIntegracao);
			this.tabIntegracao.Controls.Add(this.lblTotalIntegracao);
			this.tabIntegracao.Controls.Add(this.ckbIntegracao);
			this.tabIntegracao.Controls.Add(this.panel7);
			this.tabIntegracao.Controls.Add(this.dgvIntegracao);
			this.tabIntegracao.Location = new System.Drawing.Point(4, 22);
			this.tabIntegracao.Name = "tabIntegracao";
			this.tabIntegracao.Padding = new System.Windows.Forms.Padding(3);
			this.tabIntegracao.Size = new System.Drawing.Size(699, 420);
			this.tabIntegracao.TabIndex = 5;
			this.tabIntegracao.Text = "Integração";
			// 
			// btnAtuInt
			// 
			this.btnAtuInt.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnAtuInt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAtuInt.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAtuInt.Image = ((System.Drawing.Image)(resources.GetObject("btnAtuInt.Image")));
			this.btnAtuInt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnAtuInt.Location = new System.Drawing.Point(6, 3);
			this.btnAtuInt.Name = "btnAtuInt";
			this.btnAtuInt.Size = new System.Drawing.Size(25, 23);
			this.btnAtuInt.TabIndex = 33;
			this.btnAtuInt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAtuInt.UseVisualStyleBackColor = false;
			this.btnAtuInt.Click += new System.EventHandler(this.BtnAtuIntClick);
			// 
			// lblCon6
			// 
			this.lblCon6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCon6.ForeColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.lblCon6.Location = new System.Drawing.Point(29, 3);
			this.lblCon6.Name = "lblCon6";
			this.lblCon6.Size = new System.Drawing.Size(664, 23);
			this.lblCon6.TabIndex = 32;
			this.lblCon6.Text = "label3";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(13, 69);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(401, 23);
			this.label2.TabIndex = 31;
			this.label2.Text = "Obs.: Informar CNPJ que não deverá ocorrer integração em nenhum processo.";
			// 
			// txtCNPJ
			// 
			this.txtCNPJ.Location = new System.Drawing.Point(57, 41);
			this.txtCNPJ.MaxLength = 14;
			this.txtCNPJ.Name = "txtCNPJ";
			this.txtCNPJ.Size = new System.Drawing.Size(138, 20);
			this.txtCNPJ.TabIndex = 30;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(13, 46);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(43, 23);
			this.label1.TabIndex = 29;
			this.label1.Text = "CNPJ:";
			// 
			// btnCancelaIntegracao
			// 
			this.btnCancelaIntegracao.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnCancelaIntegracao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancelaIntegracao.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnCancelaIntegracao.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelaIntegracao.Image")));
			this.btnCancelaIntegracao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnCancelaIntegracao.Location = new System.Drawing.Point(283, 39);
			this.btnCancelaIntegracao.Name = "btnCancelaIntegracao";
			this.btnCancelaIntegracao.Size = new System.Drawing.Size(93, 23);
			this.btnCancelaIntegracao.TabIndex = 28;
			this.btnCancelaIntegracao.Text = "Cancelar";
			this.btnCancelaIntegracao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancelaIntegracao.UseVisualStyleBackColor = false;
			this.btnCancelaIntegracao.Click += new System.EventHandler(this.BtnCancelaIntegracaoClick);
			// 
			// btnIncluiIntegracao
			// 
			this.btnIncluiIntegracao.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnIncluiIntegracao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIncluiIntegracao.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnIncluiIntegracao.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluiIntegracao.Image")));
			this.btnIncluiIntegracao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIncluiIntegracao.Location = new System.Drawing.Point(201, 39);
			this.btnIncluiIntegracao.Name = "btnIncluiIntegracao";
			this.btnIncluiIntegracao.Size = new System.Drawing.Size(76, 23);
			this.btnIncluiIntegracao.TabIndex = 27;
			this.btnIncluiIntegracao.Text = "Incluir";
			this.btnIncluiIntegracao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnIncluiIntegracao.UseVisualStyleBackColor = false;
			this.btnIncluiIntegracao.Click += new System.EventHandler(this.BtnIncluiIntegracaoClick);
			// 
			// lblExcluirIntegracao
			// 
			this.lblExcluirIntegracao.Location = new System.Drawing.Point(260, 366);
			this.lblExcluirIntegracao.Margin = new System.Windows.Forms.Padding(3);
			this.lblExcluirIntegracao.Name = "lblExcluirIntegracao";
			this.lblExcluirIntegracao.Size = new System.Drawing.Size(176, 19);
			this.lblExcluirIntegracao.TabIndex = 26;
			this.lblExcluirIntegracao.Text = "Total de registros para excluir:";
			// 
			// lblTotalIntegracao
			// 
			this.lblTotalIntegracao.Location = new System.Drawing.Point(516, 366);
			this.lblTotalIntegracao.Margin = new System.Windows.Forms.Padding(3);
			this.lblTotalIntegracao.Name = "lblTotalIntegracao";
			this.lblTotalIntegracao.Size = new System.Drawing.Size(121, 19);
			this.lblTotalIntegracao.TabIndex = 25;
			this.lblTotalIntegracao.Text = "Total de registros: ";
			// 
			// ckbIntegracao
			// 
			this.ckbIntegracao.Location = new System.Drawing.Point(57, 361);
			this.ckbIntegracao.Name = "ckbIntegracao";
			this.ckbIntegracao.Size = new System.Drawing.Size(57, 24);
			this.ckbIntegracao.TabIndex = 24;
			this.ckbIntegracao.Text = "Todos";
			this.ckbIntegracao.UseVisualStyleBackColor = true;
			this.ckbIntegracao.CheckedChanged += new System.EventHandler(this.CkbIntegracaoCheckedChanged);
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.White;
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel7.Controls.Add(this.btnIntegracao);
			this.panel7.Location = new System.Drawing.Point(6, 385);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(687, 30);
			this.panel7.TabIndex = 23;
			// 
			// btnIntegracao
			// 
			this.btnIntegracao.BackColor = System.Drawing.Color.FromArgb(255, 146, 0);
			this.btnIntegracao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnIntegracao.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnIntegracao.Image = ((System.Drawing.Image)(resources.GetObject("btnIntegracao.Image")));
			this.btnIntegracao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnIntegracao.Location = new System.Drawing.Point(265, 3);
			this.btnIntegracao.Name = "btnIntegracao";
			this.btnIntegracao.Size = new System.Drawing.Size(142, 23);
			this.btnIntegracao.TabIndex = 2;
			this.btnIntegracao.Text = "Excluir Selecionado(s)";
			this.btnIntegracao.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnIntegracao.UseVisualStyleBackColor = false;
			this.btnIntegracao.Click += new System.EventHandler(this.BtnIntegracaoClick);
			// 
			// dgvIntegracao
			// 
			this.dgvIntegracao.AllowUserToAddRows = false;
			this.dgvIntegracao.BackgroundColor = System.Drawing.Color.White;
			this.dgvIntegracao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvIntegracao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.dataGridViewCheckBoxColumn5,
									this.dataGridViewTextBoxColumn16,
									this.DATA});
			this.dgvIntegracao.Location = new System.Drawing.Point(6, 95);
			this.dgvIntegracao.MultiSelect = false;
			this.dgvIntegracao.Name = "dgvIntegracao";
			this.dgvIntegracao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvIntegracao.Size = new System.Drawing.Size(687, 251);
			this.dgvIntegracao.TabIndex = 22;
			this.dgvIntegracao.CurrentCellDirtyStateChanged += new System.EventHandler(this.DgvIntegracaoCurrentCellDirtyStateChanged);
			this.dgvIntegracao.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvIntegracaoCurrentCellDirtyStateChanged);
			// 
			// dataGridViewCheckBoxColumn5
			// 
			this.dataGridViewCheckBoxColumn5.DataPropertyName = "SEL";
			this.dataGridViewCheckBoxColumn5.FalseValue = "false";
			this.dataGridViewCheckBoxColumn5.HeaderText = "Sel";
			this.dataGridViewCheckBoxColumn5.IndeterminateValue = "false";
			this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
			this.dataGridViewCheckBoxColumn5.TrueValue = "true";
			this.dataGridViewCheckBoxColumn5.Width = 30;
			// 
			// dataGridViewTextBoxColumn16
			// 
			this.dataGridViewTextBoxColumn16.DataPropertyName = "CNPJ";
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle13;
			this.dataGridViewTextBoxColumn16.HeaderText = "CNPJ";
			this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
			this.dataGridViewTextBoxColumn16.ReadOnly = true;
			this.dataGridViewTextBoxColumn16.Width = 115;
			// 
			// DATA
			// 
			this.DATA.DataPropertyName = "DATA";
			this.DATA.HeaderText = "DATA";
			this.DATA.Name = "DATA";
			this.DATA.Visible = false;
			// 
			// dataGridViewCheckBoxColumn2
			// 
			this.dataGridViewCheckBoxColumn2.DataPropertyName = "SEL";
			this.dataGridViewCheckBoxColumn2.FalseValue = "false";
			this.dataGridViewCheckBoxColumn2.HeaderText = "Sel";
			this.dataGridViewCheckBoxColumn2.IndeterminateValue = "false";
			this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
			this.dataGridViewCheckBoxColumn2.TrueValue = "true";
			this.dataGridViewCheckBoxColumn2.Width = 30;
			// 
			// dataGridViewTextBoxColumn4
			// 
			this.dataGridViewTextBoxColumn4.DataPropertyName = "INSCRICAO";
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle14;
			this.dataGridViewTextBoxColumn4.HeaderText = "Inscrição";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			// 
			// Custo
			// 
			this.Custo.DataPropertyName = "CENTROCUSTO";
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Custo.DefaultCellStyle = dataGridViewCellStyle15;
			this.Custo.HeaderText = "Centro de Custo";
			this.Custo.Name = "Custo";
			this.Custo.ReadOnly = true;
			this.Custo.Width = 50;
			// 
			// CONTADEBITO
			// 
			this.CONTADEBITO.DataPropertyName = "CONTADEBITO";
			this.CONTADEBITO.HeaderText = "Débito";
			this.CONTADEBITO.Name = "CONTADEBITO";
			this.CONTADEBITO.Width = 90;
			// 
			// CONTACREDITO
			// 
			this.CONTACREDITO.DataPropertyName = "CONTACREDITO";
			this.CONTACREDITO.HeaderText = "Crédito";
			this.CONTACREDITO.Name = "CONTACREDITO";
			this.CONTACREDITO.Width = 90;
			// 
			// Item
			// 
			this.Item.DataPropertyName = "ITEM";
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Item.DefaultCellStyle = dataGridViewCellStyle16;
			this.Item.HeaderText = "Item";
			this.Item.Name = "Item";
			this.Item.ReadOnly = true;
			this.Item.Width = 35;
			// 
			// dataGridViewTextBoxColumn6
			// 
			this.dataGridViewTextBoxColumn6.DataPropertyName = "MSGERRO";
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle17;
			this.dataGridViewTextBoxColumn6.HeaderText = "Mensagem de Erro";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.ReadOnly = true;
			this.dataGridViewTextBoxColumn6.Width = 230;
			// 
			// dataGridViewTextBoxColumn5
			// 
			this.dataGridViewTextBoxColumn5.DataPropertyName = "DATALANCAMENTO";
			dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle18;
			this.dataGridViewTextBoxColumn5.HeaderText = "Lançamento";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			this.dataGridViewTextBoxColumn5.Width = 120;
			// 
			// CGCCPFCREDITO
			// 
			this.CGCCPFCREDITO.DataPropertyName = "CGCCPFDEBITO";
			dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.CGCCPFCREDITO.DefaultCellStyle = dataGridViewCellStyle19;
			this.CGCCPFCREDITO.HeaderText = "CGC/CPF Débito";
			this.CGCCPFCREDITO.Name = "CGCCPFCREDITO";
			this.CGCCPFCREDITO.ReadOnly = true;
			// 
			// CGCCPFDEBITO
			// 
			this.CGCCPFDEBITO.DataPropertyName = "CGCCPFCREDITO";
			dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.CGCCPFDEBITO.DefaultCellStyle = dataGridViewCellStyle20;
			this.CGCCPFDEBITO.HeaderText = "CGC/CPF Crédito";
			this.CGCCPFDEBITO.Name = "CGCCPFDEBITO";
			this.CGCCPFDEBITO.ReadOnly = true;
			// 
			// TPPESSOADEBITO
			// 
			this.TPPESSOADEBITO.DataPropertyName = "TPPESSOADEBITO";
			this.TPPESSOADEBITO.HeaderText = "TPPESSOADEBITO";
			this.TPPESSOADEBITO.Name = "TPPESSOADEBITO";
			this.TPPESSOADEBITO.ReadOnly = true;
			this.TPPESSOADEBITO.Visible = false;
			// 
			// TPPESSOACREDITO
			// 
			this.TPPESSOACREDITO.DataPropertyName = "TPPESSOACREDITO";
			this.TPPESSOACREDITO.HeaderText = "TPPESSOACREDITO";
			this.TPPESSOACREDITO.Name = "TPPESSOACREDITO";
			this.TPPESSOACREDITO.ReadOnly = true;
			this.TPPESSOACREDITO.Visible = false;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(749, 549);
			this.Controls.Add(this.tabPrincipala);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.mnsPrincipal);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mnsPrincipal;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Beltaro DMS Integrador - Monitor de Tabelas Intermediárias";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFormFormClosed);
			this.mnsPrincipal.ResumeLayout(false);
			this.mnsPrincipal.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.tabPrincipala.ResumeLayout(false);
			this.tabMetadados.ResumeLayout(false);
			this.tabPrincipal.ResumeLayout(false);
			this.tabFuncionarios.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvFuncionarios)).EndInit();
			this.tabComissao.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvComissoes)).EndInit();
			this.tabContabilizacoes.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvContabilizacoes)).EndInit();
			this.tabContasPagar.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPagar)).EndInit();
			this.tabFiscais.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvFiscais)).EndInit();
			this.tabIntegracao.ResumeLayout(false);
			this.tabIntegracao.PerformLayout();
			this.panel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvIntegracao)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
