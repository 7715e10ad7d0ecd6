/*
 * Shows one connection's fields in a dialog, lets the user edit them and, on Gravar, writes them
 * back through ControleBanco. ps099met reuses the same dialog through the protected parameterless
 * constructor, mostra and an overridden grava. The combo's items come in the order F, S, O, I,
 * which matches the one-letter TipoBD codes, and grava keeps only the first letter of the chosen
 * item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using bancodados;

namespace ObdeLix
{
	/// <summary>
	/// Edits a BELTARO connection. Mode "C" adds, "A" replaces the one at the given row and "V" edits
	/// the saved default connection. On saving, fills the object received and saves through
	/// ControleBanco; on cancelling, nothing is saved.
	/// </summary>
	public class ps099par : Form
	{
		private DadosConexao m_Dados;
		private int m_Linha;
		private Label lblTipoBD;
		private Label lblHost;
		private Label lblDatabase;
		private Label lblUsuario;
		private Label lblSenha;
		protected ComboBox cmbTipoBD;
		protected TextBox txtHost;
		protected TextBox txtDatabase;
		protected TextBox txtUsuario;
		protected TextBox txtSenha;
		protected CheckBox ckbPadrao;
		private Button btnGravar;
		private Button btnCancelar;

		protected ps099par()
		{
			this.InitializeComponent();
		}

		public ps099par(string modo, ref DadosConexao dados, int linha) : this()
		{
			if (dados == null)
				dados = new DadosConexao();
			this.m_Dados = dados;
			this.m_Linha = linha;
			DadosConexao mostrados = dados;
			if (modo == "V")
			{
				mostrados = ControleBanco.LeDadosConexaoPadrao();
				// The row is looked up again so that grava replaces the default connection in
				// place. With no default, FindIndex gives -1, and grava then adds a new
				// connection.
				this.m_Linha = ControleBanco.getConexoes().FindIndex(c => c.Padrao == "S");
				// LeDadosConexaoPadrao gives a blank Padrao when there is no default, so the mark
				// is forced here. The box then shows checked and locked, and saving keeps this
				// connection as the default.
				mostrados.Padrao = "S";
				this.ckbPadrao.Enabled = false;
			}
			this.mostra(mostrados.TipoBD, mostrados.Host, mostrados.Database, mostrados.Usuario, mostrados.Senha);
			this.ckbPadrao.Checked = mostrados.Padrao == "S";
		}

		protected void mostra(string tipoBD, string host, string database, string usuario, string senha)
		{
			// IndexOf gives -1 for an unknown code, and Math.Max lifts it to 0, which is Firebird.
			// For example, "O" gives 2, while null or "" gives 0.
			this.cmbTipoBD.SelectedIndex = Math.Max(0, "FSOI".IndexOf(tipoBD ?? ""));
			this.txtHost.Text = host;
			this.txtDatabase.Text = database;
			this.txtUsuario.Text = usuario;
			this.txtSenha.Text = senha;
		}

		protected virtual bool grava()
		{
			this.m_Dados.TipoBD = this.cmbTipoBD.Text.Substring(0, 1);
			this.m_Dados.Host = this.txtHost.Text;
			this.m_Dados.Database = this.txtDatabase.Text;
			this.m_Dados.Usuario = this.txtUsuario.Text;
			this.m_Dados.Senha = this.txtSenha.Text;
			this.m_Dados.Padrao = this.ckbPadrao.Checked ? "S" : "N";
			return ControleBanco.gravaConexao(this.m_Dados, this.m_Linha);
		}

		private void BtnGravarClick(object sender, EventArgs e)
		{
			// On failure the dialog stays open with the typed values, so the user can retry.
			if (!this.grava())
			{
				MessageBox.Show("Erro na gravação da conexão");
				return;
			}
			this.Close();
		}

		private void BtnCancelarClick(object sender, EventArgs e)
		{
			this.Close();
		}

		private void InitializeComponent()
		{
			this.lblTipoBD = new Label();
			this.lblHost = new Label();
			this.lblDatabase = new Label();
			this.lblUsuario = new Label();
			this.lblSenha = new Label();
			this.cmbTipoBD = new ComboBox();
			this.txtHost = new TextBox();
			this.txtDatabase = new TextBox();
			this.txtUsuario = new TextBox();
			this.txtSenha = new TextBox();
			this.ckbPadrao = new CheckBox();
			this.btnGravar = new Button();
			this.btnCancelar = new Button();
			base.SuspendLayout();
			this.lblTipoBD.Location = new Point(12, 15);
			this.lblTipoBD.Size = new Size(100, 20);
			this.lblTipoBD.Text = "Tipo:";
			this.cmbTipoBD.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbTipoBD.Items.AddRange(new object[] { "F - Firebird", "S - SQL Server", "O - Oracle", "I - Informix" });
			this.cmbTipoBD.Location = new Point(115, 12);
			this.cmbTipoBD.Name = "cmbTipoBD";
			this.cmbTipoBD.Size = new Size(150, 21);
			this.cmbTipoBD.TabIndex = 0;
			this.lblHost.Location = new Point(12, 42);
			this.lblHost.Size = new Size(100, 20);
			this.lblHost.Text = "Servidor:";
			this.txtHost.Location = new Point(115, 39);
			this.txtHost.Name = "txtHost";
			this.txtHost.Size = new Size(300, 20);
			this.txtHost.TabIndex = 1;
			this.lblDatabase.Location = new Point(12, 69);
			this.lblDatabase.Size = new Size(100, 20);
			this.lblDatabase.Text = "Banco de Dados:";
			this.txtDatabase.Location = new Point(115, 66);
			this.txtDatabase.Name = "txtDatabase";
			this.txtDatabase.Size = new Size(300, 20);
			this.txtDatabase.TabIndex = 2;
			this.lblUsuario.Location = new Point(12, 96);
			this.lblUsuario.Size = new Size(100, 20);
			this.lblUsuario.Text = "Usuário:";
			this.txtUsuario.Location = new Point(115, 93);
			this.txtUsuario.Name = "txtUsuario";
			this.txtUsuario.Size = new Size(150, 20);
			this.txtUsuario.TabIndex = 3;
			this.lblSenha.Location = new Point(12, 123);
			this.lblSenha.Size = new Size(100, 20);
			this.lblSenha.Text = "Senha:";
			this.txtSenha.Location = new Point(115, 120);
			this.txtSenha.Name = "txtSenha";
			this.txtSenha.PasswordChar = '*';
			this.txtSenha.Size = new Size(150, 20);
			this.txtSenha.TabIndex = 4;
			this.ckbPadrao.Location = new Point(115, 147);
			this.ckbPadrao.Name = "ckbPadrao";
			this.ckbPadrao.Size = new Size(150, 20);
			this.ckbPadrao.TabIndex = 5;
			this.ckbPadrao.Text = "Padrão";
			this.btnGravar.BackColor = Color.FromArgb(255, 146, 0);
			this.btnGravar.FlatStyle = FlatStyle.Flat;
			this.btnGravar.Location = new Point(250, 180);
			this.btnGravar.Name = "btnGravar";
			this.btnGravar.Size = new Size(80, 23);
			this.btnGravar.TabIndex = 6;
			this.btnGravar.Text = "Gravar";
			this.btnGravar.UseVisualStyleBackColor = false;
			this.btnGravar.Click += new EventHandler(this.BtnGravarClick);
			this.btnCancelar.BackColor = Color.FromArgb(255, 146, 0);
			this.btnCancelar.FlatStyle = FlatStyle.Flat;
			this.btnCancelar.Location = new Point(335, 180);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new Size(80, 23);
			this.btnCancelar.TabIndex = 7;
			this.btnCancelar.Text = "Cancelar";
			this.btnCancelar.UseVisualStyleBackColor = false;
			this.btnCancelar.Click += new EventHandler(this.BtnCancelarClick);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(430, 215);
			base.Controls.AddRange(new Control[] { this.lblTipoBD, this.cmbTipoBD, this.lblHost, this.txtHost, this.lblDatabase, this.txtDatabase,
				this.lblUsuario, this.txtUsuario, this.lblSenha, this.txtSenha, this.ckbPadrao, this.btnGravar, this.btnCancelar });
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.Name = "ps099par";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Parâmetros - BELTARO";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
