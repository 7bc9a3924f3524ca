/*
 * Previews an Excel workbook in the embedded spreadsheet and, on import, turns every visible
 * worksheet into a nested dictionary: the outer key is "GlobalId:GlobalName", the middle key is
 * the tab name and the inner map pairs a header caption with that row's cell value. filePath must
 * be set before the form loads, because Load streams it into the preview and the import reads from
 * that preview rather than from disk. The result is left in _CustomData, which stays null on
 * cancel; both buttons close and dispose the form.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using QLTN.Infrastructure.Helpers;
using WF_SQLite.App.UcHelper;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Attachment;
using WF_SQLite.Interfaces.FileManage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Unity;

namespace WF_SQLite.Controls
{
    public partial class XtraForm_ImportExcelToJson : XtraForm
    {

        /// <summary>
        /// Path of the workbook shown in the preview; read on Load and replaced when the user picks
        /// another file.
        /// </summary>
        public string filePath { get; set; }
        /// <summary>
        /// Lưu FildID mà File tải vào
        /// </summary>
        public Guid FileId { get; set; }
        /// <summary>
        /// Dữ liệu các thuộc tính đọc từ file Excel ra và lưu vào Json
        /// </summary>
        public Dictionary<string, Dictionary<string, Dictionary<string, object>>> _CustomData { get; set; }
        IFileManageService _fileManageService = ConfigUnity.Container.Resolve<IFileManageService>();
        IIfcProcessService _IIfcProcessService = ConfigUnity.Container.Resolve<IIfcProcessService>();
        IAttachmentService _IAttachmentService = ConfigUnity.Container.Resolve<IAttachmentService>();
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        public XtraForm_ImportExcelToJson()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Replaces the preview only when the dialog returns OK; this filter offers xls, xlsx and
        /// xlsm, not the csv the designer filter allowed.
        /// </summary>
        private void sb_ChonLaiFile_Click(object sender, EventArgs e)
        {
            m_openFileDialog.DefaultExt = "xls";
            m_openFileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
            m_openFileDialog.Title = "Chọn file Excel";
            if (m_openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                filePath = m_openFileDialog.FileName;
                WaitFormHelper.ShowWaitForm("Đang phân tích File đọc vào, Vui lòng chờ!");
                hLE_File.EditValue = filePath;
                FileHelper.fcn_spSheetStreamDocument(spsheet_XemFile.Document, filePath);
                WaitFormHelper.CloseWaitForm();
            }
        }

        /// <summary>
        /// Nulling the result marks the import as cancelled before the form is disposed.
        /// </summary>
        private void sb_Huy_Click(object sender, EventArgs e)
        {
            _CustomData = null;
            Close();
            Dispose();
        }

        private void XtraForm_ImportExcelToJson_Load(object sender, EventArgs e)
        {
            FileHelper.fcn_spSheetStreamDocument(spsheet_XemFile.Document, filePath);
            hLE_File.EditValue = filePath;
        }

        /// <summary>
        /// Builds the whole result in a local dictionary and publishes it to _CustomData only after
        /// every sheet is read.
        /// </summary>
        private async void sb_ReadExcel_Click(object sender, EventArgs e)
        {
            var CustomData = new Dictionary<string, Dictionary<string, Dictionary<string, object>>>();
            // The spin value is one-based and the row indexes are zero-based, so header row 1
            // becomes index 0.
            int RowIndex = (int)se_begin.Value - 1;
            spsheet_XemFile.BeginUpdate();
            foreach (Worksheet sheet in spsheet_XemFile.Document.Worksheets)
            {
                if (!sheet.Visible || sheet.Name == "BaseProperties")
                {
                    continue;
                }

                string NameSheet = sheet.Name;
                // The text box holds a column letter, so the default "A" gives index 0.
                int ColBeginIndex = sheet.Columns[te_BeginGlobalId.Text].Index;
                int RowBegin = RowIndex;

                // When unchecked, the tab name comes from the row set by se_numTenTab in the
                // GlobalId column; a sheet with an empty cell there is skipped whole.
                if (!ce_NameTab.Checked)
                {
                    string NameTab = sheet.Rows[(int)se_numTenTab.Value - 1][ColBeginIndex].Value.ToString();
                    if (string.IsNullOrEmpty(NameTab))
                    {
                        continue;
                    }
                    NameSheet = NameTab;
                }
                var usedRange = sheet.GetUsedRange();

                // Maps each header caption to its column letter, for example "Height" to "C"; a
                // caption repeated in one sheet makes Add throw.
                Dictionary<string, string> Propeties = new Dictionary<string, string>();
                // Zero means no GlobalName column was found; the header scan starts right of the
                // GlobalId column, so a real match is never 0.
                int IndexGlobalName = 0;
                for (int i = usedRange.TopRowIndex; i <= usedRange.BottomRowIndex; i++)
                {
                    var row = sheet.Rows[i];
                    if (!row.Visible)
                    {
                        continue;
                    }

                    // Lấy tiêu đề thành phần
                    if (row.Index == RowIndex)
                    {
                        string IsGlobalId = sheet.Rows[row.Index][ColBeginIndex].Value.ToString();
                        // A header row without "GlobalId" in the GlobalId column ends this sheet's
                        // row loop.
                        if (IsGlobalId != "GlobalId")
                        {
                            break;
                        }
                        for (int columnSheetIndex = ColBeginIndex + 1; columnSheetIndex < usedRange.RightColumnIndex + 1; columnSheetIndex++)
                        {
                            if (!sheet.Columns[columnSheetIndex].Visible)
                            {
                                continue;
                            }
                            string ColNamePropeties = sheet.Rows[row.Index][columnSheetIndex].Value.ToString();
                            if (!string.IsNullOrEmpty(ColNamePropeties))
                            {
                                if (ColNamePropeties == "GlobalName")
                                    IndexGlobalName = columnSheetIndex;
                                else
                                    Propeties.Add(ColNamePropeties, sheet.Columns[columnSheetIndex].Heading);
                            }
                        }
                        continue;
                    }
                    // Bỏ qua dòng chứa TenTab Sheet
                    if (!ce_NameTab.Checked && row.Index == (int)se_numTenTab.Value - 1 || ce_NameTab.Checked && row.Index < RowIndex)
                    {
                        continue;
                    }

                    string GlobalId = sheet.Rows[row.Index][ColBeginIndex].Value.ToString();
                    if (string.IsNullOrEmpty(GlobalId))
                    {
                        continue;
                    }

                    // Matched by prefix because the stored key also carries the GlobalName; a row
                    // for "ABC" on a later sheet joins the entry "ABC:Wall" made earlier. Seeing
                    // the same tab name twice for one GlobalId makes Add throw.
                    if (CustomData.Any(x => x.Key.StartsWith(GlobalId + ":", StringComparison.Ordinal)))
                    {
                        var dicpset = CustomData.Where(x => x.Key.StartsWith(GlobalId + ":", StringComparison.Ordinal)).FirstOrDefault().Value;
                        var dicvalue = new Dictionary<string, object>();
                        foreach (var prop in Propeties)
                        {
                            // prop.Value is a column letter, used here as the row's column
                            // indexer.
                            dicvalue.Add(prop.Key, sheet.Rows[row.Index][prop.Value].Value.ToObject());
                        }
                        dicpset.Add(NameSheet, dicvalue);
                    }
                    else
                    {
                        Dictionary<string, Dictionary<string, object>> dicpset = new Dictionary<string, Dictionary<string, object>>();
                        var dicvalue = new Dictionary<string, object>();
                        foreach (var prop in Propeties)
                        {
                            dicvalue.Add(prop.Key, sheet.Rows[row.Index][prop.Value].Value.ToObject());
                        }
                        dicpset.Add(NameSheet, dicvalue);
                        // Without a GlobalName column the key ends in a bare colon, as in "ABC:".
                        if (IndexGlobalName > 0)
                            CustomData.Add($"{GlobalId}:{sheet.Rows[row.Index][IndexGlobalName].Value}", dicpset);
                        else
                            CustomData.Add($"{GlobalId}:" + string.Empty, dicpset);
                    }
                }
            }

            spsheet_XemFile.EndUpdate();
            _CustomData = CustomData;

            Close();
            Dispose();
        }


        /// <summary>
        /// Sheet-name mode hides the tab-row inputs and puts the header on row 1; the other mode
        /// puts it on row 2, leaving room above for the tab-name row.
        /// </summary>
        private void ce_NameTab_CheckedChanged(object sender, EventArgs e)
        {
            if (ce_NameTab.Checked)
            {
                lci_DongChuaTenTab.Visibility = lci_ChuThich.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                se_begin.Value = 1;
            }
            else
            {
                se_begin.Value = 2;
                lci_DongChuaTenTab.Visibility = lci_ChuThich.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
    }
}
