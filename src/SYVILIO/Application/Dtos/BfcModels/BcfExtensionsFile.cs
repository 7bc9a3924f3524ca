/*
 * Declares BcfExtensionsFile as a class with no members.
 */
namespace SYVILIO.Application.Dtos.BfcModels
{
    public class BcfExtensionsFile
    {

    }
}
