using System.Windows.Forms;

namespace ConfigWizard
{
    /// <summary>
    /// Base of the wizard pages. InputData shows the configuration in the controls; OutputData
    /// writes the controls back into it and returns null when accepted, else the message to show.
    /// </summary>
    public class MyUserControl : UserControl
    {
        public virtual void InputData()
        {
        }

        public virtual string OutputData()
        {
            return null;
        }
    }
}
