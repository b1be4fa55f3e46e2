// Stand-in for the application server's contracts (namespace Erp.BO): typed DataSets written by hand, with
// only the tables and columns that the module, the host stand-in and the server stand-in use.
using System;
using System.Data;

namespace Erp.BO
{
	/// <summary>The parameters of one batch run, as the server hands them out and takes them back.</summary>
	public class NOBatchElecInvcDataSet : DataSet
	{
		public NOBatchElecInvcDataSet()
		{
			DataSetName = "NOBatchElecInvcDataSet";
			Tables.Add(new NOBatchElecInvcDataTable());
		}

		public NOBatchElecInvcDataTable NOBatchElecInvc
		{
			get { return (NOBatchElecInvcDataTable)Tables["NOBatchElecInvc"]; }
		}
	}

	public class NOBatchElecInvcDataTable : DataTable
	{
		public NOBatchElecInvcDataTable() : base("NOBatchElecInvc")
		{
			Columns.Add("EFTHeadUID", typeof(int)).DefaultValue = 0;
			Columns.Add("OutputDirectory").DefaultValue = "";
			Columns.Add("StartDate", typeof(DateTime));
			Columns.Add("StartDateToken").DefaultValue = "";
			Columns.Add("EndDate", typeof(DateTime));
			Columns.Add("EndDateToken").DefaultValue = "";
			Columns.Add("CustNumList").DefaultValue = "";
			Columns.Add("CustGrups").DefaultValue = "";
			Columns.Add("AgentSchedNum", typeof(long)).DefaultValue = 0L;
			Columns.Add("RecurringTask", typeof(bool)).DefaultValue = false;
			// How the run was asked for: "Generate", "Print" or "Preview".
			Columns.Add("RunMode").DefaultValue = "";
			// The stored process task that these parameters belong to.
			Columns.Add("ProcessID").DefaultValue = "";
			Columns.Add("ProcessTaskNum", typeof(int)).DefaultValue = 0;
		}

		public int Count
		{
			get { return Rows.Count; }
		}
	}

	public class CustomerListDataSet : DataSet
	{
		public CustomerListDataSet()
		{
			DataSetName = "CustomerListDataSet";
			DataTable table = Tables.Add("CustomerList");
			table.Columns.Add("Company");
			table.Columns.Add("CustID");
			table.Columns.Add("CustNum", typeof(int));
			table.Columns.Add("Name");
			table.Columns.Add("SysRowID", typeof(Guid));
			table.Columns.Add("RowMod");
		}

		public DataTable CustomerList
		{
			get { return Tables["CustomerList"]; }
		}
	}

	public class CustGrupListDataSet : DataSet
	{
		public CustGrupListDataSet()
		{
			DataSetName = "CustGrupListDataSet";
			DataTable table = Tables.Add("CustGrupList");
			table.Columns.Add("Company");
			table.Columns.Add("GroupCode");
			table.Columns.Add("GroupDesc");
			table.Columns.Add("SysRowID", typeof(Guid));
			table.Columns.Add("RowMod");
		}

		public DataTable CustGrupList
		{
			get { return Tables["CustGrupList"]; }
		}
	}
}
