using NineRays.Win.Widgets;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// The slider of the mixer controls.
    /// </summary>
    public class CustomSlider : AdvancedSlider
    {
    }
}
