/*
 * What the host calls on each account's plugin.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        void Stop();
        void ResetCount();
        Task Start();
    }
}
