using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Proc.NOBatchElecInvc;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NOBatchElecInvc.Tests
{
	/// <summary>The program as its start joins it: a session on a fresh data folder, the launcher, the form shown.</summary>
	public sealed class Harness : IDisposable
	{
		private readonly bool ownFolder;

		/// <param name="folder">The data folder of an earlier harness, to start on what it stored.</param>
		public Harness(object launchFormOpts = null, string folder = null)
		{
			ownFolder = folder == null;
			Folder = folder ?? Path.Combine(Path.GetTempPath(), "nobei-" + Guid.NewGuid().ToString("N"));
			Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch { Session = new Ice.Core.Session(Folder) };
			Form = (ReportForm)launch.StartForm(launchFormOpts);
			Form.Show();
			Application.DoEvents();
		}

		public string Folder { get; private set; }
		public ReportForm Form { get; private set; }
		public Transaction Trans { get { return Field<Transaction>(Form, "trans"); } }
		public MainPanel Main { get { return Field<MainPanel>(Form, "mainPanel1"); } }
		public DetailPanel Detail { get { return Main.detailPanel1; } }
		public EpiUltraGrid Customers { get { return Main.filterPanel1.customerPanel1.grdCustomer; } }
		public EpiUltraGrid Groups { get { return Main.filterPanel1.custGrupPanel1.grdCustGrupList; } }
		public DataRowView Parameters { get { return Trans.ReportParmsView.dataView[Trans.ReportParmsView.Row]; } }

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public T Find<T>(string name) where T : Control
		{
			return (T)Form.Controls.Find(name, true).Single();
		}

		public ToolStripItem Tool(string key)
		{
			return Form.Controls.Find("Standard Tools", true).OfType<ToolStrip>().Single().Items[key];
		}

		/// <summary>Clicks the tool on the toolbar, or else in the menus.</summary>
		public void ClickTool(string key)
		{
			Func<ToolStripItemCollection, IEnumerable<ToolStripItem>> all = null;
			all = items => items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem ? all(((ToolStripMenuItem)i).DropDownItems) : new ToolStripItem[0]));
			Form.Controls.Find("Standard Tools", true).Concat(Form.Controls.Find("MainMenu", true)).OfType<ToolStrip>()
				.SelectMany(s => all(s.Items)).First(i => i.Name == key).PerformClick();
			Application.DoEvents();
		}

		public static DataGridView Grid(Control grid)
		{
			return grid.Controls.OfType<DataGridView>().Single();
		}

		/// <summary>Brings the tabs that hold the control to the front, as the user's clicks on them do.</summary>
		public static void Show(Control control)
		{
			for (Control c = control; c != null; c = c.Parent)
			{
				if (c is TabPage)
				{
					((TabControl)c.Parent).SelectedTab = (TabPage)c;
				}
			}
			Application.DoEvents();
		}

		/// <summary>Clicks the button, on its tab.</summary>
		public void Click(string button)
		{
			Button b = Find<Button>(button);
			Show(b);
			b.PerformClick();
			Application.DoEvents();
		}

		/// <summary>Clicks the grid's add button, as the user does before typing a new row.</summary>
		public static void AddRow(Control grid)
		{
			Show(grid);
			grid.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single().PerformClick();
			Application.DoEvents();
		}

		/// <summary>Types the text into the cell of the grid's current row, which stays in edit.</summary>
		public static DataGridView Edit(Control grid, string column, string text)
		{
			DataGridView view = Grid(grid);
			view.CurrentCell = view.CurrentRow.Cells[column];
			view.BeginEdit(true);
			view.EditingControl.Text = text;
			return view;
		}

		/// <summary>Types the text into the cell of the grid's current row and commits it.</summary>
		public static void Type(Control grid, string column, string text)
		{
			Edit(grid, column, text).EndEdit();
			Application.DoEvents();
		}

		/// <summary>Chooses the value in the combo, as the user's pick does.</summary>
		public static void Choose(ComboBox combo, object value)
		{
			combo.SelectedValue = value;
			typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
		}

		/// <summary>Presses the key as the keyboard does: the control that has the focus takes it, and without one nothing happens.</summary>
		public void Press(Keys key)
		{
			Func<Control, Control> focused = null;
			focused = c => c.Focused ? c : c.Controls.Cast<Control>().Select(focused).FirstOrDefault(f => f != null);
			Control target = focused(Form);
			if (target != null)
			{
				// The message loop's path for WM_KEYDOWN; Mono reads the modifiers in the key data too.
				Message m = Message.Create(target.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
				if (!target.PreProcessMessage(ref m))
				{
					typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { m });
				}
			}
			Application.DoEvents();
		}

		public static List<string> Items(ComboBox combo)
		{
			return combo.Items.Cast<object>().Select(combo.GetItemText).ToList();
		}

		/// <summary>The parameter row of a file that the server stand-in wrote.</summary>
		public DataRow Stored(string file)
		{
			Erp.BO.NOBatchElecInvcDataSet ds = new Erp.BO.NOBatchElecInvcDataSet();
			ds.ReadXml(Path.Combine(Folder, file));
			return ds.NOBatchElecInvc.Rows.Cast<DataRow>().Single();
		}

		public static List<string> Column(Control grid, string column)
		{
			return ((DataView)Grid(grid).DataSource).Cast<DataRowView>().Select(r => r[column].ToString()).ToList();
		}

		/// <summary>Runs the action; each modal window that opens meanwhile is handed to onDialog. Returns their titles.</summary>
		public static List<string> WithDialogs(Action action, Action<Form> onDialog)
		{
			List<string> titles = new List<string>();
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
				{
					titles.Add(dialog.Text);
					onDialog(dialog);
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}
			return titles;
		}

		/// <summary>Picks the rows at the given indexes in the search dialog and presses OK.</summary>
		public static Action<Form> Pick(params int[] rows)
		{
			return dialog =>
			{
				DataGridView results = (DataGridView)dialog.Controls.Find("grdResults", true).Single();
				results.ClearSelection();
				foreach (int row in rows)
				{
					results.Rows[row].Selected = true;
				}
				((Button)dialog.Controls.Find("btnOK", true).Single()).PerformClick();
			};
		}

		public void Dispose()
		{
			if (!Form.IsDisposed)
			{
				Form.Close();
				Form.Dispose();
			}
			Application.DoEvents();
			if (ownFolder && Directory.Exists(Folder))
			{
				Directory.Delete(Folder, true);
			}
		}
	}
}
