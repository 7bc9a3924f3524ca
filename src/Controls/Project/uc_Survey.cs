/*
 * Builds a tabbed survey editor for one project when the control loads. Each survey classification
 * becomes a tab page. On each page, one ucEdit_Survey per implementation phase is stacked top to
 * bottom. The project id from the constructor is passed to every editor that gets created.
 */
using DevExpress.XtraLayout;
using QLTN.Infrastructure.Helpers;
using SYVILIO.Domain.Enums.Projects;
using System;
using System.Drawing;
using System.Linq;
using WF_SQLite.Controls.Edit.Project;

namespace WF_SQLite.Controls.Project
{
    /// <summary>
    /// Nhiệm vụ khảo sát của một dự án: mỗi phân loại khảo sát là một trang, trong đó mỗi giai đoạn
    /// thực hiện có một ucEdit_Survey riêng.
    /// </summary>
    public partial class uc_Survey : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Fixed at construction and handed to each ucEdit_Survey, so every page edits the same
        /// project.
        /// </summary>
        private readonly Guid _projectId;

        public uc_Survey(Guid projectId)
        {
            _projectId = projectId;
            InitializeComponent();
        }

        private void uc_Survey_Load(object sender, EventArgs e)
        {
            // Suspends layout recalculation while many items are added; the finally block always
            // resumes it, even if creating an editor throws.
            layoutControl1.BeginUpdate();
            try
            {
                // Phases are listed once and reused for every classification, so every tab gets
                // the same phase rows in enum order.
                var phases = Enum.GetValues(typeof(ImplementationPhaseEnum)).Cast<ImplementationPhaseEnum>().ToList();
                foreach (SurveyClassificationEnum classification in Enum.GetValues(typeof(SurveyClassificationEnum)))
                {
                    var page = new LayoutControlGroup
                    {
                        Name = "lcg_" + classification,
                        Text = EnumHelper.GetEnumDisplayName(classification)
                    };
                    // Running top offset: with two editors 120 pixels tall, the second sits at y =
                    // 120 and the page height becomes 240.
                    int y = 0;
                    foreach (var phase in phases)
                    {
                        var uc = new ucEdit_Survey(_projectId, classification, phase);
                        page.Items.Add(new LayoutControlItem
                        {
                            Name = $"lci_{classification}_{phase}",
                            Control = uc,
                            TextVisible = false,
                            Location = new Point(0, y),
                            Size = new Size(uc.Width, uc.Height)
                        });
                        y += uc.Height;
                    }
                    // Math.Max keeps the page height at least 1 when there are no phases.
                    page.Size = new Size(tabbedControlGroup1.Size.Width, Math.Max(y, 1));
                    tabbedControlGroup1.TabPages.Add(page);
                }
                tabbedControlGroup1.SelectedTabPageIndex = 0;
            }
            finally
            {
                layoutControl1.EndUpdate();
            }
        }
    }
}
