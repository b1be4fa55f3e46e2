/*
 * Builds a dockable panel that shows customerPanel1 and custGrupPanel1 as two tabs of one group
 * docked on the right, with tabs along the bottom and pane captions hidden. The tab at index 1,
 * the custGrupPanel1 pane, starts selected, so its window sits at x 0 while the customer window is
 * placed at x -10000. All layout is built by InitializeComponent during construction, and Dispose
 * releases the designer container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;
using Ice.Lib.Customization;
using Ice.Core;
using Ice.UI.FormFunctions;
using Ice.BO;
using Ice.Contracts;
using Ice.Proxy.BO;
using Ice.BpmData;
using Ice.Services;
using Ice.Adapters;
using Ice.UI.FormCustomization;
using Erp.UI.Proc;
using Erp.UI.Proc.NOBatchElecInvc;
using Erp.Contracts.BO;
using Erp.BO;
using Erp.Proxy.BO;
using Ice.Contracts.BO;
using Erp.UI.Controls.Combos;
using Erp;

namespace Erp.UI.Proc.NOBatchElecInvc
{
    /// <summary>
    /// Provides dockable filter selection panel.
    /// </summary>
    public class FilterPanel : EpiDockManagerPanel
    {
        #region Select Genereated Code
        /// <summary>
        /// Public, so code outside this class can reach the customer filter tab; it lives in
        /// dockableWindow4 under the pane key "customer".
        /// </summary>
        public customerPanel customerPanel1;
        public custGrupPanel custGrupPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        #endregion

        #region Control/Component Declarations
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterPanel()
        {
            // This call is required by the Windows Form Designer
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
			// Managed components are released only on an explicit dispose, not on a finalizer
			// pass.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
            base.Dispose(disposing);
        }

        #region Component Code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("424298bb-3b2b-4451-8bce-e75c25b3e0ce"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("4891cf78-5081-4c5b-885c-49b688a45ab0"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("0a3a98a0-7653-4117-b5de-c23a37cf9ab9"), -1);
			this.customerPanel1 = new Erp.UI.Proc.NOBatchElecInvc.customerPanel();
			this.custGrupPanel1 = new Erp.UI.Proc.NOBatchElecInvc.custGrupPanel();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow4.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.SuspendLayout();
			// 
			// baseDockManager
			// 
			this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
			this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
			this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockableControlPane1.Control = this.customerPanel1;
			dockableControlPane1.Key = "customer";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(48, 160, 96, 64);
			dockableControlPane1.Size = new System.Drawing.Size(624, 304);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockableControlPane2.Control = this.custGrupPanel1;
			dockableControlPane2.Key = "custGrup";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(216, 48, 72, 72);
			dockableControlPane2.Size = new System.Drawing.Size(624, 304);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
			dockAreaPane1.SelectedTabIndex = 1;
			dockAreaPane1.Size = new System.Drawing.Size(536, 319);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			// 
			// customerPanel1
			// 
			this.customerPanel1.EpiGuid = "576aaa6e-f7c8-480a-847b-3931bd152367";
			this.customerPanel1.Location = new System.Drawing.Point(0, 2);
			this.customerPanel1.Name = "customerPanel1";
			this.customerPanel1.Size = new System.Drawing.Size(536, 293);
			this.customerPanel1.TabDockManager = this.baseDockManager;
			this.customerPanel1.TabIndex = 16;
			// 
			// custGrupPanel1
			// 
			this.custGrupPanel1.EpiGuid = "1c630a2f-2323-41b3-8836-b2f0bebd4bf2";
			this.custGrupPanel1.Location = new System.Drawing.Point(0, 2);
			this.custGrupPanel1.Name = "custGrupPanel1";
			this.custGrupPanel1.Size = new System.Drawing.Size(536, 293);
			this.custGrupPanel1.TabDockManager = this.baseDockManager;
			this.custGrupPanel1.TabIndex = 17;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow4);
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(536, 319);
			this.windowDockingArea1.TabIndex = 59;
			// 
			// dockableWindow4
			// 
			this.dockableWindow4.Controls.Add(this.customerPanel1);
			this.dockableWindow4.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow4.Name = "dockableWindow4";
			this.dockableWindow4.Owner = this.baseDockManager;
			this.dockableWindow4.Size = new System.Drawing.Size(536, 295);
			this.dockableWindow4.TabIndex = 60;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.custGrupPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(0, 24);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(536, 295);
			this.dockableWindow3.TabIndex = 61;
			// 
			// FilterPanel
			// 
			this.Controls.Add(this.windowDockingArea1);
			this.Name = "FilterPanel";
			this.Size = new System.Drawing.Size(536, 319);
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow4.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
