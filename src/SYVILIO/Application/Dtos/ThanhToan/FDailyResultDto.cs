/*
 * Sorts daily outputs into insert, update and delete lists, each starting empty so callers can add
 * straight away.
 */
using System.Collections.Generic;

namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FDailyResultDto
    {
        public List<FDailyOutputDto> Inserts { get; set; } = new List<FDailyOutputDto>();
        public List<FDailyOutputDto> Updates { get; set; } = new List<FDailyOutputDto>();
        public List<FDailyOutputDto> Deletes { get; set; } = new List<FDailyOutputDto>();
    }
}
