namespace Erp.UI.Proc.NOBatchElecInvc
{
	using System;
	
	
	/// <summary>
	/// Procedure transaction class.
	/// </summary>
	public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
	{
		private Erp.Adapters.NOBatchElecInvcAdapter adapter;
		private Ice.Lib.Framework.EpiDataView customerListView = new Ice.Lib.Framework.EpiDataView();
		private Ice.Lib.Framework.EpiDataView custGrupListView = new Ice.Lib.Framework.EpiDataView();
		private Ice.Lib.Framework.EpiDataView NOBatchElecInvcView = new Ice.Lib.Framework.EpiDataView();
		private Erp.BO.CustGrupListDataSet dsCustGrupList = new Erp.BO.CustGrupListDataSet();
		private Erp.BO.CustomerListDataSet dsCustomerList = new Erp.BO.CustomerListDataSet();
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Sender">This is the reference to the caller.</param>
		public Transaction(object Sender) : 
				base(Sender)
		{
		}
		
		/// <summary>
		/// Callback method for loading the transaction.  This is called just before setting the data.
		/// </summary>
		public override void TransactionLoad()
		{
			// Instantiate Adapter.
			this.adapter = new Erp.Adapters.NOBatchElecInvcAdapter(this);
			PreTransactionLoad(this);
			
			setTableKey(dsCustGrupList.CustGrupList, "GroupCode");
			this.loadEpiDataView(custGrupListView, "custGrupList", dsCustGrupList.CustGrupList, false);
			
			setTableKey(dsCustomerList.CustomerList, "CustID");
			this.loadEpiDataView(customerListView, "customerList", dsCustomerList.CustomerList, false);
			this.loadEpiDataView(ReportParmsView,"ReportParam",this.adapter.ProcData.NOBatchElecInvc,false);
			this.adapter.BOConnect();
			
			// These handlers are attached after the views are loaded and the adapter connects.
			// They are removed in Dispose.
			this.dsCustomerList.CustomerList.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
			this.dsCustGrupList.CustGrupList.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
			
			this.GetNewParameters();
			this.setupRowRules();
			
			this.Add("ReportParms",ReportParmsView);
			
			// OutputDirectory is marked read-only after the parameter table has been loaded into
			// ReportParmsView.
			this.adapter.ProcData.NOBatchElecInvc.Columns["OutputDirectory"].ExtendedProperties["ReadOnly"] = true;
		}
		
		/// <summary>
		/// Handles clicks on UI buttons and drop-down actions.
		/// </summary>
		/// <param name="EpiBinding">Binding path for the action or button clicked.</param>
		protected override void OnButtonClick(string EpiBinding)
		{
			// Only Submit falls through to RunDirect. The lookup buttons and unknown bindings
			// return early.
			switch (EpiBinding)
			{
				case "ReportParam.CustNumList":
				LookupCustomer(true,"","");
				return;
				
				case "ReportParam.CustGrups":
				LookupCustGrup(true,"","");
				return;
				
				case "ReportParam.Submit":
				break;
				
				default:
				return;
			
			}
			RunDirect("Submit");
		    
		}
		
		/// <summary>
		/// Implementation of adapterGetTokenList
		/// </summary>
		/// <param name="tokenDataType">Token Type</param>
		protected override string adapterGetTokenList(string tokenDataType)
		{
			return adapter.GetTokenList(tokenDataType);
		}
		
		/// <summary>
		/// Set arguments and calls BO RunDirect.
		/// </summary>
		protected override void adapterRunDirect()
		{
			this.preSubmit();
			adapter.RunDirect();
		}
		/// <summary>
		/// Set arguments and calls BO SubmitToAgent.
		///  
		/// </summary>		
		/// <param name="agentID">Agent ID ({0})</param>
		/// <param name="angetSchedNum">Agent Schedule Number ({1})</param>
		/// <param name="agentTaskNum">Agent Task Number ({2})</param>
		protected override void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
		{
			// The same list serialization as a direct run is done here, so the agent receives the
			// current filters.
			this.preSubmit();
			adapter.SubmitToAgent(agentID, angetSchedNum, agentTaskNum);
		}
		/// <summary>
		/// Implementation of adapterGetParamsFromAgent.
		///  
		/// </summary>
		/// <param name="agentID">Agent ID ({0})</param>
		/// <param name="angetSchedNum">Agent Schedule Number ({1})</param>
		/// <param name="agentTaskNum">Agent Task Number ({2})</param>
		protected override void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
		{
			adapter.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
			
			// Filters are rebuilt only when the agent returned a parameter row, because loadParams
			// reads the current row.
			if (this.ReportParmsView.dataView.Count > 0)
			{
				loadParams();
			}
		}
		
		
		public override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				try
				{
				this.dsCustGrupList.CustGrupList.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
				this.dsCustomerList.CustomerList.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.LookupTable_ColumnChanging);
				}
				catch
				{
					// A failure while detaching the handlers is reported to the user, and disposal
					// still continues to the base class.
					Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
				}
			}
			
			// call dispose on the base class
			base.Dispose( disposing );
		}
		
		
		
		/// <summary>
		/// Implementation of adapterClearDataSets
		/// </summary>
		protected override void adapterClearDataSets()
		{
			try
			{
				adapter.clearData();
			}
			catch (Exception e)
			{
				Ice.Lib.ExceptionBox.Show(e);
			}
		}
		
		#region Additional Methods
		private void preSubmit()
		{
			string groupCode = "";
			string customerIds = "";
			
			
			// Only the CustNum column goes into the list. CustID is only the key the user types,
			// so the job receives customer numbers.
			customerIds = Ice.Lib.Report.EpiReportFunctions.CreateList(dsCustomerList.CustomerList, "CustNum");
			
			groupCode = Ice.Lib.Report.EpiReportFunctions.CreateList(dsCustGrupList.CustGrupList, "GroupCode");
							
			// These edits are wrapped in TranBeginEdit/TranEndEdit. LookupTable_ColumnChanging
			// skips its checks while TransChangeData is set, so the writes here are not looked up
			// again.
			TranBeginEdit();
			ReportParmsView.dataView[ReportParmsView.Row]["CustNumList"] = customerIds;
			ReportParmsView.dataView[ReportParmsView.Row]["CustGrups"] = groupCode;
			TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
		}
		
		private bool LookupCustomer(bool showSearch, string tableID, string loadString)
		{
			System.Data.DataSet rowsDataSet;
			bool notfound = false;
			bool getMultiselect = false;
			string whereClause = "";
		
			try
			{
				// When there is no search and no input, this returns true without a lookup. The
				// ColumnChanging handler then lets an empty value through.
				if(!showSearch && tableID.Length == 0 && loadString.Length == 0)
				{
					return true;
				}
			
				if(!showSearch)
				{
					if (tableID.Length > 0)
					{
						// Single quotes are doubled so a typed CustID cannot close the SQL string
						// literal early.
						whereClause = "CustID = '" + tableID.Replace("'", "''") + " '";
					}
					else
					{
						// The loadString is split on '~' and each part parsed as an integer. A
						// part that does not parse becomes "0", so only digits and commas reach
						// the IN clause. For example "12~ab~7" becomes "12,0,7".
						string[] custNums = loadString.Split('~');
						for (int i = 0; i < custNums.Length; i++)
						{
							int custNum;
							custNums[i] = int.TryParse(custNums[i].Trim(), out custNum) ? custNum.ToString() : "0";
						}
						loadString = string.Join(",", custNums);
						whereClause = "CustNum in (" + loadString + ")";
						getMultiselect = true;
					}
				}
			
				rowsDataSet = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "CustomerAdapter", out notfound, showSearch, whereClause, true);
				if(notfound)
				{
					// A search or a saved list replaces the whole filter table with the rows
					// found. A typed single ID is handled below, where it only fills in the other
					// columns of the current row.
					if(showSearch || getMultiselect)
					{
						// execute only if tableID was selected from Search
						TranBeginEdit();
						dsCustomerList.Clear();
						dsCustomerList.Merge(rowsDataSet, true, System.Data.MissingSchemaAction.Ignore);
						// dataView.Count - 1 points at the last merged row. This assumes the merge
						// added at least one row.
						TranEndEdit(customerListView.dataView[customerListView.dataView.Count - 1]);
						customerListView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, customerListView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
					}
					else
					{
						// execute if user entered tableID only, and tableID was found in lookup
						if(customerListView.HasRow)
						{
							// set input parameters only if tableID was the input
							TranBeginEdit();
							foreach(System.Data.DataColumn col in rowsDataSet.Tables[0].Columns)
							{
								// if column name matches column in Search, set value
								if (this.dsCustomerList.CustomerList.Columns.Contains(col.ColumnName) && (col.ColumnName != this.dsCustomerList.CustomerList.PrimaryKey[0].ColumnName))
								{
									customerListView.dataView[customerListView.Row][col.ColumnName] = rowsDataSet.Tables[0].Rows[0][col.ColumnName];
								}
							}
							TranEndEdit(customerListView.dataView[customerListView.Row]);
							ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
						}
					}
				}
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}
			// notfound carries the result the caller tests. The ColumnChanging handler treats
			// false as a rejected value, and exceptions are shown, not rethrown.
			return notfound;
		}
		
		private bool LookupCustGrup(bool showSearch, string tableID, string loadString)
		{
			System.Data.DataSet rowsDataSet;
			bool notfound = false;
			bool getMultiselect = false;
			string whereClause = "";
		
			try
			{
				if(!showSearch && tableID.Length == 0 && loadString.Length == 0)
				{
					return true;
				}
			
				if(!showSearch)
				{
					if (tableID.Length > 0)
					{
						whereClause = "GroupCode = '" + tableID.Replace("'", "''") + " '";
					}
					else
					{
						// '~' separators become quoted, comma-separated items, and embedded quotes
						// are doubled first. For example "A~B'C" becomes GroupCode in
						// ('A','B''C').
						loadString = loadString.Replace("'", "''").Replace("~", "','");
						whereClause = "GroupCode in ('" + loadString + "')";
						getMultiselect = true;
					}
				}
			
				rowsDataSet = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "CustGrupAdapter", out notfound, showSearch, whereClause, true);
				if(notfound)
				{
					if(showSearch || getMultiselect)
					{
						// execute only if tableID was selected from Search
						TranBeginEdit();
						dsCustGrupList.Clear();
						dsCustGrupList.Merge(rowsDataSet, true, System.Data.MissingSchemaAction.Ignore);
						TranEndEdit(custGrupListView.dataView[custGrupListView.dataView.Count - 1]);
						custGrupListView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, custGrupListView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
					}
					else
					{
						// execute if user entered tableID only, and tableID was found in lookup
						if(custGrupListView.HasRow)
						{
							// set input parameters only if tableID was the input
							TranBeginEdit();
							foreach(System.Data.DataColumn col in rowsDataSet.Tables[0].Columns)
							{
								// if column name matches column in Search, set value
								if (this.dsCustGrupList.CustGrupList.Columns.Contains(col.ColumnName) && (col.ColumnName != this.dsCustGrupList.CustGrupList.PrimaryKey[0].ColumnName))
								{
									custGrupListView.dataView[custGrupListView.Row][col.ColumnName] = rowsDataSet.Tables[0].Rows[0][col.ColumnName];
								}
							}
							TranEndEdit(custGrupListView.dataView[custGrupListView.Row]);
							ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
						}
					}
				}
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}
			return notfound;
		}
		/// <summary>
		/// Implementation of adapterGetNewParameters.
		/// </summary>
		protected override bool adapterGetNewParameters()
		{
			// Filters are cleared before new parameters are fetched, so a fresh parameter row
			// never starts with selections from an earlier run.
			clearFilters();
			return this.adapter.GetNewParameters();
		}
		
		private void LookupTable_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs ea)
		{
			switch(ea.Column.Table.TableName)
			{
				case "CustGrupList":
				// TransChangeData is true during programmatic edits. Only values typed by the user
				// are checked against the database.
				if ((!TransChangeData) && ea.Column.ColumnName == "GroupCode")
				{
					// If group code is not found, throw an exception to prevent the value from being entered
					if (!LookupCustGrup(false, ea.ProposedValue.ToString(), ""))
					{
						// Throwing from ColumnChanging cancels the change, so an unknown code is
						// never stored in the row.
						throw new Ice.Lib.Framework.UIException();
					}
				}
				break;
				case "CustomerList":
				if ((!TransChangeData) && (ea.Column.ColumnName == "CustID"))
				{
					// If custID is not found, throw an exception to prevent the value from being entered
					if (!LookupCustomer(false, ea.ProposedValue.ToString(), ""))
					{
						throw new Ice.Lib.Framework.UIException();
					}
				}
				break;
			}
		}
		
		private void clearFilters()
		{
			// Clear current filter data
			dsCustomerList.Clear();
			dsCustGrupList.Clear();
		}
		public void loadParams()
		{
			// Both filter tables are cleared first so that lists read from a task or an agent
			// replace the current selections instead of adding to them.
			clearFilters();

			// load customers
			LookupCustomer(false, "", this.ReportParmsView.dataView[this.ReportParmsView.Row]["CustNumList"].ToString());
			
			// load groups
			LookupCustGrup(false, "", this.ReportParmsView.dataView[this.ReportParmsView.Row]["CustGrups"].ToString());
						
		}
		/// <summary>
		/// Implementation of adapterGetParamTaskDef.
		/// </summary>
		protected override void adapterGetParamTaskDef()
		{
			adapter.GetParamTaskDef();
			
			// The rule here is the same as for agent parameters: filters are restored only when a
			// parameter row exists.
			if (this.ReportParmsView.dataView.Count > 0)
			{
				loadParams();
			}
		}
		
		
		/// <summary>
		/// Implementation of adapterSaveProcessTask.
		/// </summary>
		protected override void adapterSaveProcessTask()
		{
			// The filter lists are written into the parameter row before the task is saved, so the
			// saved task keeps the current selections.
			this.preSubmit();
			adapter.SaveProcessTask();
		}
		
		
		
		private void setupRowRules()
		{
		}
		#endregion
	}
}
