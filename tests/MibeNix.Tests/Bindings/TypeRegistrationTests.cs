using EvvaRel.StateProgressBarLib;
using EvvaRel.StateProgressBarLib.Components;
using Java.Interop;
using Org.Threeten.BP;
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

        [Fact]
        public void OrgRegisteredAtStartResolvesItsRegisteredJavaNames()
        {
            // 003 has no __TypeRegistrations class; its names come from its [Register] types.
            TypeManager.RegisterAssembly(typeof(LocalTime).Assembly);

            Assert.Equal(typeof(LocalTime), TypeManager.GetJavaToManagedType("org/threeten/bp/LocalTime"));
            Assert.Equal(typeof(Org.Threeten.BP.Chrono.IEra), TypeManager.GetJavaToManagedType("org/threeten/bp/chrono/Era"));
            Assert.Equal(typeof(Com.Neurotec.Face.Verification.Client.NFaceVerificationClient),
                TypeManager.GetJavaToManagedType("com/neurotec/face/verification/client/NFaceVerificationClient"));
        }
    }
}
