/*
 * Represents a node of a process definition, keyed by process definition id and node id. Name,
 * GUID and Type go through lazy loading. Successor and predecessor lists are fetched through
 * GXInterop on first use and cached. The public Load methods only change the key and then call
 * Invalidate. LoadByName and LoadByGUID first resolve the key through an activity lookup.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GXflow.Programs;

namespace GXflow.API
{
	public class Node : LazyLoading
	{
		private int _processDefinitionId;
		private GXflow.API.ProcessDefinition _processDefinition;
		private short _id;
		private string _name;
		private string _guid;
		private short _class;
		private Collection<Node> _successors;
		private Collection<Node> _predecessors;

		public Node()
		{
		}

		public Node( IGxContext context) : base( context)
		{
		}

		internal Node( IGxContext context, int processDefinitionId, short id) : base( context)
		{
			_processDefinitionId = processDefinitionId;
			_id = id;
		}

		internal Node( IGxContext context, int processDefinitionId, short id, string name) : base( context)
		{
			_processDefinitionId = processDefinitionId;
			_id = id;
			_name = name.Trim();
		}

		public short Id
		{
			get
			{
				return _id;
			}
		}

		public string Name
		{
			get
			{
				// A name given at construction is returned as is. Loading happens only when the
				// name is null or empty.
				if (_name == null || _name == string.Empty) LoadIfNeeded();
				return _name;
			}
		}

		public string GUID
		{
			get
			{
				LoadIfNeeded();
				return _guid;
			}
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
			get {
				if ( _processDefinition == null)
					_processDefinition = new GXflow.API.ProcessDefinition( GXContext, _processDefinitionId);
				return _processDefinition;
			}
		}

		public string Type
		{
			get {
				LoadIfNeeded();
				// Maps the loaded class code: 6 gives "E" and 7 gives "G". Every other value gives
				// "A", including the default 0.
				switch ( _class ) {
					case 6:
						return "E";
					case 7:
						return "G";
					default:
						return "A";
				}
			}
		}

		public List<Node> Successors
		{
			get {
				if ( _successors == null ) {
					_successors = GXInterop.NodeGetSuccessors( this, "");
				}
				return _successors.ToList();
			}
		}

		public List<Node> Predecessors
		{
			get {
				if ( _predecessors == null ) {
					_predecessors = GXInterop.NodeGetPredecessors( this, "");
				}
				return _predecessors.ToList();
			}
		}	

		/// <summary>
		/// The cached successor and predecessor lists are not cleared here or in the LoadBy
		/// methods.
		/// </summary>
		public void Load( int processDefinitionId, short id)
		{
			_processDefinitionId = processDefinitionId;
			_id = id;
			Invalidate();
		}

		public void LoadByName( string name)
		{
			Activity activity;
			// The activity found by name supplies both key parts. If the lookup leaves activity
			// null, the next line throws.
			GXInterop.ServerGetActivityByName( "", name, out activity);
			_processDefinitionId = activity.ProcessDefinitionId;
			_id = activity.Id;
			Invalidate();
		}

		public void LoadByGUID( string guid)
		{
			Activity activity;
			GXInterop.ServerGetActivityByGUID( "", guid, out activity);
			_processDefinitionId = activity.ProcessDefinitionId;
			_id = activity.Id;
			Invalidate();
		}

		internal void Load( int processDefinitionId, short id, string name, short cls, string guid)
		{
			_processDefinitionId = processDefinitionId;
			_id = id;
			_name = name.Trim();
			_class = cls;
			_guid = guid;
			base.Load();
		}

		internal override bool Load()
		{
			// For Activity, BusinessEvent and Gateway instances, GXInterop.NodeLoad is skipped and
			// only base.Load() runs.
			if ( !( this is GXflow.API.Activity) && !( this is GXflow.API.BusinessEvent) && !( this is GXflow.API.Gateway) )
				GXInterop.NodeLoad( this);
			return base.Load();
		}
	}
}
