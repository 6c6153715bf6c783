using System;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Framework;

namespace Erp.UI.Proc.MXGLJournalFolioImportProc
{
    /// <summary>
    /// The form that the client creates for this process: the transaction, the main panel, and the
    /// defaults tools that only the form can reach.
    /// </summary>
    public class MXGLJournalFolioImportForm : EpiBaseForm
    {
        private Transaction trans;
        private MainPanel mainPanel1;

        public MXGLJournalFolioImportForm(Session session) : base(session)
        {
            trans = new Transaction(this);
            mainPanel1 = new MainPanel();
            mainPanel1.Dock = DockStyle.Fill;
            this.Controls.Add(mainPanel1);
            this.ClientSize = new System.Drawing.Size(984, 760);
            this.Text = "GL Journal Fiscal Folio Import";
            AddTool("Save Defaults", delegate { trans.SaveDefaults(); });
            AddTool("Get Defaults", delegate { trans.GetDefaults(); });
            AddTool("Remove Defaults", delegate { trans.RemoveDefaults(string.Empty); });
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base loads the transaction and binds the controls first, so the saved defaults
            // land in a bound parameter row.
            base.OnLoad(e);
            trans.GetDefaults();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            trans.Dispose(true);
            base.OnFormClosed(e);
        }
    }
}
