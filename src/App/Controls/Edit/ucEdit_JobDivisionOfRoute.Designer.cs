namespace WF_SQLite.App.Controls.Edit
{
    partial class ucEdit_JobDivisionOfRoute
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            JobDivisionOfRouteBindingSource = new System.Windows.Forms.BindingSource(components);
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            lb_info = new DevExpress.XtraEditors.LabelControl();
            bt_update = new DevExpress.XtraEditors.SimpleButton();
            bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            txtCate = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)JobDivisionOfRouteBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_Update).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(textEdit2);
            dataLayoutControl1.Controls.Add(textEdit1);
            dataLayoutControl1.Controls.Add(lb_info);
            dataLayoutControl1.Controls.Add(bt_update);
            dataLayoutControl1.Controls.Add(bt_Cancel);
            dataLayoutControl1.Controls.Add(txtCate);
            dataLayoutControl1.DataSource = JobDivisionOfRouteBindingSource;
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(954, 120);
            dataLayoutControl1.TabIndex = 2;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // textEdit2
            // 
            textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", JobDivisionOfRouteBindingSource, "Name", true));
            textEdit2.Location = new System.Drawing.Point(61, 70);
            textEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit2.Name = "textEdit2";
            textEdit2.Size = new System.Drawing.Size(891, 20);
            textEdit2.StyleController = dataLayoutControl1;
            textEdit2.TabIndex = 47;
            // 
            // textEdit1
            // 
            textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", JobDivisionOfRouteBindingSource, "CategoryName", true));
            textEdit1.Enabled = false;
            textEdit1.Location = new System.Drawing.Point(61, 46);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.ReadOnly = true;
            textEdit1.Size = new System.Drawing.Size(891, 20);
            textEdit1.StyleController = dataLayoutControl1;
            textEdit1.TabIndex = 46;
            // 
            // lb_info
            // 
            lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            lb_info.Appearance.Options.UseFont = true;
            lb_info.Appearance.Options.UseForeColor = true;
            lb_info.Location = new System.Drawing.Point(2, 2);
            lb_info.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lb_info.Name = "lb_info";
            lb_info.Size = new System.Drawing.Size(34, 16);
            lb_info.StyleController = dataLayoutControl1;
            lb_info.TabIndex = 8;
            lb_info.Text = "Thêm";
            // 
            // bt_update
            // 
            bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            bt_update.Appearance.Options.UseFont = true;
            bt_update.ImageOptions.SvgImage = Properties.Resources.updatedataextract;
            bt_update.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_update.Location = new System.Drawing.Point(769, 94);
            bt_update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            bt_update.Name = "bt_update";
            bt_update.Size = new System.Drawing.Size(90, 22);
            bt_update.StyleController = dataLayoutControl1;
            bt_update.TabIndex = 27;
            bt_update.Text = "Cập nhật";
            bt_update.Click += bt_update_Click;
            // 
            // bt_Cancel
            // 
            bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            bt_Cancel.Appearance.Options.UseFont = true;
            bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            bt_Cancel.ImageOptions.SvgImage = Properties.Resources.actions_deletecircled;
            bt_Cancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_Cancel.Location = new System.Drawing.Point(863, 94);
            bt_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            bt_Cancel.Name = "bt_Cancel";
            bt_Cancel.Size = new System.Drawing.Size(89, 22);
            bt_Cancel.StyleController = dataLayoutControl1;
            bt_Cancel.TabIndex = 26;
            bt_Cancel.Text = "Hủy bỏ";
            bt_Cancel.Click += bt_Cancel_Click;
            // 
            // txtCate
            // 
            txtCate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", JobDivisionOfRouteBindingSource, "ProjectName", true));
            txtCate.Enabled = false;
            txtCate.Location = new System.Drawing.Point(61, 22);
            txtCate.Name = "txtCate";
            txtCate.Properties.ReadOnly = true;
            txtCate.Size = new System.Drawing.Size(891, 20);
            txtCate.StyleController = dataLayoutControl1;
            txtCate.TabIndex = 45;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1, layoutControlItem3, lci_Update, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(954, 120);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AllowDrawBackground = false;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem2, layoutControlItem5, layoutControlItem1 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "autoGeneratedGroup0";
            layoutControlGroup1.Size = new System.Drawing.Size(954, 92);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = lb_info;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(954, 20);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txtCate;
            layoutControlItem2.Location = new System.Drawing.Point(0, 20);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(954, 24);
            layoutControlItem2.Text = "Dự án";
            layoutControlItem2.TextSize = new System.Drawing.Size(47, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = textEdit1;
            layoutControlItem5.Location = new System.Drawing.Point(0, 44);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(954, 24);
            layoutControlItem5.Text = "Danh mục";
            layoutControlItem5.TextSize = new System.Drawing.Size(47, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = textEdit2;
            layoutControlItem1.Location = new System.Drawing.Point(0, 68);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(954, 24);
            layoutControlItem1.Text = "Tên";
            layoutControlItem1.TextSize = new System.Drawing.Size(47, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = bt_Cancel;
            layoutControlItem3.Location = new System.Drawing.Point(861, 92);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(93, 28);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // lci_Update
            // 
            lci_Update.Control = bt_update;
            lci_Update.Location = new System.Drawing.Point(767, 92);
            lci_Update.Name = "lci_Update";
            lci_Update.Size = new System.Drawing.Size(94, 28);
            lci_Update.TextSize = new System.Drawing.Size(0, 0);
            lci_Update.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 92);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(767, 28);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // JobDivisionOfRouteBindingSource
            // 
            JobDivisionOfRouteBindingSource.DataSource = typeof(QLTN.Application.Dtos.Job.JobDivisionOfRouteDto);
            // 
            // ucEdit_JobDivisionOfRoute
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "ucEdit_JobDivisionOfRoute";
            Size = new System.Drawing.Size(954, 120);
            Load += ucEdit_JobDivisionOfRoute_Load;
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            dataLayoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)JobDivisionOfRouteBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_Update).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }
        #endregion

        #region Public Variables
        public QLTN.Domain.Enums.SYVILIOEnum.ActionTypeEnum _Mode;
        #endregion

        #region Private Variables
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource JobDivisionOfRouteBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtCate;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        #endregion
    }
}
