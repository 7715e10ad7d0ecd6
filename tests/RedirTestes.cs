/*
 * Checks how Redir lists, reads and runs the packages in Pacotes under the output folder, and that
 * it rejects names outside it. Each test first sets the current directory, and the Executa test
 * sets it elsewhere to show the package is still found and logs to the output folder.
 */
using System;
using System.IO;
using Beltaro.LDIRedir;
using Xunit;

namespace Testes
{
	/// <summary>
	/// Redir with the packages' stand-ins in Pacotes/ of the tests' output folder.
	/// </summary>
	public class RedirTestes
	{
		private static readonly string Saida = AppDomain.CurrentDomain.BaseDirectory;

		[Fact]
		public void DllsListaOsPacotesEPulaDllSemAClasse()
		{
			Directory.SetCurrentDirectory(Saida);
			// A copy of Redir's own dll lacks the package class, so Dlls skips it and still
			// returns six '|'-separated names.
			File.Copy(Path.Combine(Saida, "Beltaro.LDIRedir.dll"), Path.Combine(Saida, "Pacotes", "outro.dll"), true);
			string[] lista = new Redir().Dlls().Split('|');
			Assert.Equal(6, lista.Length);
			Assert.Contains("metadados_funcionario.dll", lista);
			Assert.Contains("metadados_fiscais.dll", lista);
			Assert.DoesNotContain("outro.dll", lista);
		}

		[Fact]
		public void ConfigDevolveOTextoDoPacote()
		{
			Directory.SetCurrentDirectory(Saida);
			Assert.Equal("TIPO;HOST;DATABASE;USUARIO;SENHA", new Redir().Config("metadados_funcionario.dll"));
		}

		[Fact]
		public void ExecutaRodaOPacoteDaPastaDoAssembly()
		{
			Directory.SetCurrentDirectory(Path.GetTempPath());
			string arqConfig = Path.Combine(Path.GetTempPath(), "config-redir.xml");
			Assert.Equal("Metadados_pagar: executado", new Redir().Executa(arqConfig, "metadados_pagar.dll"));
			Assert.Contains("metadados_pagar.Metadados_pagar: " + arqConfig, File.ReadAllText(Path.Combine(Saida, "metadados.log")));
		}

		[Fact]
		public void NomeForaDePacotesDaNullEOErroNoLog()
		{
			Directory.SetCurrentDirectory(Saida);
			// Names that climb out with "../" make both Config and Executa return null and write
			// the error to redir.log.
			Assert.Null(new Redir().Config("../metadados_pagar.dll"));
			Assert.Null(new Redir().Executa("x.xml", "../metadados_pagar.dll"));
			Assert.Contains("DLL inválida: ../metadados_pagar.dll", File.ReadAllText(Path.Combine(Saida, "redir.log")));
		}
	}
}
