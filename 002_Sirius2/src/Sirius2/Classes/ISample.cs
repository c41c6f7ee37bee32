/*
 * Contract that lets an options panel reach the control it adjusts.
 */
namespace Sirius2.Classes
{
    public interface ISample
    {
        object GetMainControlObject();
    }
}
