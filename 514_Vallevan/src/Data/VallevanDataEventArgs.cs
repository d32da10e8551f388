/*
 * Event data for row updates. The statement type is fixed at construction, while the row, an
 * UpdateStatus and an Errors exception can be replaced through public setters after creation.
 */
using System;
using System.Data;

namespace Vallevan.Data
{
	public class VallevanDataEventArgs : EventArgs
	{
		readonly StatementType _statementType;
		DataRow _dataRow;
		UpdateStatus _status;
		Exception _errors;

		public VallevanDataEventArgs( DataRow row, StatementType statementType )
		{
			_statementType = statementType;
			_dataRow = row;
		}

		public StatementType StatementType
		{
			get { return _statementType; }
		}

		public UpdateStatus Status
		{
			get { return _status; }
			set {_status = value;}
		}

		public DataRow Row
		{
			get { return _dataRow; }
			set {_dataRow = value;}
		}

		public Exception Errors
		{
			get {return _errors;}
			set {_errors = value; }
		}
	}
}
