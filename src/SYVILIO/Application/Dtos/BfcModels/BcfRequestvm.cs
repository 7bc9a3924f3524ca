/*
 * Carries only the ProjectId that a BcfRequestvm request is made for.
 */
using System;

namespace SYVILIO.Application.Dtos.BfcModels
{
    public class BcfRequestvm
    {
        public Guid ProjectId { get; set; }
    }
}
