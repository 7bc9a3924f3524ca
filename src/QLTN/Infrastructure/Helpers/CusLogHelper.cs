using System;
using System.Text;

namespace QLTN.Infrastructure.Helpers
{
    public static class CusLogHelper
    {
        /// <summary>
        /// Nội dung lỗi để ghi nhật ký: thông báo của lỗi và các lỗi bên trong, kèm vết ngăn xếp.
        /// </summary>
        public static string GetLogStringFromException(this Exception ex)
        {
            if (ex == null)
                return string.Empty;
            var sb = new StringBuilder();
            sb.Append(ex.GetType().Name).Append(": ").AppendLine(ex.Message);
            var inner = ex.InnerException;
            while (inner != null)
            {
                sb.Append("Inner ").Append(inner.GetType().Name).Append(": ").AppendLine(inner.Message);
                inner = inner.InnerException;
            }
            sb.Append(ex.StackTrace);
            return sb.ToString();
        }
    }
}
