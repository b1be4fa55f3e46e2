/*
 * Checks the rules under the jobs: how stored lists turn back into filter rows, how typed IDs that
 * contain quotes are looked up or refused, how an unknown task is reported, and how the adapter
 * connects and reads agent parameters.
 */
using System;
using System.Collections.Generic;
using Erp.Adapters;
using Ice.UI.FormFunctions;
using Xunit;

namespace NOBatchElecInvc.Tests
{
	/// <summary>The rules that the jobs rest on.</summary>
	public class RuleTests
	{
		[Fact]
		public void StoredListsAreParsedAndQuotedIntoLookups()
		{
			using (Harness h = new Harness())
			{
				// "ab" is not a number, so loadParams drops it and keeps 12 and 7.
				h.Parameters["CustNumList"] = "12~ab~7";
				h.Parameters["CustGrups"] = "RET~D'OR";
				h.Trans.loadParams();
				// Sets are compared because these asserts do not fix the order of the rows.
				Assert.Equal(new HashSet<string> { "12", "7" }, new HashSet<string>(Harness.Column(h.Customers, "CustNum")));
				Assert.Equal(new HashSet<string> { "RET", "D'OR" }, new HashSet<string>(Harness.Column(h.Groups, "GroupCode")));
			}
		}

		[Fact]
		public void TypedIdsWithQuotesAreFoundAndUnknownOnesRefused()
		{
			using (Harness h = new Harness())
			{
				Harness.AddRow(h.Customers);
				Harness.Type(h.Customers, "CustID", "O'HARA");
				Harness.AddRow(h.Customers);
				Harness.Type(h.Customers, "CustID", "NOPE");
				Assert.Equal(new[] { "O'Hara Trading AS" }, Harness.Column(h.Customers, "Name"));
				// NOPE is refused, so only the O'HARA row remains.
				Assert.Equal(1, Harness.Grid(h.Customers).Rows.Count);

				Harness.AddRow(h.Groups);
				Harness.Type(h.Groups, "GroupCode", "NO'PE");
				// A refused group leaves no row, so the text stays All Selected.
				Assert.Empty(Harness.Column(h.Groups, "GroupCode"));
				Assert.Equal("All Selected", h.Detail.txtCustomerGroups.Text);
				Harness.AddRow(h.Groups);
				Harness.Type(h.Groups, "GroupCode", "D'OR");
				Assert.Equal(new[] { "D'Or Partners" }, Harness.Column(h.Groups, "GroupDesc"));
			}
		}

		[Fact]
		public void AnUnknownTaskIsShownAndTheFormStaysOpen()
		{
			Harness h = null;
			// Task 9 was never stored, so opening it shows an "Error" dialog, which is closed; h
			// is set inside the action so that using disposes it.
			Assert.Equal(new[] { "Error" }, Harness.WithDialogs(() => h = new Harness(new ProcessArgs { processID = "Erp.UIProc.NOBatchElecInvc", taskNum = 9 }), d => d.Close()));
			using (h)
			{
				Assert.True(h.Form.Visible);
				Assert.Equal("All Selected", h.Detail.txtCustomers.Text);
			}
		}

		[Fact]
		public void BOConnectRefusesASenderWithoutASession()
		{
			Assert.Equal("The sender is not a launcher with a session.", Assert.Throws<ApplicationException>(() => new NOBatchElecInvcAdapter(new object()).BOConnect()).Message);
			// A launcher whose Session is not set is refused just as an object that is not a
			// launcher is.
			Assert.Throws<ApplicationException>(() => new NOBatchElecInvcAdapter(new Ice.Lib.App.Launch()).BOConnect());
		}

		[Fact]
		public void AgentParametersLoadIntoAnAdapterWithoutAParameterRow()
		{
			using (Harness h = new Harness())
			{
				// Generate with schedule 1 stores the agent task that GetParamsFromAgent reads
				// back into the new adapter.
				Harness.Choose(h.Detail.cboSchedule, 1L);
				h.ClickTool("GenerateTool");
				NOBatchElecInvcAdapter adapter = new NOBatchElecInvcAdapter(h.Trans);
				adapter.BOConnect();
				adapter.GetParamsFromAgent("SystemTaskAgent", 1, 1);
				Assert.Equal(1L, adapter.ProcData.NOBatchElecInvc.Rows[0]["AgentSchedNum"]);
			}
		}
	}
}
