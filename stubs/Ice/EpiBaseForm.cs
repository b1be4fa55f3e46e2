// Stand-in for the host client framework (namespaces Ice.*): the base of the module's form. It binds the
// form's controls to the transaction's views, runs the form's load callbacks, and routes the toolbar's
// clicks to the form's OnClick* callbacks. The host itself is not rebuilt.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
	public class EpiBaseForm : Form
	{
		private readonly EpiTransaction trans;
		private readonly List<EpiUltraGrid> grids = new List<EpiUltraGrid>();
		private readonly HashSet<BindingManagerBase> boundRows = new HashSet<BindingManagerBase>();

		public EpiBaseForm()
		{
		}

		/// <summary>Loads the transaction, whose views the form then binds.</summary>
		public EpiBaseForm(EpiTransaction trans)
		{
			this.trans = trans;
			trans.TransactionLoad();
		}

		public string EpiGuid { get; set; }
		/// <summary>The options the form was launched with: a ReportArgs, a ProcessArgs or none.</summary>
		public object LaunchFormOpts { get; set; }

		/// <summary>Binds the controls, runs OnFormLoaded, then the Load handlers.</summary>
		protected override void OnLoad(EventArgs e)
		{
			Bind(Controls);
			OnFormLoaded();
			base.OnLoad(e);
		}

		protected virtual void OnFormLoaded()
		{
			SetDisplay();
		}

		/// <summary>Sets up the form's elements once its controls are bound.</summary>
		protected virtual void SetDisplay()
		{
		}

		/// <summary>Routes the toolbar's clicks to this form; the stand-in draws its tools as text.</summary>
		protected void SetupToolbarImages(UltraToolbarsManager manager)
		{
			manager.ToolClick += (s, e) => ClickTool(e.Tool.Key);
		}

		private void ClickTool(string key)
		{
			// What the user typed into a grid or a field is committed before any tool but Undo acts.
			if (key != "UndoTool")
			{
				grids.ForEach(g => g.UpdateData());
				foreach (BindingManagerBase rows in boundRows)
				{
					rows.EndCurrentEdit();
				}
			}
			switch (key)
			{
				case "NewTool":
					OnClickNew();
					break;
				case "DeleteTool":
					OnClickDelete();
					break;
				case "UndoTool":
					OnClickUndo();
					break;
				case "ClearTool":
					OnClickClear();
					break;
				case "PrimarySearchTool":
					OnClickSearch(new Ice.Lib.Searches.SearchOptions());
					break;
				case "ExitTool":
					Close();
					break;
				default:
					OnClickMiscTool(key);
					break;
			}
		}

		/// <summary>Gives the New menu another caption.</summary>
		protected virtual void OnClickNew(string newButtonText)
		{
		}

		protected virtual void OnClickNew()
		{
		}

		protected virtual void OnClickUndo()
		{
		}

		protected virtual void OnClickSave()
		{
		}

		protected virtual void OnClickDelete()
		{
		}

		protected virtual void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
		{
		}

		protected virtual void OnClickClear()
		{
		}

		protected virtual void OnClickMiscTool(string ToolKey)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && trans != null)
			{
				trans.Dispose();
			}
			base.Dispose(disposing);
		}

		private void Bind(Control.ControlCollection controls)
		{
			foreach (Control control in controls)
			{
				if (control is EpiUltraGrid)
				{
					BindGrid((EpiUltraGrid)control);
				}
				else if (control is EpiButton)
				{
					EpiButton button = (EpiButton)control;
					button.Click += (s, e) => trans.OnButtonClick(button.EpiBinding);
				}
				else if (control is EpiTokenDate)
				{
					EpiTokenDate tokenDate = (EpiTokenDate)control;
					Binding date = BindValue(tokenDate.DateBox, "Text", tokenDate.EpiBinding);
					if (date != null)
					{
						date.FormatString = "d";
					}
					BindValue(tokenDate.CboTokenDate, "SelectedValue", tokenDate.EpiBindingToken);
				}
				else if (control is EpiUltraCombo)
				{
					EpiUltraCombo combo = (EpiUltraCombo)control;
					combo.Retrieve(trans);
					BindValue(combo, "SelectedValue", combo.EpiBinding);
				}
				else if (control is EpiTextBox)
				{
					BindValue(control, "Text", ((EpiTextBox)control).EpiBinding);
				}
				else if (control is EpiCheckBox)
				{
					BindValue(control, "Checked", ((EpiCheckBox)control).EpiBinding);
				}
				else
				{
					Bind(control.Controls);
				}
			}
		}

		/// <summary>The grid shows the view's rows; its current row is the view's.</summary>
		private void BindGrid(EpiUltraGrid grid)
		{
			EpiDataView view;
			if (!trans.EpiDataViews.TryGetValue(grid.EpiBinding ?? "", out view))
			{
				return;
			}
			grids.Add(grid);
			grid.DataSource = view.dataView;
			grid.AfterRowActivate += (s, e) =>
			{
				view.Row = grid.ActiveRowIndex;
				trans.Use(view);
			};
			view.EpiViewNotification += (v, args) => grid.ActiveRowIndex = v.Row;
		}

		/// <summary>Binds a property of the control to the column that "View.Column" names.</summary>
		private Binding BindValue(Control control, string property, string epiBinding)
		{
			string[] parts = (epiBinding ?? "").Split('.');
			EpiDataView view;
			if (parts.Length != 2 || !trans.EpiDataViews.TryGetValue(parts[0], out view))
			{
				return null;
			}
			// A combo writes the user's choice only, not what changes as its list is filled.
			ComboBox combo = control as ComboBox;
			Binding binding = control.DataBindings.Add(property, view.dataView, parts[1], true, combo == null ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.Never);
			if (combo != null)
			{
				combo.SelectionChangeCommitted += (s, e) => binding.WriteValue();
			}
			boundRows.Add(control.BindingContext[view.dataView]);
			if (true.Equals(view.dataView.Table.Columns[parts[1]].ExtendedProperties["ReadOnly"]))
			{
				if (control is TextBoxBase)
				{
					((TextBoxBase)control).ReadOnly = true;
				}
				else
				{
					control.Enabled = false;
				}
			}
			return binding;
		}
	}
}
