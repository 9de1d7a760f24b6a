using System;
using System.Drawing;
using System.Windows.Forms;

namespace RichTextBoxEx
{
	/// <summary>
	/// A rich text box with an optional formatting tool strip (bold, italic, underline, bullets,
	/// colour); the Allow… settings say which of those the strip offers.
	/// </summary>
	public class RichTextBoxEx : UserControl
	{
		private readonly RichTextBox box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
		private readonly ToolStrip strip = new ToolStrip { Visible = false };
		private readonly ToolStripButton bulletsButton;
		private readonly ToolStripButton colorButton;

		public RichTextBoxEx()
		{
			strip.Items.Add(Toggle("B", FontStyle.Bold));
			strip.Items.Add(Toggle("I", FontStyle.Italic));
			strip.Items.Add(Toggle("U", FontStyle.Underline));
			bulletsButton = new ToolStripButton("•", null, (s, e) => box.SelectionBullet = !box.SelectionBullet);
			colorButton = new ToolStripButton("A", null, (s, e) => ChooseColor());
			strip.Items.Add(bulletsButton);
			strip.Items.Add(colorButton);
			Controls.Add(box);
			Controls.Add(strip);
		}

		private ToolStripButton Toggle(string text, FontStyle style)
		{
			return new ToolStripButton(text, null, (s, e) =>
			{
				var font = box.SelectionFont ?? box.Font;
				box.SelectionFont = new Font(font, font.Style ^ style);
			});
		}

		private void ChooseColor()
		{
			using (var dialog = new ColorDialog { Color = box.SelectionColor })
				if (dialog.ShowDialog() == DialogResult.OK) box.SelectionColor = dialog.Color;
		}

		public string Rtf
		{
			get { return box.Rtf; }
			set { box.Rtf = value; }
		}

		public override string Text
		{
			get { return box.Text; }
			set { box.Text = value; }
		}

		public bool ShowToolStrip
		{
			get { return strip.Visible; }
			set { strip.Visible = value; }
		}

		public bool AllowBullets
		{
			get { return bulletsButton.Visible; }
			set { bulletsButton.Visible = value; }
		}

		/// <summary>Whether the colour button sets the text colour along with the font.</summary>
		public bool SetColorWithFont
		{
			get { return colorButton.Visible; }
			set { colorButton.Visible = value; }
		}

		public bool AllowPictures { get; set; }

		public bool AllowSpellCheck { get; set; }

		public bool AllowHyphenation { get; set; }

		public bool AllowDefaultInsertText { get; set; }

		public bool AllowDefaultSmartText { get; set; }

		/// <summary>The file the text was last loaded from or saved to; empty for none.</summary>
		public string FilePath { get; set; } = "";
	}
}
