/*
 * Builds a modal dialog that stands in for MessageBox. The text fills the window, and a bottom
 * strip holds one button for each choice of the MessageBoxButtons value. Show creates and runs the
 * dialog, disposes it, and returns the DialogResult of the clicked button.
 */
using System.Windows.Forms;
using Klik.Windows.Forms.EntryLib.v1;
using System.ComponentModel;

namespace Lorroro.UI
{
	//####################################################################

	/// <summary>
	/// Replacement for MessageBox
	/// </summary>
	public class FBMessageBox : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private Klik.Windows.Forms.EntryLib.v1.ELPanel elPanel6;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private ELButton elButton10;
		private ELButton elButton9;
		private ELButton elButton8;
		private ELButton elButton7;
		private ELButton elButton6;
		private ELButton elButton5;
		private ELButton elButton4;
		private ELRichLabel elRichLabel4;
		private ELStyleManager elStyleManager2;

		/// <summary>
		/// Shows the text with the buttons of that choice and answers the one clicked.
		/// </summary>
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
		{
			// The using block is needed because a form shown with ShowDialog is hidden, not
			// disposed, when it closes.
			using (FBMessageBox box = new FBMessageBox(text, caption, buttons))
			{
				return box.ShowDialog();
			}
		}

		private FBMessageBox(string text, string caption, MessageBoxButtons buttons)
		{
			this.elRichLabel4 = new ELRichLabel { Text = text, Dock = DockStyle.Fill };
			this.flowLayoutPanel1 = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
			this.elPanel6 = new ELPanel { Dock = DockStyle.Fill };
			this.elPanel6.Controls.Add(this.elRichLabel4);
			// The fill panel comes first in the collection, so the bottom strip is docked first
			// and claims its height before the panel takes the rest.
			this.Controls.AddRange(new Control[] { this.elPanel6, this.flowLayoutPanel1 });
			// Seven buttons are made, each matching the entry of results at the same index; only
			// the buttons of the chosen set are added to the form.
			ELButton[] all = { this.elButton4 = new ELButton(), this.elButton5 = new ELButton(), this.elButton6 = new ELButton(), this.elButton7 = new ELButton(), this.elButton8 = new ELButton(), this.elButton9 = new ELButton(), this.elButton10 = new ELButton() };
			DialogResult[] results = { DialogResult.OK, DialogResult.Cancel, DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore, DialogResult.Yes, DialogResult.No };
			DialogResult[][] choices =
			{
				new[] { DialogResult.OK },
				new[] { DialogResult.OK, DialogResult.Cancel },
				new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore },
				new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel },
				new[] { DialogResult.Yes, DialogResult.No },
				new[] { DialogResult.Retry, DialogResult.Cancel }
			};
			// The MessageBoxButtons value indexes choices directly, so the rows must stay in enum
			// order, 0 to 5. For YesNoCancel (3), the loop picks all[5], all[6] and all[1].
			foreach (DialogResult result in choices[(int)buttons])
			{
				ELButton button = all[System.Array.IndexOf(results, result)];
				button.Text = result.ToString();
				// Setting DialogResult makes a click close the modal form and makes ShowDialog
				// return this value.
				button.DialogResult = result;
				this.flowLayoutPanel1.Controls.Add(button);
			}
			this.Text = caption;
			this.ClientSize = new System.Drawing.Size(360, 120);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
