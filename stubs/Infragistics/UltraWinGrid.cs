// Stand-in for the commercial control library's grid and grid combo (Infragistics.Win.UltraWinGrid),
// written for this module on System.Windows.Forms: only the members that the module and the host stand-in call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public enum HeaderClickAction { Default, SortMulti }

	public enum ViewStyle { Default, SingleBand }

	public enum ViewStyleBand { Default, OutlookGroupBy }

	public enum UltraComboStyle { DropDown, DropDownList }

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

	public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

	public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout)
		{
			Layout = layout;
		}

		public UltraGridLayout Layout { get; private set; }
	}

	public class BeforeRowInsertEventArgs : CancelEventArgs
	{
	}

	public class BeforeRowsDeletedEventArgs : CancelEventArgs
	{
	}

	public class UltraGridOverride
	{
		public HeaderClickAction HeaderClickAction { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
	}

	public class ColumnHeader
	{
		public int VisiblePosition { get; set; }
	}

	public class UltraGridColumn
	{
		public UltraGridColumn(string key)
		{
			Key = key;
			Header = new ColumnHeader();
		}

		public string Key { get; private set; }
		public ColumnHeader Header { get; private set; }
		public int Width { get; set; }
		public bool Hidden { get; set; }
	}

	public class ColumnsCollection : List<UltraGridColumn>
	{
		public void AddRange(object[] columns)
		{
			AddRange(columns.Cast<UltraGridColumn>());
		}
	}

	public class UltraGridBand
	{
		public UltraGridBand(string key, int parentIndex)
		{
			Key = key;
			Columns = new ColumnsCollection();
			Override = new UltraGridOverride();
		}

		public string Key { get; private set; }
		public ColumnsCollection Columns { get; private set; }
		public bool ColHeadersVisible { get; set; }
		public UltraGridOverride Override { get; private set; }
		/// <summary>Caption of the button that adds a row to this band.</summary>
		public string AddButtonCaption { get; set; }
	}

	public class AddNewBox
	{
		public string Prompt { get; set; }
	}

	public class UltraGridLayout
	{
		public UltraGridLayout()
		{
			AddNewBox = new AddNewBox();
			Bands = new List<UltraGridBand>();
			Override = new UltraGridOverride();
		}

		public AddNewBox AddNewBox { get; private set; }
		public List<UltraGridBand> Bands { get; private set; }
		/// <summary>The designer restores the bands through this; they are the layout's bands.</summary>
		public List<UltraGridBand> BandsSerializer { get { return Bands; } }
		public int MaxBandDepth { get; set; }
		public UltraGridOverride Override { get; private set; }
		public ViewStyle ViewStyle { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
	}

	/// <summary>
	/// A grid of the rows of the bound DataView, with the columns of the first band, and an add button
	/// captioned with that band's AddButtonCaption.
	/// </summary>
	public class UltraGrid : UserControl, ISupportInitialize
	{
		private readonly GridView grid = new GridView();
		private readonly Label prompt = new Label();
		private readonly Button addButton = new Button();
		private object dataSource;
		private bool initializing;

		public UltraGrid()
		{
			DisplayLayout = new UltraGridLayout();
			grid.Dock = DockStyle.Fill;
			grid.AutoGenerateColumns = false;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.KeyDown += (s, e) => OnKeyDown(e);
			grid.CurrentCellChanged += (s, e) => AfterRowActivate?.Invoke(this, EventArgs.Empty);
			// A value refused while a cell is committed is dropped with the row's pending edit: a row
			// keeps what it had, and a new row that was never committed goes.
			grid.DataError += (s, e) =>
			{
				e.ThrowException = false;
				grid.CancelEdit();
				BindingContext[View].CancelCurrentEdit();
				grid.Resync();
			};
			// Mono's grid drops the focus with the cell editor it removes: the grid takes the keys again
			// once the edit has ended.
			grid.ControlRemoved += (s, e) =>
			{
				if (e.Control.Focused)
				{
					BeginInvoke(new Action(() => grid.Focus()));
				}
			};
			FlowLayoutPanel bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
			prompt.AutoSize = true;
			prompt.Margin = new Padding(3, 8, 3, 3);
			addButton.AutoSize = true;
			addButton.Click += (s, e) => InsertRow();
			bottom.Controls.Add(prompt);
			bottom.Controls.Add(addButton);
			Controls.Add(grid);
			Controls.Add(bottom);
		}

		public event InitializeLayoutEventHandler InitializeLayout;
		public event BeforeRowInsertEventHandler BeforeRowInsert;
		public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
		public event EventHandler AfterRowsDeleted;
		/// <summary>Raised when the grid's current row changes.</summary>
		public event EventHandler AfterRowActivate;

		public UltraGridLayout DisplayLayout { get; private set; }

		/// <summary>A DataView or a DataTable.</summary>
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				Bind();
			}
		}

		/// <summary>Index of the current row in the bound view, -1 without one.</summary>
		public int ActiveRowIndex
		{
			get { return grid.CurrentCell == null ? -1 : grid.CurrentCell.RowIndex; }
			set
			{
				DataGridViewColumn first = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
				if (first != null && value >= 0 && value < grid.Rows.Count)
				{
					grid.CurrentCell = grid.Rows[value].Cells[first.Index];
				}
			}
		}

		private DataView View
		{
			get { return dataSource as DataView ?? (dataSource is DataTable ? ((DataTable)dataSource).DefaultView : null); }
		}

		/// <summary>Commits the cell and the row being edited; a row that can't be committed is dropped.</summary>
		public void UpdateData()
		{
			if (View == null)
			{
				return;
			}
			grid.EndEdit();
			BindingManagerBase rows = BindingContext[View];
			try
			{
				rows.EndCurrentEdit();
			}
			catch (DataException)
			{
				rows.CancelCurrentEdit();
			}
			grid.Resync();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (!e.Handled && e.KeyCode == Keys.Delete && !grid.IsCurrentCellInEditMode)
			{
				DeleteRows();
				e.Handled = true;
			}
		}

		private void InsertRow()
		{
			UpdateData();
			BeforeRowInsertEventArgs e = new BeforeRowInsertEventArgs();
			BeforeRowInsert?.Invoke(this, e);
			if (!e.Cancel && View != null)
			{
				View.AddNew();
			}
		}

		private void DeleteRows()
		{
			DataView view = View;
			if (view == null || grid.CurrentCell == null)
			{
				return;
			}
			int before = view.Count;
			BeforeRowsDeletedEventArgs e = new BeforeRowsDeletedEventArgs();
			BeforeRowsDeleted?.Invoke(this, e);
			if (!e.Cancel)
			{
				view[grid.CurrentCell.RowIndex].Delete();
			}
			if (view.Count < before)
			{
				AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
			}
		}

		private void Bind()
		{
			if (initializing)
			{
				return;
			}
			grid.DataSource = null;
			grid.Columns.Clear();
			DataView view = View;
			if (view == null)
			{
				return;
			}
			UltraGridBand band = DisplayLayout.Bands.FirstOrDefault();
			if (band != null)
			{
				foreach (UltraGridColumn column in band.Columns.OrderBy(c => c.Header.VisiblePosition))
				{
					if (view.Table.Columns.Contains(column.Key))
					{
						grid.Columns.Add(new DataGridViewTextBoxColumn
						{
							Name = column.Key,
							DataPropertyName = column.Key,
							HeaderText = view.Table.Columns[column.Key].Caption,
							Visible = !column.Hidden,
							Width = column.Width > 0 ? column.Width : 100
						});
					}
				}
			}
			grid.DataSource = view;
			InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
			prompt.Text = DisplayLayout.AddNewBox.Prompt;
			addButton.Text = band == null ? "" : band.AddButtonCaption;
		}

		void ISupportInitialize.BeginInit()
		{
			initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			initializing = false;
			Bind();
		}
	}

	/// <summary>The grid's DataGridView: a new row that is left is committed, or dropped when it can't be.</summary>
	internal sealed class GridView : DataGridView
	{
		/// <summary>Mono's DataGridView can keep a stale row once a new row is committed or dropped: the rows are bound again then.</summary>
		internal void Resync()
		{
			if (Rows.Count != ((DataView)DataSource).Count)
			{
				((CurrencyManager)BindingContext[DataSource]).Refresh();
			}
		}

		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
		{
			DataRowView row = CurrentRow == null ? null : CurrentRow.DataBoundItem as DataRowView;
			if (row != null && row.IsNew && rowIndex != CurrentRow.Index && EndEdit())
			{
				try
				{
					row.EndEdit();
				}
				catch (DataException)
				{
					row.CancelEdit();
				}
				Resync();
			}
			return rowIndex < Rows.Count && base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
		}
	}

	public class CheckedListSettings
	{
		public string CheckStateMember { get; set; }
	}

	/// <summary>A drop-down list of its DataSource's rows, showing DisplayMember, valued by ValueMember.</summary>
	public class UltraCombo : ComboBox, ISupportInitialize
	{
		public UltraCombo()
		{
			CheckedListSettings = new CheckedListSettings();
			DisplayLayout = new UltraGridLayout();
		}

		public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
		public CheckedListSettings CheckedListSettings { get; private set; }
		public UltraGridLayout DisplayLayout { get; private set; }
		public Size PreferredDropDownSize { get; set; }

		public new UltraComboStyle DropDownStyle
		{
			get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
			set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		/// <summary>A list given after the value was bound shows the bound value.</summary>
		protected override void OnDataSourceChanged(EventArgs e)
		{
			base.OnDataSourceChanged(e);
			ReadBindings();
		}

		protected override void OnValueMemberChanged(EventArgs e)
		{
			base.OnValueMemberChanged(e);
			ReadBindings();
		}

		/// <summary>Mono commits only a pick made with the mouse; a key that moves the selection commits it too.</summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			int index = SelectedIndex;
			base.OnKeyDown(e);
			if (SelectedIndex != index)
			{
				OnSelectionChangeCommitted(EventArgs.Empty);
			}
		}

		private void ReadBindings()
		{
			foreach (Binding binding in DataBindings)
			{
				binding.ReadValue();
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
