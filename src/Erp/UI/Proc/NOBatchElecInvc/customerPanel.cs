/*
 * Shows a grid of customers above a button. The grid starts bound to its own CustomerList table,
 * but EpiBaseForm rebinds it to the transaction's "customerList" view when that view exists.
 * EpiBaseForm also routes the button's click to the transaction's OnButtonClick with
 * "ReportParam.CustNumList". The InitializeLayout handler only sets the caption of the grid's
 * add-row button.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Ice.Lib.Framework;
using Ice.Lib;
using Erp.BO;

namespace Erp.UI.Proc.NOBatchElecInvc
{
    /// <summary>
    /// The customer filter: the customers the batch is limited to.
    /// </summary>
    public class customerPanel : EpiBasePanel
    {
        #region Private Control/Component Declarations
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid is bound to customerListDataSet1.CustomerList. Its columns are Company,
        /// CustID, CustNum, Name, SysRowID and a hidden RowMod.
        /// </summary>
        public EpiUltraGrid grdCustomer;
        /// <summary>
        /// This stays the grid's DataSource only while the form has no "customerList" view to bind
        /// the grid to.
        /// </summary>
        private Erp.BO.CustomerListDataSet customerListDataSet1;
        /// <summary>
        /// The button is bound to ReportParam.CustNumList through DBColumn "CustNumList".
        /// </summary>
        private EpiButton btnCustomer;
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public customerPanel()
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
                    // This unhooks the handler that InitializeComponent attached. A failure is
                    // shown with the panel's name instead of being thrown, so that components and
                    // the base class are still disposed.
                    this.grdCustomer.InitializeLayout -= new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCustomer_InitializeLayout);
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

            // This runs whether disposing is true or false.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(customerPanel));
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustomerList", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustNum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
			this.grdCustomer = new Ice.Lib.Framework.EpiUltraGrid();
			this.customerListDataSet1 = new Erp.BO.CustomerListDataSet();
			this.btnCustomer = new Ice.Lib.Framework.EpiButton();
			((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customerListDataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// grdCustomer
			// 
			this.grdCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdCustomer.BaseCurrencyCols = new string[0];
			this.grdCustomer.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.grdCustomer.DataSource = this.customerListDataSet1.CustomerList;
			this.grdCustomer.DisabledColumns = new string[0];
			this.grdCustomer.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdCustomer.DisplayLayout.AddNewBox.Prompt");
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 110;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Width = 200;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
			this.grdCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdCustomer.DisplayLayout.MaxBandDepth = 1;
			this.grdCustomer.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdCustomer.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdCustomer.DocCurrencyCols = new string[0];
			this.grdCustomer.EpiBinding = "customerList";
			this.grdCustomer.EpiGuid = "5b0f6d2e-8c41-4a7e-9d35-2f8e1c6a7b90";
			this.grdCustomer.Location = new System.Drawing.Point(8, 32);
			this.grdCustomer.Name = "grdCustomer";
			this.grdCustomer.PreserveColSettings = new string[0];
			this.grdCustomer.Size = new System.Drawing.Size(526, 256);
			this.grdCustomer.TabIndex = 72;
			this.grdCustomer.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCustomer_InitializeLayout);
			// 
			// customerListDataSet1
			// 
			this.customerListDataSet1.DataSetName = "CustomerListDataSet";
			this.customerListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.customerListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// btnCustomer
			// 
			this.btnCustomer.DBColumn = "CustNumList";
			this.btnCustomer.EpiBinding = "ReportParam.CustNumList";
			this.btnCustomer.EpiGuid = "c3a9e512-47d8-4f0b-b6e1-92d4f7a8305c";
			this.btnCustomer.Location = new System.Drawing.Point(8, 7);
			this.btnCustomer.Name = "btnCustomer";
			this.btnCustomer.Size = new System.Drawing.Size(121, 22);
			this.btnCustomer.TabIndex = 87;
			resources.ApplyResources(this.btnCustomer, "btnCustomer");
			this.btnCustomer.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// customerPanel
			// 
			this.Controls.Add(this.btnCustomer);
			this.Controls.Add(this.grdCustomer);
			this.Name = "customerPanel";
			this.Size = new System.Drawing.Size(546, 296);
			((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customerListDataSet1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion     

        #region Before Initialize Layout

        /// <summary>
        /// The view is single-band, so Bands[0] is the only band this handler needs to set.
        /// </summary>
        private void grdCustomer_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].AddButtonCaption = "Add Customer";
        }

        #endregion
    }
}
