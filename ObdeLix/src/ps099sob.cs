/*
 * Shows an About box with the product name and the assembly's product version; its OK button
 * closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObdeLix
{
	/// <summary>
	/// Name and version of the program.
	/// </summary>
	public class ps099sob : Form
	{
		private Label lblSobre;
		private Button btnOK;

		public ps099sob()
		{
			this.InitializeComponent();
			// The two line breaks leave a blank line between the name and the version in the
			// centred label.
			this.lblSobre.Text = "Beltaro DMS Integrador - Monitor de Tabelas Intermediárias\n\nVersão " + Application.ProductVersion;
		}

		private void BtnOKClick(object sender, EventArgs e)
		{
			this.Close();
		}

		private void InitializeComponent()
		{
			this.lblSobre = new Label();
			this.btnOK = new Button();
			base.SuspendLayout();
			this.lblSobre.Location = new Point(12, 15);
			this.lblSobre.Name = "lblSobre";
			this.lblSobre.Size = new Size(376, 60);
			this.lblSobre.TextAlign = ContentAlignment.MiddleCenter;
			this.btnOK.BackColor = Color.FromArgb(255, 146, 0);
			this.btnOK.FlatStyle = FlatStyle.Flat;
			this.btnOK.Location = new Point(160, 85);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(80, 23);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new EventHandler(this.BtnOKClick);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(400, 120);
			base.Controls.Add(this.lblSobre);
			base.Controls.Add(this.btnOK);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ps099sob";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Sobre";
			base.ResumeLayout(false);
		}
	}
}
