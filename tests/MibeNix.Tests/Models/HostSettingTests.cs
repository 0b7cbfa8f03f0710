using System;
using MibeNix.Wrappers;
using Xunit;

namespace MibeNix.Tests.Models
{
    /// <summary>
    /// Tests that change MIBENIX_HOST run here, apart from every other test, because the
    /// setting is shared by the whole process.
    /// </summary>
    [CollectionDefinition("MIBENIX_HOST", DisableParallelization = true)]
    public class MibenixHostCollection
    {
    }

    [Collection("MIBENIX_HOST")]
    public class HostSettingTests
    {
        [Fact]
        public void Host_follows_MIBENIX_HOST_and_Server_follows_Host()
        {
            var saved = Environment.GetEnvironmentVariable("MIBENIX_HOST");
            try
            {
                var wrapper = new ServiceWrapper();

                Environment.SetEnvironmentVariable("MIBENIX_HOST", "http://127.0.0.1:5123");
                Assert.Equal("http://127.0.0.1:5123/", wrapper.Host);
                Assert.Equal("127.0.0.1", wrapper.Server);

                Environment.SetEnvironmentVariable("MIBENIX_HOST", null);
                Assert.Equal("https://wallet.payments.example:2053/", wrapper.Host);
                Assert.Equal("wallet.payments.example", wrapper.Server);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MIBENIX_HOST", saved);
            }
        }
    }
}
