// Does the COM host's part: creates the Redir and calls what it offers, from the output folder,
// with the packages in Pacotes/.
using System;
using System.IO;
using Beltaro.LDIRedir;

namespace Exemplo
{
	class Program
	{
		static void Main()
		{
			Redir redir = new Redir();
			Console.WriteLine("Dlls: " + redir.Dlls());
			Console.WriteLine("Config: " + redir.Config("metadados_funcionario.dll"));
			File.WriteAllText("config.xml", "<Selecao><Banco><Tipo>Firebird</Tipo></Banco></Selecao>");
			Console.WriteLine("Executa: " + redir.Executa(Path.GetFullPath("config.xml"), "metadados_pagar.dll"));
			Console.WriteLine("Config fora de Pacotes: " + (redir.Config("../metadados_pagar.dll") ?? "null"));
		}
	}
}
