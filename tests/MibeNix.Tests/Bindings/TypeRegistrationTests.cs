using EvvaRel.StateProgressBarLib;
using EvvaRel.StateProgressBarLib.Components;
using Java.Interop;
using Xunit;

namespace MibeNix.Tests.Bindings
{
    // The start-up registration of the binding assemblies, as the Android runtime does it:
    // after it, a Java class name resolves to the managed binding type that wraps it.
    public class TypeRegistrationTests
    {
        [Fact]
        public void EvvaRelTypeRegistrationsResolveJavaNamesOfTheirPackages()
        {
            // 004's Java.Interop.__TypeRegistrations registers its three Java packages.
            Assert.True(TypeManager.RegisterTypeRegistrations(typeof(StateProgressBar).Assembly));

            Assert.Equal(typeof(StateProgressBar), TypeManager.GetJavaToManagedType("com/evvarel/stateprogressbar/StateProgressBar"));
            Assert.Equal(typeof(StateItem), TypeManager.GetJavaToManagedType("com/evvarel/stateprogressbar/components/StateItem"));
            Assert.Null(TypeManager.GetJavaToManagedType("com/evvarel/stateprogressbar/components/NoSuchItem"));
        }
    }
}
