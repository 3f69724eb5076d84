// Stand-in for Prism's event library (Prism.Events), which no registry here serves: only the base
// class the add-in's events derive from; nothing here publishes or subscribes.
namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
    }
}
