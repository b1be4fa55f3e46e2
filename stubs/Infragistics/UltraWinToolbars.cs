// Stand-in for the commercial control library's toolbars (Infragistics.Win.UltraWinToolbars), written for
// this module on System.Windows.Forms: the toolbars show as a MenuStrip and ToolStrips in the top dock area.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Turns the toolbar tools into WinForms strips. Toolbars and menus hold tool instances, which
	/// take their caption and visibility from the manager's tool of the same key. Adding tools or
	/// toolbars, or setting a caption or a visibility, makes the top dock area rebuild its strips,
	/// but not between BeginInit and EndInit. A click or a shortcut key raises ToolClick with the
	/// manager's tool.
	/// </summary>
	public enum DockedPosition { Top, Bottom, Left, Right }

	public enum DropDownArrowStyle { Standard, ToolBar }

	public enum StateButtonMenuDisplayStyle { DisplayCheckmark }

	public enum ToolDisplayStyle { DefaultForToolType, ImageAndText }

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool)
		{
			Tool = tool;
		}

		public ToolBase Tool { get; private set; }
	}

	public class AppearanceHolder
	{
		public Appearance Appearance { get; set; }
	}

	/// <summary>What every instance of a tool shares: caption, visibility, shortcut.</summary>
	public class SharedProps
	{
		private string caption;
		private bool visible = true;

		public SharedProps()
		{
			AppearancesLarge = new AppearanceHolder();
			AppearancesSmall = new AppearanceHolder();
		}

		internal event EventHandler Changed;

		public string Caption
		{
			get { return caption; }
			set
			{
				caption = value;
				Changed?.Invoke(this, EventArgs.Empty);
			}
		}

		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				Changed?.Invoke(this, EventArgs.Empty);
			}
		}

		public Shortcut Shortcut { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
		public AppearanceHolder AppearancesLarge { get; private set; }
		public AppearanceHolder AppearancesSmall { get; private set; }
	}

	public class InstanceProps
	{
		/// <summary>A separator goes before this tool.</summary>
		public bool IsFirstInGroup { get; set; }
	}

	/// <summary>
	/// A tool. The manager's Tools hold one tool per key; a toolbar or menu holds instances that take
	/// their shared properties from the manager's tool of the same key.
	/// </summary>
	public abstract class ToolBase
	{
		protected ToolBase(string key)
		{
			Key = key;
			SharedProps = new SharedProps();
			InstanceProps = new InstanceProps();
		}

		public string Key { get; private set; }
		public SharedProps SharedProps { get; private set; }
		public SharedProps SharedPropsInternal { get { return SharedProps; } }
		public InstanceProps InstanceProps { get; private set; }
		public string ForceApplyResources { get; set; }
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key)
		{
		}
	}

	public class StateButtonTool : ButtonTool
	{
		/// <summary>
		/// This stub drops the option set key and keeps no checked state, so the tool acts as a
		/// plain button, unlike the library, where a state button is checked or unchecked.
		/// </summary>
		public StateButtonTool(string key, string optionSetKey) : base(key)
		{
		}

		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
	}

	public class ControlContainerTool : ToolBase
	{
		public ControlContainerTool(string key) : base(key)
		{
		}
	}

	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key)
		{
			Tools = new ToolsCollection();
		}

		public ToolsCollection Tools { get; private set; }
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
	}

	public class ToolsCollection : Collection<ToolBase>
	{
		internal event EventHandler Changed;

		public ToolBase this[string key]
		{
			get { return this.FirstOrDefault(t => t.Key == key); }
		}

		public void AddRange(ToolBase[] tools)
		{
			foreach (ToolBase tool in tools)
			{
				Add(tool);
			}
		}

		protected override void InsertItem(int index, ToolBase item)
		{
			base.InsertItem(index, item);
			item.SharedProps.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
			Changed?.Invoke(this, EventArgs.Empty);
		}
	}

	public class ToolbarSettings
	{
		public DefaultableBoolean AllowCustomize { get; set; }
	}

	public class UltraToolbar
	{
		public UltraToolbar(string key)
		{
			Key = key;
			NonInheritedTools = new ToolsCollection();
			Settings = new ToolbarSettings();
		}

		public string Key { get; private set; }
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public Size FloatingSize { get; set; }
		/// <summary>The tool instances on this toolbar.</summary>
		public ToolsCollection NonInheritedTools { get; private set; }
		public ToolbarSettings Settings { get; private set; }
	}

	public class UltraToolbarsCollection : Collection<UltraToolbar>
	{
		internal event EventHandler Changed;

		public UltraToolbar this[string key]
		{
			get { return this.FirstOrDefault(t => t.Key == key); }
		}

		public void AddRange(UltraToolbar[] toolbars)
		{
			foreach (UltraToolbar toolbar in toolbars)
			{
				Add(toolbar);
			}
		}

		protected override void InsertItem(int index, UltraToolbar item)
		{
			base.InsertItem(index, item);
			item.NonInheritedTools.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
			Changed?.Invoke(this, EventArgs.Empty);
		}
	}

	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		private Control dockWithinContainer;

		public UltraToolbarsManager(IContainer container)
		{
			container.Add(this);
			Tools = new ToolsCollection();
			Toolbars = new UltraToolbarsCollection();
			Tools.Changed += (s, e) => OnChanged();
			Toolbars.Changed += (s, e) => OnChanged();
		}

		/// <summary>Raised with the manager's tool of the clicked key.</summary>
		public event ToolClickEventHandler ToolClick;

		internal event EventHandler Changed;

		public ToolsCollection Tools { get; private set; }
		public UltraToolbarsCollection Toolbars { get; private set; }
		public int DesignerFlags { get; set; }
		public Type DockWithinContainerBaseType { get; set; }
		public int ShowFullMenusDelay { get; set; }
		internal bool Initializing { get; private set; }

		/// <summary>The container whose keys reach the tools' shortcuts.</summary>
		public Control DockWithinContainer
		{
			get { return dockWithinContainer; }
			set
			{
				dockWithinContainer = value;
				if (value is Form)
				{
					((Form)value).KeyPreview = true;
				}
				// The keys are read from the container's KeyDown; KeyPreview lets a form see them
				// before its focused control does.
				value.KeyDown += (s, e) =>
				{
					ToolBase tool = Tools.FirstOrDefault(t => t.SharedProps.Visible && t.SharedProps.Shortcut != Shortcut.None && (Keys)t.SharedProps.Shortcut == e.KeyData);
					if (tool != null)
					{
						ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
					}
				};
			}
		}

		/// <summary>The manager's tool for an instance: the one of the same key, else the instance.</summary>
		internal ToolBase RootOf(ToolBase instance)
		{
			return Tools[instance.Key] ?? instance;
		}

		internal void Click(ToolBase instance)
		{
			ToolClick?.Invoke(this, new ToolClickEventArgs(RootOf(instance)));
		}

		private void OnChanged()
		{
			if (!Initializing)
			{
				Changed?.Invoke(this, EventArgs.Empty);
			}
		}

		void ISupportInitialize.BeginInit()
		{
			Initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			Initializing = false;
			OnChanged();
		}
	}

	/// <summary>
	/// One side of the form where toolbars dock. The top one shows the manager's toolbars: a toolbar of
	/// menus as a MenuStrip, any other as a ToolStrip; it is rebuilt whenever the tools change.
	/// </summary>
	public class UltraToolbarsDockArea : Panel
	{
		private UltraToolbarsManager manager;
		private DockedPosition dockedPosition;

		public DockedPosition DockedPosition
		{
			get { return dockedPosition; }
			set
			{
				dockedPosition = value;
				Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
			}
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return manager; }
			set
			{
				manager = value;
				manager.Changed += (s, e) => Rebuild();
				Rebuild();
			}
		}

		private void Rebuild()
		{
			// Only the top area ever gets strips here, so toolbars never show at the bottom or
			// sides, unlike the library, which docks toolbars on any side.
			if (manager.Initializing || DockedPosition != DockedPosition.Top)
			{
				return;
			}
			SuspendLayout();
			foreach (Control old in Controls.Cast<Control>().ToList())
			{
				old.Dispose();
			}
			int height = 0;
			// Docked strips stack from the last added, so the first toolbar goes in last.
			foreach (UltraToolbar toolbar in manager.Toolbars.Where(t => t.NonInheritedTools.Count > 0).Reverse())
			{
				bool menus = toolbar.NonInheritedTools.All(t => t is PopupMenuTool);
				ToolStrip strip = menus ? new MenuStrip() : new ToolStrip();
				strip.Name = toolbar.Key;
				strip.Dock = DockStyle.Top;
				strip.Items.AddRange(Items(toolbar.NonInheritedTools, menus));
				Controls.Add(strip);
				height += strip.Height;
			}
			Height = height;
			ResumeLayout();
		}

		private ToolStripItem[] Items(IEnumerable<ToolBase> instances, bool inMenu)
		{
			List<ToolStripItem> items = new List<ToolStripItem>();
			foreach (ToolBase instance in instances)
			{
				ToolBase tool = manager.RootOf(instance);
				if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
				{
					items.Add(new ToolStripSeparator());
				}
				ToolStripItem item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
				item.Name = tool.Key;
				item.Text = tool.SharedProps.Caption ?? instance.SharedProps.Caption ?? tool.Key;
				item.Available = tool.SharedProps.Visible;
				if (tool is PopupMenuTool)
				{
					((ToolStripMenuItem)item).DropDownItems.AddRange(Items(((PopupMenuTool)tool).Tools, true));
				}
				else
				{
					item.Click += (s, e) => manager.Click(tool);
				}
				items.Add(item);
			}
			return items.ToArray();
		}
	}
}
