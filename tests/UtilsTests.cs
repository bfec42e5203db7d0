/*
 * Checks that Utils.GetErrorMessage joins an exception's message and its inner exception's message
 * with a space.
 */
using System;
using Xunit;

namespace G5LauncherSetup.Tests
{
    public class UtilsTests
    {
        [Fact]
        public void GetErrorMessageJoinsNestedMessages()
        {
            var error = new Exception("Download failed.", new InvalidOperationException("Timeout."));

            Assert.Equal("Download failed. Timeout.", Utils.GetErrorMessage(error));
        }
    }
}
