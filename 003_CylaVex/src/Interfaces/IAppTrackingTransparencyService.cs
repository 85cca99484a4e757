using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace CylaVex.Interfaces
{
    /// <summary>
    /// App tracking consent (iOS). Its implementation is iOS platform code, resolved through
    /// DependencyService; other platforms never ask.
    /// </summary>
    public interface IAppTrackingTransparencyService
    {
        Task<PermissionStatus> CheckStatusAsync();
        Task RequestAsync(Action<PermissionStatus> completion);
    }
}
