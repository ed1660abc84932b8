using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Schedule;

namespace DPMS.UI.Forms.Maintenance
{
    /// <summary>
    /// Lists every schedule template; a checked template is archived. Save stores the templates
    /// whose archived flag changed.
    /// </summary>
    public partial class frmMaintTemplateArchive : XtraForm
    {
        private readonly TTemplateList _templates;

        public frmMaintTemplateArchive()
        {
            InitializeComponent();
            _templates = TTemplateList.GetAll();
            chkTemplates.DisplayMember = "Tmpldesc";
            foreach (var t in _templates.OrderBy(t => t.Tmpldesc))
                chkTemplates.Items.Add(t, t.IsArchived);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chkTemplates.Items.Count; i++)
            {
                var t = (TTemplate)chkTemplates.Items[i];
                bool archived = chkTemplates.GetItemChecked(i);
                if (t.IsArchived != archived)
                {
                    t.IsArchived = archived;
                    _templates.SaveItem(t);
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
