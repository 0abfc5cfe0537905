using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Drives the screens as a person would: their controls by field name, and the buttons of a dialog.
/// </summary>
internal static class Ui
{
	/// <summary>
	/// The text of the last dialog whose button ClickLater clicked.
	/// </summary>
	public static string Seen;

	public static T Get<T>(object owner, string field)
	{
		for (Type type = owner.GetType(); type != null; type = type.BaseType)
		{
			FieldInfo info = type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			if (info != null)
			{
				return (T)info.GetValue(owner);
			}
		}
		throw new ArgumentException(field);
	}

	public static void Click(object owner, string button)
	{
		Get<Button>(owner, button).PerformClick();
	}

	public static void Key(Form form, Keys key)
	{
		typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(key) });
	}

	/// <summary>
	/// Runs the message loop until the condition holds, for ten seconds at most.
	/// </summary>
	public static bool Until(Func<bool> condition)
	{
		DateTime end = DateTime.Now.AddSeconds(10);
		while (!condition() && DateTime.Now < end)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(20);
		}
		return condition();
	}

	/// <summary>
	/// Clicks the button of that text once a dialog shows it.
	/// </summary>
	public static void ClickLater(string text)
	{
		Seen = null;
		Timer timer = new Timer { Interval = 100 };
		timer.Tick += delegate
		{
			Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
			Button button = dialog == null ? null : All(dialog).OfType<Button>().FirstOrDefault(b => b.Text == text);
			if (button != null)
			{
				timer.Dispose();
				Seen = All(dialog).OfType<Label>().First().Text;
				button.PerformClick();
			}
		};
		timer.Start();
	}

	private static IEnumerable<Control> All(Control parent)
	{
		return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
	}
}
