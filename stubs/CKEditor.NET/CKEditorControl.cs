// Stand-in for the CKEditor.NET editor control: a plain multi-line text box, whose Text is the edited text.
using System.Web.UI.WebControls;

namespace CKEditor.NET
{
    public class CKEditorControl : TextBox
    {
        public CKEditorControl()
        {
            TextMode = TextBoxMode.MultiLine;
        }
    }
}
