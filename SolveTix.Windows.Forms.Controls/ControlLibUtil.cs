/*
 * Writes spoken text into a slider's AccessibleName from its Name and Value, as a percent or as
 * decibels; a null slider is left alone.
 */
using System;
using NineRays.Win.Widgets;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls
{
    public static class ControlLibUtil
    {
        
        /// <summary>
        /// Sets the AccessiblityValue
        /// </summary>

        public static void SetSliderAccessiblityValue(AdvancedSlider slider, string prefix)
        {
            if (slider != null)
            {
                // A slider named Volume at 40 reads "Volume 40 percent".
                slider.AccessibleName = slider.Name + " " + slider.Value.ToString() + " percent";
            }
        }

        /// <summary>
        /// Sets the DBSliderAccessiblityValue
        /// </summary>

        public static void SetSliderAccessiblityDbValue(AdvancedSlider slider, string prefix)
        {
            if (slider != null)
            {
                // The sign is dropped here and spoken as a word in the negative branch.
                int dbValue = Math.Abs(slider.Value);

                if (slider.Value < 0)
                {
                    // With prefix Mix, name Gain and value -6 this gives "Mix Gain. negative 6
                    // decibels".
                    slider.AccessibleName = prefix + " " + slider.Name + ". negative " + dbValue.ToString() + " decibels";
                }
                else
                {
                    slider.AccessibleName = prefix + " " + slider.Name + " " + dbValue.ToString() + " decibels";
                }
            }
        }

    }
}
