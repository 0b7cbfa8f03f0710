using System;
using System.IO;
using EvvaRel.StateProgressBarLib;
using EvvaRel.StateProgressBarLib.Components;
using Java.Interop;
using Xunit;

namespace MibeNix.Tests.Bindings
{
    // The start-up registration of the binding assemblies, as the Android runtime does it:
    // after it, a Java class name resolves to the managed binding type that wraps it.
    [Collection("Backend")]
    public class TypeRegistrationTests
    {
        [Fact]
        public void EvvaRelTypeRegistrationsResolveJavaNamesOfTheirPackages()
        {
            // The app's start registers 004 (its Java.Interop.__TypeRegistrations, three Java
            // packages), though the compiled app keeps no reference to it.
            var data = Path.Combine(Path.GetTempPath(), "mibenix-test-" + Guid.NewGuid().ToString("N"));
            using (var host = new AndroidHost.Host(data))
            {
                host.Start();
                host.Run("wait");
            }
            Directory.Delete(data, true);

            Assert.Equal(typeof(StateProgressBar), TypeManager.GetJavaToManagedType("com/evvarel/stateprogressbar/StateProgressBar"));
            Assert.Equal(typeof(StateItem), TypeManager.GetJavaToManagedType("com/evvarel/stateprogressbar/components/StateItem"));
            Assert.Null(TypeManager.GetJavaToManagedType("com/evvarel/stateprogressbar/components/NoSuchItem"));
        }
    }
}
