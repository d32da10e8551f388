/*
 * Holds a typed reference, a type code plus a string id, and converts it into the referenced API
 * object. Process instances and workitems parse the id as Int64, and process definitions parse it
 * as Int16. Document instances and application data are converted by GXInterop. For example, id
 * "42" gives Workitem 42, while non-numeric text makes the parse throw.
 */
using System;
using GeneXus.Application;
using GXflow.Programs;

namespace GXflow.API
{
	public class Object : GXBase
	{
		private short _type;
		private string _id;

		public Object()
		{
		}

		public Object( IGxContext context) : base( context)
		{
		}

		internal Object( IGxContext context, short type, string id) : base( context)
		{
			_type = type;
			_id = id;
		}

		public short Type
		{
			get
			{
				return _type;
			}
		}

		public ProcessInstance ToProcessInstance()
		{
			return new ProcessInstance( GXContext, Int64.Parse( _id));
		}

		public ProcessDefinition ToProcessDefinition()
		{
			return new ProcessDefinition( GXContext, Int16.Parse( _id));
		}

		public DocumentInstance ToDocumentInstance()
		{
			return GXInterop.ConvertDocumentInstanceFromString( _id);
		}

		public Workitem ToWorkitem()
		{
			return new Workitem( GXContext, Int64.Parse( _id));
		}

		public ApplicationData ToApplicationData()
		{
			return GXInterop.ConvertApplicationDataFromString( _id);
		}
	}
}
