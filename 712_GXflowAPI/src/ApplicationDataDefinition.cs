/*
 * Describes one named data item of a process definition: its type, length, dimension and any
 * constant value. The key is the process definition id plus the name. The other fields are read
 * through LoadIfNeeded, and the Load override delegates to
 * GXInterop.ApplicationDataDefinitionLoad. The internal Load overload instead sets every field
 * directly.
 */
using System;
using GeneXus.Application;
using GXflow.Programs;

namespace GXflow.API
{
	public class ApplicationDataDefinition : LazyLoading
	{
		private GXflow.API.ProcessDefinition _processDefinition;
		private int _processDefinitionId;
		private string _name;
		private string _type;
		private short _length;
		private short _dimension;
		private bool _isConstant;
		private string _constantValue;

		public ApplicationDataDefinition()
		{
		}

		public ApplicationDataDefinition( IGxContext context) : base( context)
		{
		}

		internal ApplicationDataDefinition( IGxContext context, int processDefinitionId, string name) : base( context)
		{
			_processDefinitionId = processDefinitionId;
			// The key name is upper-cased here, so "amount" becomes "AMOUNT". The internal Load
			// stores its name argument unchanged.
			_name = name.ToUpper();
		}

		public int ProcessDefinitionId
		{
			get
			{
				return _processDefinitionId;
			}
		}

		public GXflow.API.ProcessDefinition ProcessDefinition
		{
			get 
			{
				// LoadIfNeeded runs before the id is used. An id assigned during a load is
				// therefore the one the cached ProcessDefinition is built from.
				LoadIfNeeded();
				if ( _processDefinition == null)
					_processDefinition = new GXflow.API.ProcessDefinition( GXContext, _processDefinitionId);
				return _processDefinition;
			}
		}

		public string Name
		{
			get
			{
				return _name;
			}
		}

		public short Length
		{
			get
			{
				LoadIfNeeded();
				return _length;
			}
		}

		public string Type
		{
			get
			{
				LoadIfNeeded();
				return _type;
			}
		}

		public short Dimension
		{
			get
			{
				LoadIfNeeded();
				return _dimension;
			}
		}

		public bool isConstant
		{
			get
			{
				LoadIfNeeded();
				return _isConstant;
			}
		}

		public string ConstantValue
		{
			get
			{
				LoadIfNeeded();
				return _constantValue;
			}
		}

		internal void Load( int processDefinitionId, string name, string type, short length, short dimension, bool isConstant, string constantValue)
		{
			_processDefinitionId = processDefinitionId;
			_name = name;
			_type = type;
			_length = length;
			_dimension = dimension;
			_isConstant = isConstant;
			_constantValue = constantValue;
			base.Load();
		}

		internal override bool Load()
		{
			GXInterop.ApplicationDataDefinitionLoad( this);
			return base.Load();
		}
	}
}
