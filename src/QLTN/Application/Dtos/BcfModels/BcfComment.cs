/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace QLTN.Application.Dtos.BcfModels
{
    public class BcfComment
    {

    }
}
