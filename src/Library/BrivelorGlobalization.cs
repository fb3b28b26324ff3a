/*
 * Declares a class whose one static method, Abc, has an empty body.
 */
namespace TorbeVel.Library
{
    class BrivelorGlobalization
    {
        public static void Abc()
        {
        }
    }
}
