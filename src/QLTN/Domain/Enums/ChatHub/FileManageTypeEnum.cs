namespace QLTN.Domain.Enums.ChatHub
{
    /// <summary>The kind of record that attachments belong to.</summary>
    public enum FileManageTypeEnum
    {
        Project = 0,
        Contractor = 1,
        CONTRACTOR = Contractor,
        BidPackage = 2,
        Contract = 3,
        Document = 4,
    }
}
