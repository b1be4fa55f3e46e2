/*
 * Hosts the report and process parameter form for NOBatchElecInvc. The form places MainPanel in a
 * docking pane and sends grid edits and toolbar commands to a Transaction object. The constructor
 * builds the controls, casts the passed transaction, and subscribes the customer and
 * customer-group grids and the ReportParmsView notification. OnFormLoaded then loads saved
 * parameters from the launch options, and SetDisplay fills the combos. Grid inserts and deletes
 * are cancelled in the grid and redone through the transaction. Each change to those lists
 * re-fires the notification, which rewrites the "some/all selected" summaries. Dispose removes the
 * handlers wired here.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Report;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;
using Ice.UI.FormFunctions;
using Ice.BL;
using Erp.BL;
using Erp.Lib;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
namespace Erp.UI.Proc.NOBatchElecInvc
{
	/// <summary>Generated UI Report Layout Form for NOBatchElecInvcReport.
	/// This code can be regenerated which will cause any manual changes to be lost.</summary>
	public class ReportForm : Ice.Lib.Framework.EpiBaseForm
	{
		/// <summary>
		/// Status bar whose "sbpStatus" panel is handed to the transaction so it can report
		/// progress there.
		/// </summary>
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
		private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
		private System.ComponentModel.IContainer components;
		private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
		/// <summary>
		/// The same object passed to the EpiTransaction constructor, cast to Transaction; every
		/// handler in this form works through it.
		/// </summary>
		private Erp.UI.Proc.NOBatchElecInvc.Transaction trans;
		private System.Data.DataTable dtSortBy;
		/// <summary>
		/// Target table for the start and end date token combos; SetupCombos fills both combos into
		/// this one table.
		/// </summary>
		private System.Data.DataTable dtTokenDate;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaLeft;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaRight;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaTop;
		private Infragistics.Win.UltraWinDock.UnpinnedTabArea _EpiFormUnpinnedTabAreaBottom;
		private Infragistics.Win.UltraWinDock.AutoHideControl _EpiFormAutoHideControl;
		private Erp.UI.Proc.NOBatchElecInvc.MainPanel mainPanel1;
		private Infragistics.Win.Misc.UltraPanel EpiForm_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EpiForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EpiForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EpiForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EpiForm_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private System.Data.DataTable dtArchiveList;
		
		public ReportForm(Ice.Lib.Framework.Win2WebArgs args)
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent must run first, because the status panel, grids and toolbars
		/// referenced below are created there.
		/// </summary>
		public ReportForm(Ice.Lib.Framework.EpiTransaction iTrans) :base(iTrans)
		{
			// this next line is generated for you by the Report Designer
			InitializeComponent();
			
			
			// set the Session instance from the EpiTransaction object
			trans	= (Transaction)iTrans;
			// Looked up by key, so this string must match the Key given to the first status panel
			// in InitializeComponent.
			trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
			
			// Setup the main toolbar, indicate which custom tools to other.
			SetupToolbarImages(baseToolbarsManager);
			
			// Setup event handlers for Grid/Errorprovider/CaseChange on the MasterUpdate Form
			mainPanel1.filterPanel1.custGrupPanel1.grdCustGrupList.BeforeRowInsert			+= new BeforeRowInsertEventHandler(beforeRowInsert);
			// Escape in either grid triggers Undo; deletions refresh the selection summaries
			// through grid_AfterRowsDeleted.
			mainPanel1.filterPanel1.custGrupPanel1.grdCustGrupList.KeyDown					+= new KeyEventHandler(grid_KeyDown);
			mainPanel1.filterPanel1.custGrupPanel1.grdCustGrupList.AfterRowsDeleted			+= new EventHandler(grid_AfterRowsDeleted);
	
			mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowInsert			+= new BeforeRowInsertEventHandler(beforeRowInsert);
			mainPanel1.filterPanel1.customerPanel1.grdCustomer.KeyDown					+= new KeyEventHandler(grid_KeyDown);
			mainPanel1.filterPanel1.customerPanel1.grdCustomer.AfterRowsDeleted			+= new EventHandler(grid_AfterRowsDeleted);
	
			// Instantiate the binding manager (inside the constructor) AFTER InitializeComponent()...
			this.retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(this.trans);
			
			
			dtSortBy = new DataTable();
			dtTokenDate = new DataTable();
			dtArchiveList  = new System.Data.DataTable();
			// This notification is what keeps the Customer Groups and Customers summary text in
			// sync with the two selection lists.
			trans.ReportParmsView.EpiViewNotification						+= new EpiViewNotification(ReportParmsView_EpiViewNotification);

				// Most grids of the MasterUpdate should have a delete notification handler
				mainPanel1.filterPanel1.custGrupPanel1.grdCustGrupList.BeforeRowsDeleted		+= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
				// Both grids cancel their own row deletion and delete through the transaction
				// instead.
				mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowsDeleted		+= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
		}
		
		/// <summary>
		/// Runs before base.OnFormLoaded so the parameters are already loaded when the base form
		/// finishes loading.
		/// </summary>
		protected override void OnFormLoaded()
		{
			// Called from the base forms constructor.  Placed here so that the menu
			// could be populated before the parameters are retrieved.
			
			if (this.LaunchFormOpts != null && this.LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs)
			{
				Ice.UI.FormFunctions.ReportArgs args = 
					(Ice.UI.FormFunctions.ReportArgs)this.LaunchFormOpts;
				// ReportArgs, as built by Main for "-agent", reloads the parameters of a scheduled
				// agent task.
				trans.GetParamsFromAgent(args.agentID, args.angetSchedNum, args.agentTaskNum);
			}
			if (this.LaunchFormOpts != null && this.LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs)
			{
				Ice.UI.FormFunctions.ProcessArgs args = 
					(Ice.UI.FormFunctions.ProcessArgs)this.LaunchFormOpts;
				// ProcessArgs reloads the task definition of a process; Main leaves processCompany
				// and processSystemCode unset.
				trans.GetParamTaskDef(args.processCompany,
					args.processSystemCode, args.processID, args.taskNum);
			}

			
			base.OnFormLoaded();
		}
		/// <summary>
		/// Handler removal is wrapped so that a failure shows the EventDeregError text with the
		/// form name instead of stopping disposal; base.Dispose runs in every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing){
				
				try{
					// De-Register for the events
					mainPanel1.Load									-= new System.EventHandler(this.mainPanel1_Load);
	
					mainPanel1.filterPanel1.custGrupPanel1.grdCustGrupList.BeforeRowsDeleted		-= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
					mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowsDeleted		-= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
					Load											-= new System.EventHandler(this.ReportForm_Load);
					trans.ReportParmsView.EpiViewNotification					-= new EpiViewNotification(ReportParmsView_EpiViewNotification);
					mainPanel1.filterPanel1.customerPanel1.grdCustomer.AfterRowsDeleted		-= new System.EventHandler(this.grid_AfterRowsDeleted);
					mainPanel1.filterPanel1.customerPanel1.grdCustomer.KeyDown			-= new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
					mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowInsert		-= new BeforeRowInsertEventHandler(this.beforeRowInsert);
					mainPanel1.filterPanel1.custGrupPanel1.grdCustGrupList.AfterRowsDeleted		-= new System.EventHandler(this.grid_AfterRowsDeleted);
					mainPanel1.filterPanel1.custGrupPanel1.grdCustGrupList.KeyDown			-= new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
					mainPanel1.filterPanel1.custGrupPanel1.grdCustGrupList.BeforeRowInsert		-= new BeforeRowInsertEventHandler(this.beforeRowInsert);
				}
				catch { EpiMessageBox.Show( EpiString.GetString("EventDeregError") + this.Name ); }
				
				if (components != null)
					components.Dispose();
				
			}
			
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required by the Windows Form Designer.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("cdd4c7bd-fcde-4388-aa36-ef155776d1fd"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("402359bf-e022-4c50-9f9c-970d66c170e6"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("cdd4c7bd-fcde-4388-aa36-ef155776d1fd"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
			Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool75 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
			Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool28 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool29 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool30 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool76 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool77 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
			this.mainPanel1 = new Erp.UI.Proc.NOBatchElecInvc.MainPanel();
			this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._EpiFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._EpiFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._EpiFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._EpiFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._EpiFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this._EpiForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._EpiForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._EpiForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._EpiForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.EpiForm_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
			this.EpiForm_Fill_Panel.SuspendLayout();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel1
			// 
			this.mainPanel1.AutoScroll = true;
			this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
			this.mainPanel1.EpiSelectedSheet = null;
			this.mainPanel1.Location = new System.Drawing.Point(0, 18);
			this.mainPanel1.Name = "mainPanel1";
			this.mainPanel1.Size = new System.Drawing.Size(538, 351);
			this.mainPanel1.TabIndex = 41;
			this.mainPanel1.Load += new System.EventHandler(this.mainPanel1_Load);
			// 
			// baseStatusBar
			// 
			this.baseStatusBar.Location = new System.Drawing.Point(0, 417);
			this.baseStatusBar.Name = "baseStatusBar";
			ultraStatusPanel1.Key = "sbpStatus";
			ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel2.Key = "sbpCompany";
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel3.Key = "sbpDate";
			ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
			ultraStatusPanel4.Key = "sbpTime";
			ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
			this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
			this.baseStatusBar.Size = new System.Drawing.Size(538, 20);
			this.baseStatusBar.TabIndex = 0;
			// 
			// baseDockManager
			// 
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane1.Control = this.mainPanel1;
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 51, 534, 344);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
			dockAreaPane1.Size = new System.Drawing.Size(538, 369);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.baseDockManager.HostControl = this;
			this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillDockAreas;
			this.baseDockManager.ShowCloseButton = false;
			// 
			// _EpiFormUnpinnedTabAreaLeft
			// 
			this._EpiFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._EpiFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._EpiFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 48);
			this._EpiFormUnpinnedTabAreaLeft.Name = "_EpiFormUnpinnedTabAreaLeft";
			this._EpiFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
			this._EpiFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 369);
			this._EpiFormUnpinnedTabAreaLeft.TabIndex = 6;
			// 
			// _EpiFormUnpinnedTabAreaRight
			// 
			this._EpiFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._EpiFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._EpiFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(538, 48);
			this._EpiFormUnpinnedTabAreaRight.Name = "_EpiFormUnpinnedTabAreaRight";
			this._EpiFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
			this._EpiFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 369);
			this._EpiFormUnpinnedTabAreaRight.TabIndex = 7;
			// 
			// _EpiFormUnpinnedTabAreaTop
			// 
			this._EpiFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._EpiFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._EpiFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 48);
			this._EpiFormUnpinnedTabAreaTop.Name = "_EpiFormUnpinnedTabAreaTop";
			this._EpiFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
			this._EpiFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(538, 0);
			this._EpiFormUnpinnedTabAreaTop.TabIndex = 8;
			// 
			// _EpiFormUnpinnedTabAreaBottom
			// 
			this._EpiFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._EpiFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._EpiFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 417);
			this._EpiFormUnpinnedTabAreaBottom.Name = "_EpiFormUnpinnedTabAreaBottom";
			this._EpiFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
			this._EpiFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(538, 0);
			this._EpiFormUnpinnedTabAreaBottom.TabIndex = 9;
			// 
			// _EpiFormAutoHideControl
			// 
			this._EpiFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._EpiFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
			this._EpiFormAutoHideControl.Name = "_EpiFormAutoHideControl";
			this._EpiFormAutoHideControl.Owner = this.baseDockManager;
			this._EpiFormAutoHideControl.TabIndex = 10;
			// 
			// _EpiForm_Toolbars_Dock_Area_Top
			// 
			this._EpiForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._EpiForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._EpiForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._EpiForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._EpiForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._EpiForm_Toolbars_Dock_Area_Top.Name = "_EpiForm_Toolbars_Dock_Area_Top";
			this._EpiForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(538, 48);
			this._EpiForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
			// 
			// baseToolbarsManager
			// 
			this.baseToolbarsManager.DesignerFlags = 1;
			this.baseToolbarsManager.DockWithinContainer = this;
			this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
			this.baseToolbarsManager.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			resources.ApplyResources(popupMenuTool17.SharedProps, "popupMenuTool17.SharedProps");
			popupMenuTool17.ForceApplyResources = "SharedProps";
			resources.ApplyResources(popupMenuTool18.SharedProps, "popupMenuTool18.SharedProps");
			popupMenuTool18.ForceApplyResources = "SharedProps";
			resources.ApplyResources(popupMenuTool19.SharedProps, "popupMenuTool19.SharedProps");
			popupMenuTool19.ForceApplyResources = "SharedProps";
			resources.ApplyResources(popupMenuTool20.SharedProps, "popupMenuTool20.SharedProps");
			popupMenuTool20.ForceApplyResources = "SharedProps";
			resources.ApplyResources(popupMenuTool21.SharedProps, "popupMenuTool21.SharedProps");
			popupMenuTool21.ForceApplyResources = "SharedProps";
			resources.ApplyResources(popupMenuTool22.SharedProps, "popupMenuTool22.SharedProps");
			popupMenuTool22.ForceApplyResources = "SharedProps";
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool17,
            popupMenuTool18,
            popupMenuTool19,
            popupMenuTool20,
            popupMenuTool21,
            popupMenuTool22});
			ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
			resources.ApplyResources(buttonTool36.SharedProps, "buttonTool36.SharedProps");
			buttonTool36.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool37.SharedProps, "buttonTool37.SharedProps");
			buttonTool37.ForceApplyResources = "SharedProps";
			buttonTool38.InstanceProps.IsFirstInGroup = true;
			resources.ApplyResources(buttonTool38.SharedProps, "buttonTool38.SharedProps");
			buttonTool38.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool39.SharedProps, "buttonTool39.SharedProps");
			buttonTool39.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool40.SharedProps, "buttonTool40.SharedProps");
			buttonTool40.ForceApplyResources = "SharedProps";
			buttonTool41.InstanceProps.IsFirstInGroup = true;
			resources.ApplyResources(buttonTool41.SharedProps, "buttonTool41.SharedProps");
			buttonTool41.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool42.SharedProps, "buttonTool42.SharedProps");
			buttonTool42.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool43.SharedProps, "buttonTool43.SharedProps");
			buttonTool43.ForceApplyResources = "SharedProps";
			ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool36,
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43});
			ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			ultraToolbar3.DockedColumn = 1;
			ultraToolbar3.DockedRow = 1;
			ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
			popupMenuTool23.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool23.SharedPropsInternal, "popupMenuTool23.SharedPropsInternal");
			resources.ApplyResources(buttonTool49.SharedProps, "buttonTool49.SharedProps");
			buttonTool49.ForceApplyResources = "SharedProps";
			popupMenuTool23.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49});
			resources.ApplyResources(popupMenuTool23.SharedProps, "popupMenuTool23.SharedProps");
			popupMenuTool23.ForceApplyResources = "SharedProps|SharedPropsInternal";
			popupMenuTool24.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool24.SharedPropsInternal, "popupMenuTool24.SharedPropsInternal");
			buttonTool50.InstanceProps.IsFirstInGroup = true;
			popupMenuTool24.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool50,
            buttonTool51,
            buttonTool52});
			resources.ApplyResources(popupMenuTool24.SharedProps, "popupMenuTool24.SharedProps");
			popupMenuTool24.ForceApplyResources = "SharedProps|SharedPropsInternal";
			popupMenuTool25.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool25.SharedPropsInternal, "popupMenuTool25.SharedPropsInternal");
			resources.ApplyResources(buttonTool53.SharedProps, "buttonTool53.SharedProps");
			buttonTool53.ForceApplyResources = "SharedProps";
			popupMenuTool25.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool53});
			resources.ApplyResources(popupMenuTool25.SharedProps, "popupMenuTool25.SharedProps");
			popupMenuTool25.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance28.Image = 0;
			resources.ApplyResources(appearance28.FontData, "appearance28.FontData");
			resources.ApplyResources(appearance28, "appearance28");
			appearance28.ForceApplyResources = "FontData|";
			buttonTool54.SharedPropsInternal.AppearancesLarge.Appearance = appearance28;
			appearance29.Image = 0;
			resources.ApplyResources(appearance29.FontData, "appearance29.FontData");
			resources.ApplyResources(appearance29, "appearance29");
			appearance29.ForceApplyResources = "FontData|";
			buttonTool54.SharedPropsInternal.AppearancesSmall.Appearance = appearance29;
			resources.ApplyResources(buttonTool54.SharedPropsInternal, "buttonTool54.SharedPropsInternal");
			resources.ApplyResources(buttonTool54.SharedProps, "buttonTool54.SharedProps");
			buttonTool54.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance42.Image = 2;
			resources.ApplyResources(appearance42.FontData, "appearance42.FontData");
			resources.ApplyResources(appearance42, "appearance42");
			appearance42.ForceApplyResources = "FontData|";
			buttonTool55.SharedPropsInternal.AppearancesLarge.Appearance = appearance42;
			appearance43.Image = 2;
			resources.ApplyResources(appearance43.FontData, "appearance43.FontData");
			resources.ApplyResources(appearance43, "appearance43");
			appearance43.ForceApplyResources = "FontData|";
			buttonTool55.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
			resources.ApplyResources(buttonTool55.SharedPropsInternal, "buttonTool55.SharedPropsInternal");
			resources.ApplyResources(buttonTool55.SharedProps, "buttonTool55.SharedProps");
			buttonTool55.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance30.Image = 3;
			resources.ApplyResources(appearance30.FontData, "appearance30.FontData");
			resources.ApplyResources(appearance30, "appearance30");
			appearance30.ForceApplyResources = "FontData|";
			buttonTool56.SharedPropsInternal.AppearancesLarge.Appearance = appearance30;
			appearance31.Image = 3;
			resources.ApplyResources(appearance31.FontData, "appearance31.FontData");
			resources.ApplyResources(appearance31, "appearance31");
			appearance31.ForceApplyResources = "FontData|";
			buttonTool56.SharedPropsInternal.AppearancesSmall.Appearance = appearance31;
			resources.ApplyResources(buttonTool56.SharedPropsInternal, "buttonTool56.SharedPropsInternal");
			buttonTool56.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
			resources.ApplyResources(buttonTool56.SharedProps, "buttonTool56.SharedProps");
			buttonTool56.ForceApplyResources = "SharedProps|SharedPropsInternal";
			resources.ApplyResources(buttonTool57.SharedPropsInternal, "buttonTool57.SharedPropsInternal");
			resources.ApplyResources(buttonTool57.SharedProps, "buttonTool57.SharedProps");
			buttonTool57.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance36.Image = 4;
			resources.ApplyResources(appearance36.FontData, "appearance36.FontData");
			resources.ApplyResources(appearance36, "appearance36");
			appearance36.ForceApplyResources = "FontData|";
			buttonTool58.SharedPropsInternal.AppearancesLarge.Appearance = appearance36;
			appearance37.Image = 4;
			resources.ApplyResources(appearance37.FontData, "appearance37.FontData");
			resources.ApplyResources(appearance37, "appearance37");
			appearance37.ForceApplyResources = "FontData|";
			buttonTool58.SharedPropsInternal.AppearancesSmall.Appearance = appearance37;
			resources.ApplyResources(buttonTool58.SharedPropsInternal, "buttonTool58.SharedPropsInternal");
			buttonTool58.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			resources.ApplyResources(buttonTool58.SharedProps, "buttonTool58.SharedProps");
			buttonTool58.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance38.Image = 5;
			resources.ApplyResources(appearance38.FontData, "appearance38.FontData");
			resources.ApplyResources(appearance38, "appearance38");
			appearance38.ForceApplyResources = "FontData|";
			buttonTool59.SharedPropsInternal.AppearancesLarge.Appearance = appearance38;
			appearance39.Image = 5;
			resources.ApplyResources(appearance39.FontData, "appearance39.FontData");
			resources.ApplyResources(appearance39, "appearance39");
			appearance39.ForceApplyResources = "FontData|";
			buttonTool59.SharedPropsInternal.AppearancesSmall.Appearance = appearance39;
			resources.ApplyResources(buttonTool59.SharedPropsInternal, "buttonTool59.SharedPropsInternal");
			buttonTool59.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			resources.ApplyResources(buttonTool59.SharedProps, "buttonTool59.SharedProps");
			buttonTool59.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance40.Image = 6;
			resources.ApplyResources(appearance40.FontData, "appearance40.FontData");
			resources.ApplyResources(appearance40, "appearance40");
			appearance40.ForceApplyResources = "FontData|";
			buttonTool60.SharedPropsInternal.AppearancesLarge.Appearance = appearance40;
			appearance41.Image = 6;
			resources.ApplyResources(appearance41.FontData, "appearance41.FontData");
			resources.ApplyResources(appearance41, "appearance41");
			appearance41.ForceApplyResources = "FontData|";
			buttonTool60.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
			resources.ApplyResources(buttonTool60.SharedPropsInternal, "buttonTool60.SharedPropsInternal");
			buttonTool60.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			resources.ApplyResources(buttonTool60.SharedProps, "buttonTool60.SharedProps");
			buttonTool60.ForceApplyResources = "SharedProps|SharedPropsInternal";
			resources.ApplyResources(buttonTool61.SharedPropsInternal, "buttonTool61.SharedPropsInternal");
			resources.ApplyResources(buttonTool61.SharedProps, "buttonTool61.SharedProps");
			buttonTool61.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance32.Image = 8;
			resources.ApplyResources(appearance32.FontData, "appearance32.FontData");
			resources.ApplyResources(appearance32, "appearance32");
			appearance32.ForceApplyResources = "FontData|";
			buttonTool62.SharedPropsInternal.AppearancesLarge.Appearance = appearance32;
			appearance33.Image = 8;
			resources.ApplyResources(appearance33.FontData, "appearance33.FontData");
			resources.ApplyResources(appearance33, "appearance33");
			appearance33.ForceApplyResources = "FontData|";
			buttonTool62.SharedPropsInternal.AppearancesSmall.Appearance = appearance33;
			resources.ApplyResources(buttonTool62.SharedPropsInternal, "buttonTool62.SharedPropsInternal");
			resources.ApplyResources(buttonTool62.SharedProps, "buttonTool62.SharedProps");
			buttonTool62.ForceApplyResources = "SharedProps|SharedPropsInternal";
			appearance34.Image = 7;
			resources.ApplyResources(appearance34.FontData, "appearance34.FontData");
			resources.ApplyResources(appearance34, "appearance34");
			appearance34.ForceApplyResources = "FontData|";
			buttonTool63.SharedPropsInternal.AppearancesLarge.Appearance = appearance34;
			appearance35.Image = 7;
			resources.ApplyResources(appearance35.FontData, "appearance35.FontData");
			resources.ApplyResources(appearance35, "appearance35");
			appearance35.ForceApplyResources = "FontData|";
			buttonTool63.SharedPropsInternal.AppearancesSmall.Appearance = appearance35;
			resources.ApplyResources(buttonTool63.SharedPropsInternal, "buttonTool63.SharedPropsInternal");
			buttonTool63.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
			resources.ApplyResources(buttonTool63.SharedProps, "buttonTool63.SharedProps");
			buttonTool63.ForceApplyResources = "SharedProps|SharedPropsInternal";
			popupMenuTool26.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool26.SharedPropsInternal, "popupMenuTool26.SharedPropsInternal");
			stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			resources.ApplyResources(stateButtonTool3.SharedProps, "stateButtonTool3.SharedProps");
			stateButtonTool3.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool64.SharedProps, "buttonTool64.SharedProps");
			buttonTool64.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool65.SharedProps, "buttonTool65.SharedProps");
			buttonTool65.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool66.SharedProps, "buttonTool66.SharedProps");
			buttonTool66.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool67.SharedProps, "buttonTool67.SharedProps");
			buttonTool67.ForceApplyResources = "SharedProps";
			resources.ApplyResources(buttonTool68.SharedProps, "buttonTool68.SharedProps");
			buttonTool68.ForceApplyResources = "SharedProps";
			popupMenuTool26.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool3,
            buttonTool64,
            buttonTool65,
            buttonTool66,
            buttonTool67,
            buttonTool68});
			resources.ApplyResources(popupMenuTool26.SharedProps, "popupMenuTool26.SharedProps");
			popupMenuTool26.ForceApplyResources = "SharedProps|SharedPropsInternal";
			resources.ApplyResources(buttonTool69.SharedPropsInternal, "buttonTool69.SharedPropsInternal");
			resources.ApplyResources(buttonTool69.SharedProps, "buttonTool69.SharedProps");
			buttonTool69.ForceApplyResources = "SharedProps|SharedPropsInternal";
			stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
			resources.ApplyResources(stateButtonTool4.SharedPropsInternal, "stateButtonTool4.SharedPropsInternal");
			resources.ApplyResources(stateButtonTool4.SharedProps, "stateButtonTool4.SharedProps");
			stateButtonTool4.ForceApplyResources = "SharedProps|SharedPropsInternal";
			resources.ApplyResources(buttonTool70.SharedPropsInternal, "buttonTool70.SharedPropsInternal");
			resources.ApplyResources(buttonTool70.SharedProps, "buttonTool70.SharedProps");
			buttonTool70.ForceApplyResources = "SharedProps|SharedPropsInternal";
			resources.ApplyResources(buttonTool71.SharedPropsInternal, "buttonTool71.SharedPropsInternal");
			resources.ApplyResources(buttonTool71.SharedProps, "buttonTool71.SharedProps");
			buttonTool71.ForceApplyResources = "SharedProps|SharedPropsInternal";
			resources.ApplyResources(buttonTool72.SharedPropsInternal, "buttonTool72.SharedPropsInternal");
			resources.ApplyResources(buttonTool72.SharedProps, "buttonTool72.SharedProps");
			buttonTool72.ForceApplyResources = "SharedProps|SharedPropsInternal";
			resources.ApplyResources(buttonTool73.SharedPropsInternal, "buttonTool73.SharedPropsInternal");
			resources.ApplyResources(buttonTool73.SharedProps, "buttonTool73.SharedProps");
			buttonTool73.ForceApplyResources = "SharedProps|SharedPropsInternal";
			buttonTool74.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			resources.ApplyResources(buttonTool75.SharedPropsInternal, "buttonTool75.SharedPropsInternal");
			resources.ApplyResources(buttonTool75.SharedProps, "buttonTool75.SharedProps");
			buttonTool75.ForceApplyResources = "SharedProps|SharedPropsInternal";
			popupMenuTool27.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.ToolBar;
			resources.ApplyResources(controlContainerTool2.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
			resources.ApplyResources(controlContainerTool2.SharedProps, "controlContainerTool2.SharedProps");
			controlContainerTool2.ForceApplyResources = "SharedProps|SharedPropsInternal";
			popupMenuTool28.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool28.SharedPropsInternal, "popupMenuTool28.SharedPropsInternal");
			popupMenuTool28.SharedPropsInternal.Visible = false;
			resources.ApplyResources(popupMenuTool28.SharedProps, "popupMenuTool28.SharedProps");
			popupMenuTool28.ForceApplyResources = "SharedProps|SharedPropsInternal";
			popupMenuTool29.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool29.SharedPropsInternal, "popupMenuTool29.SharedPropsInternal");
			popupMenuTool29.SharedPropsInternal.Visible = false;
			resources.ApplyResources(popupMenuTool29.SharedProps, "popupMenuTool29.SharedProps");
			popupMenuTool29.ForceApplyResources = "SharedProps|SharedPropsInternal";
			popupMenuTool30.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
			resources.ApplyResources(popupMenuTool30.SharedPropsInternal, "popupMenuTool30.SharedPropsInternal");
			popupMenuTool30.SharedPropsInternal.Visible = false;
			resources.ApplyResources(popupMenuTool30.SharedProps, "popupMenuTool30.SharedProps");
			popupMenuTool30.ForceApplyResources = "SharedProps|SharedPropsInternal";
			popupMenuTool31.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.ToolBar;
			popupMenuTool31.SharedPropsInternal.Visible = false;
			resources.ApplyResources(buttonTool76.SharedPropsInternal, "buttonTool76.SharedPropsInternal");
			buttonTool76.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			resources.ApplyResources(buttonTool76.SharedProps, "buttonTool76.SharedProps");
			buttonTool76.ForceApplyResources = "SharedProps|SharedPropsInternal";
			resources.ApplyResources(buttonTool77.SharedPropsInternal, "buttonTool77.SharedPropsInternal");
			resources.ApplyResources(buttonTool77.SharedProps, "buttonTool77.SharedProps");
			buttonTool77.ForceApplyResources = "SharedProps|SharedPropsInternal";
			this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool23,
            popupMenuTool24,
            popupMenuTool25,
            buttonTool54,
            buttonTool55,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool62,
            buttonTool63,
            popupMenuTool26,
            buttonTool69,
            stateButtonTool4,
            buttonTool70,
            buttonTool71,
            buttonTool72,
            buttonTool73,
            buttonTool74,
            buttonTool75,
            popupMenuTool27,
            controlContainerTool2,
            popupMenuTool28,
            popupMenuTool29,
            popupMenuTool30,
            popupMenuTool31,
            buttonTool76,
            buttonTool77});
			// 
			// _EpiForm_Toolbars_Dock_Area_Bottom
			// 
			this._EpiForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._EpiForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._EpiForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._EpiForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._EpiForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 417);
			this._EpiForm_Toolbars_Dock_Area_Bottom.Name = "_EpiForm_Toolbars_Dock_Area_Bottom";
			this._EpiForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(538, 0);
			this._EpiForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _EpiForm_Toolbars_Dock_Area_Left
			// 
			this._EpiForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._EpiForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._EpiForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._EpiForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._EpiForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 48);
			this._EpiForm_Toolbars_Dock_Area_Left.Name = "_EpiForm_Toolbars_Dock_Area_Left";
			this._EpiForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 369);
			this._EpiForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
			// 
			// _EpiForm_Toolbars_Dock_Area_Right
			// 
			this._EpiForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._EpiForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._EpiForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._EpiForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._EpiForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(538, 48);
			this._EpiForm_Toolbars_Dock_Area_Right.Name = "_EpiForm_Toolbars_Dock_Area_Right";
			this._EpiForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 369);
			this._EpiForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
			// 
			// EpiForm_Fill_Panel
			// 
			this.EpiForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.EpiForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EpiForm_Fill_Panel.Location = new System.Drawing.Point(0, 48);
			this.EpiForm_Fill_Panel.Name = "EpiForm_Fill_Panel";
			this.EpiForm_Fill_Panel.Size = new System.Drawing.Size(539, 350);
			this.EpiForm_Fill_Panel.TabIndex = 50;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 48);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(538, 369);
			this.windowDockingArea1.TabIndex = 46;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.mainPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(538, 369);
			this.dockableWindow1.TabIndex = 51;
			// 
			// ReportForm
			// 
			this.ClientSize = new System.Drawing.Size(538, 437);
			this.Controls.Add(this._EpiFormAutoHideControl);
			this.Controls.Add(this.windowDockingArea1);
			this.Controls.Add(this._EpiFormUnpinnedTabAreaTop);
			this.Controls.Add(this._EpiFormUnpinnedTabAreaBottom);
			this.Controls.Add(this._EpiFormUnpinnedTabAreaLeft);
			this.Controls.Add(this._EpiFormUnpinnedTabAreaRight);
			this.Controls.Add(this._EpiForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._EpiForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._EpiForm_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._EpiForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.baseStatusBar);
			this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
			this.Name = "ReportForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			resources.ApplyResources(this, "$this");
			this.Load += new System.EventHandler(this.ReportForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
			this.EpiForm_Fill_Panel.ResumeLayout(false);
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region Application entry point

		/// <summary>
		/// Windows Forms requires a single-threaded apartment for the UI thread, which the
		/// STAThread attribute provides.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// The host's part: a session, the launcher, and the launch options of the command line:
			// "-agent AgentID SchedNum TaskNum" or "-process ProcessID TaskNum".
			string[] args = Environment.GetCommandLineArgs();
			// args[0] is the program path, so "-agent" needs exactly 5 entries and "-process"
			// exactly 4. Example: "app -agent A1 12 3" gives agentID "A1", schedule 12 and task 3.
			// A non-numeric number throws from Parse, and any other shape leaves the options null,
			// so no parameters are preloaded.
			object launchFormOpts = null;
			if (args.Length == 5 && args[1] == "-agent")
				launchFormOpts = new ReportArgs { agentID = args[2], angetSchedNum = long.Parse(args[3]), agentTaskNum = int.Parse(args[4]) };
			else if (args.Length == 4 && args[1] == "-process")
				launchFormOpts = new ProcessArgs { processID = args[2], taskNum = int.Parse(args[3]) };
			Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
			// The session is opened with the ServerDataFolder value from the application settings.
			launch.Session = new Ice.Core.Session(System.Configuration.ConfigurationManager.AppSettings["ServerDataFolder"]);
			Application.Run(launch.StartForm(launchFormOpts));
		}
		#endregion

		#region NEW
		/// <summary>
		/// Left empty, so choosing an entry from the New menu does nothing on this form.
		/// </summary>
		protected override void OnClickNew(string newButtonText)
		{
			// Instead of New indicate some other button name to the Toolbars Manager's New Menu
		}

		/// <summary>
		/// Callback event for the MasterUpdate method. 
		/// </summary>
		protected override void OnClickNew()
		{
			try
			{
				// The active sheet decides which selection list gets a new row: "customer" maps to
				// customerList and "custGrup" to custGrupList. Other sheets add nothing, and any
				// exception is swallowed.
				string sheetKey = FormFunctions.GetActiveSheetKey(mainPanel1);
				
				switch (sheetKey)
				{
					case "customer":
						
						trans.GetNewRecord("customerList");
						break;
					case "custGrup":
						
						trans.GetNewRecord("custGrupList");
						break;
					
					
				}
			}
			catch
			{
			}
		}
        #endregion
        #region Event Handlers


        /// <summary>
        /// Callback event for the Grid's BeforeRowInsert method
        /// </summary>
        private void beforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            // The grid's own insert is cancelled so that the row is created by the transaction in
            // the view named by the grid's EpiBinding. An empty binding adds nothing.
            e.Cancel = true;

            // Get the datasource
            string currentDataSource = "";

            // The event is set before GetNewRecord so the transaction knows the new row comes from
            // a grid insert.
            trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.BeforeRowInsert);

            currentDataSource = ((EpiUltraGrid)sender).EpiBinding;

            if (currentDataSource.Length > 0)
            {
                trans.GetNewRecord(currentDataSource);
            }

        }

        /// <summary>
        /// Cancels the grid's own row deletion and deletes through the transaction instead.
        /// </summary>
        /// <param name="sender">Grid that triggered this call</param>
        /// <param name="e">Arguments of the row deletion</param>
        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // The grid's own deletion is cancelled, so rows leave the grid only through
            // trans.Delete.
            e.Cancel = true;
            trans.Delete();
        }

        /// <summary>
        /// Refreshes the selection summaries after rows were deleted from a grid.
        /// </summary>
        /// <param name="sender">Grid that triggered this call</param>
        /// <param name="e">Event arguments</param>
		private void grid_AfterRowsDeleted(object sender, EventArgs e)
		{
			// Re-firing the view notification recounts both lists. Removing the last customer, for
			// example, switches its summary back to the AllSelected text.
			trans.ReportParmsView.Notify(new EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
		}

        /// <summary>
		/// This methods will call the undo if the escape key was pressed on any of the detail forms.
        /// </summary>
        /// <param name="sender">Grid that triggered this call</param>
        /// <param name="e">Arguments describing the pressed key</param>
		private void grid_KeyDown( object sender, KeyEventArgs e )
		{
			// If the user pressed the escape key call undo
			if( e.KeyCode == Keys.Escape )
			{
				// Escape in either grid discards pending changes through the same path as the
				// toolbar Undo.
				Undo();
				return;
			}
		}
        
        /// <summary>
        /// Call the client's Undo.
        /// </summary>
		private void Undo()
		{
			try
			{
				// Undo failures are swallowed, so Escape or the Undo button never raises an error
				// dialog.
				trans.Undo();
			} // try
			catch
			{
			} // catch
		}
		#endregion
        #region Save, Delete, Search, Clear, OnClosing, OnClosed
        /// <summary>
        /// Called by the form's toolbar Undo button.
        /// </summary>
		protected override void OnClickUndo()
		{
			Undo();
		}

		/// <summary>
		/// Empty: the parameters are used by the Print, Preview and Generate tools rather than
		/// saved here.
		/// </summary>
		protected override void OnClickSave()
		{
		}

		/// <summary>
		/// Callback event for the Delete method. 
		/// </summary>
		protected override void OnClickDelete()
		{
			try
			{
				// Call the business object to delete the record.
				trans.Delete();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Callback event for the Search method of the MasterUpdate callback form.
		/// Sets the data set mode of the search.
		/// </summary>
		protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
		{
			try
			{
				// Searches started from this form return a record-set dataset.
				options.DataSetMode = Ice.Lib.Searches.DataSetMode.RecordSetDataSet;

			}
			catch
			{
			}
		}

		/// <summary>
		/// Callback event for the Clear method. 
		/// </summary>
		protected override void OnClickClear()
		{
			try
			{
				// Clear replaces the current parameters with a fresh set from the transaction.
				trans.GetNewParameters();
			}
			catch
			{
			}
		}
        #endregion

        #region Setup Event Handlers
		private void SetupCombos()
		{
			// Schedule and both date-token combos must be filled before the closing Notify, which
			// sets the initial summary text.
			FillScheduleCombo(this.mainPanel1.detailPanel1.cboSchedule);
			FormFunctions.ComboFillDescrp(trans.GetTokenList("date"), dtTokenDate,
				mainPanel1.detailPanel1.tdtStartDate.CboTokenDate,true);
			FormFunctions.ComboFillDescrp(trans.GetTokenList("date"), dtTokenDate,
				mainPanel1.detailPanel1.tdtEndDate.CboTokenDate,true);
			trans.ReportParmsView.Notify(new EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
		}

		/// <summary>
		/// Use this method to setup elements of the form after all other component/control
		/// initializations are complete
		/// </summary>
		protected override void SetDisplay()
		{
			base.SetDisplay();
			// Runs after the base display setup, when the detail panel controls already exist.
			SetupCombos();
		}

		private void FillScheduleCombo(Ice.Lib.Framework.EpiUltraCombo cboSchedule)
		{
			// Lists schedules by SchedDesc but stores AgentSchedNum as the selected value.
			cboSchedule.DataSource = trans.Schedules;
			cboSchedule.DisplayMember = "SchedDesc";
			cboSchedule.ValueMember = "AgentSchedNum";
			cboSchedule.SetColumnFilter("SchedDesc");
		}

		#endregion

		#region Events
		private void ReportParmsView_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
		{
			// A non-empty list shows the SomeSelected text and an empty list shows AllSelected.
			// For example, two rows in custGrupList give SomeSelected for the groups.
			if (((EpiDataView)trans.EpiDataViews["custGrupList"]).dataView.Count > 0)
				mainPanel1.detailPanel1.txtCustomerGroups.Text = EpiString.GetString("SomeSelected");
			else
				mainPanel1.detailPanel1.txtCustomerGroups.Text = EpiString.GetString("AllSelected");

			if (((EpiDataView)trans.EpiDataViews["customerList"]).dataView.Count > 0)
				mainPanel1.detailPanel1.txtCustomers.Text = EpiString.GetString("SomeSelected");
			else
				mainPanel1.detailPanel1.txtCustomers.Text = EpiString.GetString("AllSelected");
		}
		#endregion

		#region Data Functions
		protected override void OnClosing(CancelEventArgs e)
		{
			// Marks the transaction as closing before the base close logic runs. A
			// BusinessObjectException from that logic cancels the close and keeps the form open,
			// while any other exception propagates.
			trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.Closing);

			try
			{
				base.OnClosing(e);
			}
			catch (Ice.Common.BusinessObjectException)
			{
				e.Cancel = true;
			}
		}

		#endregion

		private void ReportForm_Load(object sender, System.EventArgs e)
		{
			// After the shared report toolbar adjustment, Print, Print Preview, New and Delete are
			// hidden on this form.
			EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager);
			this.baseToolbarsManager.Tools["PrintTool"].SharedProps.Visible = false;
			this.baseToolbarsManager.Tools["PrintPreviewTool"].SharedProps.Visible = false;
			this.baseToolbarsManager.Tools["NewTool"].SharedProps.Visible = false;
			this.baseToolbarsManager.Tools["DeleteTool"].SharedProps.Visible = false;
		}
        protected override void OnClickMiscTool(string ToolKey)
        {
            // Print and Preview map to RunDirect modes, as does Generate. ProcessTool saves the
            // process task, unmatched keys do nothing here, and the base handler is always called
            // afterwards.
            switch (ToolKey)
            {
				case "PrintTool":
					trans.RunDirect("Print");
					break;
				case "PrintPreviewTool":
					trans.RunDirect("Preview");
					break;
				case "GenerateTool":
					trans.RunDirect("Generate");
					break;
				case "ProcessTool":
					trans.SaveProcessTask();
					break;
					
            }
            base.OnClickMiscTool(ToolKey);
        }

		/// <summary>
		/// Empty handler, subscribed in InitializeComponent and removed again in Dispose.
		/// </summary>
		private void mainPanel1_Load(object sender, System.EventArgs e)
		{
		
		}

	}
}
