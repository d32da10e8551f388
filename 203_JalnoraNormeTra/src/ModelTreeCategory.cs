/*
 * Answers a request for one level of a tree built from the knowledge-base model. The request value
 * "Node" names the node being expanded, executePrivate picks a routine by that value, and the
 * routine appends child nodes to AV22ModelTreeNodeCollection, which is then written to the
 * response as JSON. Most routines pass the current object through the GxKBObject field to a
 * node-building routine, so that field must be set before each such call. Several routines first
 * gather objects into the AV9collection scratch list, ordered by name, and emit nodes only
 * afterwards. A second procedure builds an icon path under Resources from a descriptor string and
 * saves the icon there when the descriptor exists.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Configuration;

namespace Jalnora.NormeTra
{
	/// <summary>
	/// Calculate the children of a node in the Model Tree
	/// 
	///  - Procedure: ModelTreeCategory. 
	///  - The node id to retrieve children from is read from the request value "Node";
	///    the children are written to the response as a JSON tree.
	/// </summary>
	public class amodeltreecategory : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Standalone entry: creates and owns its own context and data stores. IsMain true makes
		/// cleanup close that context's connections.
		/// </summary>
		public amodeltreecategory()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context. IsMain false keeps cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public amodeltreecategory(IGxContext context)
		{
			this.context = context;	
			IsMain = false;
		}

		/// <summary>
		/// Direct call path. It fills every field through initialize before executePrivate runs, so
		/// the routines never see state left over from an earlier run.
		/// </summary>
		public void execute(string aP0_parm )
		{
			this.AV24parm = aP0_parm;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Routing order matters. The exact string ids are tested first, then the two 36-character
		/// prefix matches, and anything else falls through to S121, which parses the node value as
		/// a serialized entity key.
		/// </summary>
		private void executePrivate( )
		{
			 GXt_SdtGxContext1 = GxContext;
			 new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			 GxContext = GXt_SdtGxContext1;
			GxKBModel = GxContext.gxTpr_Model ;
			// The node id comes from the HTTP request, not from the parm argument.
			AV23node = AV25Request.GetValue("Node");
			AV27tree = "";
			AV22ModelTreeNodeCollection.Clear();
			// A "ROOT" request yields one "All" node. Expanding that node sends back its localized
			// text, which the next branch matches with the same GetMessage call. The round trip
			// therefore works only while both requests resolve the same message text.
			if ( StringUtil.StrCmp(AV23node, "ROOT") == 0 )
			{
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV23node, context.GetMessage( "All", "")) == 0 )
				{
					S191 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV23node, "CustomizationNode") == 0 )
					{
						S161 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV23node, "LocalizationNode") == 0 )
						{
							S171 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(AV23node, "ThemesNode") == 0 )
							{
								S181 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							else
							{
								// Substring is 1-based, so this compares the first 36 characters.
								// An id such as that identifier followed by more text still takes
								// this branch.
								if ( StringUtil.StrCmp(StringUtil.Substring( AV23node, 1, 36), "00000000-0000-0000-0000-000000000006") == 0 )
								{
									S131 ();
									if ( returnInSub )
									{
										cleanup();
										return;
									}
								}
								else
								{
									if ( StringUtil.StrCmp(AV23node, "TablesNode") == 0 )
									{
										S201 ();
										if ( returnInSub )
										{
											cleanup();
											return;
										}
									}
									else
									{
										if ( StringUtil.StrCmp(StringUtil.Substring( AV23node, 1, 36), "faeb588c-dcce-4dad-9af3-cdd11b961a32") == 0 )
										{
											S221 ();
											if ( returnInSub )
											{
												cleanup();
												return;
											}
										}
										else
										{
											if ( StringUtil.StrCmp(AV23node, "OrphenDocumentsNode") == 0 )
											{
												S231 ();
												if ( returnInSub )
												{
													cleanup();
													return;
												}
											}
											else
											{
												// Default branch. Any id not recognised above,
												// including ids that do not deserialize cleanly, is
												// handed to the entity-key path.
												S121 ();
												if ( returnInSub )
												{
													cleanup();
													return;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Serialization happens once, after the chosen routine has appended every child. An
			// unmatched or empty result serializes as an empty collection.
			AV27tree = AV22ModelTreeNodeCollection.ToJSonString(false);
			if ( ! context.isAjaxRequest( ) )
			{
				AV26response.AppendHeader("Content-Type", "text/xml");
			}
			AV26response.AddString(AV27tree);
			// Honours a redirect requested during processing, then clears wjLoc so the redirect is
			// not repeated.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Turns the object currently in GxKBObject into one tree node with a SDTMainTreeViewInfo
		/// payload and appends it to the output. Callers must assign GxKBObject first. The context
		/// is re-read on every call, so the version and knowledge-base names reflect the current
		/// context.
		/// </summary>
		protected void S111( )
		{
			/* 'RETRIEVE_OBJECT' Routine */
			returnInSub = false;
			 GXt_SdtGxContext1 = GxContext;
			 new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			 GxContext = GXt_SdtGxContext1;
			AV21ModelTreeNode = new SdtModelTreeNode(context);
			AV21ModelTreeNode.gxTpr_Id = GxKBObject.gxTpr_Key.serialize( );
			AV21ModelTreeNode.gxTpr_Text = GxKBObject.gxTpr_Name;
			// A node is a leaf exactly when the model reports no children for the object's key.
			// For example, an object with two children gets Leaf false.
			AV21ModelTreeNode.gxTpr_Leaf = ! GxKBModel.haschildren(GxKBObject.gxTpr_Key) ;
			AV28data = new SdtSDTMainTreeViewInfo(context);
			AV28data.gxTpr_Objecttype = GxKBObject.gxTpr_Type;
			AV28data.gxTpr_Objecttypename = GxKBObject.gxTpr_Typename;
			AV28data.gxTpr_Objectid = (long)(GxKBObject.gxTpr_Id);
			AV28data.gxTpr_Objectname = GxKBObject.gxTpr_Name;
			AV28data.gxTpr_Versionid = (long)(GxKBObject.gxTpr_Versionid);
			AV28data.gxTpr_Haseditor = GxKBObject.haseditor( ) ;
			AV30VersionName = GxContext.gxTpr_Currentversion.gxTpr_Name;
			AV30VersionName = StringUtil.Substring( AV30VersionName, 1, StringUtil.Len( AV30VersionName));
			AV28data.gxTpr_Versionname = AV30VersionName;
			AV29KBNameWithSpaces = GxContext.gxTpr_Knowledgebase.gxTpr_Name;
			AV29KBNameWithSpaces = StringUtil.Substring( AV29KBNameWithSpaces, 1, StringUtil.Len( AV29KBNameWithSpaces));
			AV28data.gxTpr_Knowledgebasename = AV29KBNameWithSpaces;
			AV21ModelTreeNode.gxTpr_Data = AV28data;
			// The icon is set in every case except one: the object's lowercased type equals this
			// identifier and the node has children. Those nodes are emitted without an icon.
			if ( ! ( StringUtil.StrCmp(StringUtil.Lower( GxKBObject.gxTpr_Type), "00000000-0000-0000-0000-000000000008") == 0 ) || AV21ModelTreeNode.gxTpr_Leaf )
			{
				GXt_char2 = "";
				new geticonurl(context ).execute(  GxKBObject.gxTpr_Typedescriptor, out  GXt_char2) ;
				AV21ModelTreeNode.gxTpr_Icon = GXt_char2;
			}
			// Position 0 appends, so nodes keep the order in which the routine visits objects.
			AV22ModelTreeNodeCollection.Add(AV21ModelTreeNode, 0);
		}

		/// <summary>
		/// Lists every child of the entity key parsed from the node id and emits each one through
		/// S111 in the order getchildren returns them, without sorting.
		/// </summary>
		protected void S121( )
		{
			/* 'GET_CHILD_NODES' Routine */
			returnInSub = false;
			// AV23node must hold a serialized entity key here. This is the same format that S111
			// and S141 write into node ids.
			GxEntityKey.deserialize(AV23node);
			AV32GXV2 = 1;
			AV31GXV1 = GxKBModel.getchildren(GxEntityKey);
			while ( AV32GXV2 <= AV31GXV1.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV31GXV1.Item(AV32GXV2));
				AV21ModelTreeNode = new SdtModelTreeNode(context);
				S111 ();
				if (returnInSub) return;
				AV32GXV2 = (int)(AV32GXV2+1);
			}
		}

		/// <summary>
		/// Expands a node whose id starts with the identifier tested in the dispatcher. It loads
		/// that object and its category, then emits one node per member.
		/// </summary>
		protected void S131( )
		{
			/* 'GET_MEMBERS_NODE' Routine */
			returnInSub = false;
			 GXt_SdtGxContext1 = GxContext;
			 new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			 GxContext = GXt_SdtGxContext1;
			GxKBModel = GxContext.gxTpr_Model ;
			GxEntityKey.deserialize(AV23node);
			GxKBObject = GxKBObject.get(GxKBModel, GxEntityKey);
			// The category is resolved from the object just loaded, so the GxKBObject assignment
			// above must come first.
			GxCategory = GxCategory.get(GxKBObject, GxKBModel);
			AV34GXV4 = 1;
			AV33GXV3 = GxCategory.getmembers();
			while ( AV34GXV4 <= AV33GXV3.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV33GXV3.Item(AV34GXV4));
				// Members of this type are emitted through S141, whose leaf flag depends on
				// category members. All other members go through S111, whose leaf flag depends on
				// model children.
				if ( StringUtil.StrCmp(GxKBObject.gxTpr_Type, "00000000-0000-0000-0000-000000000006") == 0 )
				{
					S141 ();
					if (returnInSub) return;
				}
				else
				{
					S111 ();
					if (returnInSub) return;
				}
				AV34GXV4 = (int)(AV34GXV4+1);
			}
		}

		/// <summary>
		/// Emits a single "All" node. Its leaf flag is true only when getcategories returns an
		/// empty collection for the given type.
		/// </summary>
		protected void S151( )
		{
			/* 'GET_ROOT' Routine */
			returnInSub = false;
			AV21ModelTreeNode = new SdtModelTreeNode(context);
			// Id and text are the same localized string, which the dispatcher later matches to
			// route expansion to S191.
			AV21ModelTreeNode.gxTpr_Id = context.GetMessage( "All", "");
			AV21ModelTreeNode.gxTpr_Text = context.GetMessage( "All", "");
			AV9collection = GxKBModel.getcategories("00000000-0000-0000-0000-000000000006");
			AV21ModelTreeNode.gxTpr_Leaf = AV9collection.Count==0;
			AV22ModelTreeNodeCollection.Add(AV21ModelTreeNode, 0);
		}

		/// <summary>
		/// Reached for "CustomizationNode" and emits three fixed nodes in order. The first two ids
		/// match dispatcher branches, so they can be expanded further.
		/// </summary>
		protected void S161( )
		{
			/* 'GET_LOCALIZATION' Routine */
			returnInSub = false;
			AV21ModelTreeNode = new SdtModelTreeNode(context);
			AV21ModelTreeNode.gxTpr_Id = "LocalizationNode";
			AV21ModelTreeNode.gxTpr_Text = context.GetMessage( "Localization", "");
			AV21ModelTreeNode.gxTpr_Leaf = false;
			AV21ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "cd691159-4597-4e45-8b68-c9f23bb2b569", "", context.GetTheme( )));
			AV22ModelTreeNodeCollection.Add(AV21ModelTreeNode, 0);
			AV21ModelTreeNode = new SdtModelTreeNode(context);
			AV21ModelTreeNode.gxTpr_Id = "ThemesNode";
			AV21ModelTreeNode.gxTpr_Text = context.GetMessage( "Themes", "");
			AV21ModelTreeNode.gxTpr_Leaf = false;
			GXt_char2 = "";
			new geticonurlfromdescriptor(context ).execute( "c804fdbd-7c0b-440d-8527-4316c92649a6", out  GXt_char2) ;
			AV21ModelTreeNode.gxTpr_Icon = GXt_char2;
			AV22ModelTreeNodeCollection.Add(AV21ModelTreeNode, 0);
			AV21ModelTreeNode = new SdtModelTreeNode(context);
			AV21ModelTreeNode.gxTpr_Id = "ImagesNode";
			AV21ModelTreeNode.gxTpr_Text = context.GetMessage( "Images", "");
			// Images is marked as a leaf, so it is not offered for expansion.
			AV21ModelTreeNode.gxTpr_Leaf = true;
			GXt_char2 = "";
			new geticonurlfromdescriptor(context ).execute( "9fb193d9-64a4-4d30-b129-ff7c76830f7e", out  GXt_char2) ;
			AV21ModelTreeNode.gxTpr_Icon = GXt_char2;
			AV22ModelTreeNodeCollection.Add(AV21ModelTreeNode, 0);
		}

		/// <summary>
		/// The same gather-then-emit pattern serves this routine, S181 and S201. Objects of one
		/// type are inserted into the cleared AV9collection in name order by S211, then emitted
		/// through S111.
		/// </summary>
		protected void S171( )
		{
			/* 'GET_LANGUAGES' Routine */
			returnInSub = false;
			AV9collection.Clear();
			AV36GXV6 = 1;
			// Each object is placed in GxKBObject before S211, because S211 reads its input from
			// that field.
			AV35GXV5 = GxKBModel.getbytype("88313f43-5eb2-0000-0028-e8d9f5bf9588");
			while ( AV36GXV6 <= AV35GXV5.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV35GXV5.Item(AV36GXV6));
				S211 ();
				if (returnInSub) return;
				AV36GXV6 = (int)(AV36GXV6+1);
			}
			// A second pass is needed because S211 fills the sorted list only once every object of
			// the type has been inserted.
			AV37GXV7 = 1;
			while ( AV37GXV7 <= AV9collection.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV9collection.Item(AV37GXV7));
				S111 ();
				if (returnInSub) return;
				AV37GXV7 = (int)(AV37GXV7+1);
			}
		}

		protected void S181( )
		{
			/* 'GET_THEMES' Routine */
			returnInSub = false;
			// Clearing AV9collection matters because it is shared scratch state; otherwise objects
			// from an earlier routine in the same run would be emitted too.
			AV9collection.Clear();
			AV39GXV9 = 1;
			AV38GXV8 = GxKBModel.getbytype("c804fdbd-7c0b-440d-8527-4316c92649a6");
			while ( AV39GXV9 <= AV38GXV8.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV38GXV8.Item(AV39GXV9));
				S211 ();
				if (returnInSub) return;
				AV39GXV9 = (int)(AV39GXV9+1);
			}
			AV40GXV10 = 1;
			while ( AV40GXV10 <= AV9collection.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV9collection.Item(AV40GXV10));
				S111 ();
				if (returnInSub) return;
				AV40GXV10 = (int)(AV40GXV10+1);
			}
		}

		/// <summary>
		/// Expands the "All" node. It gathers every category object for the given type, sorts them
		/// by name, and emits each through S141.
		/// </summary>
		protected void S191( )
		{
			/* 'GET_ALL_NODE' Routine */
			returnInSub = false;
			 GXt_SdtGxContext1 = GxContext;
			 new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			 GxContext = GXt_SdtGxContext1;
			GxKBModel = GxContext.gxTpr_Model ;
			AV9collection.Clear();
			AV42GXV12 = 1;
			// Uses getallcategories, whereas S151 used getcategories only to decide the leaf flag
			// of the "All" node.
			AV41GXV11 = GxKBModel.getallcategories("00000000-0000-0000-0000-000000000006");
			while ( AV42GXV12 <= AV41GXV11.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV41GXV11.Item(AV42GXV12));
				S211 ();
				if (returnInSub) return;
				AV42GXV12 = (int)(AV42GXV12+1);
			}
			// Emission waits until sorting has finished, so output order is case-insensitive by
			// name.
			AV43GXV13 = 1;
			while ( AV43GXV13 <= AV9collection.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV9collection.Item(AV43GXV13));
				S141 ();
				if (returnInSub) return;
				AV43GXV13 = (int)(AV43GXV13+1);
			}
		}

		/// <summary>
		/// Builds a node for the object in GxKBObject, treating it as a category. Callers must set
		/// GxKBObject first, and GxKBModel must already be loaded.
		/// </summary>
		protected void S141( )
		{
			/* 'RETRIEVE_CATEGORY' Routine */
			returnInSub = false;
			GxCategory = GxCategory.get(GxKBObject, GxKBModel);
			AV21ModelTreeNode = new SdtModelTreeNode(context);
			AV21ModelTreeNode.gxTpr_Id = GxKBObject.gxTpr_Key.serialize( );
			AV21ModelTreeNode.gxTpr_Text = GxKBObject.gxTpr_Name;
			// Leaf when the category has no members. This matches what S131 would return if the
			// node were expanded.
			AV21ModelTreeNode.gxTpr_Leaf = GxCategory.getmembers().Count==0;
			GXt_char2 = "";
			new geticonurl(context ).execute(  GxKBObject.gxTpr_Typedescriptor, out  GXt_char2) ;
			AV21ModelTreeNode.gxTpr_Icon = GXt_char2;
			AV22ModelTreeNodeCollection.Add(AV21ModelTreeNode, 0);
		}

		/// <summary>
		/// Reached for "TablesNode". Objects of the given type are sorted by name through
		/// AV9collection and then emitted through S111.
		/// </summary>
		protected void S201( )
		{
			/* 'RETRIEVE_TABLES' Routine */
			returnInSub = false;
			AV9collection.Clear();
			AV45GXV15 = 1;
			AV44GXV14 = GxKBModel.getbytype("857ca50e-7905-0000-0007-c5d9ff2975ec");
			while ( AV45GXV15 <= AV44GXV14.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV44GXV14.Item(AV45GXV15));
				S211 ();
				if (returnInSub) return;
				AV45GXV15 = (int)(AV45GXV15+1);
			}
			AV46GXV16 = 1;
			while ( AV46GXV16 <= AV9collection.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV9collection.Item(AV46GXV16));
				S111 ();
				if (returnInSub) return;
				AV46GXV16 = (int)(AV46GXV16+1);
			}
		}

		/// <summary>
		/// Inserts GxKBObject into AV9collection so the list stays sorted by lowercased name.
		/// Example: with "alpha" and "Gamma" present, inserting "Beta" fails the test at position
		/// 1, succeeds at position 2, and yields alpha, Beta, Gamma.
		/// </summary>
		protected void S211( )
		{
			/* 'DO_INSERT_SORT' Routine */
			returnInSub = false;
			AV11counter = 1;
			AV12found = false;
			// Stops at the first item whose name sorts after the new one. On an empty list the
			// loop does not run and the object is appended.
			while ( ! AV12found && ( AV11counter <= AV9collection.Count ) )
			{
				// Uses a strict less-than, so an object whose name equals an existing one is
				// placed after it. Equal names therefore keep their arrival order.
				if ( StringUtil.StrCmp(StringUtil.Lower( GxKBObject.gxTpr_Name), StringUtil.Lower( ((SdtGxKBObject)AV9collection.Item(AV11counter)).gxTpr_Name)) < 0 )
				{
					AV12found = true;
					AV9collection.Add(GxKBObject, (int)(AV11counter));
				}
				AV11counter = (short)(AV11counter+1);
			}
			// No larger name was found, so the object belongs at the end, and position 0 appends
			// it.
			if ( ! AV12found )
			{
				AV9collection.Add(GxKBObject, 0);
			}
		}

		/// <summary>
		/// Reached for ids starting with this identifier. It emits a "Main Document" leaf node,
		/// then an expandable node for orphan documents.
		/// </summary>
		protected void S221( )
		{
			/* 'GET_MAIN_DOCUMENT' Routine */
			returnInSub = false;
			AV21ModelTreeNode = new SdtModelTreeNode(context);
			GxKBObject = new SdtGxDocument(context).maindocument( GxContext.gxTpr_Model);
			// When the model has no main document, a fixed id replaces the serialized key, since
			// there is no key to serialize.
			if ( GxKBObject.gxTpr_Isnull )
			{
				AV21ModelTreeNode.gxTpr_Id = "DocumentationNode";
			}
			else
			{
				AV21ModelTreeNode.gxTpr_Id = GxKBObject.gxTpr_Key.serialize( );
			}
			AV21ModelTreeNode.gxTpr_Text = context.GetMessage( "Main Document", "");
			AV21ModelTreeNode.gxTpr_Leaf = true;
			GXt_char2 = "";
			new geticonurlfromdescriptor(context ).execute( "faeb588c-dcce-4dad-9af3-cdd11b961a32", out  GXt_char2) ;
			AV21ModelTreeNode.gxTpr_Icon = GXt_char2;
			AV22ModelTreeNodeCollection.Add(AV21ModelTreeNode, 0);
			AV21ModelTreeNode = new SdtModelTreeNode(context);
			// This id must match the dispatcher's "OrphenDocumentsNode" string exactly, spelling
			// included, or expanding the node would fall through to S121.
			AV21ModelTreeNode.gxTpr_Id = "OrphenDocumentsNode";
			AV21ModelTreeNode.gxTpr_Text = context.GetMessage( "Orphan Documents", "");
			AV21ModelTreeNode.gxTpr_Leaf = false;
			GXt_char2 = "";
			new geticonurlfromdescriptor(context ).execute( "faeb588c-dcce-4dad-9af3-cdd11b961a32", out  GXt_char2) ;
			AV21ModelTreeNode.gxTpr_Icon = GXt_char2;
			AV22ModelTreeNodeCollection.Add(AV21ModelTreeNode, 0);
		}

		/// <summary>
		/// Emits one node per orphan document through S111, in the order getorphandocuments returns
		/// them.
		/// </summary>
		protected void S231( )
		{
			/* 'GET_ORPHAN_DOCUMENTS' Routine */
			returnInSub = false;
			AV48GXV18 = 1;
			AV47GXV17 = GxKBModel.getorphandocuments();
			while ( AV48GXV18 <= AV47GXV17.Count )
			{
				GxKBObject = ((SdtGxKBObject)AV47GXV17.Item(AV48GXV18));
				AV21ModelTreeNode = new SdtModelTreeNode(context);
				S111 ();
				if (returnInSub) return;
				AV48GXV18 = (int)(AV48GXV18+1);
			}
		}

		/// <summary>
		/// Releases resources after a run. Connections are closed only when this instance owns its
		/// context. This method runs on every exit path of executePrivate.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every field on each run. The routines depend on this, because they append to and
		/// reuse these collections without creating them again.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			GxContext = new SdtGxContext(context);
			GxKBModel = new SdtGxKBModel(context);
			AV23node = "";
			AV25Request = new GeneXus.Http.Server.GxHttpRequest( context);
			AV27tree = "";
			// This output collection is what executePrivate serializes; every routine only appends
			// to it.
			AV22ModelTreeNodeCollection = new GXBaseCollection<SdtModelTreeNode>( context, "ModelTreeNode", "Jalnora.NormeTra");
			AV26response = new GeneXus.Http.Server.GxHttpResponse( context);
			AV21ModelTreeNode = new SdtModelTreeNode(context);
			GxKBObject = new SdtGxKBObject(context);
			AV28data = new SdtSDTMainTreeViewInfo(context);
			AV30VersionName = "";
			AV29KBNameWithSpaces = "";
			GxEntityKey = new SdtGxEntityKey(context);
			AV31GXV1 = new GeneXus.Utils.GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
			GxCategory = new SdtGxCategory(context);
			AV33GXV3 = new GeneXus.Utils.GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
			// Shared scratch list for the sorted routines. Each of them clears it before use.
			AV9collection = new GeneXus.Utils.GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
			AV35GXV5 = new GeneXus.Utils.GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
			AV38GXV8 = new GeneXus.Utils.GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
			GXt_SdtGxContext1 = new SdtGxContext(context);
			AV41GXV11 = new GeneXus.Utils.GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
			AV44GXV14 = new GeneXus.Utils.GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
			GXt_char2 = "";
			AV47GXV17 = new GeneXus.Utils.GXExternalCollection<SdtGxKBObject>( context, "SdtGxKBObject", "Jalnora.NormeTra");
		}

		private short gxcookieaux;
		private short nGotPars;
		private short GxWebError ;
		private short AV11counter ;
		private int AV32GXV2 ;
		private int AV34GXV4 ;
		private int AV36GXV6 ;
		private int AV37GXV7 ;
		private int AV39GXV9 ;
		private int AV40GXV10 ;
		private int AV42GXV12 ;
		private int AV43GXV13 ;
		private int AV45GXV15 ;
		private int AV46GXV16 ;
		private int AV48GXV18 ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV24parm ;
		private string AV23node ;
		private string AV27tree ;
		private string AV30VersionName ;
		private string AV29KBNameWithSpaces ;
		private string GXt_char2 ;
		private bool entryPointCalled ;
		private bool returnInSub ;
		private bool AV12found ;
		private GeneXus.Http.Server.GxHttpRequest AV25Request ;
		private GeneXus.Http.Server.GxHttpResponse AV26response ;
		private GeneXus.Utils.GXExternalCollection<SdtGxKBObject> AV31GXV1 ;
		private GeneXus.Utils.GXExternalCollection<SdtGxKBObject> AV33GXV3 ;
		private GeneXus.Utils.GXExternalCollection<SdtGxKBObject> AV9collection ;
		private GeneXus.Utils.GXExternalCollection<SdtGxKBObject> AV35GXV5 ;
		private GeneXus.Utils.GXExternalCollection<SdtGxKBObject> AV38GXV8 ;
		private GeneXus.Utils.GXExternalCollection<SdtGxKBObject> AV41GXV11 ;
		private GeneXus.Utils.GXExternalCollection<SdtGxKBObject> AV44GXV14 ;
		private GeneXus.Utils.GXExternalCollection<SdtGxKBObject> AV47GXV17 ;
		private GXBaseCollection<SdtModelTreeNode> AV22ModelTreeNodeCollection ;
		private SdtGxKBObject GxKBObject ;
		private SdtGxEntityKey GxEntityKey ;
		private SdtGxCategory GxCategory ;
		private SdtGxKBModel GxKBModel ;
		private SdtSDTMainTreeViewInfo AV28data ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtModelTreeNode AV21ModelTreeNode ;

		/// <summary>
		/// Reports to the base class that integrated security applies to this procedure, at the
		/// high level, under the permission name below.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}

		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityHigh ;
			}

		}

		protected override string ExecutePermissionPrefix
		{
			get {
				return "modeltreecategory_Execute";
			}

		}

		/// <summary>
		/// Web entry point: ensures a GX_SESSION_ID cookie exists, derives GXKey from it, reads the
		/// first parameter, and runs the same executePrivate used by the direct path.
		/// </summary>
		public override void webExecute()
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			// A cookie is created only when it is missing or blank. The decrypt below then reads
			// either the existing cookie or the new one.
			if ( String.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// The "parm" value is read only when no parameters have been taken yet.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "parm");
				if ( ! entryPointCalled )
				{
					AV24parm = gxfirstwebparm;
				}
			}
			// executePrivate runs only when no web error is recorded. cleanup is called afterwards
			// either way.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Asks the runtime to run this procedure on a larger stack.
		/// </summary>
		public override bool UseBigStack()
		{
			return true ;
		}

	}

	/// <summary>
	/// Retrieve URL to the icon of an object type
	/// 
	///  - Procedure: GetIconURLFromDescriptor. Parameter: type (char) - Object Descriptor (GUID)
	///  - The icon is saved at the returned URL when the descriptor exists.
	/// </summary>
	public class geticonurlfromdescriptor : GXProcedure
	{
		/// <summary>
		/// Closes connections only when this instance created its own context, and leaves a shared
		/// caller context open.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV12uri = "";
			AV8char = "";
			AV10prefix = "";
			GxKBObjectDescriptor = new SdtGxKBObjectDescriptor(context);
		}

		/// <summary>
		/// Standalone use: builds its own context and data stores and owns their connections.
		/// </summary>
		public geticonurlfromdescriptor()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Nested use from another procedure, sharing that procedure's context without taking
		/// ownership of it.
		/// </summary>
		public geticonurlfromdescriptor(IGxContext context)
		{
			this.context = context;	
			IsMain = false;
		}

		/// <summary>
		/// executePrivate calls cleanup itself, but the URI is still in the field afterwards, so it
		/// can be copied out here.
		/// </summary>
		public void execute(string aP0_type ,
							out string aP1_uri )
		{
			this.AV11type = aP0_type;
			this.AV12uri = "" ;
			initialize();
			executePrivate();
			aP1_uri=this.AV12uri;
		}

		/// <summary>
		/// Wraps execute so the URI comes back as a return value instead of through an out
		/// parameter.
		/// </summary>
		public string executeUdp( string aP0_type )
		{
			execute(aP0_type, out aP1_uri);
			return AV12uri ;
		}

		/// <summary>
		/// Runs the work on a fresh instance with its own context, configured from this context for
		/// submission. It then returns immediately, without waiting for that work to finish.
		/// </summary>
		public void executeSubmit( string aP0_type ,
								   out string aP1_uri )
		{
			geticonurlfromdescriptor objgeticonurlfromdescriptor;
			objgeticonurlfromdescriptor = new geticonurlfromdescriptor();
			objgeticonurlfromdescriptor.AV11type = aP0_type;
			objgeticonurlfromdescriptor.AV12uri = "" ;
			objgeticonurlfromdescriptor.context.SetSubmitInitialConfig(context);
			objgeticonurlfromdescriptor.initialize();
			Submit( executePrivateCatch,objgeticonurlfromdescriptor);
			aP1_uri=this.AV12uri;
		}

		/// <summary>
		/// Errors from the submitted run are written to the event log and then rethrown, so the
		/// failure still propagates.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((geticonurlfromdescriptor)stateInfo).executePrivate();
			}
			catch(Exception e)
			{ 
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Builds "Resources/" plus an optional "I", then the descriptor with hyphens changed to
		/// underscores, then ".ico". For example, "1a-b" becomes "Resources/I1a_b.ico", and "ab-c"
		/// becomes "Resources/ab_c.ico".
		/// </summary>
		private void executePrivate()
		{
			// Substring is 1-based, so this takes the first character. An empty type yields an
			// empty string.
			AV8char = StringUtil.Substring( AV11type, 1, 1);
			AV8char = StringUtil.Lower( AV8char);
			// The lowercased character equals its uppercase form only when it has no case, such as
			// a digit or an empty string. Those descriptors get the "I" prefix, and an empty type
			// gives "Resources/I.ico".
			if ( StringUtil.StrCmp(AV8char, StringUtil.Upper( AV8char)) == 0 )
			{
				AV10prefix = "I";
			}
			else
			{
				AV10prefix = "";
			}
			AV12uri = "Resources/" + AV10prefix + StringUtil.StringReplace( AV11type, "-", "_") + ".ico";
			// The icon file is written only for a known descriptor, but the URI is returned in
			// every case, even when nothing was saved.
			if ( GxKBObjectDescriptor.existsdescriptor(AV11type) )
			{
				GxKBObjectDescriptor.saveiconfromtype(AV12uri, AV11type);
			}
			cleanup();
		}

		private string AV11type ;
		private string AV12uri ;
		private string AV8char ;
		private string AV10prefix ;
		private SdtGxKBObjectDescriptor GxKBObjectDescriptor ;
		private string aP1_uri ;
	}

}
