/*
 * Links one CDE file to one package by their ids.
 */
using System;

namespace SYVILIO.Application.Dtos.CDE
{
    public class CDEPackageFileDto
    {
        public Guid Id { get; set; }
        public Guid CDEPackageId { get; set; }
        public Guid CDEFileId { get; set; }
    }
}
