using System.Windows.Forms;
using Xunit;

// The pages are built on one thread at a time, as in the program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Ui
{
    /// <summary>
    /// A control of a page or window by its designer name.
    /// </summary>
    public static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true)[0];
    }
}
