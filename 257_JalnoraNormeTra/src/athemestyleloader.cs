/*
 * Answers tree-expansion requests for a theme's styles: it reads the Node request value, builds a
 * list of tree nodes and writes them to the response as JavaScript source. A Node starting with
 * ROOT yields two folder nodes, one for classes and one for HTML nodes. A Node starting with
 * TSCLSS or TSHTMLN is split into an entity key and a style path; the theme is loaded and each
 * child style at that path becomes a node whose icon depends on its class. Node ids are built so
 * that expanding a node sends back a value that re-enters the same branch one level deeper.
 */
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.NormeTra {
	public class athemestyleloader : GXWebProcedure,System.Web.SessionState.IRequiresSessionState
	{
		private short gxcookieaux;
		public override bool UseBigStack( ){ return true; }
		/// <summary>
		/// Requests go through integrated security at the high level, and ExecutePermissionPrefix
		/// below supplies the permission name checked for this procedure.
		/// </summary>
		protected override bool IntegratedSecurityEnabled {
			get {	return true;	}
		}
		protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel {
			get {	return GeneXus.Http.GAMSecurityLevel.SecurityHigh;	}
		}
		protected override string ExecutePermissionPrefix{
			get {
				return "themestyleloader_Execute";
			}
		}
		public override void webExecute( )
		{
			context.SetDefaultTheme("IDE_WEB", false);
			initialize();
			// A missing or blank GX_SESSION_ID cookie counts as no session. A cookie is then set
			// holding the encryption key encrypted with the server key, and GXKey is decrypted
			// from the cookie with that same server key.
			bool isAuth = (!string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie("GX_SESSION_ID"))));
			if ( ! ( isAuth )) {
				gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( ) ), "", new System.DateTime( 1, 1, 1, 0, 0, 0 ), "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			if ( 0==nGotPars ) {
				entryPointCalled = false;
				gxfirstwebparm = GetFirstPar( "parm");
				if ( ! entryPointCalled )
				{
					AV17parm = gxfirstwebparm;
				}
			}
			if ( 0==GxWebError ) {
				executePrivate();
			}
			cleanup();
		}

		public athemestyleloader( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Used when another procedure shares its context: IsMain stays false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public athemestyleloader( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Programmatic entry point; unlike webExecute it does no cookie handling before building
		/// the response.
		/// </summary>
		public void execute( string aP0_parm )
		{
			this.AV17parm = aP0_parm;
			initialize();
			executePrivate();
		}

		private GeneXus.Http.Server.GxHttpRequest AV18Request ;
		private String AV16node ;
		private String AV20tree ;
		private GeneXus.Utils.GXBaseCollection<SdtModelTreeNode> AV15ModelTreeNodeCollection ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxKBModel GxKBModel ;
		private String AV22objKeyString ;
		private short AV31pathPosition ;
		private String AV30fullPath ;
		private String AV32rootType ;
		private GeneXus.Http.Server.GxHttpResponse AV19response ;
		private SdtGxEntityKey GxEntityKey ;
		private SdtGxTheme GxTheme ;
		private GeneXus.Utils.GXExternalCollection<SdtGxThemeStyle> AV33GXV1 ;
		private SdtGxThemeStyle GxThemeStyle ;
		private int AV34GXV2 ;
		private SdtModelTreeNode AV14ModelTreeNode ;
		private String AV27baseClass ;
		private void executePrivate( )
		{
			// contextget fills an SdtGxContext from the web session; here only its Model is kept,
			// as the KB model the theme is read from.
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			this.GxContext = GXt_SdtGxContext1;
			GxKBModel = this.GxContext.gxTpr_Model;
			// The Node request value selects which branch of the tree to expand. The collection is
			// cleared so the response holds only this level's nodes.
			AV16node = AV18Request.GetValue("Node");
			AV20tree = "";
			AV15ModelTreeNodeCollection.Clear();
			if ( new SdtGxUtil( context).startswith(AV16node, "ROOT") )
			{
				// Example: Node ROOTabc leaves key abc, and S111 emits folders with ids TSCLSSabc
				// and TSHTMLNabc. StringReplace removes every occurrence of ROOT, not just the
				// prefix.
				AV22objKeyString = StringUtil.StringReplace( AV16node, "ROOT", "");
				/* Execute user subroutine: 'CREATEGENERALFOLDERS' */
				S111 ();
				// If a subroutine sets returnInSub, the request ends here after cleanup, without
				// writing the tree.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			else
			{
				if ( new SdtGxUtil( context).startswith(AV16node, "TSCLSS") )
				{
					AV16node = StringUtil.StringReplace( AV16node, "TSCLSS", "");
					// StringSearch gives the 1-based position of classes/, or 0 when it is absent.
					// Example: abcclasses/Form/ gives 4, so the key is abc (characters 1 to 3) and
					// fullPath is classes/Form/. The length 9999 just takes the rest of the
					// string.
					AV31pathPosition = (short)(StringUtil.StringSearch( AV16node, "classes/", 1));
					if ( AV31pathPosition > 0 )
					{
						AV22objKeyString = StringUtil.Substring( AV16node, 1, AV31pathPosition-1);
						AV30fullPath = StringUtil.Substring( AV16node, AV31pathPosition, 9999);
					}
					else
					{
						AV22objKeyString = AV16node;
						// With no path, as for the folder ids made by S111, listing starts at the
						// top of the classes tree.
						AV30fullPath = "classes/";
					}
					AV32rootType = "TSCLSS";
					/* Execute user subroutine: 'CALCULATETHEMESTYLE' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					if ( new SdtGxUtil( context).startswith(AV16node, "TSHTMLN") )
					{
						AV16node = StringUtil.StringReplace( AV16node, "TSHTMLN", "");
						// Same split as the class branch, with htmlnodes/ as both the path marker
						// and the default path.
						AV31pathPosition = (short)(StringUtil.StringSearch( AV16node, "htmlnodes/", 1));
						if ( AV31pathPosition > 0 )
						{
							AV22objKeyString = StringUtil.Substring( AV16node, 1, AV31pathPosition-1);
							AV30fullPath = StringUtil.Substring( AV16node, AV31pathPosition, 9999);
						}
						else
						{
							AV22objKeyString = AV16node;
							AV30fullPath = "htmlnodes/";
						}
						AV32rootType = "TSHTMLN";
						/* Execute user subroutine: 'CALCULATETHEMESTYLE' */
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
			}
			// The nodes are serialized as JavaScript source. The XML content type header is added
			// only for non-Ajax requests, and a pending redirect is carried out after the body is
			// written.
			AV20tree = AV15ModelTreeNodeCollection.ToJavascriptSource();
			if ( ! ( context.isAjaxRequest( ) ) )
			{
				AV19response.AppendHeader("Content-Type", "text/xml");
			}
			AV19response.AddString(AV20tree);
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'CREATEGENERALFOLDERS' Routine */
			returnInSub = false;
			// Both folders are non-leaf nodes whose ids put the branch marker in front of the
			// entity key, so expanding them comes back through the TSCLSS or TSHTMLN branch with
			// the default path. Their text goes through GetMessage for localization.
			AV14ModelTreeNode = new SdtModelTreeNode(context);
			AV14ModelTreeNode.gxTpr_Id = "TSCLSS"+AV22objKeyString;
			AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "Classes", "");
			AV14ModelTreeNode.gxTpr_Leaf = false;
			AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
			AV14ModelTreeNode = new SdtModelTreeNode(context);
			AV14ModelTreeNode.gxTpr_Id = "TSHTMLN"+AV22objKeyString;
			AV14ModelTreeNode.gxTpr_Text = context.GetMessage( "HTML Nodes", "");
			AV14ModelTreeNode.gxTpr_Leaf = false;
			AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
		}

		protected void S121( )
		{
			/* 'CALCULATETHEMESTYLE' Routine */
			returnInSub = false;
			// The key string is deserialized into an entity key, the theme is fetched from the KB
			// model, and getchildrenof returns the styles directly under fullPath.
			GxEntityKey.deserialize(AV22objKeyString);
			GxTheme = GxTheme.get(GxKBModel,GxEntityKey);
			AV33GXV1 = GxTheme.gxTpr_Styles.getchildrenof(AV30fullPath);
			AV34GXV2 = 1;
			// The collection is 1-based, so the index runs from 1 to Count inclusive; an empty
			// result adds no nodes.
			while ( AV34GXV2 <= AV33GXV1.Count )
			{
				GxThemeStyle = ((SdtGxThemeStyle)AV33GXV1.Item(AV34GXV2));
				AV14ModelTreeNode = new SdtModelTreeNode(context);
				// Example: rootType TSCLSS, key abc, path classes/ and style Form give id
				// TSCLSSabcclasses/Form/, which on expansion parses back to key abc and path
				// classes/Form/. A style without children becomes a leaf and cannot be expanded.
				AV14ModelTreeNode.gxTpr_Id = AV32rootType + AV22objKeyString + AV30fullPath + GxThemeStyle.gxTpr_Name + "/";
				AV14ModelTreeNode.gxTpr_Text = GxThemeStyle.gxTpr_Name;
				AV14ModelTreeNode.gxTpr_Leaf = !GxThemeStyle.gxTpr_Haschildren;
				// Class type 1 uses the lowercased base class name for the icon lookup. Any other
				// type uses its number as text: type 3 is padded to width 4 by Str, and Trim
				// reduces it to 3.
				if ( GxThemeStyle.gxTpr_Classtype == 1 )
				{
					AV27baseClass = StringUtil.Lower( GxThemeStyle.gxTpr_Baseclassname);
				}
				else
				{
					AV27baseClass = StringUtil.Trim( StringUtil.Str( (decimal)(GxThemeStyle.gxTpr_Classtype), 4, 0));
				}
				/* Execute user subroutine: 'SETCLASSICON' */
				S131 ();
				// If the icon subroutine sets returnInSub, this node is not added and the loop
				// stops.
				if (returnInSub) return;
				AV15ModelTreeNodeCollection.Add(AV14ModelTreeNode, 0);
				AV34GXV2 = (int)(AV34GXV2+1);
			}
		}

		protected void S131( )
		{
			/* 'SETCLASSICON' Routine */
			returnInSub = false;
			// Compares baseClass exactly against three numeric class types and a list of control
			// names, each mapped to a fixed image id. The image path is resolved for the current
			// theme and converted to a URL. Any other value sets no icon here and is reported
			// through debugerror, and the caller still adds the node.
			if ( StringUtil.StrCmp(AV27baseClass, "3") == 0 )
			{
				AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "d56abc19-ac17-4fdd-acb7-c068e2e5cdf1", "", context.GetTheme( )));
			}
			else
			{
				if ( StringUtil.StrCmp(AV27baseClass, "2") == 0 )
				{
					AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "b60447ed-5d39-4031-97d1-523810449f26", "", context.GetTheme( )));
				}
				else
				{
					if ( StringUtil.StrCmp(AV27baseClass, "4") == 0 )
					{
						AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "6d79d3ec-fde4-4710-98dd-5705ef6fe6b7", "", context.GetTheme( )));
					}
					else
					{
						if ( StringUtil.StrCmp(AV27baseClass, "attribute") == 0 )
						{
							AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "9244289c-0bc0-45ab-b43f-404254f47f7c", "", context.GetTheme( )));
						}
						else
						{
							if ( StringUtil.StrCmp(AV27baseClass, "textblock") == 0 )
							{
								AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "d9d9aeba-9baf-4691-a97c-aa38420ed812", "", context.GetTheme( )));
							}
							else
							{
								if ( StringUtil.StrCmp(AV27baseClass, "table") == 0 )
								{
									AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "a5cc1752-0bf8-4dc5-9a71-a0829ac7ff9d", "", context.GetTheme( )));
								}
								else
								{
									if ( StringUtil.StrCmp(AV27baseClass, "section") == 0 )
									{
										AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "9181db62-9df8-43f9-8e64-ed78210556ff", "", context.GetTheme( )));
									}
									else
									{
										if ( StringUtil.StrCmp(AV27baseClass, "messages") == 0 )
										{
											AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "04e422a3-55dd-4faa-974c-4eb6db67209b", "", context.GetTheme( )));
										}
										else
										{
											if ( StringUtil.StrCmp(AV27baseClass, "image") == 0 )
											{
												AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "2d557ab3-c1dc-4b34-ae27-61727f47c2fb", "", context.GetTheme( )));
											}
											else
											{
												if ( StringUtil.StrCmp(AV27baseClass, "hyperlink") == 0 )
												{
													AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "5a0bb08c-b8b3-4973-b536-6a8241ab9308", "", context.GetTheme( )));
												}
												else
												{
													if ( StringUtil.StrCmp(AV27baseClass, "group") == 0 )
													{
														AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "0fbbc289-a360-47fb-b861-d82740580b6f", "", context.GetTheme( )));
													}
													else
													{
														if ( StringUtil.StrCmp(AV27baseClass, "grid") == 0 )
														{
															AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "ef678799-16d2-4888-abdf-5d9f8ff92214", "", context.GetTheme( )));
														}
														else
														{
															if ( StringUtil.StrCmp(AV27baseClass, "freestylegrid") == 0 )
															{
																AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "084e4348-522d-4e8f-93fc-b87b667698ab", "", context.GetTheme( )));
															}
															else
															{
																if ( StringUtil.StrCmp(AV27baseClass, "form") == 0 )
																{
																	AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "c467bb1b-0db3-4868-926f-6b0ac8b72371", "", context.GetTheme( )));
																}
																else
																{
																	if ( StringUtil.StrCmp(AV27baseClass, "errorviewer") == 0 )
																	{
																		AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "4c48eb44-49d7-45a6-bb2e-09500e388ee4", "", context.GetTheme( )));
																	}
																	else
																	{
																		if ( StringUtil.StrCmp(AV27baseClass, "button") == 0 )
																		{
																			AV14ModelTreeNode.gxTpr_Icon = context.convertURL( context.GetImagePath( "aa753f37-e2ad-4d2b-9d8f-a17f39859122", "", context.GetTheme( )));
																		}
																		else
																		{
																			new SdtGxUtil(context).debugerror(context.GetMessage( "invalid class:", "")+AV27baseClass) ;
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
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the base cleanup, closes connections only when this instance created its own
		/// context, and then calls ExitApp.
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
		/// Runs before each execution to give every field a fresh, empty value, so nothing from an
		/// earlier call carries into the tree. executePrivate relies on the request, response and
		/// collection objects created here.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			GxContext = new SdtGxContext(context);
			GXt_SdtGxContext1 = new SdtGxContext(context);
			GxKBModel = new SdtGxKBModel(context);
			AV16node = "";
			AV18Request = new GeneXus.Http.Server.GxHttpRequest( context);
			AV20tree = "";
			AV15ModelTreeNodeCollection = new GXBaseCollection<SdtModelTreeNode>( context, "ModelTreeNode", "Jalnora.NormeTra");
			AV22objKeyString = "";
			AV30fullPath = "";
			AV32rootType = "";
			AV19response = new GeneXus.Http.Server.GxHttpResponse( context);
			AV14ModelTreeNode = new SdtModelTreeNode(context);
			GxEntityKey = new SdtGxEntityKey(context);
			GxTheme = new SdtGxTheme(context);
			AV33GXV1 = new GXExternalCollection<SdtGxThemeStyle>( context, "SdtGxThemeStyle", "Jalnora.NormeTra");
			GxThemeStyle = new SdtGxThemeStyle(context);
			AV27baseClass = "";
		}

		private short nGotPars;
		private short GxWebError;
		private String GXKey ;
		private String gxfirstwebparm ;
		private String AV17parm ;
		private bool entryPointCalled ;
		private bool returnInSub ;
	}

}
