/*
 * Pairs an Id with a NhomMau text value.
 */
using System;

namespace QLTN.Application.Dtos
{
    public class NhomMauDto
    {
        public Guid Id { get; set; }
        public string NhomMau { get; set; }
    }
}
