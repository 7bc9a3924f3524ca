/*
 * Pairs a template key with its title and string value.
 */
using System;

namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FTemplateValueDto
    {
        public Guid Id { get; set; }
        public string Key { get; set; }
        public string TitleName { get; set; }
        public string Value { get; set; }
    }
}
