// Stand-in for Tamir.SharpSsh, which no registry serves: only the members SFTPCliente
// calls, with the work handed on to SSH.NET.
using System.Collections;
using System.IO;
using Renci.SshNet;
using Renci.SshNet.Sftp;

namespace Tamir.SharpSsh
{
	public class Sftp
	{
		private string m_Host;
		private string m_Usuario;
		private string m_Senha;
		private SftpClient m_Cliente;

		public Sftp(string host, string user, string password)
		{
			this.m_Host = host;
			this.m_Usuario = user;
			this.m_Senha = password;
		}

		public void Connect(int port)
		{
			this.m_Cliente = new SftpClient(this.m_Host, port, this.m_Usuario, this.m_Senha);
			this.m_Cliente.Connect();
		}

		public void Get(string remote, string local)
		{
			using (FileStream arquivo = File.Create(local))
				this.m_Cliente.DownloadFile(remote, arquivo);
		}

		public void Put(string local, string remote)
		{
			using (FileStream arquivo = File.OpenRead(local))
				this.m_Cliente.UploadFile(arquivo, remote);
		}

		public void Remove(string remote)
		{
			this.m_Cliente.DeleteFile(remote);
		}

		/// <summary>
		/// One entry per file: the name, '|', and the attributes separated by spaces, as in
		/// "ls -l": permissions, owner, group and size.
		/// </summary>
		public ArrayList GetFileList(string remote)
		{
			ArrayList lista = new ArrayList();
			foreach (ISftpFile arquivo in this.m_Cliente.ListDirectory(remote))
			{
				if (arquivo.Name == "." || arquivo.Name == "..")
					continue;
				bool[] bits = { arquivo.OwnerCanRead, arquivo.OwnerCanWrite, arquivo.OwnerCanExecute,
					arquivo.GroupCanRead, arquivo.GroupCanWrite, arquivo.GroupCanExecute,
					arquivo.OthersCanRead, arquivo.OthersCanWrite, arquivo.OthersCanExecute };
				string permissoes = arquivo.IsDirectory ? "d" : (arquivo.IsSymbolicLink ? "l" : "-");
				for (int i = 0; i < 9; i++)
					permissoes += bits[i] ? "rwx"[i % 3] : '-';
				lista.Add(arquivo.Name + "|" + permissoes + " " + arquivo.UserId + " " + arquivo.GroupId + " " + arquivo.Length);
			}
			return lista;
		}

		/// <summary>
		/// Also called on the error paths, where Connect may have failed before a client existed.
		/// </summary>
		public void Close()
		{
			if (this.m_Cliente != null)
				this.m_Cliente.Disconnect();
		}
	}
}
