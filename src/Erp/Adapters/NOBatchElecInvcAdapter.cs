/*
 * Wraps a server process object for the client, holding one NOBatchElecInvcDataSet of parameters
 * that callers fill and then send for running, scheduling or saving. BOConnect must succeed first,
 * since it builds the server proxy from the launching sender's session that the server-call
 * methods use. Parameter loads clear the local dataset and merge the returned one into it, so the
 * instance callers get from ProcData stays the same. Server-call methods rethrow any failure to
 * the caller.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using Ice.Lib.Framework;
using Erp.Proxy.Proc;
using Ice.Core;

using Erp.Proc;
using Erp.Contracts;
using Epicor.ServiceModel.Channels;
using Erp.BO;

namespace Erp.Adapters
{
	public class NOBatchElecInvcAdapter	
	{
		/// <summary>
		/// Null until BOConnect succeeds, so BOConnect must run before any server-call method.
		/// </summary>
		private NOBatchElecInvcImpl reportBO;
		private NOBatchElecInvcDataSet procData;
		private object sender;
		private bool isConnected;	// Set to true if the BO is successfully connected.

        public NOBatchElecInvcAdapter(object Sender)
		{
			// Created only here; clearData and the loads empty it rather than replace it, so
			// references taken from ProcData stay valid.
			procData = new NOBatchElecInvcDataSet();
			sender = Sender;
			this.isConnected	= false;
		}       

        public NOBatchElecInvcDataSet ProcData
		{
			get
			{
				 return this.procData; 
			}
		}

        public object Sender
        {
            get { return this.sender; }
        }


        public void clearData()
		{
			this.procData.Clear();
		}
	
		#region Connection Methods

		/// <summary>
		/// Connects to the Business Object using the session of the launching sender.
		/// </summary>
		public bool BOConnect()
		{
			// Repeat calls reuse the proxy made by the first successful connect.
			if (this.isConnected)
			{
				return true;
			}

			bool result = true;

			try
			{
				// The sender must implement ILaunch and carry a session; anything else, including
				// null, raises invalidSender.
				if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((Ice.Lib.Framework.ILaunch)sender).Session != null)
				{					
					Ice.Lib.Framework.ILaunch lsender = (Ice.Lib.Framework.ILaunch)sender;

					Ice.Core.Session session = (Ice.Core.Session)lsender.Session;
					this.reportBO = WCFServiceSupport.CreateImpl<NOBatchElecInvcImpl>(session, Erp.Proxy.Proc.NOBatchElecInvcImpl.UriPath);
				}
				else
				{
					throw new System.ApplicationException(EpiString.GetString("invalidSender"));
				}

				// Set only after the proxy exists, so a failed attempt can be tried again.
				this.isConnected = true;
			}
			catch
			{
				result = false;
				throw;
			}

			return result;
		}
		#endregion

		public bool GetNewParameters()
		{
			bool result =true;
			try
			{
				this.procData.Clear();

				NOBatchElecInvcDataSet ds = this.reportBO.GetNewParameters();

				// With preserveChanges false, incoming values win; Ignore drops tables or columns
				// the local schema lacks.
				this.procData.Merge(ds, false, MissingSchemaAction.Ignore);
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}


		public bool GetParamsFromAgent(string agentID, long angetSchedNum, int agentTaskNum)
		{
			bool result = true;

			try
			{
				NOBatchElecInvcDataSet ds = this.reportBO.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);


				// Agent parameters replace whatever is loaded, as new parameters do.
				this.procData.Clear();
				this.procData.Merge(ds, false, System.Data.MissingSchemaAction.Ignore);
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}

		public string GetTokenList(string tokenDataType)
		{
			string result = "";

			try
			{
				result = this.reportBO.GetTokenList(tokenDataType);
			}
			catch
			{
				throw;
			}
			return result;
		}

		public bool RunDirect()
		{
			bool result =true;
			try
			{				
				this.reportBO.RunDirect(this.procData);
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}

		public bool SubmitToAgent(string agentID, long angetSchedNum, int agentTaskNum)
		{
			bool result = true;

			try
			{
				// Passes the same process name string that SaveProcessTask uses.
				this.reportBO.SubmitToAgent(this.procData, agentID, angetSchedNum, agentTaskNum, "Erp.UIProc.NOBatchElecInvc");
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}

		public bool SaveProcessTask()
		{
			bool result = true;

			try
			{
				this.reportBO.SaveProcessTask("Erp.UIProc.NOBatchElecInvc", this.procData);
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}

		public bool GetParamTaskDef()
		{
			bool result = true;

			try
			{
				this.reportBO.GetParamTaskDef(this.procData);
			}
			catch
			{
				result = false;
				throw;
			}
			return result;
		}
	}
}
