// Stand-in for the host program's plug-in contract (Talvavan.IAddOns), which cannot be had.
namespace Talvavan.IAddOns
{
    /// <summary>Marker of a plug-in that the host composes through MEF and shows.</summary>
    public interface IPluginModule
    {
    }

    /// <summary>What the host hands to a plug-in: its activity log.</summary>
    public interface IHostController
    {
        void ActivityLog(string message, string type, bool verbose = false);
    }
}
