/*
 * Prints the pinned toolchain for Windows x64 and macOS x64, taking the dependencies folder from
 * the first argument.
 */
#:project ../src/PinnedToolChains.csproj
using Bee.Core;
using Bee.NativeProgramSupport;
using NiceIO;
using Unity.IL2CPP.Bee.PinnedToolChains;

var deps = new NPath(args[0]);
Console.WriteLine(PinnedToolChainDatabase.For(new WindowsPlatform(), new x64Architecture(), deps));
Console.WriteLine(PinnedToolChainDatabase.For(new MacOSXPlatform(), new x64Architecture(), deps));
