// Stand-in for Unity's immediate-mode GUI: a button is pressed by the start's `click LABEL`, and
// `tree` lists the controls that the last OnGUI pass drew.
namespace UnityEngine
{
	public static class GUI
	{
		public static bool Button(Rect position, string text)
		{
			return UnityHost.GuiControl("Button", text);
		}

		public static void Label(Rect position, string text)
		{
			UnityHost.GuiControl("Label", text);
		}
	}
}
