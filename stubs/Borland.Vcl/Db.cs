// Stand-in for the client data set library's Db unit, which no package registry serves: the
// fields and parameters of TClientDataSet.
using System;

namespace Borland.Vcl.Units
{
	public sealed class Db
	{
	}
}

namespace Borland.Vcl
{
	/// <summary>A column of a TClientDataSet, read and written on its current record.</summary>
	public class TField
	{
		public readonly string FieldName;
		private readonly TClientDataSet DataSet;

		public TField(TClientDataSet DataSet, string FieldName)
		{
			this.DataSet = DataSet;
			this.FieldName = FieldName;
		}

		public string AsString
		{
			get { return Convert.ToString(this.DataSet.Record[this.FieldName]); }
			set { this.DataSet.Record[this.FieldName] = value; }
		}
	}

	/// <summary>A provider parameter; its Value stays null (unassigned) until it is set.</summary>
	public class TParam
	{
		public readonly string Name;
		public object Value;

		public TParam(string Name)
		{
			this.Name = Name;
		}

		public string AsString
		{
			set { this.Value = value; }
		}
	}

	/// <summary>Locate's options; none is an exact, case-sensitive match, the only one used here.</summary>
	[Flags]
	public enum TLocateOptions
	{
	}
}
