/*
 * Parses the command line and runs a single SFTP action through SFTPCliente. Arguments 0 to 2 give
 * the host with an optional port, the user and the password, and argument 3 picks the action
 * letter. The later arguments give the remote path, the local path and an optional error-log path.
 * Each recognised action builds a fresh client and calls one of its methods, while too few
 * arguments or an unknown letter leave the action as "X", which prints the usage text.
 */
using System;

namespace JalbeFen
{
    class Program
    {
        static void Main(string[] args)
        {
            string Acao = "X";

            if (args.Length > 3 )
            {
                // ToUpper makes the letter case-insensitive, so "d" and "D" both select download.
                Acao = args[3].ToUpper();
                // Each action needs at least six arguments (index 5 present), including removal,
                // which uses args[5] only as a log path.
                if (Acao.Equals("D") && (args.Length > 5))
                {
                    SFTPCliente C1 = new SFTPCliente(args[0], args[1], args[2]);
                    // Default log name, resolved against the working directory, used unless a
                    // seventh argument is given.
                    string argerro = "ErrDownload.log";
                    if (args.Length > 6)
                        argerro = args[6];
                    C1.DownloadArquivo(args[4], args[5],argerro);
                }
                else
                {
                    if (Acao.Equals("U") && (args.Length > 5))
                    {
                        SFTPCliente C1 = new SFTPCliente(args[0], args[1], args[2]);
                        string argerro = "ErrUpload.log";
                        if (args.Length > 6)
                            argerro = args[6];
                        C1.UploadArquivo(args[4], args[5],argerro);
                    }
                    else
                    {
                        if (Acao.Equals("L") && (args.Length > 5))
                        {
                            SFTPCliente C1 = new SFTPCliente(args[0], args[1], args[2]);
                            string argerro = "ErrLista.log";
                            if (args.Length > 6)
                                argerro = args[6];
                            C1.ListaArquivos(args[4], args[5],argerro);
                        }
                        else
                        {
                            if (Acao.Equals("R") && (args.Length > 5))
                            {
                                SFTPCliente C1 = new SFTPCliente(args[0], args[1], args[2]);
                                string argerro = "ErrLista.log";
                                // For removal, args[5] is the log path and args[6] overrides it
                                // when present, so "R /a/x.dat x.log" after the first three
                                // arguments logs to x.log.
                                if (args.Length > 5)
                                {
                                    argerro = args[5];
                                    if (args.Length > 6)
                                        argerro = args[6];
                                }
                                C1.RemoveArquivo(args[4], argerro);
                            }
                            else
                            {
                                // Resetting to "X" routes an unknown letter, or a known one with
                                // fewer than six arguments, to the usage text below.
                                Acao = "X";
                            }
                        }
                    }
                }
            }
           

            if ( Acao.Equals("X") )
            {
                Console.WriteLine("Sintaxe é JalbeFen args[0..6], onde:");
                Console.WriteLine("  args[0]: <Site_SFTP:Porta>. Ex.: sftp-stg.example:22");
                Console.WriteLine("  args[1]: <Usuário>. Ex.: Fulano");
                Console.WriteLine("  args[2]: <Senha>. Ex.: senha_xyz");
                Console.WriteLine("  args[3]: <Ação>. Ex.: D=Download, U=Upload, L=Lista, R=Remover");
                Console.WriteLine("  args[4]: <Path_e/ou_Arquivo_Site>. Ex.: /arquivos/teste.dat");
                Console.WriteLine("  args[5]: <Path_e/ou_Arquivo_Local>. Ex.: C:\\Apollo\\Arquivo.dat");
                Console.WriteLine("  args[6]: <Path_Arquivo_Log>. Ex.: C:\\Apollo\\ErroLog.txt");
            }
        }

    }
}
