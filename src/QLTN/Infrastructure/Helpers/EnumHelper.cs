using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace QLTN.Infrastructure.Helpers
{
    public static class EnumHelper
    {
        private static T GetAttribute<T>(Enum value) where T : Attribute
        {
            if (value == null)
                return null;
            var field = value.GetType().GetField(value.ToString());
            return field?.GetCustomAttribute<T>(false);
        }

        /// <summary>
        /// Tên hiển thị ([Display(Name)]) của giá trị; không có thì lấy [Description], rồi tên giá trị.
        /// </summary>
        public static string GetEnumDisplayName(Enum value)
        {
            if (value == null)
                return string.Empty;
            return GetAttribute<DisplayAttribute>(value)?.GetName()
                ?? GetAttribute<DescriptionAttribute>(value)?.Description
                ?? value.ToString();
        }

        /// <summary>
        /// Tên ([Display(Name)]) của giá trị, hoặc tên giá trị khi không khai báo.
        /// </summary>
        public static string GetEnumName(Enum value)
        {
            if (value == null)
                return string.Empty;
            return GetAttribute<DisplayAttribute>(value)?.GetName() ?? value.ToString();
        }

        /// <summary>
        /// Mô tả ([Description]) của giá trị; không có thì lấy tên hiển thị.
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            if (value == null)
                return string.Empty;
            return GetAttribute<DescriptionAttribute>(value)?.Description ?? GetEnumDisplayName(value);
        }

        /// <summary>
        /// Giá trị có mô tả (hoặc tên hiển thị, tên giá trị) bằng description; không có thì báo lỗi.
        /// </summary>
        public static T GetValueFromDescription<T>(string description) where T : Enum
        {
            foreach (var value in Enum.GetValues(typeof(T)).Cast<Enum>())
            {
                if (string.Equals(GetAttribute<DescriptionAttribute>(value)?.Description, description, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(GetAttribute<DisplayAttribute>(value)?.GetName(), description, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(value.ToString(), description, StringComparison.OrdinalIgnoreCase))
                    return (T)value;
            }
            throw new ArgumentException($"Không tìm thấy giá trị \"{description}\" trong {typeof(T).Name}", nameof(description));
        }
    }
}
