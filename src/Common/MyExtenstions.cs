using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO.Compression;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraCharts;
using MoreLinq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraSpreadsheet;
using WF_SQLite.App.Common;
using SYVILIO.Application.Dtos;
using DevExpress.Spreadsheet.Validation;
using QLTN.Domain.Entities;

namespace WF_SQLite.Common
{
    public static class MyExtenstions
    {
        /// <summary>
        /// Searches depth-first in pre-order: each child is compared before its descendants, and
        /// only then are its later siblings tried. For example, if root holds panel A, which
        /// contains a button "OK", followed by a button B also "OK", the button inside A is
        /// returned. The root's own Text is never compared.
        /// </summary>
        public static Control FindControl(this Control root, string text)
        {
            // Only the outer call can hit this, since each recursive call passes a child from the
            // Controls collection.
            if (root == null)
                throw new ArgumentNullException("root");

            foreach (Control ctrl in root.Controls)
            {
                // Plain string equality, so the match is exact and case-sensitive.
                if (ctrl.Text == text)
                    return ctrl;

                var child = FindControl(ctrl, text);
                if (child != null)
                    return child;
            }

            // Null means no descendant matched.
            return null;
        }

    }
}
