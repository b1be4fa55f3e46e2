// Stand-in for the host client framework (namespaces Ice.*): the launcher, the transaction and its data
// views, with only the members that the module calls. The host itself is not rebuilt.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Lib;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
	public interface ILaunch
	{
		object Session { get; }
	}

	/// <summary>What the host client starts: it builds the transaction and the form.</summary>
	public abstract class EpiBaseLaunch : ILaunch
	{
		protected EpiTransaction lTrans;
		protected EpiBaseForm lForm;

		public object Session { get; set; }

		protected abstract void InitializeLaunch();

		/// <summary>Builds the transaction and the form, and hands the form its launch options.</summary>
		/// <param name="launchFormOpts">None, a ReportArgs (agent task) or a ProcessArgs (process task).</param>
		public EpiBaseForm StartForm(object launchFormOpts)
		{
			InitializeLaunch();
			lForm.LaunchFormOpts = launchFormOpts;
			return lForm;
		}
	}

	public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

	public class EpiNotifyArgs : EventArgs
	{
		public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
		{
			Row = row;
		}

		public EpiNotifyArgs(object sender, int row, string column)
		{
			Row = row;
		}

		/// <summary>The row that the view moves to.</summary>
		public int Row { get; private set; }
	}

	/// <summary>A named view of a table with a current row.</summary>
	public class EpiDataView
	{
		private DataView view;

		public EpiDataView()
		{
			Row = -1;
		}

		public event EpiViewNotification EpiViewNotification;

		public DataView dataView
		{
			get { return view; }
			set
			{
				view = value;
				Row = view.Count > 0 ? 0 : -1;
				// The current row stays on a row while the view has any.
				view.ListChanged += (s, e) =>
				{
					if (Row >= view.Count)
					{
						Row = view.Count - 1;
					}
					if (Row < 0 && view.Count > 0)
					{
						Row = 0;
					}
				};
			}
		}

		public int Row { get; set; }
		public string Column { get; set; }

		public bool HasRow
		{
			get { return Row >= 0 && Row < view.Count; }
		}

		/// <summary>Moves to the row that the arguments name and tells the view's listeners.</summary>
		public void Notify(EpiNotifyArgs args)
		{
			Row = args.Row;
			EpiViewNotification?.Invoke(this, args);
		}
	}

	public class EpiTransaction : ILaunch, IDisposable
	{
		private readonly object sender;
		private EpiDataView lastView;

		public enum NotifyType { Initialize, AddRow }

		public EpiTransaction(object Sender)
		{
			sender = Sender;
			EpiDataViews = new Dictionary<string, EpiDataView>();
			Name = GetType().Name;
		}

		/// <summary>The session of the launcher that built this transaction.</summary>
		public object Session
		{
			get { return sender is ILaunch ? ((ILaunch)sender).Session : null; }
		}

		public Dictionary<string, EpiDataView> EpiDataViews { get; private set; }
		public string Name { get; set; }
		/// <summary>True between TranBeginEdit and TranEndEdit: the data is being changed by code.</summary>
		public bool TransChangeData { get; private set; }
		public TransactionEvent CurrentEvent { get; private set; }
		public UltraStatusPanel StatusPanel { get; set; }

		/// <summary>Loads the views; runs before the form binds its controls.</summary>
		public virtual void TransactionLoad()
		{
		}

		/// <summary>Called by a transaction before it loads its views.</summary>
		public void PreTransactionLoad(object sender)
		{
		}

		public void Add(string name, EpiDataView view)
		{
			EpiDataViews[name] = view;
		}

		public void loadEpiDataView(EpiDataView view, string name, DataTable table, bool readOnly)
		{
			view.dataView = new DataView(table) { AllowNew = !readOnly, AllowEdit = !readOnly, AllowDelete = !readOnly };
			Add(name, view);
		}

		public void setTableKey(DataTable table, string column)
		{
			table.PrimaryKey = new[] { table.Columns[column] };
		}

		public void TranBeginEdit()
		{
			TransChangeData = true;
		}

		public void TranEndEdit(DataRowView row)
		{
			TransChangeData = false;
		}

		public void SetCurrentEvent(TransactionEvent transactionEvent)
		{
			CurrentEvent = transactionEvent;
		}

		/// <summary>Adds a pending row to the view and makes it current.</summary>
		public void GetNewRecord(string viewName)
		{
			EpiDataView view = EpiDataViews[viewName];
			view.dataView.AddNew();
			Use(view);
			view.Notify(new EpiNotifyArgs(this, view.dataView.Count - 1, NotifyType.AddRow));
		}

		/// <summary>Deletes the current row of the view last used.</summary>
		public void Delete()
		{
			if (lastView != null && lastView.HasRow)
			{
				lastView.dataView[lastView.Row].Delete();
			}
		}

		/// <summary>Discards the pending changes of the current row of the view last used.</summary>
		public void Undo()
		{
			if (lastView != null && lastView.HasRow)
			{
				lastView.dataView[lastView.Row].CancelEdit();
			}
		}

		/// <summary>The form tells the transaction which view the user works in.</summary>
		internal void Use(EpiDataView view)
		{
			lastView = view;
		}

		/// <summary>Called with the EpiBinding of a button that was clicked.</summary>
		protected internal virtual void OnButtonClick(string EpiBinding)
		{
		}

		public void Dispose()
		{
			Dispose(true);
		}

		public virtual void Dispose(bool disposing)
		{
		}
	}

	/// <summary>The transaction of a process form: one parameter row, run now, by an agent, or saved as a task.</summary>
	public abstract class EpiProcedureTrans : EpiTransaction
	{
		private DataTable schedules;

		protected EpiProcedureTrans(object Sender) : base(Sender)
		{
			ReportParmsView = new EpiDataView();
		}

		public EpiDataView ReportParmsView { get; private set; }

		/// <summary>"Now" (AgentSchedNum 0), then the server's agent schedules.</summary>
		public DataTable Schedules
		{
			get
			{
				if (schedules == null)
				{
					schedules = Stubs.Server.ServerData.Open((Ice.Core.Session)Session).Tables["AgentSchedule"].Copy();
					DataRow now = schedules.NewRow();
					now["AgentID"] = "";
					now["AgentSchedNum"] = 0L;
					now["SchedDesc"] = "Now";
					schedules.Rows.InsertAt(now, 0);
				}
				return schedules;
			}
		}

		private DataRowView Parameters
		{
			get { return ReportParmsView.dataView[ReportParmsView.Row]; }
		}

		public string GetTokenList(string tokenDataType)
		{
			return adapterGetTokenList(tokenDataType);
		}

		public void GetNewParameters()
		{
			Load(() => adapterGetNewParameters());
		}

		/// <summary>Runs the parameters now, or hands them to the agent of the chosen schedule.</summary>
		/// <param name="mode">The run mode written into the parameter row.</param>
		public void RunDirect(string mode)
		{
			Call(() =>
			{
				Parameters["RunMode"] = mode;
				long schedNum = Convert.ToInt64(Parameters["AgentSchedNum"]);
				if (schedNum != 0)
				{
					DataRow schedule = Schedules.Rows.Cast<DataRow>().First(r => (long)r["AgentSchedNum"] == schedNum);
					adapterSubmitToAgent((string)schedule["AgentID"], schedNum, 0);
				}
				else
				{
					adapterRunDirect();
				}
			});
		}

		public void SaveProcessTask()
		{
			Call(adapterSaveProcessTask);
		}

		public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{
			Load(() => adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum));
		}

		/// <summary>Loads the parameters of a stored process task; the parameter row names the task to the server.</summary>
		public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum)
		{
			Load(() =>
			{
				Parameters["ProcessID"] = processID;
				Parameters["ProcessTaskNum"] = taskNum;
				adapterGetParamTaskDef();
			});
		}

		/// <summary>Loads parameters, then tells the parameter view's listeners.</summary>
		private void Load(Action load)
		{
			Call(() =>
			{
				load();
				ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, NotifyType.Initialize));
			});
		}

		/// <summary>A failed call is shown to the user; the form stays open.</summary>
		private static void Call(Action call)
		{
			try
			{
				call();
			}
			catch (Exception e)
			{
				ExceptionBox.Show(e);
			}
		}

		public override void Dispose(bool disposing)
		{
			if (disposing)
			{
				adapterClearDataSets();
			}
			base.Dispose(disposing);
		}

		protected abstract string adapterGetTokenList(string tokenDataType);
		protected abstract bool adapterGetNewParameters();
		protected abstract void adapterRunDirect();
		protected abstract void adapterSubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum);
		protected abstract void adapterGetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum);
		protected abstract void adapterGetParamTaskDef();
		protected abstract void adapterSaveProcessTask();
		protected abstract void adapterClearDataSets();
	}
}
