// Stand-in for the application server's batch electronic invoice service and its client proxy
// (Erp.Proxy.Proc.NOBatchElecInvcImpl), created in process by the stand-in of WCFServiceSupport. It answers
// from the server stand-in's data file and stores what it is handed in the session's data folder.
using System;
using System.Data;
using System.IO;
using System.Linq;
using Erp.BO;
using Ice.Common;
using Ice.Core;
using Stubs.Server;

namespace Erp.Proxy.Proc
{
	public class NOBatchElecInvcImpl
	{
		/// <summary>The service's path on the application server; the stand-in runs in process.</summary>
		public const string UriPath = "Erp/Proc/NOBatchElecInvc.svc";

		private readonly ServerData server;

		public NOBatchElecInvcImpl(Session session)
		{
			server = ServerData.Open(session);
		}

		/// <summary>One new parameter row: the server's output folder, run now, no lists.</summary>
		public NOBatchElecInvcDataSet GetNewParameters()
		{
			NOBatchElecInvcDataSet ds = new NOBatchElecInvcDataSet();
			DataRow row = ds.NOBatchElecInvc.NewRow();
			row["OutputDirectory"] = server.OutputDirectory;
			ds.NOBatchElecInvc.Rows.Add(row);
			return ds;
		}

		/// <summary>The tokens of the data type, joined by '~'; only "date" has any.</summary>
		public string GetTokenList(string tokenDataType)
		{
			if (tokenDataType != "date")
			{
				return "";
			}
			return string.Join("~", server.Tables["DateToken"].Rows.Cast<DataRow>().Select(r => r["Token"]));
		}

		/// <summary>Runs the batch: writes the parameters it received into a new file in their OutputDirectory.</summary>
		public void RunDirect(NOBatchElecInvcDataSet ds)
		{
			string folder = (string)ds.NOBatchElecInvc.Rows[0]["OutputDirectory"];
			Directory.CreateDirectory(folder);
			ds.WriteXml(Path.Combine(folder, "NOBatchElecInvc-" + ServerData.NextNumber(folder, "NOBatchElecInvc") + ".xml"));
		}

		/// <summary>Stores the parameters as a task of the agent's schedule; task number 0 takes the next free one.</summary>
		public void SubmitToAgent(NOBatchElecInvcDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string taskIdentifier)
		{
			string prefix = "agent-" + agentID + "-" + agentSchedNum;
			NOBatchElecInvcDataSet task = Copy(ds);
			task.NOBatchElecInvc.Rows[0]["ProcessID"] = taskIdentifier;
			server.Store(prefix + "-" + (agentTaskNum > 0 ? agentTaskNum : server.NextTaskNumber(prefix)), task);
		}

		public NOBatchElecInvcDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
		{
			NOBatchElecInvcDataSet ds = new NOBatchElecInvcDataSet();
			if (!server.Load("agent-" + agentID + "-" + agentSchedNum + "-" + agentTaskNum, ds))
			{
				throw new BusinessObjectException("Agent task " + agentTaskNum + " of schedule " + agentSchedNum + " of agent " + agentID + " not found.");
			}
			return ds;
		}

		/// <summary>Stores the parameters as a new task of the process.</summary>
		public void SaveProcessTask(string processID, NOBatchElecInvcDataSet ds)
		{
			string prefix = "process-" + processID;
			int taskNum = server.NextTaskNumber(prefix);
			NOBatchElecInvcDataSet task = Copy(ds);
			task.NOBatchElecInvc.Rows[0]["ProcessID"] = processID;
			task.NOBatchElecInvc.Rows[0]["ProcessTaskNum"] = taskNum;
			server.Store(prefix + "-" + taskNum, task);
		}

		/// <summary>Fills the parameter row with the stored process task that its ProcessID and ProcessTaskNum name.</summary>
		public void GetParamTaskDef(NOBatchElecInvcDataSet ds)
		{
			DataRow row = ds.NOBatchElecInvc.Rows[0];
			NOBatchElecInvcDataSet task = new NOBatchElecInvcDataSet();
			if (!server.Load("process-" + row["ProcessID"] + "-" + row["ProcessTaskNum"], task))
			{
				throw new BusinessObjectException("Task " + row["ProcessTaskNum"] + " of process " + row["ProcessID"] + " not found.");
			}
			row.ItemArray = task.NOBatchElecInvc.Rows[0].ItemArray;
		}

		/// <summary>The first parameter row alone, so that storing it never touches the caller's data.</summary>
		private static NOBatchElecInvcDataSet Copy(NOBatchElecInvcDataSet ds)
		{
			NOBatchElecInvcDataSet copy = new NOBatchElecInvcDataSet();
			copy.NOBatchElecInvc.ImportRow(ds.NOBatchElecInvc.Rows[0]);
			return copy;
		}
	}
}

namespace Epicor.ServiceModel.Channels
{
	/// <summary>Creates the client of a server service; the stand-in's services run in process.</summary>
	public static class WCFServiceSupport
	{
		public static T CreateImpl<T>(Session session, string uriPath)
		{
			return (T)Activator.CreateInstance(typeof(T), session);
		}
	}
}
