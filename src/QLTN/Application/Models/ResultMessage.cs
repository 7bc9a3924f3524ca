/*
 * Wraps an operation result: a boolean type code, a message to show, a message to log, a status
 * code, a typed payload and query parameters.
 */
using WF_SQLite.App.Models;

namespace QLTN.Application.Models
{
    public class ResultMessage<T>
    {
        public bool MESSAGE_TYPECODE { get; set; }
        public string MESSAGE_SHOWINGCONTENT { get; set; }
        public string MESSAGE_LOGGERCONTENT { get; set; }
        public int STATUS_CODE { get; set; }
        public T Dto { get; set; }
        public QueryParameter QueryParams { get; set; }
    }
}
