namespace Jalnora.Udm.Framework.Multiuser
{
	public delegate void LockMessageEventHandler(LockMessageEventArgs e);
}
