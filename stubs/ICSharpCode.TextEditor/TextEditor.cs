// Stand-in for ICSharpCode.TextEditor (not served by any registry here): the editor control is a
// plain multi-line, fixed-width text box.
using System.Drawing;
using System.Windows.Forms;

namespace ICSharpCode.TextEditor
{
    public class TextEditorControlBase : TextBox
    {
        public TextEditorControlBase()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
            Font = new Font(FontFamily.GenericMonospace, 9F);
        }

        public bool IsReadOnly { get { return ReadOnly; } set { ReadOnly = value; } }
    }
}
