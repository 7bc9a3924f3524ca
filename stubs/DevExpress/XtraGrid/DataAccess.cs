// Stands in for DevExpress (XtraGrid/XtraTreeList data access): reads and writes fields of DataSource rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Internal
{
    internal static class DataAccess
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return null;
            if (dataSource is IListSource ls) return ls.GetList();
            if (dataSource is IList l) return l;
            if (dataSource is IEnumerable e) return e.Cast<object>().ToList();
            return new List<object> { dataSource };
        }

        public static PropertyDescriptorCollection ItemProperties(object dataSource)
        {
            var list = GetList(dataSource);
            if (list == null) return PropertyDescriptorCollection.Empty;
            return ListBindingHelper.GetListItemProperties(list);
        }

        public static PropertyDescriptor Find(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            var props = TypeDescriptor.GetProperties(row);
            return props[field] ?? props.Find(field, true);
        }

        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            if (row is IDictionary d) return d.Contains(field) ? d[field] : null;
            var pd = Find(row, field);
            if (pd == null) return null;
            var v = pd.GetValue(row);
            return v is DBNull ? null : v;
        }

        public static bool SetValue(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return false;
            if (row is DataRow dr)
            {
                if (!dr.Table.Columns.Contains(field)) return false;
                dr[field] = Convert(value, dr.Table.Columns[field].DataType) ?? DBNull.Value;
                return true;
            }
            if (row is IDictionary d) { d[field] = value; return true; }
            var pd = Find(row, field);
            if (pd == null || pd.IsReadOnly) return false;
            var cv = Convert(value, pd.PropertyType);
            if (cv == null && row is DataRowView) cv = DBNull.Value;
            pd.SetValue(row, cv);
            return true;
        }

        public static object Convert(object value, Type type)
        {
            if (value == null || value is DBNull) return null;
            if (type == null || type == typeof(object) || type.IsInstanceOfType(value)) return value;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            try
            {
                if (value is string s)
                {
                    if (s.Length == 0 && (t.IsValueType)) return Nullable.GetUnderlyingType(type) != null ? null : Activator.CreateInstance(t);
                    if (t == typeof(Guid)) return Guid.Parse(s);
                    if (t.IsEnum) return Enum.Parse(t, s);
                }
                if (t.IsEnum) return Enum.ToObject(t, value);
                if (t == typeof(Guid)) return Guid.Parse(value.ToString());
                return System.Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            catch
            {
                var conv = TypeDescriptor.GetConverter(t);
                if (conv.CanConvertFrom(value.GetType())) return conv.ConvertFrom(value);
                return value;
            }
        }

        /// <summary>A cell's text; an enum value shows its [Display(Name)] where it has one, as DevExpress's cells do.</summary>
        public static string Format(object value, string formatString)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(formatString) && value is IFormattable f)
            {
                try
                {
                    return formatString.Contains("{") ? string.Format(formatString, value) : f.ToString(formatString, CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
            }
            if (value is Enum) return value.GetType().GetField(value.ToString())?.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.DisplayAttribute), false)
                .Cast<System.ComponentModel.DataAnnotations.DisplayAttribute>().FirstOrDefault()?.GetName() ?? value.ToString();
            return value.ToString();
        }

        /// <summary>Removes a record from its list (a DataRowView is deleted from its table).</summary>
        public static void Remove(IList list, object record)
        {
            if (record is DataRowView drv) { drv.Delete(); return; }
            if (list != null && !list.IsFixedSize && !list.IsReadOnly) list.Remove(record);
        }
    }
}
