using Newtonsoft.Json;

namespace QLTN.Infrastructure.Helpers
{
    public static class ObjectHelper
    {
        /// <summary>
        /// Chép các thuộc tính cùng tên sang một đối tượng mới kiểu T (qua JSON)
        /// </summary>
        public static T MapToOtherModel<T>(object source)
        {
            if (source == null)
                return default(T);
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }
    }
}
