using System;
using WF_SQLite.Interfaces.CDE;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using WF_SQLite.Interfaces.Role;
using WF_SQLite.Interfaces.User;
using WF_SQLite.App.UcHelper;
using Unity;

namespace WF_SQLite.Controls.CDE
{
    partial class uc_CDEFolderPermission
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                _cts.Cancel();
                _cts.Dispose();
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tl_data = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlCol_View = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repoCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tlCol_Add = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlCol_Edit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlCol_delete = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlCol_Approve = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.userAndRoleDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.generalPermissionDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userAndRoleDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalPermissionDtoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tl_data);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(782, 311);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tl_data
            // 
            this.tl_data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.tlCol_View,
            this.tlCol_Add,
            this.tlCol_Edit,
            this.tlCol_delete,
            this.tlCol_Approve});
            this.tl_data.KeyFieldName = "Id";
            this.tl_data.Location = new System.Drawing.Point(12, 12);
            this.tl_data.Name = "tl_data";
            this.tl_data.OptionsBehavior.PopulateServiceColumns = true;
            this.tl_data.OptionsView.AutoWidth = false;
            this.tl_data.ParentFieldName = "ParentId";
            this.tl_data.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoCheckEdit});
            this.tl_data.Size = new System.Drawing.Size(758, 287);
            this.tl_data.TabIndex = 4;
            this.tl_data.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.tl_NhomQuyen_NodeCellStyle);
            this.tl_data.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_NhomQuyen_CellValueChanging);
            this.tl_data.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_data_CellValueChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Chức năng";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 354;
            // 
            // tlCol_View
            // 
            this.tlCol_View.Caption = "Xem";
            this.tlCol_View.ColumnEdit = this.repoCheckEdit;
            this.tlCol_View.FieldName = "View";
            this.tlCol_View.Name = "tlCol_View";
            this.tlCol_View.Visible = true;
            this.tlCol_View.VisibleIndex = 1;
            // 
            // repoCheckEdit
            // 
            this.repoCheckEdit.AutoHeight = false;
            this.repoCheckEdit.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.repoCheckEdit.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.repoCheckEdit.CheckBoxOptions.SvgColorUnchecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            this.repoCheckEdit.Name = "repoCheckEdit";
            this.repoCheckEdit.CheckedChanged += new System.EventHandler(this.repoCheckEdit_CheckedChanged);
            // 
            // tlCol_Add
            // 
            this.tlCol_Add.Caption = "Thêm";
            this.tlCol_Add.ColumnEdit = this.repoCheckEdit;
            this.tlCol_Add.FieldName = "Add";
            this.tlCol_Add.Name = "tlCol_Add";
            this.tlCol_Add.Visible = true;
            this.tlCol_Add.VisibleIndex = 2;
            // 
            // tlCol_Edit
            // 
            this.tlCol_Edit.Caption = "Sửa";
            this.tlCol_Edit.ColumnEdit = this.repoCheckEdit;
            this.tlCol_Edit.FieldName = "Edit";
            this.tlCol_Edit.Name = "tlCol_Edit";
            this.tlCol_Edit.Visible = true;
            this.tlCol_Edit.VisibleIndex = 3;
            // 
            // tlCol_delete
            // 
            this.tlCol_delete.Caption = "Xóa";
            this.tlCol_delete.ColumnEdit = this.repoCheckEdit;
            this.tlCol_delete.FieldName = "Delete";
            this.tlCol_delete.Name = "tlCol_delete";
            this.tlCol_delete.Visible = true;
            this.tlCol_delete.VisibleIndex = 4;
            // 
            // tlCol_Approve
            // 
            this.tlCol_Approve.Caption = "Duyệt";
            this.tlCol_Approve.ColumnEdit = this.repoCheckEdit;
            this.tlCol_Approve.FieldName = "Approve";
            this.tlCol_Approve.Name = "tlCol_Approve";
            this.tlCol_Approve.Visible = true;
            this.tlCol_Approve.VisibleIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(782, 311);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tl_data;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(762, 291);
            this.layoutControlItem1.TextVisible = false;
            // 
            // userAndRoleDtoBindingSource
            // 
            this.userAndRoleDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.CDE.UserAndRoleDto);
            // 
            // generalPermissionDtoBindingSource
            // 
            this.generalPermissionDtoBindingSource.DataSource = typeof(QLTN.Application.Dtos.CDE.GeneralPermissionDto);
            // 
            // uc_CDEFolderPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uc_CDEFolderPermission";
            this.Size = new System.Drawing.Size(782, 311);
            this.Load += new System.EventHandler(this.uc_CDEFolderPermission_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userAndRoleDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalPermissionDtoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.BindingSource userAndRoleDtoBindingSource;
        private System.Windows.Forms.BindingSource generalPermissionDtoBindingSource;
        private DevExpress.XtraTreeList.TreeList tl_data;
        private TreeListColumn treeListColumn1;
        private TreeListColumn tlCol_View;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEdit;
        private TreeListColumn tlCol_Add;
        private TreeListColumn tlCol_Edit;
        private TreeListColumn tlCol_delete;
        private TreeListColumn tlCol_Approve;
        private IUserService _userService = ConfigUnity.Container.Resolve<IUserService>();
        private IRoleService _roleService = ConfigUnity.Container.Resolve<IRoleService>();
        private ICDEUserInFolderPermissionService _userInFolderService = ConfigUnity.Container.Resolve<ICDEUserInFolderPermissionService>();
        private ICDERoleInFolderPermissionService _roleInFolderService = ConfigUnity.Container.Resolve<ICDERoleInFolderPermissionService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
