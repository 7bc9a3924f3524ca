/*
 * Holds a bidding type's id, name and code.
 */
using System;

namespace QLTN.Domain.Entities
{
    public class BiddingTypeDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
