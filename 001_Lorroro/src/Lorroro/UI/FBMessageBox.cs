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
		/// <summary>
		/// The components container disposes the designer components that are added to it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The entry library panel and styled buttons, label and style manager make up the box, and
		/// flowLayoutPanel1 lays out the buttons.
		/// </summary>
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
	}
}
