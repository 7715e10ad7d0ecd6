/*
 * Runs JalbeFen's non-public Program.Main in-process by reflection and captures what it prints.
 * Each test then checks the action's effect by reading or writing the remote folder directly on
 * the local disk. The tests share that folder and the current directory, so they run one at a
 * time.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Testes
{
	/// <summary>
	/// JalbeFen through its Program.Main against the sshd the test command starts on 127.0.0.1:2222;
	/// the remote folder "testes" of user jalbefen is, on this machine, /home/jalbefen/testes.
	/// </summary>
	public class JalbeFenTestes
	{
		private const string Pasta = "/home/jalbefen/testes/";

		/// <summary>
		/// Console.Out is restored in finally, so a Main that throws does not leave later tests
		/// writing into this writer. Exceptions from Main arrive wrapped in a
		/// TargetInvocationException.
		/// </summary>
		private static string JalbeFen(params string[] args)
		{
			StringWriter saida = new StringWriter();
			TextWriter anterior = Console.Out;
			Console.SetOut(saida);
			try
			{
				typeof(JalbeFen.SFTPCliente).Assembly.GetType("JalbeFen.Program")
					.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
			}
			finally
			{
				Console.SetOut(anterior);
			}
			return saida.ToString();
		}

		private static string[] Acao(string acao, params string[] resto)
		{
			string[] args = new string[4 + resto.Length];
			new[] { "127.0.0.1:2222", "jalbefen", "jalbefen", acao }.CopyTo(args, 0);
			resto.CopyTo(args, 4);
			return args;
		}

		[Fact]
		public void DownloadTrazOArquivo()
		{
			File.WriteAllText(Pasta + "baixar.txt", "conteúdo remoto");
			string local = Path.GetTempFileName();
			// This test passes the action in lower case, while the others use upper case.
			JalbeFen(Acao("d", "testes/baixar.txt", local));
			Assert.Equal("conteúdo remoto", File.ReadAllText(local));
		}

		[Fact]
		public void UploadEnviaOArquivo()
		{
			string local = Path.GetTempFileName();
			File.WriteAllText(local, "enviado");
			File.Delete(Pasta + "enviado.txt");
			JalbeFen(Acao("U", "testes/enviado.txt", local));
			Assert.Equal("enviado", File.ReadAllText(Pasta + "enviado.txt"));
		}

		[Fact]
		public void ListaEscreveNomeTamanhoEAtributo()
		{
			Directory.CreateDirectory(Pasta + "lista");
			File.WriteAllText(Pasta + "lista/um.txt", "1");
			File.WriteAllText(Pasta + "lista/dois.txt", "dois!");
			string local = Path.GetTempFileName();
			JalbeFen(Acao("L", "testes/lista", local));
			string[] linhas = File.ReadAllLines(local);
			// The columns are separated by double tabs. The attribute string depends on the mode
			// the files get when they are created on this machine.
			Assert.Equal("Arquivo\t\tTamanho\t\tAttr", linhas[0]);
			Assert.Contains("um.txt\t\t1\t\t-rw-r--r--", linhas);
			Assert.Contains("dois.txt\t\t5\t\t-rw-r--r--", linhas);
		}

		[Fact]
		public void RemoveApagaOArquivo()
		{
			File.WriteAllText(Pasta + "remover.txt", "x");
			JalbeFen(Acao("R", "testes/remover.txt", "ErrRemove.log"));
			Assert.False(File.Exists(Pasta + "remover.txt"));
		}

		[Fact]
		public void SenhaErradaGravaOLogDaAcao()
		{
			// The error log goes to the current directory, so the test moves to the temporary
			// folder and removes any old log first.
			Directory.SetCurrentDirectory(Path.GetTempPath());
			File.Delete("ErrDownload.log");
			string[] args = Acao("D", "testes/baixar.txt", Path.GetTempFileName());
			args[2] = "errada";
			JalbeFen(args);
			Assert.Contains("Ocorreu erro no Download", File.ReadAllText("ErrDownload.log"));
		}

		[Fact]
		public void PoucosArgumentosOuAcaoDesconhecidaMostramASintaxe()
		{
			// The first call has no action, and the second has the unknown action X.
			Assert.Contains("Sintaxe é JalbeFen", JalbeFen("127.0.0.1:2222", "jalbefen", "jalbefen"));
			Assert.Contains("Sintaxe é JalbeFen", JalbeFen(Acao("X", "a", "b")));
		}
	}
}
