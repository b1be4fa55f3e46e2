// Stand-in for the commercial control library's status bar (Infragistics.Win.UltraWinStatusBar), written for
// this module on System.Windows.Forms: a StatusStrip whose panels are found by key.
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	/// <summary>
	/// Builds the status bar on a StatusStrip: its panels are ToolStripStatusLabels looked up by
	/// Key, and a panel sized Spring stretches to fill.
	/// </summary>
	public enum PanelSizingMode { Default, Automatic, Spring }

	public enum PanelStyle { Text, Date, Time }

	public class UltraStatusPanel : ToolStripStatusLabel
	{
		private PanelSizingMode sizingMode;

		public string Key { get; set; }
		public PanelStyle Style { get; set; }

		public PanelSizingMode SizingMode
		{
			get { return sizingMode; }
			set
			{
				sizingMode = value;
				Spring = value == PanelSizingMode.Spring;
			}
		}
	}

	public class UltraStatusPanelsCollection
	{
		private readonly StatusStrip owner;

		internal UltraStatusPanelsCollection(StatusStrip owner)
		{
			this.owner = owner;
		}

		public UltraStatusPanel this[string key]
		{
			get { return owner.Items.OfType<UltraStatusPanel>().First(p => p.Key == key); }
		}

		public void AddRange(UltraStatusPanel[] panels)
		{
			owner.Items.AddRange(panels);
		}
	}

	public class UltraStatusBar : StatusStrip, ISupportInitialize
	{
		public UltraStatusBar()
		{
			Panels = new UltraStatusPanelsCollection(this);
		}

		public UltraStatusPanelsCollection Panels { get; private set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
