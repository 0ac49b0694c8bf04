using System.Windows.Forms;
namespace Localization
{
    internal class SlideOverride
    {
        public bool Selected = false;

        /// <summary>
        /// -1 follows the Windows Forms convention for no selected item.
        /// </summary>
        public int SelectedIndex = -1;

        public bool Visible = false;
        public decimal Amount = 0;

    }
}
