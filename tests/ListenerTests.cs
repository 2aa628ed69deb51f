/*
 * Checks that Listener.UpdateStatus returns "1000" only for testUser with the expected password,
 * and "0001" for another user or a wrong password.
 */
using System;
using PushNotificationv2_ListenerExample;
using Xunit;

namespace Security.Tests
{
    public class ListenerTests
    {
        [Theory]
        [InlineData("testUser", "PASSWORD_PLACEHOLDER", "1000")]
        [InlineData("otherUser", "PASSWORD_PLACEHOLDER", "0001")]
        [InlineData("testUser", "wrong", "0001")]
        public void UpdateStatusAcceptsOnlyTheTestUserWithItsPassword(string user, string password, string expected)
        {
            var listener = new Listener();
            Assert.Equal(expected, listener.UpdateStatus(user, password, 1, 1, "Completed", null, "done", DateTime.Now));
        }
    }
}
