using System;
using Rennoria.Interfaces;
using Xunit;

namespace Rennoria.Tests.Interfaces
{
    public class CastorTests
    {
        class Record : IEntity { }

        [Fact]
        public void Cast_WrapsValueOrThrownException()
        {
            // A call that returns reports Success and its value, with no exception.
            var ok = Castor.Cast(() => 42);
            Assert.True(ok.Success);
            Assert.Equal(42, ok.Result);
            Assert.Null(ok.LastException);

            var error = new InvalidOperationException("boom");
            Func<int> throwing = () => { throw error; };
            var failed = Castor.Cast(throwing);
            Assert.False(failed.Success);
            // The thrown exception is kept as the same object, not wrapped.
            Assert.Same(error, failed.LastException);

            // Unlike the explicit Func<int> above, this lambda gives no return type.
            var failedVoid = Castor.Cast(() => { throw error; });
            Assert.False(failedVoid.Success);
            Assert.Same(error, failedVoid.LastException);
        }

        [Fact]
        public void CastEntity_FailsWhenNoEntityIsFound()
        {
            var found = new Record();
            Assert.Same(found, Castor.CastEntity(() => found).Result);

            // A null entity counts as a failure, reported as an InvalidOperationException.
            var missing = Castor.CastEntity<Record>(() => null);
            Assert.False(missing.Success);
            Assert.IsType<InvalidOperationException>(missing.LastException);
        }

        [Fact]
        public void CastEntityArray_ReportsTheFailureOfTheQuery()
        {
            // The exception thrown by the query itself is reported, not replaced.
            var failed = Castor.CastEntityArray<Record>(() => { throw new TimeoutException(); });
            Assert.False(failed.Success);
            Assert.IsType<TimeoutException>(failed.LastException);
        }
    }
}
