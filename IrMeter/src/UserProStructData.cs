/*
 * Declares UserProStructData, a public class with no members.
 */
namespace IrMeter
{
    public class UserProStructData
    {
        

    }
}
