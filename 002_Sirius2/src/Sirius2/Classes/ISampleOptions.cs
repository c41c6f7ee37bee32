/*
 * Load, apply and reset hooks an options panel runs against a sample; OnApply reports success as a
 * bool.
 */
using NorroRa.Silverlight.WebAqua;

namespace Sirius2.Classes
{
    public interface ISampleOptions
    {
        bool OnApply(ISample sample);
        void OnLoad(ISample sample);
        void OnReset(ISample sample);
    }
}
