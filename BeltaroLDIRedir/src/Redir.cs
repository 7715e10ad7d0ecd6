/*
 * Loads plug-in assemblies from a Pacotes folder under the current directory and calls their
 * methods by reflection for COM callers. Each load finds a class named after the file, creates it,
 * and stores its type and instance in the two fields, which Config and Executa then invoke. Each
 * public method appends a trace to redir.log. Config and Executa return null on failure after
 * logging the exception.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;

namespace Beltaro.LDIRedir
{
	/// <summary>
	/// Describes the methods that are called by name, but plug-in classes are located by name, not
	/// through this interface.
	/// </summary>
	public interface IDLLIntegrador
	{
		string Config();
		string Executa(string arqConfig);
	}

	[ProgId("Beltaro.LDIRedir.Redir")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class Redir
	{
		private Type tipo;
		private object instancia;

		/// <summary>
		/// A name that resolves outside Pacotes, such as "..\x.dll", fails the prefix test. The
		/// trailing separator keeps a folder like "PacotesX" from matching.
		/// </summary>
		private static string CaminhoPacote(string dll)
		{
			string pasta = Path.GetFullPath("Pacotes").TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			string caminho = Path.GetFullPath(Path.Combine("Pacotes", dll));
			if (!caminho.StartsWith(pasta, StringComparison.OrdinalIgnoreCase))
				throw new Exception("DLL inválida: " + dll);
			return Path.Combine("Pacotes", dll);
		}

		void CarregaDll(string dll)
		{
			var	a = Assembly.LoadFrom(dll);
			if (a == null)
				throw new Exception("DLL não encontrada: " + dll);

			string n = Path.GetFileNameWithoutExtension(dll).ToLower();
			// Takes the lowercased file name as the namespace and the same name with its first
			// letter capitalised as the class, so "Calc.DLL" gives "calc.Calc".
			tipo = a.GetType(n + "." + n.Substring(0,1).ToUpper() + n.Substring(1));
			if (tipo == null)
				throw new Exception("Classe não encontrada: " + n + "." + n.Substring(0,1).ToUpper() + n.Substring(1));

			instancia = a.CreateInstance(tipo.FullName);
			if (instancia == null)
				throw new Exception("Erro ao instanciar: " + n + "." + n.Substring(0,1).ToUpper() + n.Substring(1));
		}

		[ComVisible(true)]
		public string Dlls()
		{
			StreamWriter sw = new StreamWriter("redir.log", true, Encoding.Default);
			if (sw != null)
			{
				sw.WriteLine("================ Dlls");
				sw.WriteLine(Assembly.GetExecutingAssembly().Location);
				sw.AutoFlush = true;
			}

			string s = "";
			try
			{
				// A missing Pacotes folder throws here, and the exception leaves the method after
				// the log is closed.
				string[] f = Directory.GetFiles("Pacotes");
				sw.WriteLine(f.Length);

				foreach (string a in f)
				{
					sw.WriteLine(a);
					if (!a.ToLower().EndsWith(".dll"))
						continue;

					try
					{
						CarregaDll(a);
						string b = Path.GetFileName(a);
						sw.WriteLine("adiciona: " + b);
						// Successful names are joined with a trailing bar, for example
						// "a.dll|b.dll|".
						s += b + "|";
					}
					catch(Exception e)
					{
						Console.Error.WriteLine(e.ToString());
					}
				}
			}
			finally
			{
				if (sw != null)
					sw.Close();
			}
			return s;
		}

		[ComVisible(true)]
		public string Config(string dll)
		{
			StreamWriter sw = new StreamWriter("redir.log", true, Encoding.Default);
			if (sw != null)
			{
				sw.WriteLine("================ Config: " + dll + " " + DateTime.Now.ToString());
				sw.WriteLine(Assembly.GetExecutingAssembly().Location);
				sw.AutoFlush = true;
			}

			try
			{
				CarregaDll(CaminhoPacote(dll));
				sw.WriteLine("invoke: " + tipo.Name);
				// A non-string result makes the cast throw, so the method returns null.
				return (string)tipo.InvokeMember("Config", BindingFlags.InvokeMethod, null, instancia, null);
			}
			catch(Exception e)
			{
				if (sw != null)
					sw.WriteLine(e.ToString());

				Console.Error.WriteLine(e.ToString());
				return null;
			}
			finally
			{
				if (sw != null)
					sw.Close();
			}
		}

		[ComVisible(true)]
		public string Executa(string arqConfig, string dll)
		{
			// Moves the current directory to this assembly's folder, so the relative Pacotes and
			// redir.log paths resolve there for this call and later ones.
			string exeDir = Assembly.GetExecutingAssembly().Location.Replace("Beltaro.LDIRedir.dll", "");
			Directory.SetCurrentDirectory(exeDir);


			StreamWriter sw = new StreamWriter("redir.log", true, Encoding.Default);
			if (sw != null)
			{
				sw.WriteLine("================ Executa: " + dll);
				sw.WriteLine(DateTime.Now);
				sw.AutoFlush = true;
			}

			try
			{
				CarregaDll(CaminhoPacote(dll));

				object[] p = new object[] { arqConfig };
				if (sw != null)
					sw.WriteLine("invoke: " + tipo.FullName);

				return (string)tipo.InvokeMember("Executa",
					BindingFlags.InvokeMethod, null, instancia, p);
			}
			catch(Exception e)
			{
				if (sw != null)
					sw.WriteLine(e.ToString());

				Console.Error.WriteLine(e.ToString());
				return null;
			}
			finally
			{
				if (sw != null)
					sw.Close();
			}
		}
	}
}
