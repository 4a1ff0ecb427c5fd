/*
 * Checks that GetUrl joins the test configuration's UbtUrl and the query with "?".
 */
using CommonHelper;
using Xunit;

namespace NortaBex.Tests
{
    public class CommonTests
    {
        [Fact]
        public void GetUrl_AppendsQueryToConfiguredAddress()
        {
            Assert.Equal("http://127.0.0.1:8080/ubt?open=1", Common.GetUrl("open=1"));
        }
    }
}
