/*
 * Drives each job of the form end to end through a Harness, which starts the form on a fresh data
 * folder and deletes that folder on dispose. Searches run in modal dialogs, which WithDialogs
 * hands to Pick so that the chosen rows come back into the filter grids. Generate and Save as
 * Process Task write XML files, either under output or under tasks, and Stored reads their single
 * parameter row back for the asserts. The tests that reopen a saved task start a second harness on
 * the first one's folder, so the second form reads what the first one stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ice.UI.FormFunctions;
using Xunit;

namespace NOBatchElecInvc.Tests
{
	/// <summary>One test for each job the form does, through the form as the start opens it.</summary>
	public class JobTests
	{
		/// <summary>
		/// The process ID that process tasks and agent tasks carry, and that forms the name of each
		/// stored process-task file.
		/// </summary>
		private const string Process = "Erp.UIProc.NOBatchElecInvc";

		[Fact]
		public void OpenTheForm()
		{
			using (Harness h = new Harness())
			{
				// The output path is the server's folder plus "output", so it follows the
				// harness's temporary folder.
				Assert.Equal(Path.Combine(h.Folder, "output"), h.Detail.txtOutputDirectory.Text);
				Assert.True(h.Detail.txtOutputDirectory.ReadOnly);
				Assert.Equal(new[] { "Now", "Nightly", "Weekly on Monday" }, Harness.Items(h.Detail.cboSchedule));
				string[] tokens = { "", "Today", "Yesterday", "FirstDayOfCurrentMonth", "LastDayOfPreviousMonth" };
				Assert.Equal(tokens, Harness.Items(h.Detail.tdtStartDate.CboTokenDate));
				Assert.Equal(tokens, Harness.Items(h.Detail.tdtEndDate.CboTokenDate));
				Assert.Equal(new[] { "EHF invoice export", "Peppol invoice export" }, Harness.Items(h.Detail.cmbElectronicInterface));
				Assert.Equal("All Selected", h.Detail.txtCustomers.Text);
				Assert.Equal("All Selected", h.Detail.txtCustomerGroups.Text);
				// Ampersands are stripped because the tool texts carry accelerator marks.
				Assert.Equal(new[] { "Generate", "Save as Process Task", "Clear" }, new[] { "GenerateTool", "ProcessTool", "ClearTool" }.Where(k => h.Tool(k).Available).Select(k => h.Tool(k).Text.Replace("&", "")));
				Assert.DoesNotContain(new[] { "PrintTool", "PrintPreviewTool", "NewTool", "DeleteTool" }, k => h.Tool(k).Available);
				Assert.Equal("Selection", ((TabControl)h.Detail.Parent.Parent).SelectedTab.Text);
				Assert.Equal("Customer Group", ((TabControl)h.Main.filterPanel1.custGrupPanel1.Parent.Parent).SelectedTab.Text);
			}
		}

		[Fact]
		public void PickCustomersBySearch()
		{
			using (Harness h = new Harness())
			{
				Harness.AddRow(h.Customers);
				Harness.Type(h.Customers, "CustID", "NORDLYS");
				// The search replaces the typed NORDLYS row with the two picked rows, and "Search"
				// is the title of the only dialog that opened.
				Assert.Equal(new[] { "Search" }, Harness.WithDialogs(() => h.Click("btnCustomer"), Harness.Pick(0, 1)));
				Assert.Equal(new[] { "FJORD", "BERGBYGG" }, Harness.Column(h.Customers, "CustID"));
				Assert.Equal("Some Selected", h.Detail.txtCustomers.Text);
			}
		}

		[Fact]
		public void TypeACustomer()
		{
			using (Harness h = new Harness())
			{
				Harness.AddRow(h.Customers);
				Harness.Type(h.Customers, "CustID", "FJORD");
				// The typed ID is looked up on commit, which fills in the number and the name.
				Assert.Equal(new[] { "12" }, Harness.Column(h.Customers, "CustNum"));
				Assert.Equal(new[] { "Fjord Fisk AS" }, Harness.Column(h.Customers, "Name"));
				Assert.Equal("Some Selected", h.Detail.txtCustomers.Text);
			}
		}

		[Fact]
		public void PickCustomerGroupsBySearch()
		{
			using (Harness h = new Harness())
			{
				Harness.WithDialogs(() => h.Click("btnCustGrupList"), Harness.Pick(0, 2));
				Assert.Equal(new[] { "RET", "D'OR" }, Harness.Column(h.Groups, "GroupCode"));
				Assert.Equal("Some Selected", h.Detail.txtCustomerGroups.Text);
			}
		}

		[Fact]
		public void TypeACustomerGroup()
		{
			using (Harness h = new Harness())
			{
				Harness.AddRow(h.Groups);
				Harness.Type(h.Groups, "GroupCode", "WHL");
				Assert.Equal(new[] { "Wholesale" }, Harness.Column(h.Groups, "GroupDesc"));
				Assert.Equal("Some Selected", h.Detail.txtCustomerGroups.Text);
			}
		}

		[Fact]
		public void RemoveAFilterRow()
		{
			using (Harness h = new Harness())
			{
				// Delete goes to the focused control, and Press does nothing without one, so the
				// grid is focused first.
				Harness.WithDialogs(() => h.Click("btnCustomer"), Harness.Pick(1));
				Harness.Grid(h.Customers).Focus();
				h.Press(Keys.Delete);
				Assert.Empty(Harness.Column(h.Customers, "CustID"));
				Assert.Equal("All Selected", h.Detail.txtCustomers.Text);
			}
		}

		[Fact]
		public void UndoDiscardsTheNewRow()
		{
			using (Harness h = new Harness())
			{
				Harness.AddRow(h.Groups);
				DataGridView groups = Harness.Edit(h.Groups, "GroupCode", "W");
				// The first Escape only cancels the cell edit, so the added row stays.
				h.Press(Keys.Escape);
				Assert.Equal(1, groups.Rows.Count);
				// The second Escape discards the new row itself.
				h.Press(Keys.Escape);
				Assert.Equal(0, groups.Rows.Count);

				Harness.AddRow(h.Customers);
				Harness.Type(h.Customers, "CustID", "FJORD");
				// Ctrl+Z undoes a row whose typing is already committed and removes it.
				h.Press(Keys.Control | Keys.Z);
				Assert.Empty(Harness.Column(h.Customers, "CustID"));
				Assert.Equal(0, Harness.Grid(h.Customers).Rows.Count);
			}
		}

		[Fact]
		public void GenerateNow()
		{
			using (Harness h = new Harness())
			{
				Harness.WithDialogs(() => h.Click("btnCustomer"), Harness.Pick(0, 1));
				Harness.WithDialogs(() => h.Click("btnCustGrupList"), Harness.Pick(0, 2));
				// The value 3 is the interface's EFTHeadUID, which the run stores unchanged.
				Harness.Choose(h.Detail.cmbElectronicInterface, 3);
				// The start date is typed as text, so it is stored as a date, whereas the end date
				// is a token and is stored by name.
				h.Detail.tdtStartDate.Controls.OfType<TextBox>().Single().Text = "2026-11-01";
				Harness.Choose(h.Detail.tdtEndDate.CboTokenDate, "Today");
				h.ClickTool("GenerateTool");
				var run = h.Stored("output/NOBatchElecInvc-1.xml");
				// The lists are joined with "~" in pick order; 12 is FJORD's number, as
				// TypeACustomer shows.
				Assert.Equal("12~7", run["CustNumList"]);
				Assert.Equal("RET~D'OR", run["CustGrups"]);
				Assert.Equal(3, run["EFTHeadUID"]);
				Assert.Equal(new DateTime(2026, 11, 1), run["StartDate"]);
				Assert.Equal("Today", run["EndDateToken"]);
				Assert.Equal("Generate", run["RunMode"]);
				// A run with the schedule on Now writes only to output and stores no task.
				Assert.False(Directory.Exists(Path.Combine(h.Folder, "tasks")));
			}
		}

		[Fact]
		public void Schedule()
		{
			using (Harness h = new Harness())
			{
				Harness.WithDialogs(() => h.Click("btnCustomer"), Harness.Pick(2));
				Harness.Show(h.Detail.cboSchedule);
				h.Detail.cboSchedule.Focus();
				// Two Down presses move the focused schedule combo off Now, so Generate stores an
				// agent task and writes no run.
				h.Press(Keys.Down);
				h.Press(Keys.Down);
				h.Find<CheckBox>("chkRecurring").Checked = true;
				h.ClickTool("GenerateTool");
				var task = h.Stored("tasks/agent-SystemTaskAgent-2-1.xml");
				Assert.Equal("21", task["CustNumList"]);
				Assert.Equal(true, task["RecurringTask"]);
				Assert.Equal(Process, task["ProcessID"]);
				Assert.False(Directory.Exists(Path.Combine(h.Folder, "output")));
			}
		}

		[Fact]
		public void SaveAsProcessTask()
		{
			using (Harness h = new Harness())
			{
				Harness.WithDialogs(() => h.Click("btnCustGrupList"), Harness.Pick(1));
				h.ClickTool("ProcessTool");
				// Each save takes the next free number in tasks, so the second save is numbered 2.
				h.ClickTool("ProcessTool");
				Assert.Equal("WHL", h.Stored("tasks/process-" + Process + "-1.xml")["CustGrups"]);
				Assert.Equal(2, h.Stored("tasks/process-" + Process + "-2.xml")["ProcessTaskNum"]);
			}
		}

		[Fact]
		public void OpenASavedProcessTask()
		{
			using (Harness saved = new Harness())
			{
				Harness.WithDialogs(() => saved.Click("btnCustomer"), Harness.Pick(0, 3));
				Harness.WithDialogs(() => saved.Click("btnCustGrupList"), Harness.Pick(2));
				saved.ClickTool("ProcessTool");
				// The second harness is given the first one's folder, so it does not delete that
				// folder; the outer harness deletes it when it is disposed.
				using (Harness h = new Harness(new ProcessArgs { processID = Process, taskNum = 1 }, saved.Folder))
				{
					Assert.Equal(new[] { "FJORD", "O'HARA" }, Harness.Column(h.Customers, "CustID"));
					Assert.Equal(new[] { "D'OR" }, Harness.Column(h.Groups, "GroupCode"));
					Assert.Equal("Some Selected", h.Detail.txtCustomers.Text);
				}
			}
		}

		[Fact]
		public void OpenAnAgentTask()
		{
			using (Harness saved = new Harness())
			{
				Harness.WithDialogs(() => saved.Click("btnCustGrupList"), Harness.Pick(0));
				// Schedule value 1 is the one shown as Nightly once the task is reopened.
				Harness.Choose(saved.Detail.cboSchedule, 1L);
				saved.ClickTool("GenerateTool");
				using (Harness h = new Harness(new ReportArgs { agentID = "SystemTaskAgent", angetSchedNum = 1, agentTaskNum = 1 }, saved.Folder))
				{
					Assert.Equal(new[] { "RET" }, Harness.Column(h.Groups, "GroupCode"));
					Assert.Equal("Nightly", h.Detail.cboSchedule.Text);
					Assert.Equal("Some Selected", h.Detail.txtCustomerGroups.Text);
				}
			}
		}

		[Fact]
		public void Clear()
		{
			using (Harness h = new Harness())
			{
				Harness.WithDialogs(() => h.Click("btnCustomer"), Harness.Pick(0));
				Harness.WithDialogs(() => h.Click("btnCustGrupList"), Harness.Pick(0));
				Harness.Choose(h.Detail.tdtEndDate.CboTokenDate, "Today");
				h.ClickTool("ClearTool");
				Assert.Empty(Harness.Column(h.Customers, "CustID"));
				Assert.Empty(Harness.Column(h.Groups, "GroupCode"));
				// Clear resets the end date token to the empty token.
				Assert.Equal("", h.Parameters["EndDateToken"]);
				Assert.Equal("All Selected", h.Detail.txtCustomers.Text);
				Assert.Equal("All Selected", h.Detail.txtCustomerGroups.Text);
			}
		}

		[Fact]
		public void CloseTheForm()
		{
			using (Harness h = new Harness())
			{
				// No dialog is expected on exit, and closing any dialog that does appear keeps the
				// click from blocking.
				Assert.Empty(Harness.WithDialogs(() => h.ClickTool("ExitTool"), d => d.Close()));
				Assert.True(h.Form.IsDisposed);
			}
		}
	}
}
