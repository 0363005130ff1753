// Stand-in for the suite's message box library (CustomMessageBox). Small, written from its callers:
// they only show a one-line notice.
using System.Windows.Forms;

namespace CustomMessageBox
{
    public static class CustomMessageBox
    {
        public static void Show(string text)
        {
            MessageBox.Show(text);
        }
    }
}
