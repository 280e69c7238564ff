using System.Linq;
using Xunit;

namespace CorePluginsManage.Tests
{
    [Collection("database")]
    public class ConnectionTests
    {
        [Fact]
        public void ConnectionOpensTheConfiguredDatabase()
        {
            Assert.True(FrameworkMgr.Connection());
            Assert.True(FrameworkMgr.Connection());
        }
    }
}
