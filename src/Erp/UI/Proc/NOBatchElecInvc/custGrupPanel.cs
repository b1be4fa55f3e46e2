/*
 * Builds a customer-group filter tab: a grid bound to the CustGrupList table of its own
 * CustGrupListDataSet, plus a button bound to ReportParam.CustGrups. The grid shows Company,
 * GroupCode, GroupDesc and SysRowID in that order, hides RowMod, sorts on several columns from
 * header clicks and limits display to one band. Its InitializeLayout handler is attached in
 * InitializeComponent and detached in Dispose, and it sets the caption of the add-row button.
 */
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
using Erp; //for directives to external objects
using System.Collections.Generic;
using Ice.Lib;
using Ice.Lib.Viewers;
using Ice.Lib.Gizmos;
using Ice.Lib.ExceptionManagement;
using Ice.Lib.BAQUtils;
using Ice.Bpm;

namespace Erp.UI.Proc.NOBatchElecInvc
{
    /// <summary>
    /// Program tracker.
    /// </summary>
    public class custGrupPanel : EpiBasePanel
    {
        #region Private Control/Component Declarations
        private System.ComponentModel.IContainer components;
        public EpiUltraGrid grdCustGrupList;
        /// <summary>
        /// Local data source for the grid; its Locale is fixed to en-US and its schema is
        /// serialized with the data.
        /// </summary>
        private Erp.BO.CustGrupListDataSet custGrupListDataSet1;
        /// <summary>
        /// Bound through EpiBinding to ReportParam.CustGrups with DBColumn CustGrups; it is given
        /// child index 0 after the grid, so it draws in front of the grid.
        /// </summary>
        private EpiButton btnCustGrupList;
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public custGrupPanel()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
            {
                try
                {
                    // If removing the handler throws, the localized EventDeregError message plus
                    // this panel's name is shown and disposal continues.
                    this.grdCustGrupList.InitializeLayout -= new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCustGrupList_InitializeLayout);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
                
            	if (components != null)
                {
                    components.Dispose();
                }
                                                            
            }

            base.Dispose( disposing );
        }
		#endregion

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(custGrupPanel));
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustGrupList", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupDesc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
			this.grdCustGrupList = new Ice.Lib.Framework.EpiUltraGrid();
			this.custGrupListDataSet1 = new Erp.BO.CustGrupListDataSet();
			this.btnCustGrupList = new Ice.Lib.Framework.EpiButton();
			((System.ComponentModel.ISupportInitialize)(this.grdCustGrupList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.custGrupListDataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// grdCustGrupList
			// 
			this.grdCustGrupList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdCustGrupList.BaseCurrencyCols = new string[0];
			this.grdCustGrupList.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.grdCustGrupList.DataSource = this.custGrupListDataSet1.CustGrupList;
			this.grdCustGrupList.DisabledColumns = new string[0];
			this.grdCustGrupList.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdCustGrupList.DisplayLayout.AddNewBox.Prompt");
			ultraGridColumn5.Header.VisiblePosition = 0;
			ultraGridColumn6.Header.VisiblePosition = 1;
			ultraGridColumn6.Width = 139;
			ultraGridColumn7.Header.VisiblePosition = 2;
			ultraGridColumn7.Width = 254;
			ultraGridColumn8.Header.VisiblePosition = 3;
			ultraGridColumn9.Header.VisiblePosition = 4;
			ultraGridColumn9.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
			this.grdCustGrupList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdCustGrupList.DisplayLayout.MaxBandDepth = 1;
			this.grdCustGrupList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdCustGrupList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdCustGrupList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.grdCustGrupList.DocCurrencyCols = new string[0];
			this.grdCustGrupList.EpiBinding = "custGrupList";
			this.grdCustGrupList.EpiGuid = "92420296-50f7-4d90-9a37-fcf8567f4155";
			this.grdCustGrupList.Location = new System.Drawing.Point(8, 32);
			this.grdCustGrupList.Name = "grdCustGrupList";
			this.grdCustGrupList.PreserveColSettings = new string[0];
			this.grdCustGrupList.Size = new System.Drawing.Size(526, 256);
			this.grdCustGrupList.TabIndex = 72;
			resources.ApplyResources(this.grdCustGrupList, "grdCustGrupList");
			this.grdCustGrupList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCustGrupList_InitializeLayout);
			// 
			// custGrupListDataSet1
			// 
			this.custGrupListDataSet1.DataSetName = "CustGrupListDataSet";
			this.custGrupListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.custGrupListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// btnCustGrupList
			// 
			this.btnCustGrupList.DBColumn = "CustGrups";
			this.btnCustGrupList.EpiBinding = "ReportParam.CustGrups";
			this.btnCustGrupList.EpiGuid = "6ad92934-2014-44dd-bbbc-4bbac7cfe379";
			this.btnCustGrupList.Location = new System.Drawing.Point(8, 7);
			this.btnCustGrupList.Name = "btnCustGrupList";
			this.btnCustGrupList.Size = new System.Drawing.Size(121, 22);
			this.btnCustGrupList.TabIndex = 87;
			resources.ApplyResources(this.btnCustGrupList, "btnCustGrupList");
			this.btnCustGrupList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// custGrupPanel
			// 
			this.Controls.Add(this.btnCustGrupList);
			this.Controls.Add(this.grdCustGrupList);
			this.Name = "custGrupPanel";
			this.Size = new System.Drawing.Size(546, 296);
			this.Controls.SetChildIndex(this.grdCustGrupList, 0);
			this.Controls.SetChildIndex(this.btnCustGrupList, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdCustGrupList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.custGrupListDataSet1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion     

        #region Before Initialize Layout


        private void grdCustGrupList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Band 0 is the only band, because MaxBandDepth is 1 and the view style is
            // single-band.
            e.Layout.Bands[0].AddButtonCaption = "Add CustGrup";
        }

        #endregion

        #region Custom Construct Code

        #endregion

        #region Form Code
        
        #endregion

        #region Form Events

        #endregion

        #region Methods

        #endregion
 
        #region Custom Event handlers (if necessary)

        #endregion
    }
}
