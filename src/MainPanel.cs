/*
 * Hosts two panes, a detail panel and a parameters panel, as tabs of one tab group docked at the
 * top of the base dock manager. InitializeComponent builds both panes, registers them with the
 * dock manager and adds its docking area; the constructor then clears the selected sheet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ice;
using Ice.Core;
using Ice.Lib.Framework;


namespace Erp.UI.Proc.MXGLJournalFolioImportProc
{
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {        
         public DetailPanel detailPanel1;
         /// <summary>
         /// The only control added directly to this panel; it is docked at the top.
         /// </summary>
         private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
         private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
         public ParametersPanel parametersPanel1;
         /// <summary>
         /// Laid out at x = -10000, so it starts off-screen.
         /// </summary>
         private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        
        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public MainPanel()
        {
          InitializeComponent();
          EpiSelectedSheet = "";
        }
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // On the finalizer path, where disposing is false, the components are skipped, but the
            // base class is still disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("04e07e0e-cdb5-4642-a56f-33b79c3377bb"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("4a0ee3c9-1f0b-4b2e-8b6e-2548a48ba16b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"));
            this.detailPanel1 = new Erp.UI.Proc.MXGLJournalFolioImportProc.DetailPanel();
            this.parametersPanel1 = new Erp.UI.Proc.MXGLJournalFolioImportProc.ParametersPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.SuspendLayout();
            // 
            // dockableControlPane1
            // 
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.Key = "detail";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(32, 112, 64, 72);
            dockableControlPane1.Size = new System.Drawing.Size(480, 328);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            // 
            // dockableControlPane2
            // 
            dockableControlPane2.Control = this.parametersPanel1;
            dockableControlPane2.Key = "parameters";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(22, 7, 532, 303);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            // 
            // baseDockManager
            // 
            this.baseDockManager.ControlPanes.AddRange(new Infragistics.Win.UltraWinDock.DockableControlPane[] {
            dockableControlPane1,
            dockableControlPane2});
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Top;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(976, 598);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(976, 598);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.EpiGuid = "a315b3ef-3ceb-4901-9911-72b75a9c1636";
            this.detailPanel1.Location = new System.Drawing.Point(0, 2);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(976, 572);
            this.detailPanel1.TabDockManager = this.baseDockManager;
            this.detailPanel1.TabIndex = 15;
            // 
            // parametersPanel1
            // 
            this.parametersPanel1.AutoScroll = true;
            this.parametersPanel1.EpiGuid = "9a922c3e-831f-44d3-864d-b6b5673a94dc";
            this.parametersPanel1.Location = new System.Drawing.Point(0, 2);
            this.parametersPanel1.Name = "parametersPanel1";
            this.parametersPanel1.Size = new System.Drawing.Size(629, 453);
            this.parametersPanel1.TabIndex = 50;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(735, 100);
            this.windowDockingArea1.TabIndex = 49;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(976, 574);
            this.dockableWindow2.TabIndex = 50;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(629, 455);
            this.dockableWindow1.TabIndex = 51;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(976, 598);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
