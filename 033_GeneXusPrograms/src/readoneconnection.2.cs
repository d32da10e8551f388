using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The rest of readoneconnection, which the tree lacks (written for this build from the class's
	/// own variables and from readconnectionfile and removeconnection beside it): the connection
	/// file is read into the collection of connections, and the first one is given back as XML
	/// (empty when the file holds none).
	/// </summary>
	public partial class readoneconnection
	{
		void executePrivate( )
		{
			GXt_char1 = AV11ConnectionsXML;
			new readconnectionfile(context ).execute(  AV12FilePathname, out  GXt_char1) ;
			AV11ConnectionsXML = GXt_char1;
			if ( StringUtil.StrCmp(AV11ConnectionsXML, "") != 0 )
			{
				AV9Connections.FromXml(AV11ConnectionsXML, "ConnectionCollection");
				if ( AV9Connections.Count > 0 )
				{
					AV8ConnectionXML = ((SdtConnection)AV9Connections.Item(1)).ToXml(false, true, "Connection", "");
				}
			}
			cleanup();
		}
	}
}
