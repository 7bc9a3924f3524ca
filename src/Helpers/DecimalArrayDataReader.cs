/*
 * Presents a two-dimensional decimal array as a forward-only IDataReader, one record per array
 * row. ColumnOffset leading fields always read as DBNull. The array's columns come after them, so
 * field i maps to array column i minus ColumnOffset.
 */
using System;
using System.Data;

namespace WF_SQLite.Helpers
{
    public class DecimalArrayDataReader : IDataReader
    {
        private readonly decimal[,] _data;
        private readonly int _rows;
        private readonly int _cols;
        public int ColumnOffset { get; } = 0;

        /// <summary>
        /// Starts at -1 so the first Read moves to row 0.
        /// </summary>
        private int _rowIndex = -1;

        public DecimalArrayDataReader(decimal[,] data, int columnOffset)
        {
            _data = data;
            _rows = data.GetLength(0);
            _cols = data.GetLength(1);
            ColumnOffset = columnOffset;
        }

        // 1. PHƯƠNG THỨC ĐẾM VÀ ĐIỀU KHIỂN (QUAN TRỌNG NHẤT)
        public bool Read()
        {
            // Advances one row per call; with 3 rows it returns true three times, then false.
            _rowIndex++;
            return _rowIndex < _rows;
        }
        /// <summary>
        /// For example, an offset of 2 with 4 array columns gives 6 fields.
        /// </summary>
        public int FieldCount => _cols + ColumnOffset;

        public object GetValue(int i)
        {            
            if (i < ColumnOffset) return DBNull.Value;            
            // With an offset of 2, field 5 reads array column 3 of the current row.
            return _data[_rowIndex, i - ColumnOffset];
        }

        public string GetName(int i)
        {
            if (i < ColumnOffset) return "Static_" + i;
            // Array columns are numbered from 1, so with an offset of 2 field 2 is "COL_1" and
            // field 5 is "COL_4".
            return "COL_" + (i - ColumnOffset + 1);
        }

        public Type GetFieldType(int i)
        {            
            // Reports decimal for every field, including the leading null fields.
            return typeof(decimal); // Các cột chứa công thức mảng luôn là số
        }
        public string GetDataTypeName(int i)
        {
            return "Decimal";
        }

        // 5. TRUY XUẤT DỮ LIỆU (ĐỂ ADO.NET BIẾT CẤU TRÚC CỘT)
        public int GetOrdinal(string name)
        {
            // Reverses GetName: "Static_1" gives 1, and "COL_4" with an offset of 2 gives 2+4-1=5.
            if (name.StartsWith("Static_")) return int.Parse(name.Substring(7));
            return ColumnOffset + int.Parse(name.Substring(4)) - 1;
        }

        // 6. XỬ LÝ DBNULL (Giúp ADO.NET không bị rối)
        public bool IsDBNull(int i)
        {
            // Only the leading fields count as null; array values are never reported as null.
            return i < ColumnOffset; // Cột tĩnh trong SQL là NULL
        }

        // 7. CÁC PHƯƠNG THỨC MẶC ĐỊNH
        public void Dispose() { }
        /// <summary>
        /// Holds no resources, so closing does nothing; IsClosed stays false and there is a single
        /// result set.
        /// </summary>
        public void Close() { }
        public bool NextResult() => false;
        public int Depth => 0;
        public bool IsClosed => false;
        public int RecordsAffected => 0;

        public bool GetBoolean(int i) { throw new NotSupportedException(); }
        public byte GetByte(int i) { throw new NotSupportedException(); }
        public long GetBytes(int i, long fo, byte[] buff, int bo, int len) { throw new NotSupportedException(); }
        public char GetChar(int i) { throw new NotSupportedException(); }
        public long GetChars(int i, long fo, char[] buff, int bo, int len) { throw new NotSupportedException(); }
        public Guid GetGuid(int i) { throw new NotSupportedException(); }
        public Int16 GetInt16(int i) => (Int16)_data[_rowIndex, i - ColumnOffset];
        public Int32 GetInt32(int i) => (Int32)_data[_rowIndex, i - ColumnOffset];
        public Int64 GetInt64(int i) => (Int64)_data[_rowIndex, i - ColumnOffset];
        public float GetFloat(int i) => (float)_data[_rowIndex, i - ColumnOffset];
        public double GetDouble(int i) => (double)_data[_rowIndex, i - ColumnOffset];
        public string GetString(int i) => GetValue(i).ToString();
        public decimal GetDecimal(int i) => (decimal)GetValue(i);
        public DateTime GetDateTime(int i) { throw new NotSupportedException(); }
        public IDataReader GetData(int i) { throw new NotSupportedException(); }
        public DataTable GetSchemaTable() { throw new NotSupportedException(); }
        public int GetValues(object[] values) { throw new NotSupportedException(); }
        public object this[int i] => GetValue(i);
        /// <summary>
        /// Name lookup goes through GetOrdinal, so it accepts only the "Static_" and "COL_" forms.
        /// </summary>
        public object this[string name] => GetValue(GetOrdinal(name));
    }

}
