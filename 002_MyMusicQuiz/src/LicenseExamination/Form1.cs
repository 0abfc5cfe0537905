/*
 * Builds a window that shows the current license values read from License2: seven caption labels
 * paired with value labels, a two-column list of the key-value entries, and a button that reads
 * everything again. The constructor lays out the controls and then calls ReadLicense once. Each
 * button click repeats that call, so the display reflects License2 only as it was at the last
 * read.
 */
namespace LicenseExamination
{
	using System.ComponentModel;
	using System.Security.Cryptography;
	using System.Windows.Forms;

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
		private Label[] labels;

		public Form1()
		{
			this.components = new Container();
			// Each even-index label is a caption and the odd label after it holds that caption's
			// value; ReadLicense relies on this pairing.
			this.labels = new[] { this.label1 = new Label(), this.label2 = new Label(), this.label3 = new Label(), this.label4 = new Label(), this.label5 = new Label(), this.label6 = new Label(), this.label7 = new Label(), this.label8 = new Label(), this.label9 = new Label(), this.label10 = new Label(), this.label11 = new Label(), this.label12 = new Label(), this.label13 = new Label(), this.label14 = new Label() };
			string[] captions = { "Licensed", "Hardware ID", "Licence hardware ID", "Evaluation", "Expiration", "Uses", "Instances" };
			for (int i = 0; i < this.labels.Length; i++)
			{
				// Even labels sit at x 10 and odd ones at x 170, two per row with rows 24 pixels
				// apart: label 5 is in row 2, at x 170 and y 58.
				this.labels[i].SetBounds(i % 2 == 0 ? 10 : 170, 10 + i / 2 * 24, i % 2 == 0 ? 160 : 300, 22);
				// Only caption labels get text, and i / 2 picks the caption, so labels 0 and 1
				// form the Licensed row.
				this.labels[i].Text = i % 2 == 0 ? captions[i / 2] : "";
			}
			this.listView1 = new ListView { View = View.Details, Bounds = new System.Drawing.Rectangle(10, 180, 460, 150) };
			this.listView1.Columns.AddRange(new[] { this.columnHeader1 = new ColumnHeader { Text = "Key", Width = 200 }, this.columnHeader2 = new ColumnHeader { Text = "Value", Width = 240 } });
			this.button1 = new Button { Text = "Read again", Bounds = new System.Drawing.Rectangle(10, 340, 120, 26) };
			this.button1.Click += (sender, e) => this.ReadLicense();
			this.Controls.AddRange(this.labels);
			this.Controls.AddRange(new Control[] { this.listView1, this.button1 });
			this.ClientSize = new System.Drawing.Size(480, 376);
			this.Text = "License examination";
			this.ReadLicense();
		}

		/// <summary>
		/// Shows License2 as it is now.
		/// </summary>
		private void ReadLicense()
		{
			string[] values =
			{
				License2.Licensed.ToString(),
				License2.HardwareID,
				License2.License_HardwareID,
				License2.Evaluation_Lock_Enabled + ": " + License2.Evaluation_Time_Current + " of " + License2.Evaluation_Time + " (" + License2.Evaluation_Type + ")",
				License2.Expiration_Date_Lock_Enable + ": " + License2.Expiration_Date,
				License2.Number_Of_Uses_Lock_Enable + ": " + License2.Number_Of_Uses_Current + " of " + License2.Number_Of_Uses,
				License2.Number_Of_Instances_Lock_Enable + ": " + License2.Number_Of_Instances
			};
			for (int i = 0; i < values.Length; i++)
			{
				// Value i goes to label 2i+1, so the values array must keep the caption order:
				// seven entries for fourteen labels.
				this.labels[2 * i + 1].Text = values[i];
			}
			// Clearing first keeps repeated reads from listing the same entries twice.
			this.listView1.Items.Clear();
			foreach (System.Collections.DictionaryEntry entry in License2.KeyValueList)
			{
				// The ?. yields null instead of throwing when an entry's value is null.
				this.listView1.Items.Add(new ListViewItem(new[] { entry.Key.ToString(), entry.Value?.ToString() }));
			}
		}
	}
}
