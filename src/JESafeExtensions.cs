/// <summary>
/// Helpers that do nothing where the target or the source is null.
/// </summary>
public static class JESafeExtensions {
	public static void SafeSetText (this UILabel label, string text) {
		if (label != null) label.text = text;
	}

	public static void SafeSetSprite (this UISprite sprite, UISprite source) {
		if (sprite == null || source == null) return;
		sprite.atlas = source.atlas;
		sprite.spriteName = source.spriteName;
	}

	/// <summary>
	/// With removeFirst the handler is removed before it is added, so binding again doesn't add it twice.
	/// </summary>
	public static void SafeBindButtonClicked (this ButtonClicked button, ButtonClicked.NotificationStatus handler, bool removeFirst) {
		if (button == null || handler == null) return;
		if (removeFirst) button.OnFullButtonClick -= handler;
		button.OnFullButtonClick += handler;
	}
}
