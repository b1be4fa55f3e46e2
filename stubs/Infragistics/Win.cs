// Stand-in for the commercial control library (namespaces Infragistics.*), written for this module on
// System.Windows.Forms: only the types and members that the module and the host stand-in call.
// This file: the shared holders of Infragistics.Win, Infragistics.Win.Misc and Infragistics.Win.UltraWinTabs.
using System.Windows.Forms;

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }

	public enum UIElementBorderStyle { Default, None, Etched }

	public enum AutoCompleteMode { Default, Append, Suggest }

	/// <summary>Look of a control or tool; held, not drawn.</summary>
	public class Appearance
	{
		public Appearance()
		{
			FontData = new FontData();
		}

		public object Image { get; set; }
		public FontData FontData { get; private set; }
		public string ForceApplyResources { get; set; }
	}

	/// <summary>Font settings of an appearance; the designer only hands it to the resources.</summary>
	public class FontData
	{
	}
}

namespace Infragistics.Win.Misc
{
	public class UltraPanel : Panel
	{
	}
}

namespace Infragistics.Win.UltraWinTabs
{
	public enum TabStyle { Default, Flat }
}
