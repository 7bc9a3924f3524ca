/*
 * Holds a CDE package in a project, with its file links in a list that starts empty rather than
 * null.
 */
using System;
using System.Collections.Generic;

namespace SYVILIO.Application.Dtos.CDE
{
    public class CDEPackageDto
    {
        public Guid Id { get; set; }
        public Guid ProjectId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public List<CDEPackageFileDto> Files { get; set; } = new List<CDEPackageFileDto>();
    }
}
