using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;

namespace Infrastructure.Events
{
    /// <summary>
    /// Event indicating that some one wants to make something happen!
    /// </summary>
    public class MakeStuffHappenEvent : CompositePresentationEvent<bool>
    {
    }
}
