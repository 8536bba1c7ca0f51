/*
 * Declares an empty UI class with no members or behaviour.
 */
namespace RalleLor.TMS.CommonLibrary
{
    public class UI
    {
    }
}
