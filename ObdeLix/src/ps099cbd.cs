/*
 * Shows saved database connections in a grid and lets the user add, edit, delete or pick one. Add,
 * edit and delete refresh the grid through montaDados, which fetches the list again from
 * ControleBanco, rebinds it, then names and sizes columns by position. Add and edit open ps099par
 * with the shared DadosCad field passed by ref, and reload only when it comes back with a
 * Database. Select copies the current row into a new DadosConexao, hands it to Conexao.Dados and
 * closes the form. Delete builds a Conexoes object from the rows whose Sel cell is false and
 * passes it to ControleBanco.excluiConexao.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using bancodados;

namespace ObdeLix
{
	/// <summary>
	/// Lists saved connections from ControleBanco.getConexoes. Add and edit go through the ps099par
	/// dialog, and selecting stores the current row in Conexao.Dados.
	/// </summary>
	public class ps099cbd : Form
	{
		/// <summary>
		/// Scratch record shared by the add, edit and select handlers. Each handler replaces it
		/// with a new instance before use, and ps099par receives it by ref.
		/// </summary>
		private DadosConexao DadosCad;
		private DataGridViewTextBoxColumn Padrao;
		private DataGridViewTextBoxColumn Usuario;
		private DataGridViewTextBoxColumn Database;
		private DataGridViewTextBoxColumn Host;
		private DataGridViewTextBoxColumn TipoBD;
		private DataGridViewCheckBoxColumn Excluir;
		private DataGridView dgvConexoes;
		private Button btnIncluir;
		private Button btnAlterar;
		private Button btnExcluir;
		private Button btnSelecionar;
		private Button btnFechar;
		private Panel panel1;

		/// <summary>
		/// Bound as the grid's DataSource. montaDados replaces it with a fresh list on each reload.
		/// </summary>
		private List<DadosConexao> listDados = new List<DadosConexao>();

		private System.ComponentModel.IContainer components = null;

		public ps099cbd()
		{
			// InitializeComponent must run first so that dgvConexoes exists before its handle is
			// read.
			this.InitializeComponent();
			// Mono rebuilds the bound Senha column when the grid's handle is created, losing the
			// hidden state that montaDados sets, so the handle is created before binding.
			IntPtr grade = this.dgvConexoes.Handle;
			this.listDados = ControleBanco.getConexoes();
			this.montaDados();
		}

		private void BtnFecharClick(object sender, EventArgs e)
		{
			this.Close();
		}

		private void montaDados()
		{
			// Setting DataSource to null before assigning the new list makes the grid drop the
			// previous binding and bind the new list from scratch.
			this.dgvConexoes.DataSource = null;
			this.listDados = ControleBanco.getConexoes();
			this.dgvConexoes.DataSource = this.listDados;
			// The indexes assume the bound column order 0 Sel, 1 type, 2 server, 3 database, 4
			// user, 5 default, 6 hidden (Senha has no designer column, so it is bound last). The
			// handlers below read cells by these same positions, with cell 6 as Senha.
			this.dgvConexoes.Columns[0].Width = 30;
			this.dgvConexoes.Columns[1].Width = 70;
			this.dgvConexoes.Columns[2].Width = 80;
			this.dgvConexoes.Columns[3].Width = 290;
			this.dgvConexoes.Columns[4].Width = 80;
			this.dgvConexoes.Columns[5].Width = 45;
			this.dgvConexoes.Columns[0].HeaderText = "Sel";
			this.dgvConexoes.Columns[1].HeaderText = "Tipo";
			this.dgvConexoes.Columns[2].HeaderText = "Servidor";
			this.dgvConexoes.Columns[3].HeaderText = "Banco de Dados";
			this.dgvConexoes.Columns[4].HeaderText = "Usuário";
			this.dgvConexoes.Columns[5].HeaderText = "Padrão";
			this.dgvConexoes.Columns[6].Visible = false;
		}

		private void BtnAlterarClick(object sender, EventArgs e)
		{
			// With an empty grid there is no current cell and nothing to edit.
			if (this.dgvConexoes.CurrentCell == null)
				return;
			this.DadosCad = new DadosConexao();
			// Each cell is cast straight to string. A null cell gives a null property, and a
			// non-string value throws InvalidCastException.
			this.DadosCad.TipoBD = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[1].Value;
			this.DadosCad.Host = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[2].Value;
			this.DadosCad.Database = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[3].Value;
			this.DadosCad.Usuario = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[4].Value;
			this.DadosCad.Senha = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[6].Value;
			this.DadosCad.Padrao = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[5].Value;
			// DadosCad is passed by ref, so the dialog's result lands in it.
			ps099par frmps099par = new ps099par("A", ref this.DadosCad, this.dgvConexoes.CurrentCell.RowIndex);
			// ShowDialog blocks until ps099par closes, so the check below sees whatever the dialog
			// left in DadosCad.
			frmps099par.ShowDialog();
			// The grid reloads only if DadosCad comes back non-null with a Database. Any other
			// result leaves the list as shown.
			if (this.DadosCad != null && this.DadosCad.Database != null)
			{
				this.montaDados();
			}
		}

		private void BtnIncluirClick(object sender, EventArgs e)
		{
			this.DadosCad = new DadosConexao();
			// Mode "C" with row -1 is used for a new entry. Edit passes "A" and the current row.
			ps099par frmps099par = new ps099par("C", ref this.DadosCad, -1);
			frmps099par.ShowDialog();
			// Same rule as in BtnAlterarClick: the grid reloads only when DadosCad holds a
			// Database after the dialog closes.
			if (this.DadosCad != null && this.DadosCad.Database != null)
			{
				this.montaDados();
			}
		}

		private void BtnSelecionarClick(object sender, EventArgs e)
		{
			if (this.dgvConexoes.CurrentCell == null)
				return;
			// The row is copied into a new instance, so a later reload of the grid does not
			// replace the object handed to Conexao.Dados.
			this.DadosCad = new DadosConexao();
			this.DadosCad.TipoBD = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[1].Value;
			this.DadosCad.Host = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[2].Value;
			this.DadosCad.Database = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[3].Value;
			this.DadosCad.Usuario = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[4].Value;
			this.DadosCad.Senha = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[6].Value;
			this.DadosCad.Padrao = (string)this.dgvConexoes.Rows[this.dgvConexoes.CurrentCell.RowIndex].Cells[5].Value;
			// This only sets the active connection. Nothing is saved here.
			Conexao.Dados = this.DadosCad;
			this.Close();
		}

		/// <summary>
		/// Deletion is driven by the Sel check boxes, not by the current row.
		/// </summary>
		private void BtnExcluirClick(object sender, EventArgs e)
		{
			bool bolSel = false;
			string strMensagem = "Erro ao excluir os seguintes registros:";
			int intTotalLinhas = 0;
			int intTotalLinhasSelecionados = 0;
			bool bolRetorno;
			// AllowUserToAddRows is false, so Rows.Count includes no placeholder row and every
			// counted row holds data.
			intTotalLinhas = dgvConexoes.Rows.Count;
			int intTotalusuariosexcluidos = 0;
			// With an empty grid the prompt is skipped entirely.
			if (intTotalLinhas > 0)
			{
				// Button2 makes No the default answer.
				if (MessageBox.Show("Deseja apagar esta(s) linha selecionada(s)?", "Apagar Registo(s)", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, 0, false) == DialogResult.Yes)
				{
					int intLinha;
					// usuarios gathers the rows passed to excluiConexao. It is filled in two
					// passes over the grid: the first counts and the second copies.
					Conexoes usuarios = new Conexoes();
					for (intLinha = 0; intLinha < intTotalLinhas; intLinha++)
					{
						// Each Sel cell must hold a bool. A null or a string value throws on this
						// cast.
						bolSel = (bool)dgvConexoes.Rows[intLinha].Cells[0].Value;
						if (!bolSel)
						{
							// Here intTotalLinhasSelecionados counts rows whose Sel value is
							// false.
							intTotalLinhasSelecionados++;
						}
					}
					// The array holds only the unticked rows, sized by the first pass.
					usuarios.Dados = new Dados[intTotalLinhasSelecionados];
					// Reset so that it can serve as the write index into the array during the
					// second pass.
					intTotalLinhasSelecionados = 0;
					for (intLinha = 0; intLinha < intTotalLinhas; intLinha++)
					{
						bolSel = (bool)dgvConexoes.Rows[intLinha].Cells[0].Value;
						if (!bolSel)
						{
							// Each entry is a new Dados built from the grid cells, not an item
							// taken from listDados, so values are copied cell by cell.
							usuarios.Dados[intTotalLinhasSelecionados] = new Dados();
							usuarios.Dados[intTotalLinhasSelecionados].TipoBD = (string)this.dgvConexoes.Rows[intLinha].Cells[1].Value;
							usuarios.Dados[intTotalLinhasSelecionados].Host = (string)this.dgvConexoes.Rows[intLinha].Cells[2].Value;
							usuarios.Dados[intTotalLinhasSelecionados].Database = (string)this.dgvConexoes.Rows[intLinha].Cells[3].Value;
							usuarios.Dados[intTotalLinhasSelecionados].Usuario = (string)this.dgvConexoes.Rows[intLinha].Cells[4].Value;
							usuarios.Dados[intTotalLinhasSelecionados].Senha = (string)this.dgvConexoes.Rows[intLinha].Cells[6].Value;
							usuarios.Dados[intTotalLinhasSelecionados].Padrao = (string)this.dgvConexoes.Rows[intLinha].Cells[5].Value;
							intTotalLinhasSelecionados++;
							// After this loop, intTotalusuariosexcluidos equals the number of
							// unticked rows. The branch below turns it into the reported count.
							intTotalusuariosexcluidos++;
						}
					}
					if (ControleBanco.excluiConexao(usuarios))
					{
						// On success the count becomes total rows minus unticked rows. For
						// example, 5 rows with 2 unticked gives 3.
						intTotalusuariosexcluidos = intTotalLinhas - intTotalusuariosexcluidos;
						// bolRetorno set to false selects the success message below.
						bolRetorno = false;
					}
					else
					{
						// Nothing was saved, so nothing was deleted.
						intTotalusuariosexcluidos = 0;
						bolRetorno = true;
					}
					// The grid reloads before either message, whatever the result.
					this.montaDados();
					if (!bolRetorno)
					{
						MessageBox.Show("Exclusão realizada com sucesso!\nTotal excluídos: " + intTotalusuariosexcluidos);
					}
					else
					{
						MessageBox.Show(strMensagem + "\nTotal excluídos: " + intTotalusuariosexcluidos);
					}
				}
			}
		}

		/// <summary>
		/// Only the designer components container is released here. The grid, panel and buttons are
		/// child controls and are disposed by base.Dispose.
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
		/// Designer layout that adds six grid columns in the order Excluir, TipoBD, Host, Database,
		/// Usuario, Padrao, each bound by DataPropertyName. The position indexes used in montaDados
		/// and in the handlers depend on this order.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ps099cbd));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();


			this.panel1 = new Panel();
			this.btnFechar = new Button();
			this.btnSelecionar = new Button();
			this.btnExcluir = new Button();
			this.btnAlterar = new Button();
			this.btnIncluir = new Button();
			this.dgvConexoes = new DataGridView();
			this.Excluir = new DataGridViewCheckBoxColumn();
			this.TipoBD = new DataGridViewTextBoxColumn();
			this.Host = new DataGridViewTextBoxColumn();
			this.Database = new DataGridViewTextBoxColumn();
			this.Usuario = new DataGridViewTextBoxColumn();
			this.Padrao = new DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvConexoes)).BeginInit();
			base.SuspendLayout();
			this.panel1.BackColor = Color.White;
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.btnFechar);
			this.panel1.Controls.Add(this.btnSelecionar);
			this.panel1.Controls.Add(this.btnExcluir);
			this.panel1.Controls.Add(this.btnAlterar);
			this.panel1.Controls.Add(this.btnIncluir);
			this.panel1.Location = new Point(3, 377);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(661, 34);
			this.panel1.TabIndex = 2;
			this.btnFechar.BackColor = Color.FromArgb(255, 146, 0);
			this.btnFechar.FlatStyle = FlatStyle.Flat;
			this.btnFechar.Image = (Image)resources.GetObject("btnFechar.Image");
			this.btnFechar.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnFechar.Location = new Point(578, 6);
			this.btnFechar.Name = "btnFechar";
			this.btnFechar.Size = new Size(72, 23);
			this.btnFechar.TabIndex = 5;
			this.btnFechar.Text = "Fechar";
			this.btnFechar.TextAlign = ContentAlignment.MiddleRight;
			this.btnFechar.UseVisualStyleBackColor = false;
			this.btnFechar.Click += new EventHandler(this.BtnFecharClick);
			this.btnSelecionar.BackColor = Color.FromArgb(255, 146, 0);
			this.btnSelecionar.FlatStyle = FlatStyle.Flat;
			this.btnSelecionar.Image = (Image)resources.GetObject("btnSelecionar.Image");
			this.btnSelecionar.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSelecionar.Location = new Point(448, 6);
			this.btnSelecionar.Name = "btnSelecionar";
			this.btnSelecionar.Size = new Size(87, 23);
			this.btnSelecionar.TabIndex = 4;
			this.btnSelecionar.Text = "Selecionar";
			this.btnSelecionar.TextAlign = ContentAlignment.MiddleRight;
			this.btnSelecionar.UseVisualStyleBackColor = false;
			this.btnSelecionar.Click += new EventHandler(this.BtnSelecionarClick);
			this.btnExcluir.BackColor = Color.FromArgb(255, 146, 0);
			this.btnExcluir.FlatStyle = FlatStyle.Flat;
			this.btnExcluir.Image = (Image)resources.GetObject("btnExcluir.Image");
			this.btnExcluir.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnExcluir.Location = new Point(261, 6);
			this.btnExcluir.Name = "btnExcluir";
			this.btnExcluir.Size = new Size(144, 23);
			this.btnExcluir.TabIndex = 3;
			this.btnExcluir.Text = "Excluir Selecionado(s)";
			this.btnExcluir.TextAlign = ContentAlignment.MiddleRight;
			this.btnExcluir.UseVisualStyleBackColor = false;
			this.btnExcluir.Click += new EventHandler(this.BtnExcluirClick);
			this.btnAlterar.BackColor = Color.FromArgb(255, 146, 0);
			this.btnAlterar.FlatStyle = FlatStyle.Flat;
			this.btnAlterar.Image = (Image)resources.GetObject("btnAlterar.Image");
			this.btnAlterar.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnAlterar.Location = new Point(8, 6);
			this.btnAlterar.Name = "btnAlterar";
			this.btnAlterar.Size = new Size(89, 23);
			this.btnAlterar.TabIndex = 1;
			this.btnAlterar.Text = "Alterar";
			this.btnAlterar.UseVisualStyleBackColor = false;
			this.btnAlterar.Click += new EventHandler(this.BtnAlterarClick);
			this.btnIncluir.BackColor = Color.FromArgb(255, 146, 0);
			this.btnIncluir.FlatStyle = FlatStyle.Flat;
			this.btnIncluir.Image = (Image)resources.GetObject("btnIncluir.Image");
			this.btnIncluir.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnIncluir.Location = new Point(140, 6);
			this.btnIncluir.Name = "btnIncluir";
			this.btnIncluir.Size = new Size(78, 23);
			this.btnIncluir.TabIndex = 2;
			this.btnIncluir.Text = "Incluir";
			this.btnIncluir.TextAlign = ContentAlignment.MiddleRight;
			this.btnIncluir.UseVisualStyleBackColor = false;
			this.btnIncluir.Click += new EventHandler(this.BtnIncluirClick);
			this.dgvConexoes.AllowUserToAddRows = false;
			this.dgvConexoes.BackgroundColor = Color.White;
			this.dgvConexoes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvConexoes.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Excluir,
				this.TipoBD,
				this.Host,
				this.Database,
				this.Usuario,
				this.Padrao
			});
			this.dgvConexoes.Location = new Point(3, 1);
			this.dgvConexoes.MultiSelect = false;
			this.dgvConexoes.Name = "dgvConexoes";
			this.dgvConexoes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dgvConexoes.Size = new Size(661, 370);
			this.dgvConexoes.TabIndex = 3;
			this.Excluir.DataPropertyName = "SEL";
			this.Excluir.FalseValue = "false";
			this.Excluir.HeaderText = "Sel";
			this.Excluir.IndeterminateValue = "false";
			this.Excluir.Name = "Excluir";
			this.Excluir.TrueValue = "true";
			this.Excluir.Width = 30;

			dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.TipoBD.DataPropertyName = "TIPOBD";
			this.TipoBD.DefaultCellStyle = dataGridViewCellStyle;
			this.TipoBD.HeaderText = "Tipo";
			this.TipoBD.Name = "TipoBD";
			this.TipoBD.Width = 70;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Host.DataPropertyName = "Host";
			this.Host.DefaultCellStyle = dataGridViewCellStyle2;
			this.Host.HeaderText = "Servidor";
			this.Host.Name = "Host";
			this.Host.Width = 80;
			dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.Database.DataPropertyName = "DATABASE";
			this.Database.DefaultCellStyle = dataGridViewCellStyle3;
			this.Database.HeaderText = "Banco de Dados";
			this.Database.Name = "Database";
			this.Database.Width = 290;
			this.Usuario.DataPropertyName = "USUARIO";
			this.Usuario.HeaderText = "Usuário";
			this.Usuario.Name = "Usuario";
			this.Usuario.Width = 80;
			this.Padrao.DataPropertyName = "PADRAO";
			this.Padrao.HeaderText = "Padrão";
			this.Padrao.Name = "Padrao";
			this.Padrao.Width = 45;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(667, 413);
			base.Controls.Add(this.dgvConexoes);
			base.Controls.Add(this.panel1);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "ps099cbd";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Cadastro Conexão de Banco de Dados";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvConexoes)).EndInit();
			base.ResumeLayout(false);
		}
	}
}
