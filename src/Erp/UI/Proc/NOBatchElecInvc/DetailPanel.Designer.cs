using Ice.Lib.Framework;
using Ice.Core;

namespace Erp.UI.Proc.NOBatchElecInvc
{
    public class DetailPanel : EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox grpFlds;
        private Ice.Lib.Framework.EpiGroupBox grpSched;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;
        private Ice.Lib.Framework.EpiLabel lblSchedule;
        public Erp.UI.Controls.Combos.ElectronicInterfaceCombo cmbElectronicInterface;
        private Ice.Lib.Framework.EpiLabel lblElectronicInterface;
        public Ice.Lib.Framework.EpiTextBox txtOutputDirectory;
        private Ice.Lib.Framework.EpiLabel lblOutputDirectory;
        private Ice.Lib.Framework.EpiGroupBox grpExportOptions;
        private Ice.Lib.Framework.EpiLabel lblEnd;
        private Ice.Lib.Framework.EpiLabel lblStart;
        private Ice.Lib.Framework.EpiGroupBox grpFilterSummary;
        private Ice.Lib.Framework.EpiLabel lblCustomers;
        private Ice.Lib.Framework.EpiLabel lblCustomerGroups;
        public Ice.Lib.Framework.EpiTextBox txtCustomerGroups;
        public Ice.Lib.Framework.EpiTextBox txtCustomers;
        public Ice.Lib.Framework.EpiTokenDate tdtEndDate;
        public Ice.Lib.Framework.EpiTokenDate tdtStartDate;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        public DetailPanel()
        {
            InitializeComponent();
        }

        // clean up any resources being used
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.grpFlds = new Ice.Lib.Framework.EpiGroupBox();
            this.txtOutputDirectory = new Ice.Lib.Framework.EpiTextBox();
            this.lblOutputDirectory = new Ice.Lib.Framework.EpiLabel();
            this.cmbElectronicInterface = new Erp.UI.Controls.Combos.ElectronicInterfaceCombo();
            this.lblElectronicInterface = new Ice.Lib.Framework.EpiLabel();
            this.grpSched = new Ice.Lib.Framework.EpiGroupBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblSchedule = new Ice.Lib.Framework.EpiLabel();
            this.grpExportOptions = new Ice.Lib.Framework.EpiGroupBox();
            this.tdtEndDate = new Ice.Lib.Framework.EpiTokenDate();
            this.tdtStartDate = new Ice.Lib.Framework.EpiTokenDate();
            this.lblEnd = new Ice.Lib.Framework.EpiLabel();
            this.lblStart = new Ice.Lib.Framework.EpiLabel();
            this.grpFilterSummary = new Ice.Lib.Framework.EpiGroupBox();
            this.txtCustomerGroups = new Ice.Lib.Framework.EpiTextBox();
            this.txtCustomers = new Ice.Lib.Framework.EpiTextBox();
            this.lblCustomerGroups = new Ice.Lib.Framework.EpiLabel();
            this.lblCustomers = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpFlds)).BeginInit();
            this.grpFlds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputDirectory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbElectronicInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSched)).BeginInit();
            this.grpSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExportOptions)).BeginInit();
            this.grpExportOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilterSummary)).BeginInit();
            this.grpFilterSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomers)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFlds
            // 
            this.grpFlds.Controls.Add(this.txtOutputDirectory);
            this.grpFlds.Controls.Add(this.lblOutputDirectory);
            this.grpFlds.Controls.Add(this.cmbElectronicInterface);
            this.grpFlds.Controls.Add(this.lblElectronicInterface);
            this.grpFlds.EpiGuid = "e8da209d-fcf0-4d8b-8735-8ecdf56c7cfe";
            this.grpFlds.Location = new System.Drawing.Point(6, 4);
            this.grpFlds.Name = "grpFlds";
            this.grpFlds.Size = new System.Drawing.Size(522, 72);
            this.grpFlds.TabIndex = 0;
            // 
            // txtOutputDirectory
            // 
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "|FontData";
            this.txtOutputDirectory.Appearance = appearance1;
            this.txtOutputDirectory.AutoSize = false;
            this.txtOutputDirectory.DBColumn = "OutputDirectory";
            this.txtOutputDirectory.EpiBinding = "ReportParms.OutputDirectory";
            this.txtOutputDirectory.EpiGuid = "bb10898c-1446-45b8-b5d4-b56877187d96";
            this.txtOutputDirectory.Location = new System.Drawing.Point(174, 36);
            this.txtOutputDirectory.Name = "txtOutputDirectory";
            this.txtOutputDirectory.Size = new System.Drawing.Size(320, 21);
            this.txtOutputDirectory.TabIndex = 0;
            // 
            // lblOutputDirectory
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "|FontData";
            this.lblOutputDirectory.Appearance = appearance3;
            this.lblOutputDirectory.EpiGuid = "a91a0a17-613e-4619-8913-7cab5447f4c7";
            this.lblOutputDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOutputDirectory.Location = new System.Drawing.Point(6, 37);
            this.lblOutputDirectory.Name = "lblOutputDirectory";
            this.lblOutputDirectory.Size = new System.Drawing.Size(161, 20);
            this.lblOutputDirectory.TabIndex = 3;
            resources.ApplyResources(this.lblOutputDirectory, "lblOutputDirectory");
            // 
            // cmbElectronicInterface
            // 
            this.cmbElectronicInterface.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbElectronicInterface.CheckedListSettings.CheckStateMember = "";
            this.cmbElectronicInterface.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbElectronicInterface.DBColumn = "EFTHeadUID";
            this.cmbElectronicInterface.DescColumnName = "Name";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbElectronicInterface.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbElectronicInterface.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbElectronicInterface.EpiBinding = "ReportParms.EFTHeadUID";
            this.cmbElectronicInterface.EpiGuid = "6aec9794-6de1-426d-9ded-6fb074624e3e";
            this.cmbElectronicInterface.EpiHiddenColumnsAppend = new string[] {
        "Type"};
            this.cmbElectronicInterface.EpiLabel = "lblElectronicInterface";
            this.cmbElectronicInterface.Location = new System.Drawing.Point(174, 6);
            this.cmbElectronicInterface.Name = "cmbElectronicInterface";
            this.cmbElectronicInterface.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbElectronicInterface.SearchFilter = "Type = 21";
            this.cmbElectronicInterface.Size = new System.Drawing.Size(320, 22);
            this.cmbElectronicInterface.TabIndex = 2;
            // 
            // lblElectronicInterface
            // 
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "|FontData";
            this.lblElectronicInterface.Appearance = appearance2;
            this.lblElectronicInterface.EpiGuid = "023fed34-aed2-4d47-af8d-12adc2a05f61";
            this.lblElectronicInterface.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblElectronicInterface.Location = new System.Drawing.Point(6, 8);
            this.lblElectronicInterface.Name = "lblElectronicInterface";
            this.lblElectronicInterface.Size = new System.Drawing.Size(161, 20);
            this.lblElectronicInterface.TabIndex = 1;
            resources.ApplyResources(this.lblElectronicInterface, "lblElectronicInterface");
            // 
            // grpSched
            // 
            this.grpSched.Controls.Add(this.lblRecurring);
            this.grpSched.Controls.Add(this.cboSchedule);
            this.grpSched.Controls.Add(this.chkRecurring);
            this.grpSched.Controls.Add(this.lblSchedule);
            this.grpSched.EpiGuid = "362435b4-0518-4bff-998b-67121c204e15";
            this.grpSched.Location = new System.Drawing.Point(6, 268);
            this.grpSched.Name = "grpSched";
            this.grpSched.Size = new System.Drawing.Size(522, 45);
            this.grpSched.TabIndex = 1;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance10, "appearance10");
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            appearance10.ForceApplyResources = "|FontData";
            this.lblRecurring.Appearance = appearance10;
            this.lblRecurring.EpiGuid = "92adb0f7-2f42-474f-ad95-bdb25758df6e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecurring.Location = new System.Drawing.Point(387, 12);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(97, 16);
            this.lblRecurring.TabIndex = 3;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSchedule.CheckedListSettings.CheckStateMember = "";
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
            this.cboSchedule.EpiLabel = "lblSchedule";
            this.cboSchedule.Location = new System.Drawing.Point(174, 8);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(184, 22);
            this.cboSchedule.TabIndex = 1;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(365, 12);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 2;
            this.chkRecurring.Text = "";
            // 
            // lblSchedule
            // 
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "|FontData";
            this.lblSchedule.Appearance = appearance6;
            this.lblSchedule.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSchedule.Location = new System.Drawing.Point(32, 10);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(136, 20);
            this.lblSchedule.TabIndex = 0;
            resources.ApplyResources(this.lblSchedule, "lblSchedule");
            // 
            // grpExportOptions
            // 
            this.grpExportOptions.Controls.Add(this.tdtEndDate);
            this.grpExportOptions.Controls.Add(this.tdtStartDate);
            this.grpExportOptions.Controls.Add(this.lblEnd);
            this.grpExportOptions.Controls.Add(this.lblStart);
            this.grpExportOptions.EpiGuid = "54b3dbc9-1e33-47c0-b5dd-c51be8a82180";
            this.grpExportOptions.Location = new System.Drawing.Point(6, 84);
            this.grpExportOptions.Name = "grpExportOptions";
            this.grpExportOptions.Size = new System.Drawing.Size(521, 80);
            this.grpExportOptions.TabIndex = 16;
            resources.ApplyResources(this.grpExportOptions, "grpExportOptions");
            // 
            // tdtEndDate
            // 
            this.tdtEndDate.BackColor = System.Drawing.Color.Transparent;
            this.tdtEndDate.DBColumn = null;
            this.tdtEndDate.EpiBinding = "ReportParam.EndDate";
            this.tdtEndDate.EpiBindingToken = "ReportParam.EndDateToken";
            this.tdtEndDate.EpiGuid = "6b18ae54-bd70-4d40-bbd5-3bacd346da08";
            this.tdtEndDate.IsBackgroundTransparent = true;
            this.tdtEndDate.Location = new System.Drawing.Point(173, 47);
            this.tdtEndDate.Name = "tdtEndDate";
            this.tdtEndDate.Size = new System.Drawing.Size(208, 21);
            this.tdtEndDate.TabIndex = 9;
            // 
            // tdtStartDate
            // 
            this.tdtStartDate.BackColor = System.Drawing.Color.Transparent;
            this.tdtStartDate.DBColumn = null;
            this.tdtStartDate.EpiBinding = "ReportParam.StartDate";
            this.tdtStartDate.EpiBindingToken = "ReportParam.StartDateToken";
            this.tdtStartDate.EpiGuid = "e320b588-8e3d-4f8d-9a46-13b71495b749";
            this.tdtStartDate.IsBackgroundTransparent = true;
            this.tdtStartDate.Location = new System.Drawing.Point(174, 19);
            this.tdtStartDate.Name = "tdtStartDate";
            this.tdtStartDate.Size = new System.Drawing.Size(208, 21);
            this.tdtStartDate.TabIndex = 8;
            // 
            // lblEnd
            // 
            resources.ApplyResources(appearance5, "appearance5");
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            appearance5.ForceApplyResources = "|FontData";
            this.lblEnd.Appearance = appearance5;
            this.lblEnd.EpiGuid = "13cd79d1-299a-49c4-822e-45d8cef166e4";
            this.lblEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEnd.Location = new System.Drawing.Point(6, 47);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(161, 20);
            this.lblEnd.TabIndex = 1;
            resources.ApplyResources(this.lblEnd, "lblEnd");
            // 
            // lblStart
            // 
            resources.ApplyResources(appearance4, "appearance4");
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            appearance4.ForceApplyResources = "|FontData";
            this.lblStart.Appearance = appearance4;
            this.lblStart.EpiGuid = "2e2ac755-e302-4988-8df5-ab5e4a0556bb";
            this.lblStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStart.Location = new System.Drawing.Point(6, 20);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(161, 20);
            this.lblStart.TabIndex = 0;
            resources.ApplyResources(this.lblStart, "lblStart");
            // 
            // grpFilterSummary
            // 
            this.grpFilterSummary.Controls.Add(this.txtCustomerGroups);
            this.grpFilterSummary.Controls.Add(this.txtCustomers);
            this.grpFilterSummary.Controls.Add(this.lblCustomerGroups);
            this.grpFilterSummary.Controls.Add(this.lblCustomers);
            this.grpFilterSummary.EpiGuid = "6db3936c-10c6-4a30-be3c-afacf1e90757";
            this.grpFilterSummary.Location = new System.Drawing.Point(6, 170);
            this.grpFilterSummary.Name = "grpFilterSummary";
            this.grpFilterSummary.Size = new System.Drawing.Size(521, 92);
            this.grpFilterSummary.TabIndex = 17;
            resources.ApplyResources(this.grpFilterSummary, "grpFilterSummary");
            // 
            // txtCustomerGroups
            // 
            resources.ApplyResources(appearance16, "appearance16");
            resources.ApplyResources(appearance16.FontData, "appearance16.FontData");
            appearance16.ForceApplyResources = "|FontData";
            this.txtCustomerGroups.Appearance = appearance16;
            this.txtCustomerGroups.AutoSize = false;
            this.txtCustomerGroups.EpiGuid = "3862586b-fb79-447c-89a8-f415d44a4a9f";
            this.txtCustomerGroups.Location = new System.Drawing.Point(174, 58);
            this.txtCustomerGroups.Name = "txtCustomerGroups";
            this.txtCustomerGroups.ReadOnly = true;
            this.txtCustomerGroups.Size = new System.Drawing.Size(228, 21);
            this.txtCustomerGroups.TabIndex = 3;
            // 
            // txtCustomers
            // 
            resources.ApplyResources(appearance15, "appearance15");
            resources.ApplyResources(appearance15.FontData, "appearance15.FontData");
            appearance15.ForceApplyResources = "|FontData";
            this.txtCustomers.Appearance = appearance15;
            this.txtCustomers.AutoSize = false;
            this.txtCustomers.EpiGuid = "d7f14f4e-387f-41eb-ab17-55cf7c63a105";
            this.txtCustomers.Location = new System.Drawing.Point(174, 31);
            this.txtCustomers.Name = "txtCustomers";
            this.txtCustomers.ReadOnly = true;
            this.txtCustomers.Size = new System.Drawing.Size(228, 21);
            this.txtCustomers.TabIndex = 2;
            // 
            // lblCustomerGroups
            // 
            resources.ApplyResources(appearance14, "appearance14");
            resources.ApplyResources(appearance14.FontData, "appearance14.FontData");
            appearance14.ForceApplyResources = "|FontData";
            this.lblCustomerGroups.Appearance = appearance14;
            this.lblCustomerGroups.EpiGuid = "9fd37c68-ebc1-4f57-8ed1-a619824ce12e";
            this.lblCustomerGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCustomerGroups.Location = new System.Drawing.Point(6, 58);
            this.lblCustomerGroups.Name = "lblCustomerGroups";
            this.lblCustomerGroups.Size = new System.Drawing.Size(161, 20);
            this.lblCustomerGroups.TabIndex = 1;
            resources.ApplyResources(this.lblCustomerGroups, "lblCustomerGroups");
            // 
            // lblCustomers
            // 
            resources.ApplyResources(appearance13, "appearance13");
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            appearance13.ForceApplyResources = "|FontData";
            this.lblCustomers.Appearance = appearance13;
            this.lblCustomers.EpiGuid = "84f7014b-7bfa-416c-bbf6-8547d4628ff0";
            this.lblCustomers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCustomers.Location = new System.Drawing.Point(6, 32);
            this.lblCustomers.Name = "lblCustomers";
            this.lblCustomers.Size = new System.Drawing.Size(161, 20);
            this.lblCustomers.TabIndex = 0;
            resources.ApplyResources(this.lblCustomers, "lblCustomers");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpFilterSummary);
            this.Controls.Add(this.grpExportOptions);
            this.Controls.Add(this.grpSched);
            this.Controls.Add(this.grpFlds);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(536, 319);
            this.Controls.SetChildIndex(this.grpFlds, 0);
            this.Controls.SetChildIndex(this.grpSched, 0);
            this.Controls.SetChildIndex(this.grpExportOptions, 0);
            this.Controls.SetChildIndex(this.grpFilterSummary, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFlds)).EndInit();
            this.grpFlds.ResumeLayout(false);
            this.grpFlds.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutputDirectory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbElectronicInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSched)).EndInit();
            this.grpSched.ResumeLayout(false);
            this.grpSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExportOptions)).EndInit();
            this.grpExportOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilterSummary)).EndInit();
            this.grpFilterSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
