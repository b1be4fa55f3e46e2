// Stand-in for the ERP's shared electronic interface combo (namespace Erp.UI.Controls.Combos): lists the
// server stand-in's electronic interfaces that match its SearchFilter.
using System.Data;
using Ice.Lib.Framework;
using Stubs.Server;

namespace Erp.UI.Controls.Combos
{
	public class ElectronicInterfaceCombo : EpiUltraCombo
	{
		/// <summary>The column shown for each interface.</summary>
		public string DescColumnName { get; set; }
		/// <summary>Which interfaces are listed, as a row filter, e.g. "Type = 21".</summary>
		public string SearchFilter { get; set; }
		public string[] EpiHiddenColumnsAppend { get; set; }

		protected internal override void Retrieve(EpiTransaction trans)
		{
			DataTable interfaces = ServerData.Open((Ice.Core.Session)trans.Session).Tables["EFTHead"];
			DisplayMember = DescColumnName;
			ValueMember = "EFTHeadUID";
			DataSource = new DataView(interfaces, SearchFilter, DescColumnName, DataViewRowState.CurrentRows);
		}
	}
}
