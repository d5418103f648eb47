/*
 * Design-time behaviour for a container control: the designer turns off the alignment grid and
 * removes BackgroundImage from the properties it exposes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SolveTix.Windows.Forms.Controls
{
	/// <summary>
	/// Designer class for the InfoPage class.
	/// </summary>
	public class InfoPageDesigner : ParentControlDesigner
	{
		protected override bool DrawGrid {
			get {
				return false;
			}
		}

		protected override void PreFilterProperties(System.Collections.IDictionary properties) {
			base.PreFilterProperties (properties);
			// The Contains check lets property sets without BackgroundImage pass through
			// unchanged.
			if (properties.Contains("BackgroundImage"))
				properties.Remove("BackgroundImage");
		}
	}
}
