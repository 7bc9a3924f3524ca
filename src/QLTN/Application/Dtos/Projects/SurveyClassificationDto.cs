/*
 * Pairs a survey classification id with its name.
 */
using System;

namespace QLTN.Application.Dtos.Projects
{
    public class SurveyClassificationDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
