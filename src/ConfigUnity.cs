/*
 * Builds one static Unity container for the module and fills it with interface-to-implementation
 * mappings. AppBootstrap.Init calls Register behind its _inited flag, after its first log line and
 * before it sets the folder paths and HTTP base address, so the mappings exist before those later
 * start-up steps. Every mapping uses RegisterType with no lifetime manager, so under Unity's
 * default each resolve of an interface builds a new instance of its mapped class. The container
 * lives for the whole process, and Register only adds to it.
 */
using Unity;
using Unity.Injection;
using WF_SQLite.Function;
using WF_SQLite.Interfaces;
using WF_SQLite.Interfaces.Attachment;
using WF_SQLite.Interfaces.Cost;
using WF_SQLite.Interfaces.FileManage;
using WF_SQLite.Interfaces.Order;
using WF_SQLite.Interfaces.BCF;
using WF_SQLite.Interfaces.Budgets;
using WF_SQLite.Interfaces.CDE;
using WF_SQLite.Interfaces.PermissionManagement;
using WF_SQLite.Interfaces.Projects.Survey;
using WF_SQLite.Interfaces.Role;
using WF_SQLite.Interfaces.ThanhToan;
using WF_SQLite.Interfaces.User;
using WF_SQLite.Services;
using WF_SQLite.Services.Attachment;
using WF_SQLite.Services.FileManage;
using WF_SQLite.Services.Order;
using WF_SQLite.Services.BCF;
using WF_SQLite.Services.Budgets;
using WF_SQLite.Services.CDE;
using WF_SQLite.Services.Cost;
using WF_SQLite.Services.PermissionControls;
using WF_SQLite.Services.Projects.Survey;
using WF_SQLite.Services.Role;
using WF_SQLite.Services.ThanhToan;
using WF_SQLite.Services.User;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.Repositories.SyncSqlite;

namespace WF_SQLite
{
    public static class ConfigUnity
    {
        /// <summary>
        /// The container is created when the class is first touched, so Register always fills an
        /// existing instance. The private setter means only this class could replace it, and
        /// nothing shown here does.
        /// </summary>
        public static UnityContainer Container { get; private set; } = new UnityContainer();

        /// <summary>
        /// Register has no guard of its own, so a second call repeats every RegisterType. In Unity
        /// a later registration of the same type and name replaces the earlier one, so repeating
        /// the calls leaves the same mappings. The order of lines matters only where one interface
        /// appears twice, and then the last line wins.
        /// </summary>
        public static void Register()
        {
            // No registration names are given, so each interface gets one default mapping.
            // Resolving an interface that is not listed anywhere fails, because Unity cannot
            // construct an interface type by itself.
            Container.RegisterType<IUserService, UserService>();
            Container.RegisterType<IRoleService, RoleService>();
            Container.RegisterType<ISubscriptionService, SubscriptionService>();
            Container.RegisterType<ITeamMemberService, TeamMemberService>();
            Container.RegisterType<INotificationService, NotificationService>();

            Container.RegisterType<IChatService, ChatService>();

            Container.RegisterType<IAuthService, AuthService>();

            // When Unity builds a class, it fills that class's constructor parameters from these
            // same mappings. Any service here that asks for another listed interface therefore
            // gets a fresh instance of the mapped class, not a shared one.
            Container.RegisterType<IProjectManagementProcessService, ProjectManagementProcessService>();
            Container.RegisterType<IProjectService, ProjectService>();
            Container.RegisterType<IJobCategoryService, JobCategoryService>();
            Container.RegisterType<IJobSubCategoryService, JobSubCategoryService>();
            Container.RegisterType<IJobDivisionOfRouteService, JobDivisionOfRouteService>();
            Container.RegisterType<IConstructionTaskService, ConstructionTaskService>();
            Container.RegisterType<IJobService, JobService>();
            Container.RegisterType<IContractorService, ContractorService>();
            Container.RegisterType<IContractorTypeService, ContractorTypeService>();
            Container.RegisterType<IBidPackageService, BidPackageService>();
            Container.RegisterType<IBiddingTypeService, BiddingTypeService>();
            Container.RegisterType<ICostService, CostService>();
            Container.RegisterType<ISubCostService, SubCostService>();
            Container.RegisterType<IBienBanService, BienBanService>();
            Container.RegisterType<IBookmarkService, BookmarkService>();
            Container.RegisterType<IBienBan_NhomBienBanService, BienBan_NhomBienBanService>();
            Container.RegisterType<IBienBan_CaiDatService, BienBan_CaiDatService>();
            Container.RegisterType<IBienBan_KyHieuService, BienBan_KyHieuService>();
            Container.RegisterType<IBienBan_NhomMauService, BienBan_NhomMauService>();
            Container.RegisterType<ILoaiBienBanService, LoaiBienBanService>();
            Container.RegisterType<IMauBienBanService, MauBienBanService>();
            Container.RegisterType<INhomLoaiBienBanService, NhomLoaiBienBanService>();
            // Both contract types are written with full namespaces because neither
            // WF_SQLite.Interfaces.Contracts nor WF_SQLite.Services.Contracts is among this file's
            // using directives.
            Container.RegisterType<WF_SQLite.Interfaces.Contracts.IContractService, WF_SQLite.Services.Contracts.ContractService>();

            Container.RegisterType<IUserInProjectService, UserInProjectService>();
            Container.RegisterType<IUserInProcessService, UserInProcessService>();

            Container.RegisterType<IAttachmentService, AttachmentService>();
            Container.RegisterType<IFileManageService, FileManageService>();
            Container.RegisterType<IBcfProcessService, BcfProcessService>();
            Container.RegisterType<IIfcProcessService, IfcProcessService>();
            Container.RegisterType<ITopicService, TopicService>();
            Container.RegisterType<IBcfProcessXMLService, BcfProcessXMLService>();

            Container.RegisterType<IIfcService, IfcService>();
            Container.RegisterType<IBudgetService, BudgetService>();
            Container.RegisterType<IDisbursementService, DisbursementService>();
            Container.RegisterType<IBudgetPeriodService, BudgetPeriodService>();
            Container.RegisterType<IBudgetSourceService, BudgetSourceService>();
            // The class name BudgetAdjusmentService is used as it stands. The mapping compiles
            // only because RegisterType's generic constraint requires that class to implement
            // IBudgetAdjustmentService.
            Container.RegisterType<IBudgetAdjustmentService, BudgetAdjusmentService>();
            Container.RegisterType<IBudgetDetailService, BudgetDetailService>();

            // IDisbursementService was already mapped to DisbursementService a few lines above.
            // This registration replaces it with the same mapping, so resolution is unchanged.
            Container.RegisterType<IDisbursementService, DisbursementService>();
            Container.RegisterType<IDisbursementDetailService, DisbursementDetailService>();
            // The CDE interfaces each map to their own class. File and folder permissions are
            // split into user and role variants, each registered separately, so each must be
            // resolved by its own interface.
            Container.RegisterType<ICDEService, CDEService>();
            Container.RegisterType<ICDEAttributeService, CDEAttributeService>();
            Container.RegisterType<ICDEAttributeValueService, CDEAttributeValueService>();
            Container.RegisterType<ICDEFileService, CDEFileService>();
            Container.RegisterType<ICDEFolderService, CDEFolderService>();
            Container.RegisterType<ICDEFileMetadataService, CDEFileMetadataService>();
            Container.RegisterType<ICDEStateService, CDEStateService>();
            Container.RegisterType<ICDEUserInFilePermissionService, CDEUserInFilePermissionService>();
            Container.RegisterType<ICDERoleInFilePermissionService, CDERoleInFilePermissionService>();
            Container.RegisterType<ICDEUserInFolderPermissionService, CDEUserInFolderPermissionService>();
            Container.RegisterType<ICDERoleInFolderPermissionService, CDERoleInFolderPermissionService>();
            Container.RegisterType<ICDEIssueService, CDEIssueService>();
            Container.RegisterType<ICDEPackageService, CDEPackageService>();
            Container.RegisterType<ICDEPackageFileService, CDEPackageFileService>();
             
            Container.RegisterType<IProjectStateService, ProjectStateService>();
             
            // This group draws on the WF_SQLite.Interfaces and WF_SQLite.Services namespaces
            // imported at the top. An interface without a matching using directive would need its
            // full name, as the contract line does.
            Container.RegisterType<IHopDongService, HopDongService>();
            Container.RegisterType<IFGroupMenuService, FGroupMenuService>();
            Container.RegisterType<IFFormCTService, FFormCTService>();
            Container.RegisterType<IFIRowService, FIRowService>();
            Container.RegisterType<IFGiaiDoanService, FGiaiDoanService>();
            Container.RegisterType<IFCellDataService, FCellDataService>();
            Container.RegisterType<IFRowService, FRowService>();
            Container.RegisterType<IFColumnService, FColumnService>();
            Container.RegisterType<IFSettingViewService, FSettingViewService>();
            Container.RegisterType<IFDailyOutputService, FDailyOutputService>();
            Container.RegisterType<ICentralizedUrlProcessingService, CentralizedUrlProcessingService>();
            Container.RegisterType<IUrlProcessingService, UrlProcessingService>();
            Container.RegisterType<IFTemplateValueService, FTemplateValueService>();

            // To add a service, import its interface and implementation namespaces and add one
            // RegisterType line. The mapping is only available to callers that resolve after
            // Register has run.
            Container.RegisterType<IImplementationPhaseService, ImplementationPhaseService>();
            Container.RegisterType<ISurveyClassificationService, SurveyClassificationService>();
            Container.RegisterType<ISurveyAssignmentService, SurveyAssignmentService>();
            Container.RegisterType<ISurveyTaskDetailService, SurveyTaskDetailService>();
        }

    }
}
