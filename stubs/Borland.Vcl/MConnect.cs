// Stand-in for the client data set library's MConnect unit, which no package registry serves.
// There is no DCOM here: TDCOMConnection creates the server named by ServerName in this process.
using System;

namespace Borland.Vcl.Units
{
	public sealed class MConnect
	{
	}
}

namespace Borland.Vcl
{
	public class TDCOMConnection
	{
		public string ServerName;
		private IAppServer FAppServer;

		public TDCOMConnection(object AOwner)
		{
		}

		/// <summary>
		/// The server, created on first use: ServerName "Library.Class" names the class
		/// Library.Class of the assembly Library.
		/// </summary>
		public IAppServer AppServer
		{
			get
			{
				if (this.FAppServer == null)
					this.FAppServer = (IAppServer)Activator.CreateInstance(Type.GetType(this.ServerName + ", " + this.ServerName.Split('.')[0], true));
				return this.FAppServer;
			}
		}

		/// <summary>Closes the connection: drops the server.</summary>
		public void Free()
		{
			this.FAppServer = null;
		}
	}
}
