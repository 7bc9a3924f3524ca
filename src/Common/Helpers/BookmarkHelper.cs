using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraRichEdit.API.Native;
using PriviNix.ViewModels.SyncSqlite;
using SYVILIO.Application.Dtos.BienBan;
using Unity;
using WF_SQLite.Interfaces;

namespace WF_SQLite.Common.Helpers
{
    /// <summary>
    /// Fills the bookmarks of a minutes document with the record's and its project's data.
    /// A bookmark of the document is matched with a BookmarkDto by TenBookmark: exactly, or through
    /// the placeholder its name carries ([PhanLoaiNhaThau], [MaNhaThau], [MaBID], [BidType],
    /// [LoaiBienBan], [MaChiPhi]) and that FormInsertBookMask filled with a code ("ALL" = every one).
    /// Its Content is the text put in, with {Field} / {Project.Field} replaced by the data; a bookmark
    /// whose RedirectedDisplayName names another bookmark takes that one's text.
    /// The data the fields are read from depends on the name's prefix:
    ///   DVTH__ contractors of the project of the contractor type with that code;
    ///   DVTH1__ the contractor with that code; BID__ the bid package with that code;
    ///   BID1__ bid packages of the bidding type with that code; BIDIC__ contractors of the project's
    ///   bid packages of the contractor type with that code; anything else the record (with Project).
    /// Several matches give their texts joined by "; ". A bookmark with no match or no data keeps its text.
    /// </summary>
    public static class BookmarkHelper
    {
        static readonly Regex Placeholder = new Regex(@"\[[^\]]+\]");
        static readonly Regex Token = new Regex(@"\{([A-Za-z0-9_.]+)\}");

        public static void replaceBookmark(Document document, float dpiX, List<BookmarkDto> bookmarks, BienBanExtensionDto rd)
        {
            if (document == null || bookmarks == null || rd == null) return;
            Dictionary<Guid, string> contractorTypes = null, biddingTypes = null;
            // The names are read first: replacing text renews the document's bookmark list.
            var names = document.Bookmarks.Select(b => b.Name).ToList();
            foreach (var name in names)
            {
                var value = GetValue(name, bookmarks, rd, ref contractorTypes, ref biddingTypes, 0);
                if (value == null) continue;
                var bm = document.Bookmarks[name];
                if (bm == null) continue;
                document.Replace(bm.Range, value);
            }
        }

        static string GetValue(string name, List<BookmarkDto> bookmarks, BienBanExtensionDto rd,
            ref Dictionary<Guid, string> contractorTypes, ref Dictionary<Guid, string> biddingTypes, int depth)
        {
            string code = null;
            var dto = bookmarks.FirstOrDefault(x => string.Equals(x.TenBookmark, name, StringComparison.OrdinalIgnoreCase));
            if (dto == null)
            {
                foreach (var b in bookmarks.Where(x => x.TenBookmark != null && Placeholder.IsMatch(x.TenBookmark)))
                {
                    var pattern = "^" + string.Join("(?<code>.+?)", Placeholder.Split(b.TenBookmark).Select(Regex.Escape)) + "$";
                    var m = Regex.Match(name, pattern, RegexOptions.IgnoreCase);
                    if (m.Success) { dto = b; code = m.Groups["code"].Value; break; }
                }
            }
            if (dto == null) return null;
            // A redirect takes the other bookmark's text (one step, so two that name each other stop).
            if (!string.IsNullOrWhiteSpace(dto.RedirectedDisplayName) && depth == 0)
            {
                var target = bookmarks.FirstOrDefault(x => x != dto && (string.Equals(x.TenHienThi, dto.RedirectedDisplayName, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(x.TenBookmark, dto.RedirectedDisplayName, StringComparison.OrdinalIgnoreCase)));
                if (target != null)
                    return GetValue(target.TenBookmark, bookmarks, rd, ref contractorTypes, ref biddingTypes, depth + 1);
            }
            if (string.IsNullOrEmpty(dto.Content)) return null;

            IEnumerable<object> sources;
            var upper = name.ToUpperInvariant();
            bool all = code == null || string.Equals(code, "ALL", StringComparison.OrdinalIgnoreCase);
            if (upper.StartsWith("DVTH1__"))
                sources = rd.Contractors.Where(x => all || SameCode(x.Code, code));
            else if (upper.StartsWith("DVTH__"))
            {
                contractorTypes = contractorTypes ?? LoadTypes<QLTN.Domain.Entities.ContractorTypeDto>(x => x.Id, x => x.Code);
                var types = contractorTypes;
                sources = rd.Contractors.Where(x => all || (x.ContractorTypeId != null && types.TryGetValue(x.ContractorTypeId.Value, out var c) && SameCode(c, code)));
            }
            else if (upper.StartsWith("BIDIC__"))
            {
                contractorTypes = contractorTypes ?? LoadTypes<QLTN.Domain.Entities.ContractorTypeDto>(x => x.Id, x => x.Code);
                var types = contractorTypes;
                var inBids = rd.BidPackages.SelectMany(b => (b.ContractorDtos ?? new List<QLTN.Domain.Entities.ContractorDto>())
                    .Concat(rd.Contractors.Where(c => b.ContractorIds != null && b.ContractorIds.Contains(c.Id)))).GroupBy(c => c.Id).Select(g => g.First());
                sources = inBids.Where(x => all || (x.ContractorTypeId != null && types.TryGetValue(x.ContractorTypeId.Value, out var c) && SameCode(c, code)));
            }
            else if (upper.StartsWith("BID1__"))
            {
                biddingTypes = biddingTypes ?? LoadTypes<QLTN.Domain.Entities.BiddingTypeDto>(x => x.Id, x => x.Code);
                var types = biddingTypes;
                sources = rd.BidPackages.Where(x => all || (x.BiddingTypeId != null && types.TryGetValue(x.BiddingTypeId.Value, out var c) && SameCode(c, code)));
            }
            else if (upper.StartsWith("BID__"))
                sources = rd.BidPackages.Where(x => all || SameCode(x.Code, code));
            else
                sources = new object[] { rd };

            var texts = sources.Select(s => Fill(dto.Content, s, rd)).Where(t => t != null).ToList();
            return texts.Any() ? string.Join("; ", texts) : null;
        }

        static bool SameCode(string a, string code) =>
            a != null && string.Equals(a.Replace(" ", ""), code, StringComparison.OrdinalIgnoreCase);

        /// <summary>The Content with its {Field} tokens read from the source ({Project.X} from the record's project).</summary>
        static string Fill(string content, object source, BienBanExtensionDto rd)
        {
            return Token.Replace(content, m =>
            {
                var path = m.Groups[1].Value;
                object value = path.StartsWith("Project.", StringComparison.OrdinalIgnoreCase) && !(source is BienBanExtensionDto)
                    ? Read(rd, path) : Read(source, path);
                return Format(value);
            });
        }

        static object Read(object obj, string path)
        {
            foreach (var part in path.Split('.'))
            {
                if (obj == null) return null;
                var p = obj.GetType().GetProperty(part, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p == null) return null;
                obj = p.GetValue(obj);
            }
            return obj;
        }

        static string Format(object value)
        {
            switch (value)
            {
                case null: return "";
                case DateTime d: return d.ToString("dd/MM/yyyy");
                case decimal m: return m.ToString("N0", CultureInfo.GetCultureInfo("vi-VN"));
                case double f: return f.ToString("N0", CultureInfo.GetCultureInfo("vi-VN"));
                case string s: return s;
                case IEnumerable e: return string.Join(", ", e.Cast<object>().Select(Format));
                default: return value.ToString();
            }
        }

        /// <summary>Id → code of a type list (contractor or bidding types), fetched once per document.</summary>
        static Dictionary<Guid, string> LoadTypes<T>(Func<T, Guid> id, Func<T, string> code) where T : class
        {
            WF_SQLite.IRepositories.IRepositoryBase<T> service = typeof(T) == typeof(QLTN.Domain.Entities.ContractorTypeDto)
                ? (WF_SQLite.IRepositories.IRepositoryBase<T>)ConfigUnity.Container.Resolve<IContractorTypeService>()
                : (WF_SQLite.IRepositories.IRepositoryBase<T>)ConfigUnity.Container.Resolve<IBiddingTypeService>();
            var ret = Task.Run(async () => await service.GetAll(CancellationToken.None)).Result;
            if (!ret.MESSAGE_TYPECODE || ret.Dto == null) return new Dictionary<Guid, string>();
            return ret.Dto.GroupBy(id).ToDictionary(g => g.Key, g => code(g.First()));
        }
    }
}
