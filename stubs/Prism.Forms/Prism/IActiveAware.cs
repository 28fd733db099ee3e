// Stand-in for Prism.IActiveAware (Prism.Core), written from the callers.
using System;

namespace Prism
{
    /// <summary>
    /// A page or view model told whether its page is the one shown.
    /// </summary>
    public interface IActiveAware
    {
        bool IsActive { get; set; }

        event EventHandler IsActiveChanged;
    }
}
