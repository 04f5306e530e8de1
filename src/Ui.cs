using UnityEngine;

/// <summary>
/// Text and buttons placed in fractions of the screen.
/// </summary>
public static class Ui {
	
	public enum TxtPos { Left, Center, Right }
	
	static GUIStyle label = new GUIStyle();
	static GUIStyle button = new GUIStyle();
	
	public static void setFont (Font font) {
		label.font = font;
		button.font = font;
	}
	
	/// <summary>
	/// y is the top of the line and size its height; x is its left edge, centre or right edge.
	/// </summary>
	public static void Txt (float x, float y, float size, string text, TxtPos pos) {
		float w = Screen.width, h = Screen.height;
		label.fontSize = (int)(size*h);
		switch (pos) {
		case TxtPos.Left:	label.alignment = TextAnchor.UpperLeft;	break;
		case TxtPos.Center:	label.alignment = TextAnchor.UpperCenter;	x -= 0.5f;	break;
		case TxtPos.Right:	label.alignment = TextAnchor.UpperRight;	x -= 1f;	break;
		}
		GUI.Label(new Rect(x*w, y*h, w, size*h), text, label);
	}
	
	public static bool Btn (float x, float y, float bw, float bh, string text) {
		return Btn(x, y, bw, bh, 0.5f, text);
	}
	
	// The text is textSize times the button's height.
	public static bool Btn (float x, float y, float bw, float bh, float textSize, string text) {
		float w = Screen.width, h = Screen.height;
		button.fontSize = (int)(textSize*bh*h);
		button.alignment = TextAnchor.MiddleCenter;
		return GUI.Button(new Rect(x*w, y*h, bw*w, bh*h), text, button);
	}
}
