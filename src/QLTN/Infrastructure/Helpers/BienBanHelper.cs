using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriviNix.IRepositories.SyncSqlite;
using PriviNix.ViewModels.SyncSqlite;
using QLTN.Application.Dtos;
using Unity;
using WF_SQLite;
using WF_SQLite.Repositories;

namespace QLTN.Infrastructure.Helpers
{
    /// <summary>
    /// Template data of the minutes (template groups, the active template, which records each group
    /// uses), read and written synchronously for the settings forms.
    /// </summary>
    public static class BienBanHelper
    {
        private static T Run<T>(Func<Task<T>> call) => Task.Run(call).Result;

        /// <summary>
        /// The template groups offered for a record type. Groups are not kept per type, so every type
        /// gets them all.
        /// </summary>
        public static List<NhomMauDto> GetAllNhomMau(string loaiBienBan) => GetAllNhomMau(-1);

        /// <summary>
        /// The template groups; -1 gives all of them, another number the group at that position.
        /// </summary>
        public static List<NhomMauDto> GetAllNhomMau(int index)
        {
            var service = ConfigUnity.Container.Resolve<IBienBan_NhomMauService>();
            var ret = Run(() => service.GetAll(CancellationToken.None));
            if (!ret.MESSAGE_TYPECODE || ret.Dto == null) return new List<NhomMauDto>();
            var all = ret.Dto.Select(x => new NhomMauDto() { Id = x.Id, NhomMau = x.NhomMau }).ToList();
            if (index < 0) return all;
            return index < all.Count ? new List<NhomMauDto> { all[index] } : new List<NhomMauDto>();
        }

        /// <summary>
        /// The template in use; when none is stored yet, one is created.
        /// </summary>
        public static MauBienBanDto GetMauBienBanActiveToDbCongTrinh()
        {
            var service = ConfigUnity.Container.Resolve<IMauBienBanService>();
            var ret = Run(() => service.GetAll(CancellationToken.None));
            var mau = ret.MESSAGE_TYPECODE ? ret.Dto?.FirstOrDefault() : null;
            if (mau != null) return mau;
            mau = new MauBienBanDto() { Id = Guid.NewGuid() };
            var created = Run(() => service.Create(mau, CancellationToken.None));
            return created.MESSAGE_TYPECODE ? mau : null;
        }

        /// <summary>
        /// The stored links between records and template groups. They are not kept per record type,
        /// so every type gets them all.
        /// </summary>
        public static List<BienBanWithCaiDatDto> GetAllBienBanCaiDatByLoaiBienBan(string loaiBienBan)
        {
            var ret = Run(() => new RepositoryBase<BienBanWithCaiDatDto>().GetAll(CancellationToken.None));
            return ret.MESSAGE_TYPECODE && ret.Dto != null ? ret.Dto : new List<BienBanWithCaiDatDto>();
        }

        /// <summary>
        /// Replaces the links of the template group for the given records with the new ones.
        /// </summary>
        public static bool CapNhatBienBanChoNhom_NhomMau(Guid nhomMauId, List<Guid> bienBanIds, List<BienBanWithCaiDatDto> bbWithCaiDats)
        {
            var repo = new RepositoryBase<BienBanWithCaiDatDto>();
            var old = GetAllBienBanCaiDatByLoaiBienBan(null)
                .Where(x => x.NhomMauId == nhomMauId && x.BienBanId != null && bienBanIds.Contains(x.BienBanId.Value))
                .Select(x => x.Id).ToList();
            if (old.Any())
            {
                var del = Run(() => repo.DeleteMulti(old, CancellationToken.None));
                if (!del.MESSAGE_TYPECODE) return false;
            }
            if (bbWithCaiDats == null || !bbWithCaiDats.Any()) return true;
            var ret = Run(() => repo.CreateMulti(bbWithCaiDats, CancellationToken.None));
            return ret.MESSAGE_TYPECODE;
        }
    }
}
