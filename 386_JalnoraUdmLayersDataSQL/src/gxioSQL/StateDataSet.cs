using System;
using System.Data;

namespace gxioSQL
{
	/// <summary>
	/// Typed data set of the State table.
	/// </summary>
	public class StateDataSet : DataSet
	{
		public StateDataSet()
		{
			State = new StateDataTable();
			Tables.Add(State);
		}

		public StateDataTable State { get; }

		public class StateDataTable : DataTable
		{
			public StateDataTable()
			{
				TableName = "State";
				Columns.Add("StateName", typeof(string));
				Columns.Add("StateUserName", typeof(string));
				Columns.Add("StateGuid", typeof(Guid));
				Columns.Add("OwnerMachineName", typeof(string));
				Columns.Add("IsRootOperation", typeof(bool));
				Columns.Add("StateAdditionalInfo", typeof(string));
				PrimaryKey = new[] { Columns["StateName"] };
			}

			public StateRow this[int index]
			{
				get { return (StateRow)Rows[index]; }
			}

			public StateRow NewStateRow()
			{
				return (StateRow)NewRow();
			}

			public StateRow AddStateRow(string stateName, string stateUserName, Guid stateGuid, string ownerMachineName, bool isRootOperation, string stateAdditionalInfo)
			{
				StateRow row = NewStateRow();
				row.StateName = stateName;
				row.StateUserName = stateUserName;
				row.StateGuid = stateGuid;
				row.OwnerMachineName = ownerMachineName;
				row.IsRootOperation = isRootOperation;
				row.StateAdditionalInfo = stateAdditionalInfo;
				Rows.Add(row);
				return row;
			}

			protected override DataTable CreateInstance()
			{
				return new StateDataTable();
			}

			protected override Type GetRowType()
			{
				return typeof(StateRow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new StateRow(builder);
			}
		}

		public class StateRow : DataRow
		{
			internal StateRow(DataRowBuilder builder) : base(builder)
			{
			}

			public string StateName
			{
				get { return (string)this["StateName"]; }
				set { this["StateName"] = value; }
			}

			public string StateUserName
			{
				get { return (string)this["StateUserName"]; }
				set { this["StateUserName"] = value; }
			}

			public Guid StateGuid
			{
				get { return (Guid)this["StateGuid"]; }
				set { this["StateGuid"] = value; }
			}

			public string OwnerMachineName
			{
				get { return (string)this["OwnerMachineName"]; }
				set { this["OwnerMachineName"] = value; }
			}

			public bool IsRootOperation
			{
				get { return (bool)this["IsRootOperation"]; }
				set { this["IsRootOperation"] = value; }
			}

			public string StateAdditionalInfo
			{
				get { return (string)this["StateAdditionalInfo"]; }
				set { this["StateAdditionalInfo"] = value; }
			}
		}
	}
}
