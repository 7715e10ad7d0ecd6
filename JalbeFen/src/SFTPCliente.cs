/*
 * Wraps the SharpSsh Sftp class to perform one-shot downloads, uploads, listings and removals
 * against a host whose port is parsed from a "host:port" string at construction. Each operation
 * opens its own session with the stored credentials, does one transfer or query, and closes the
 * session. It returns 1 on success and 0 on failure. On failure the exception text goes to a
 * caller-named log file, which StreamWriter overwrites rather than appends to, so only the latest
 * error is kept.
 */
using System;
using Tamir.SharpSsh;
using System.IO;
using System.Collections;

namespace JalbeFen
{
    public class SFTPCliente
    {
        private string Servidor;
        private string Usuario;
        private string Senha;
        private int Porta;

        //Construtor
        public SFTPCliente(string pServidor, string pUsuario, string pSenha)
        {
            Servidor = pServidor;
            Usuario = pUsuario;
            Senha = pSenha;
            // "host:2222" yields host "host" and port 2222, while "host" alone or "host:abc" falls
            // back to port 22.
            string[] CortaServidor = Servidor.Split(':');
            Servidor = CortaServidor[0];
            if (CortaServidor.Length > 1)
            {
                // TryParse sets Porta to 0 when parsing fails, so the explicit reset to 22 is
                // needed.
                if (!int.TryParse(CortaServidor[1], out Porta))
                    Porta = 22;
            }
            else
            {
                Porta = 22;
            }
        }

        public int DownloadArquivo(string pOrigem, string pDestino, string pArquivoErrorLog)
        {
            // User, password and host are given to the Sftp object here, and the port only at
            // Connect.
            Sftp sftp = new Sftp(Servidor, Usuario, Senha);
            try
            {
                sftp.Connect(Porta);
                sftp.Get(pOrigem, pDestino);
                System.Threading.Thread.Sleep(100);
                sftp.Close();
                return 1;
            }
            catch (Exception e)
            {
                // The session opened above is released on the error path too.
                sftp.Close();

                StreamWriter arqErrorLog = new StreamWriter(pArquivoErrorLog);
                arqErrorLog.WriteLine("Ocorreu erro no Download: '{0}'", e);
                arqErrorLog.Close();
                return 0;
            }
        }

        /// <summary>
        /// The remote path comes first and the local file second, matching how Main passes args[4]
        /// and args[5]. Put takes them in the opposite order.
        /// </summary>
        public int UploadArquivo(string pDestino, string pOrigem, string pArquivoErrorLog)
        {
            Sftp sftp = new Sftp(Servidor, Usuario, Senha);
            try
            {
                sftp.Connect(Porta);
                sftp.Put(pOrigem, pDestino);
                System.Threading.Thread.Sleep(100);
                sftp.Close();
                return 1;
            }
            catch (Exception e)
            {
                sftp.Close();
                StreamWriter arqErrorLog = new StreamWriter(pArquivoErrorLog);
                arqErrorLog.WriteLine("Ocorreu erro no Upload: '{0}'", e);
                arqErrorLog.Close();
                return 0;
            }
        }

        public int RemoveArquivo(string pDestino, string pArquivoErrorLog)
        {
            Sftp sftp = new Sftp(Servidor, Usuario, Senha);
            try
            {
                sftp.Connect(Porta);
                sftp.Remove(pDestino);
                System.Threading.Thread.Sleep(100);
                sftp.Close();
                return 1;
            }
            catch (Exception e)
            {
                sftp.Close();
                StreamWriter arqErrorLog = new StreamWriter(pArquivoErrorLog);
                arqErrorLog.WriteLine("Ocorreu erro ao Excluir Arquivo: '{0}'", e);
                arqErrorLog.Close();
                return 0;
            }
        }

        public int ListaArquivos(string pDestino, string pOrigem, string pArquivoErrorLog)
        {
            Sftp sftp = new Sftp(Servidor, Usuario, Senha);
            StreamWriter arqSaida = null;
            try
            {
                sftp.Connect(Porta);
                // The whole listing is fetched into memory, so the session can be closed before
                // the output file is opened.
                ArrayList Arquivos = sftp.GetFileList(pDestino);
                sftp.Close();
                arqSaida = new StreamWriter(pOrigem);
                arqSaida.WriteLine("Arquivo\t\tTamanho\t\tAttr");
                foreach (string Arquivo in Arquivos)
                {
                    // Each entry is split as "name|attributes", and the attribute part is split on
                    // single spaces. Fields 3 and 0 are written under the Tamanho and Attr
                    // columns. An entry without '|' or with fewer than four fields throws, which
                    // aborts the whole listing into the catch.
                    string[] CortaArquivo = Arquivo.Split('|');
                    string[] CortaAtributos = CortaArquivo[1].Split(' ');
                    arqSaida.WriteLine("{0}\t\t{1}\t\t{2}", CortaArquivo[0], CortaAtributos[3], CortaAtributos[0]);
                }
                arqSaida.Close();
                return 1;
            }
            catch (Exception e)
            {
                sftp.Close();
                // arqSaida is still null when the failure happened before the output file was
                // opened, for example during Connect or GetFileList.
                if (arqSaida != null)
                    arqSaida.Close();
                StreamWriter arqErrorLog = new StreamWriter(pArquivoErrorLog);
                arqErrorLog.WriteLine("Ocorreu erro no Upload: '{0}'", e);
                arqErrorLog.Close();
                return 0;
            }
        }
    }
}
