/*
 * Declares FunctionCodeEnum without named members; any int can still be cast to it.
 */
namespace QLTN.Domain.Enums
{
    public enum FunctionCodeEnum
    {
    }
}
