using System.ComponentModel;

namespace Reckoner.References.Common
{
    /// <summary>
    /// Designer component that holds the shared images of a form or user control.
    /// </summary>
    public class Images : Component
    {
        public Images(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }
    }
}
