/*
 * Maps a platform and architecture to a toolchain whose compiler and SDK come from fixed paths
 * under il2cpp_deps. The one method switches on the platform's runtime type and builds SDK objects
 * before wrapping them in a toolchain. Unmatched cases throw ArgumentException.
 */
using Bee.Toolchain.VisualStudio;
using NiceIO;
using System;

using Bee.Core;
using Bee.NativeProgramSupport;

using Bee.Toolchain.Windows;
using Bee.Toolchain.VisualStudio.MsvcVersions;
using Bee.Toolchain.MacOS;
using Bee.Toolchain.Xcode;
namespace Unity.IL2CPP.Bee.PinnedToolChains
{
    public static class PinnedToolChainDatabase
    {
        public static ToolChain For(Platform platform, Architecture architecture, NPath il2cpp_deps)
        {
            switch (platform)
            {
                case WindowsPlatform _:
                    // Paths are joined onto il2cpp_deps as plain strings, so that folder must hold
                    // these exact subfolders, and nothing here checks that they exist.
                    var msvcInstallation = MsvcInstallation.From(new Version("15.8.3.0"), new Version("14.15.26726.0"), new NPath(il2cpp_deps + "/vs2017-toolchain/vs2017/builds/VC"), false);
                    var windowsSdk = new Windows10Sdk(new Version("10.0.17134.0"), new NPath(il2cpp_deps + "/vs2017-toolchain/vs2017/builds/SDK_v10"));
                    return new WindowsToolchain(new WindowsSdk(msvcInstallation, windowsSdk, architecture, false));
                case MacOSXPlatform _:
                    // Only x64 gets a mac toolchain. Any other architecture throws the
                    // mac-specific error below, not the generic one at the end.
                    if (architecture is x64Architecture)
                    {
                        return new MacToolchain(new MacSdk(XcodeInstallationLocator.SystemInstallationFromPath(new NPath(il2cpp_deps + "/ios-tvos-toolchain/Xcode.app")), XcodePlatformSdk.LocatorFor(XcodePlatformSdk.Identifier.MacOSX).SystemInstallationFromPath(new NPath(il2cpp_deps + "/mac-toolchain-10_12/MacOSX10.12.sdk")), architecture), "10.12", StdLib.libcpp);
                    }
                    else
                    {
                        throw new ArgumentException($"Unsupported mac architecture: {architecture}");
                    }
            }

            // Reached by any platform other than Windows or macOS, since the switch has no default
            // case.
            throw new ArgumentException($"There is no pinned toolchain for {platform}");
        }
    }
}
