using System.ComponentModel.DataAnnotations;

namespace QLTN.Domain.Enums
{
    /// <summary>
    /// The kind of parent a screen works on. The project names (Project, PROJECT, DuAn, Job,
    /// JobTask, Document, None, Business) share one value, as do the process names (Process, SYSTEMCOST, Cost);
    /// PHT is the contract.
    /// </summary>
    public enum JobTypeEnum
    {
        [Display(Name = "Dự án")] Project = 0,
        [Display(Name = "Dự án")] PROJECT = Project,
        [Display(Name = "Dự án")] DuAn = Project,
        [Display(Name = "Dự án")] Job = Project,
        [Display(Name = "Dự án")] JobTask = Project,
        [Display(Name = "Dự án")] Document = Project,
        [Display(Name = "Dự án")] JobTaskNotComplete = 1,
        [Display(Name = "Quy trình")] Process = 2,
        [Display(Name = "Quy trình")] SYSTEMCOST = Process,
        [Display(Name = "Quy trình")] Cost = Process,
        [Display(Name = "Biên bản")] BienBan = 3,
        [Display(Name = "Báo cáo sửa chữa")] BaoCaoSuaChua = 4,
        [Display(Name = "Hạng mục")] SubCategory = 5,
        [Display(Name = "Gói thầu")] BidPackage = 6,
        [Display(Name = "Hợp đồng")] Contract = 7,
        [Display(Name = "Hợp đồng")] PHT = Contract,
        [Display(Name = "Thi công")] CONSTRUCTION = 8,
        [Display(Name = "Dự án")] None = Project,
        [Display(Name = "Dự án")] Business = Project,
    }
}
