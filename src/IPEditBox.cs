using System.Windows.Forms;

namespace ConfigWizard
{
    /// <summary>
    /// Address box of the pages; they set and read Text as a dotted address.
    /// </summary>
    public class IPEditBox : TextBox
    {
    }
}
