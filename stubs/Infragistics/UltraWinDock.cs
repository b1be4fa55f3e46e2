// Stand-in for the commercial control library's dock manager (Infragistics.Win.UltraWinDock), written for
// this module on System.Windows.Forms: the panes of a docking area show as the tabs of a TabControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
	public enum DockedLocation { DockedRight, DockedTop }

	public enum ChildPaneStyle { Default, TabGroup }

	public enum DockAreaLayoutStyle { Default, FillDockAreas }

	public enum Location { Top, Bottom }

	public delegate void BeforeDockChangeEventHandler(object sender, BeforeDockChangeEventArgs e);

	public class BeforeDockChangeEventArgs : CancelEventArgs
	{
	}

	public abstract class DockablePaneBase
	{
		public string Key { get; set; }
		public string Text { get; set; }
		public Size Size { get; set; }
	}

	/// <summary>A pane that shows one control; its Text captions its tab.</summary>
	public class DockableControlPane : DockablePaneBase
	{
		public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockedParentId, int dockedIndex)
		{
		}

		public Control Control { get; set; }
		public Rectangle OriginalControlBounds { get; set; }
	}

	public class DockAreaPane : DockablePaneBase
	{
		public DockAreaPane(DockedLocation location, Guid id)
		{
			Panes = new List<DockablePaneBase>();
		}

		public ChildPaneStyle ChildPaneStyle { get; set; }
		public List<DockablePaneBase> Panes { get; private set; }
		/// <summary>Index in Panes of the tab shown first.</summary>
		public int SelectedTabIndex { get; set; }
		public Size UnfilledSize { get; set; }
	}

	public class GroupSettings
	{
		public Location TabLocation { get; set; }
		public TabStyle TabStyle { get; set; }
	}

	public class PaneSettings
	{
		public DefaultableBoolean ShowCaption { get; set; }
	}

	public class UltraDockManager : Component, ISupportInitialize
	{
		private readonly List<WindowDockingArea> areas = new List<WindowDockingArea>();

		public UltraDockManager()
		{
			DockAreas = new List<DockAreaPane>();
			DefaultGroupSettings = new GroupSettings();
			DefaultPaneSettings = new PaneSettings();
		}

		public UltraDockManager(IContainer container) : this()
		{
			container.Add(this);
		}

		public event BeforeDockChangeEventHandler BeforeDockChange;

		public List<DockAreaPane> DockAreas { get; private set; }
		public GroupSettings DefaultGroupSettings { get; private set; }
		public PaneSettings DefaultPaneSettings { get; private set; }
		public Control HostControl { get; set; }
		public DockAreaLayoutStyle LayoutStyle { get; set; }
		public bool ShowCloseButton { get; set; }
		public bool UseDefaultContextMenus { get; set; }

		internal void Register(WindowDockingArea area)
		{
			areas.Add(area);
		}

		/// <summary>The pane that shows the given control.</summary>
		internal DockableControlPane PaneOf(Control control)
		{
			return DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().FirstOrDefault(p => p.Control == control);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		/// <summary>Fills each tab with its pane's control, captions it with the pane's text, and selects each area's first tab.</summary>
		void ISupportInitialize.EndInit()
		{
			foreach (WindowDockingArea area in areas)
			{
				area.Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
				foreach (DockableWindow window in area.TabPages.OfType<DockableWindow>())
				{
					DockableControlPane pane = window.Pane;
					if (pane == null)
					{
						continue;
					}
					pane.Control.Dock = DockStyle.Fill;
					window.Text = pane.Text;
					DockAreaPane dockArea = DockAreas.First(a => a.Panes.Contains(pane));
					if (dockArea.Panes.IndexOf(pane) == dockArea.SelectedTabIndex)
					{
						area.SelectedTab = window;
					}
				}
			}
		}
	}

	/// <summary>Holds the dockable windows of a dock manager as tabs.</summary>
	public class WindowDockingArea : TabControl
	{
		private UltraDockManager owner;

		public UltraDockManager Owner
		{
			get { return owner; }
			set
			{
				owner = value;
				owner.Register(this);
			}
		}
	}

	/// <summary>The tab of one pane, holding that pane's control.</summary>
	public class DockableWindow : TabPage
	{
		public UltraDockManager Owner { get; set; }

		/// <summary>The pane whose control this window holds.</summary>
		public DockableControlPane Pane
		{
			get { return Owner == null || Controls.Count == 0 ? null : Owner.PaneOf(Controls[0]); }
		}
	}

	/// <summary>Where unpinned panes would collapse; no pane is unpinned here, so it stays empty.</summary>
	public class UnpinnedTabArea : Control
	{
		public UltraDockManager Owner { get; set; }
	}

	/// <summary>Where an unpinned pane would slide out; stays empty.</summary>
	public class AutoHideControl : Control
	{
		public UltraDockManager Owner { get; set; }
	}
}
