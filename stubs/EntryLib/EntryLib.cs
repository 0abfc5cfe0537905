// Stand-in for the Klik EntryLib controls, which no package registry serves: each control is the
// plain Windows Forms control it stands for and adds nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace Klik.Windows.Forms.EntryLib.v1
{
	public class ELButton : Button { }
	public class ELLabel : Label { }
	public class ELRichLabel : Label { }
	public class ELEntryBox : TextBox { }
	public class ELComboBox : ComboBox { }
	public class ELListBox : ListBox { }
	public class ELCheckBox : CheckBox { }
	public class ELRadioButton : RadioButton { }
	public class ELGroupBox : GroupBox { }
	public class ELPanel : Panel { }
	public class ELContainer : Panel { }
	public class ELTab : TabControl { }
	public class ELTabPage : TabPage { }
	public class ELStyleManager : Component { }
}

namespace Klik.Windows.Forms
{
	public class Resizer : Component { }
}
