/*
 * Invokes the package's InitializeAsync directly without first siting the package, which Visual
 * Studio does before initializing it.
 */
#:project ../src/Jypeli_Projektimallit.csproj
#:property TargetFramework=net48
#:property PublishAot=false
#:property LangVersion=latest
// Stands in for Visual Studio: creates the package and loads it as the IDE does.
using System.Reflection;
using Jypeli_Projektimallit;
using Microsoft.VisualStudio.Shell;
using Microsoft.VisualStudio.Threading;

SynchronizationContext.SetSynchronizationContext(new SingleThreadedSynchronizationContext());
#pragma warning disable VSSDK005 // here this thread is the IDE's main thread
var context = new JoinableTaskContext();
typeof(ThreadHelper).GetField("_joinableTaskContextCache", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, context);
var package = new Jypeli_ProjektimallitPackage();
var initialize = typeof(AsyncPackage).GetMethod("InitializeAsync", BindingFlags.NonPublic | BindingFlags.Instance);
context.Factory.Run(() => Task.Run(() => (Task)initialize.Invoke(package, new object[] { CancellationToken.None, null! })));
Console.WriteLine("Loaded package " + typeof(Jypeli_ProjektimallitPackage).GUID);
