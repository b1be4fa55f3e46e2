// Stand-in for the host client framework (namespaces Ice.*): its form helpers, searches, launch options and
// report helpers, with only the members that the module calls. The host itself is not rebuilt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Stubs.Server;

namespace Ice.UI.FormFunctions
{
	/// <summary>Launch options of a form opened on an agent task.</summary>
	public class ReportArgs
	{
		public string agentID;
		public long angetSchedNum;
		public int agentTaskNum;
	}

	/// <summary>Launch options of a form opened on a saved process task.</summary>
	public class ProcessArgs
	{
		public string processCompany;
		public string processSystemCode;
		public string processID;
		public int taskNum;
	}

	public static class FormFunctions
	{
		/// <summary>The key of the innermost selected dock pane under the panel.</summary>
		public static string GetActiveSheetKey(Control panel)
		{
			string key = null;
			WindowDockingArea area = FindArea(panel);
			while (area != null && area.SelectedTab is DockableWindow)
			{
				DockableWindow window = (DockableWindow)area.SelectedTab;
				if (window.Pane != null)
				{
					key = window.Pane.Key;
				}
				area = FindArea(window);
			}
			return key;
		}

		private static WindowDockingArea FindArea(Control parent)
		{
			Queue<Control> queue = new Queue<Control>(parent.Controls.Cast<Control>());
			while (queue.Count > 0)
			{
				Control control = queue.Dequeue();
				if (control is WindowDockingArea)
				{
					return (WindowDockingArea)control;
				}
				foreach (Control child in control.Controls)
				{
					queue.Enqueue(child);
				}
			}
			return null;
		}

		/// <summary>Fills the table with the entries of a '~' list and gives it to the combo.</summary>
		/// <param name="addBlank">An empty entry comes first, for no choice.</param>
		public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool addBlank)
		{
			table.Clear();
			if (!table.Columns.Contains("Token"))
			{
				table.Columns.Add("Token");
			}
			if (addBlank)
			{
				table.Rows.Add("");
			}
			foreach (string entry in list.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
			{
				table.Rows.Add(entry);
			}
			combo.DisplayMember = "Token";
			combo.ValueMember = "Token";
			// A view of its own, so that combos filled from one table choose apart.
			combo.DataSource = new DataView(table);
		}
	}

	public static class SearchFunctions
	{
		/// <summary>
		/// Looks up customers ("CustomerAdapter") or customer groups ("CustGrupAdapter") on the server: with a
		/// search, the user picks rows in a dialog; without, the where clause picks them. The rows come back in
		/// the list dataset (CustomerList or CustGrupList), and recordSelected tells whether any did.
		/// </summary>
		public static DataSet listLookup(object trans, string adapterName, out bool recordSelected, bool showSearch, string whereClause, bool multiSelect)
		{
			bool customers = adapterName == "CustomerAdapter";
			DataSet result = customers ? (DataSet)new CustomerListDataSet() : new CustGrupListDataSet();
			DataTable source = ServerData.Open((Ice.Core.Session)((ILaunch)trans).Session).Tables[customers ? "Customer" : "CustGrup"];
			DataRow[] rows = showSearch ? Search(source, multiSelect) : source.Select(whereClause);
			foreach (DataRow row in rows)
			{
				result.Tables[0].ImportRow(row);
			}
			recordSelected = rows.Length > 0;
			return result;
		}

		/// <summary>Lists the rows in a dialog; OK returns the chosen ones, Cancel none.</summary>
		private static DataRow[] Search(DataTable source, bool multiSelect)
		{
			using (Form dialog = new Form { Name = "SearchForm", Text = "Search", Size = new Size(520, 360), StartPosition = FormStartPosition.CenterScreen })
			{
				DataGridView grid = new DataGridView
				{
					Name = "grdResults", Dock = DockStyle.Fill, DataSource = source, ReadOnly = true, MultiSelect = multiSelect,
					SelectionMode = DataGridViewSelectionMode.FullRowSelect, AllowUserToAddRows = false, AllowUserToDeleteRows = false
				};
				Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
				Button cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
				FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
				buttons.Controls.Add(cancel);
				buttons.Controls.Add(ok);
				dialog.Controls.Add(grid);
				dialog.Controls.Add(buttons);
				dialog.AcceptButton = ok;
				dialog.CancelButton = cancel;
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					return new DataRow[0];
				}
				return grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
			}
		}
	}
}

namespace Ice.Lib.Report
{
	public static class EpiReportFunctions
	{
		/// <summary>The column's values in the table's rows, joined by '~'.</summary>
		public static string CreateList(DataTable table, string column)
		{
			return string.Join("~", table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r[column].ToString()));
		}

		/// <summary>Adds the report tools that a process form handles and its designer lacks to the standard toolbar.</summary>
		public static void AdjustReportToolBar(UltraToolbarsManager manager)
		{
			UltraToolbar standard = manager.Toolbars["Standard Tools"];
			foreach (KeyValuePair<string, string> tool in new Dictionary<string, string> { { "ProcessTool", "Save as Process Task" }, { "ClearTool", "Clear" } })
			{
				if (manager.Tools[tool.Key] == null)
				{
					ButtonTool shared = new ButtonTool(tool.Key);
					shared.SharedProps.Caption = tool.Value;
					manager.Tools.Add(shared);
					standard.NonInheritedTools.Add(new ButtonTool(tool.Key));
				}
			}
		}
	}
}
