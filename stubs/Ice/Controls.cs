// Stand-in for the host client framework (namespaces Ice.*): its panels and bound controls, on
// System.Windows.Forms and the control library stand-in, with only the members that the module calls.
// The form binds them through EpiBinding ("View.Column", or the view's name for a grid).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
	public class EpiBasePanel : UserControl
	{
		public string EpiGuid { get; set; }
		/// <summary>The dock manager whose tab shows this panel.</summary>
		public UltraDockManager TabDockManager { get; set; }
	}

	/// <summary>A panel that lays out its child panels as the tabs of its own dock manager.</summary>
	public class EpiDockManagerPanel : EpiBasePanel
	{
		protected UltraDockManager baseDockManager;

		public EpiDockManagerPanel()
		{
			baseDockManager = new UltraDockManager();
			baseDockManager.HostControl = this;
		}

		public string EpiSelectedSheet { get; set; }
	}

	public class EpiUltraGrid : UltraGrid
	{
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string[] BaseCurrencyCols { get; set; }
		public string[] DocCurrencyCols { get; set; }
		public string[] DisabledColumns { get; set; }
		public string[] PreserveColSettings { get; set; }
	}

	public class EpiUltraCombo : UltraCombo
	{
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string DBColumn { get; set; }
		public string EpiLabel { get; set; }
		public bool RetrieveOnActivate { get; set; }

		/// <summary>Shows only the given column of the list.</summary>
		public void SetColumnFilter(string column)
		{
			DisplayMember = column;
		}

		/// <summary>Called when the form binds the combo: a combo with a list of its own loads it here.</summary>
		protected internal virtual void Retrieve(EpiTransaction trans)
		{
		}
	}

	/// <summary>A button whose click reaches the transaction's OnButtonClick with its EpiBinding.</summary>
	public class EpiButton : Button
	{
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string DBColumn { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
	}

	public class EpiTextBox : TextBox, ISupportInitialize
	{
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string DBColumn { get; set; }
		public Infragistics.Win.Appearance Appearance { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class EpiLabel : Label
	{
		public string EpiGuid { get; set; }
		public Infragistics.Win.Appearance Appearance { get; set; }
	}

	public class EpiGroupBox : GroupBox, ISupportInitialize
	{
		public string EpiGuid { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	public class EpiCheckBox : CheckBox, ISupportInitialize
	{
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string DBColumn { get; set; }
		public string EpiLabel { get; set; }

		public Color BackColorInternal
		{
			get { return BackColor; }
			set { BackColor = value; }
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}

	/// <summary>A date, bound by EpiBinding, beside a combo of date tokens, bound by EpiBindingToken.</summary>
	public class EpiTokenDate : UserControl
	{
		public EpiTokenDate()
		{
			DateBox = new TextBox { Dock = DockStyle.Fill };
			CboTokenDate = new EpiUltraCombo { Dock = DockStyle.Right, Width = 100, DropDownStyle = UltraComboStyle.DropDownList };
			Controls.Add(DateBox);
			Controls.Add(CboTokenDate);
		}

		public string EpiBinding { get; set; }
		public string EpiBindingToken { get; set; }
		public string EpiGuid { get; set; }
		public string DBColumn { get; set; }
		public bool IsBackgroundTransparent { get; set; }
		public EpiUltraCombo CboTokenDate { get; private set; }
		internal TextBox DateBox { get; private set; }
	}
}
