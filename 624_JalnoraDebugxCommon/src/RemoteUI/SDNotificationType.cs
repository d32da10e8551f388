namespace Jalnora.Debugx.Common.RemoteUI
{
	/// <summary>
	/// Notification kinds numbered from 1 to 14 in order, so the value 0 matches no named member.
	/// </summary>
	public enum SDNotificationType
	{
		ThemeStyleChanged = 1,
		ThemeTransformChanged,
		LayoutChanged,
		ImageChanged,
		InspectUI,
		TranslationChanged,
		ThemeColorChanged,
		KBDoesNotMatchGUID,
		KBOK,
		TouchEvent,
		ServiceInfo,
		LayoutInfo,
		DesignTokensChanged,
		DesignStylesChanged
	}
}
