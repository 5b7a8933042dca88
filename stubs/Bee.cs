// Stand-ins for the outside types that PinnedToolChainDatabase uses.
using System;
using Bee.NativeProgramSupport;
using Bee.Toolchain.VisualStudio.MsvcVersions;
using Bee.Toolchain.Xcode;
using NiceIO;
namespace NiceIO
{
    /// <summary>
    /// This stub keeps the string exactly as given and compares it by ordinal text, unlike NiceIO's
    /// NPath, which normalizes directory separators.
    /// </summary>
    public record NPath(string Path) { public override string ToString() => Path; }
}
namespace Bee.Core
{
    public record Platform;
    public record WindowsPlatform : Platform;
    public record MacOSXPlatform : Platform;
}
namespace Bee.NativeProgramSupport
{
    public record Architecture;
    public record x64Architecture : Architecture;
    public abstract record ToolChain;
}
namespace Bee.Toolchain.VisualStudio.MsvcVersions
{
    public record MsvcInstallation(Version VisualStudioVersion, Version MsvcVersion, NPath Path, bool Flag) { public static MsvcInstallation From(Version visualStudioVersion, Version msvcVersion, NPath path, bool flag) => new(visualStudioVersion, msvcVersion, path, flag); }
}
namespace Bee.Toolchain.Windows
{
    public record Windows10Sdk(Version Version, NPath Path);
    public record WindowsSdk(MsvcInstallation Msvc, Windows10Sdk Sdk, Architecture Architecture, bool Flag);
    public record WindowsToolchain(WindowsSdk Sdk) : ToolChain;
}
namespace Bee.Toolchain.Xcode
{
    public record XcodeInstallation(NPath Path);
    public static class XcodeInstallationLocator { public static XcodeInstallation SystemInstallationFromPath(NPath path) => new(path); }
    public record XcodePlatformSdk(XcodePlatformSdk.Identifier Platform, NPath Path)
    {
        public enum Identifier { MacOSX }
        public static Locator LocatorFor(Identifier platform) => new(platform);
        public record Locator(Identifier Platform) { public XcodePlatformSdk SystemInstallationFromPath(NPath path) => new(Platform, path); }
    }
}
namespace Bee.Toolchain.MacOS
{
    public enum StdLib { libcpp }
    public record MacSdk(XcodeInstallation Xcode, XcodePlatformSdk PlatformSdk, Architecture Architecture);
    public record MacToolchain(MacSdk Sdk, string MinOSVersion, StdLib StdLib) : ToolChain;
}
