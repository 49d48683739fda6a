// Stand-in for the client data set library's DBClient unit, which no package registry serves.
// TClientDataSet keeps the provider's records in a DataTable, with a cursor on one of them.
using System;
using System.Collections.Generic;
using System.Data;

namespace Borland.Vcl.Units
{
	public sealed class DBClient
	{
	}
}

namespace Borland.Vcl
{
	/// <summary>What a remote server offers to the client data sets of its providers.</summary>
	public interface IAppServer
	{
		/// <summary>The names of the provider's parameters.</summary>
		string[] AS_GetParams(string ProviderName);

		/// <summary>The provider's records for the parameter values; a null value is unassigned.</summary>
		DataTable AS_GetRecords(string ProviderName, object[] Params);

		/// <summary>
		/// Writes the changed records and returns how many failed; none is kept when more than
		/// MaxErrors fail (-1: any number may).
		/// </summary>
		int AS_ApplyUpdates(string ProviderName, DataTable Delta, int MaxErrors);
	}

	public class TClientDataSet
	{
		public string ProviderName;
		public TDCOMConnection RemoteServer;
		public List<TParam> Params = new List<TParam>();
		public List<TField> Fields = new List<TField>();
		private DataTable Data;
		private int RecNo;

		public TClientDataSet(object AOwner)
		{
		}

		public void FetchParams()
		{
			this.Params.Clear();
			foreach (string Name in this.RemoteServer.AppServer.AS_GetParams(this.ProviderName))
				this.Params.Add(new TParam(Name));
		}

		/// <summary>Fetches the records for the parameters set; an open data set stays as it is.</summary>
		public void Open()
		{
			if (this.Data != null)
				return;
			this.Data = this.RemoteServer.AppServer.AS_GetRecords(this.ProviderName, this.Params.ConvertAll(P => P.Value).ToArray());
			this.Data.AcceptChanges();
			this.Fields.Clear();
			foreach (DataColumn Column in this.Data.Columns)
				this.Fields.Add(new TField(this, Column.ColumnName));
			this.RecNo = 0;
		}

		public int FieldCount
		{
			get { return this.Fields.Count; }
		}

		public bool Eof
		{
			get { return this.RecNo >= this.Data.Rows.Count; }
		}

		internal DataRow Record
		{
			get { return this.Data.Rows[this.RecNo]; }
		}

		public void Next()
		{
			this.RecNo++;
		}

		/// <summary>
		/// Moves to the first record whose field KeyFields equals the value in KeyValues, a
		/// VarArrayOf of one value, and returns whether there is one.
		/// </summary>
		public bool Locate(string KeyFields, object KeyValues, TLocateOptions Options)
		{
			string Value = Convert.ToString(((object[])KeyValues)[0]);
			for (int I = 0; I < this.Data.Rows.Count; I++)
			{
				if (Convert.ToString(this.Data.Rows[I][KeyFields]) == Value)
				{
					this.RecNo = I;
					return true;
				}
			}
			return false;
		}

		public void Edit()
		{
			this.Record.BeginEdit();
		}

		public void Post()
		{
			this.Record.EndEdit();
		}

		/// <summary>
		/// Sends the records changed since they were fetched to the provider and returns how many
		/// failed; once all are written they count as unchanged.
		/// </summary>
		public int ApplyUpdates(int MaxErrors)
		{
			DataTable Delta = this.Data.GetChanges();
			if (Delta == null)
				return 0;
			int ErrorCount = this.RemoteServer.AppServer.AS_ApplyUpdates(this.ProviderName, Delta, MaxErrors);
			if (ErrorCount == 0)
				this.Data.AcceptChanges();
			return ErrorCount;
		}

		/// <summary>Releases the records.</summary>
		public void Free()
		{
			this.Data = null;
			this.Fields.Clear();
		}
	}
}
