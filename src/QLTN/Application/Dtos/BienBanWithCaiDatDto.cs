/*
 * Holds an Id and a Name with optional NhomMauId, BienBanId and MauBienBanId links.
 */
using System;

namespace QLTN.Application.Dtos
{
    public class BienBanWithCaiDatDto
    {
        public Guid Id { get; set; }
        public Guid? NhomMauId { get; set; }
        public Guid? BienBanId { get; set; }
        public Guid? MauBienBanId { get; set; }
        public string Name { get; set; }
    }
}
