/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace QLTN.Application.Dtos.Shared
{
    public class KLHNBriefViewModel
    {

    }
}
