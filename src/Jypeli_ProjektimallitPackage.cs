/*
 * Registers a Visual Studio package that may load in the background; its initialization only moves
 * onto the main UI thread and sets nothing else up.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.VisualStudio.Shell;

namespace Jypeli_Projektimallit
{
    [PackageRegistration(UseManagedResourcesOnly = true, AllowsBackgroundLoading = true)]
    [Guid(Jypeli_ProjektimallitPackage.PackageGuidString)]
    public sealed class Jypeli_ProjektimallitPackage : AsyncPackage
    {
        public const string PackageGuidString = "7e6c1cd0-df2d-4650-a66b-82a7d2cc196e";

        protected override async Task InitializeAsync(CancellationToken cancellationToken, IProgress<ServiceProgressData> progress)
        {
            // The wait honors the cancellation token, so a cancelled load throws here instead of
            // reaching the UI thread.
            await this.JoinableTaskFactory.SwitchToMainThreadAsync(cancellationToken);
        }
    }
}
