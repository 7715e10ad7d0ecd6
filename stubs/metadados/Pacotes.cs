// Stand-in for the integration packages metadados_*.dll, separate products that read METADADOS
// and fill an intermediate table of the BELTARO database. It integrates nothing: it only logs,
// in metadados.log in the current folder, what it received.
using System.IO;
using Beltaro.LDIRedir;

namespace metadados
{
	public class Pacote : IDLLIntegrador
	{
		/// <summary>
		/// The fields the package reads from the connection XML.
		/// </summary>
		public string Config()
		{
			return "TIPO;HOST;DATABASE;USUARIO;SENHA";
		}

		public string Executa(string arqConfig)
		{
			File.AppendAllText("metadados.log", this.GetType().FullName + ": " + arqConfig + "\n");
			return this.GetType().Name + ": executado";
		}
	}
}

namespace metadados_funcionario { public class Metadados_funcionario : metadados.Pacote { } }
namespace metadados_comissao { public class Metadados_comissao : metadados.Pacote { } }
namespace metadados_contabilizacao { public class Metadados_contabilizacao : metadados.Pacote { } }
namespace metadados_pagar { public class Metadados_pagar : metadados.Pacote { } }
namespace metadados_fiscais { public class Metadados_fiscais : metadados.Pacote { } }
