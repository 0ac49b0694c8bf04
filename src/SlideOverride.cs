/*
 * Holds two optional values, each paired with a Has flag marking whether it is set.
 */
using System.Windows.Forms;
namespace Localization
{
    internal class SlideOverride
    {
        public bool HasImageTransition = false;

        public int ImageTransition = -1;

        public bool HasStayDuration = false;
        public decimal StayDuration = 0;

    }
}
