/*
 * Checks that PinnedToolChainDatabase.For maps Windows x64 and macOS x64 to toolchains built from
 * fixed versions and paths under a given dependencies root, and throws ArgumentException for other
 * cases. Each expected toolchain is assembled by hand and compared by record value equality, which
 * goes through every nested member, so one differing version, path or flag fails the test.
 */
using System;
using Bee.Core;
using Bee.NativeProgramSupport;
using Bee.Toolchain.MacOS;
using Bee.Toolchain.VisualStudio.MsvcVersions;
using Bee.Toolchain.Windows;
using Bee.Toolchain.Xcode;
using NiceIO;
using Unity.IL2CPP.Bee.PinnedToolChains;
using Xunit;

public class PinnedToolChainDatabaseTests
{
    /// <summary>
    /// Every expected path below starts with this root, so changing it means changing them too.
    /// </summary>
    static readonly NPath Deps = new("/deps");

    [Fact]
    public void WindowsGetsMsvcAndSdkUnderDeps()
    {
        var msvc = new MsvcInstallation(new("15.8.3.0"), new("14.15.26726.0"), new("/deps/vs2017-toolchain/vs2017/builds/VC"), false);
        var sdk = new Windows10Sdk(new("10.0.17134.0"), new("/deps/vs2017-toolchain/vs2017/builds/SDK_v10"));
        Assert.Equal(new WindowsToolchain(new WindowsSdk(msvc, sdk, new x64Architecture(), false)), PinnedToolChainDatabase.For(new WindowsPlatform(), new x64Architecture(), Deps));
    }

    [Fact]
    public void MacX64GetsXcodeAndSdkUnderDeps()
    {
        var xcode = new XcodeInstallation(new("/deps/ios-tvos-toolchain/Xcode.app"));
        var sdk = new XcodePlatformSdk(XcodePlatformSdk.Identifier.MacOSX, new("/deps/mac-toolchain-10_12/MacOSX10.12.sdk"));
        Assert.Equal(new MacToolchain(new MacSdk(xcode, sdk, new x64Architecture()), "10.12", StdLib.libcpp), PinnedToolChainDatabase.For(new MacOSXPlatform(), new x64Architecture(), Deps));
    }

    [Fact]
    public void OtherMacArchitecturesAndPlatformsThrow()
    {
        // A plain Architecture record is not equal to x64Architecture, so the mac branch must
        // reject it; only the start of each message is checked.
        Assert.StartsWith("Unsupported mac architecture:", Assert.Throws<ArgumentException>(() => PinnedToolChainDatabase.For(new MacOSXPlatform(), new Architecture(), Deps)).Message);
        Assert.StartsWith("There is no pinned toolchain for", Assert.Throws<ArgumentException>(() => PinnedToolChainDatabase.For(new Platform(), new x64Architecture(), Deps)).Message);
    }
}
