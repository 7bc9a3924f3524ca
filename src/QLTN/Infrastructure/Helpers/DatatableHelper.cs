using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace QLTN.Infrastructure.Helpers
{
    public static class DatatableHelper
    {
        /// <summary>
        /// Trải bảng hai chiều thành bảng danh sách: cột đầu của source là khóa dòng, mỗi cột còn lại
        /// là một khóa cột; mỗi ô thành một dòng (colKeyName = tên cột, rowKeyName = khóa dòng,
        /// valueName = giá trị ô). Bỏ qua các ô có giá trị nằm trong ignoreValues.
        /// </summary>
        public static DataTable fcn_2Demension2Datatable(DataTable source, string colKeyName, string rowKeyName, string valueName, string[] ignoreValues = null)
        {
            var result = new DataTable();
            result.Columns.Add(colKeyName, typeof(string));
            result.Columns.Add(rowKeyName, typeof(string));
            result.Columns.Add(valueName, typeof(string));
            if (source == null || source.Columns.Count == 0)
                return result;
            foreach (DataRow row in source.Rows)
            {
                var rowKey = Convert.ToString(row[0]);
                for (int i = 1; i < source.Columns.Count; i++)
                {
                    var value = row[i] == DBNull.Value ? "" : Convert.ToString(row[i]);
                    if (ignoreValues != null && ignoreValues.Contains(value.Trim()))
                        continue;
                    result.Rows.Add(source.Columns[i].ColumnName, rowKey, value);
                }
            }
            return result;
        }

        /// <summary>
        /// Bảng dữ liệu có một cột cho mỗi thuộc tính của T, mỗi phần tử một dòng (null → DBNull)
        /// </summary>
        public static DataTable ToDataTable<T>(this IEnumerable<T> items)
        {
            var table = new DataTable(typeof(T).Name);
            var props = typeof(T).GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            foreach (var prop in props)
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            if (items == null)
                return table;
            foreach (var item in items)
            {
                var values = props.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray();
                table.Rows.Add(values);
            }
            return table;
        }
    }
}
