/*
 * Bundles CDE folders and files; both lists start empty, so callers can add to them without a null
 * check.
 */
using System.Collections.Generic;

namespace QLTN.Application.Dtos.CDE
{
    public class CDEFileAndFolderDto
    {
        public List<CDEFolderDto> Folders { get; set; } = new List<CDEFolderDto>();
        public List<CDEFileDto> Files { get; set; } = new List<CDEFileDto>();
    }
}
