using Rennoria.Common;
using Xunit;

namespace Rennoria.Tests.Common
{
    public class RegistrationHelperTests
    {
        [Fact]
        public void IsRegistered_RefusesKeys_ThatAreNotThisMachinesDiskKey()
        {
            // A key passes only if it matches this machine's disk key, so both of these are
            // refused.
            Assert.False(RegistrationHelper.IsRegistered(""));
            Assert.False(RegistrationHelper.IsRegistered("RENNORIA-0000-0000"));
        }
    }
}
