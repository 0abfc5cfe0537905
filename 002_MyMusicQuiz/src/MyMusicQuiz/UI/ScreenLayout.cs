namespace MyMusicQuiz.UI
{
	using System.Windows.Forms;

	/// <summary>
	/// The screens' plain layout: controls stacked from the top of their parent.
	/// </summary>
	internal static class ScreenLayout
	{
		internal static void Stack(Control parent, params Control[] controls)
		{
			for (int i = controls.Length - 1; i >= 0; i--)
			{
				controls[i].Dock = DockStyle.Top;
				parent.Controls.Add(controls[i]);
			}
		}
	}
}
