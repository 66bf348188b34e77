// Stand-in for FastControls, the package of on-screen buttons, which no registry serves: the
// renderer holds the buttons that the scene gives it, and a button is down while it is held.
using System.Collections.Generic;

namespace FastControls
{
	public class FastControlsRenderer
	{
		public List<Button> buttons = new List<Button>();

		/// <summary>The button of that name, or null when the renderer holds none.</summary>
		public Button GetButtonByName(string name)
		{
			foreach (Button button in buttons)
				if (button.name == name)
					return button;
			return null;
		}
	}

	public class Button
	{
		public string name;
		public bool isDown;
	}
}
