namespace LicenseExamination
{
	using System.ComponentModel;
	using System.Security.Cryptography;
	using System.Windows.Forms;

	/// <summary>
	/// Form holding a list view with two columns and a set of labels.
	/// </summary>
	public class Form1 : Form
	{
		private Button button1;
		private Label label1;
		private ListView listView1;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private Container components;
	}
}
