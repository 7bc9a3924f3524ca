/*
 * Names a menu group and flags whether it is active.
 */
using System;

namespace SYVILIO.Application.Dtos.ThanhToan
{
    public class FGroupMenuDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }
}
