// Substituto dos pacotes de integração metadados_*.dll, produtos à parte que leem o METADADOS e
// preenchem uma tabela intermediária do banco BELTARO. Não integra nada: só registra, em
// metadados.log na pasta corrente, o que recebeu.
using System.IO;
using Beltaro.LDIRedir;

namespace metadados
{
	public class Pacote : IDLLIntegrador
	{
		/// <summary>
		/// Os campos que o pacote lê do XML de conexão.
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
