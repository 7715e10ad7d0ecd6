using bancodados;

namespace ObdeLix
{
	/// <summary>
	/// Edits the METADADOS connection with the ps099par screen, without the Padrão field. On saving,
	/// writes the file and hands the object received to ConexaoMET.Dados.
	/// </summary>
	public class ps099met : ps099par
	{
		private DadosConexaoMET m_DadosMET;

		public ps099met(string modo, ref DadosConexaoMET dados)
		{
			if (dados == null)
				dados = new DadosConexaoMET();
			this.m_DadosMET = dados;
			DadosConexaoMET salvos = ControleBanco.LeDadosConexaoMET();
			this.mostra(salvos.TipoBD, salvos.Host, salvos.Database, salvos.Usuario, salvos.Senha);
			this.ckbPadrao.Visible = false;
			this.Text = "Parâmetros - Metadados";
		}

		protected override bool grava()
		{
			this.m_DadosMET.TipoBD = this.cmbTipoBD.Text.Substring(0, 1);
			this.m_DadosMET.Host = this.txtHost.Text;
			this.m_DadosMET.Database = this.txtDatabase.Text;
			this.m_DadosMET.Usuario = this.txtUsuario.Text;
			this.m_DadosMET.Senha = this.txtSenha.Text;
			if (!ControleBanco.gravaConexaoMET(this.m_DadosMET))
				return false;
			ConexaoMET.Dados = this.m_DadosMET;
			return true;
		}
	}
}
