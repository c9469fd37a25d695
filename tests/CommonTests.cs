/*
 * Checks that four exception types are ApplicationExceptions that keep their message and inner
 * exception, and that an opener receives the exact message passed to Open and reports errors
 * through ErrorMessage.
 */
using System;
using TelreRo.Common.Services.EmailClientService;
using Xunit;

namespace TelreRo.Common.Tests
{
    public class CommonTests
    {
        [Theory]
        [InlineData(typeof(UnsupportedLanguageException))]
        [InlineData(typeof(UserCancelledDatabaseUpdateException))]
        [InlineData(typeof(RemoteDatabaseUnavailableException))]
        [InlineData(typeof(LocalDatabaseUnavailableException))]
        public void ExceptionIsCaughtAsApplicationExceptionWithMessageAndInner(Type type)
        {
            var inner = new InvalidOperationException("lower");
            // Activator.CreateInstance picks the constructor taking a string and an Exception, so
            // every listed type needs one; the cast lets the returned object be thrown.
            Action fail = () => throw (Exception)Activator.CreateInstance(type, "failed", inner);
            var caught = Assert.ThrowsAny<ApplicationException>(fail);
            // ThrowsAny also accepts subclasses, so IsType pins the exact type.
            Assert.IsType(type, caught);
            Assert.Equal("failed", caught.Message);
            Assert.Same(inner, caught.InnerException);
        }

        private class RecordingOpener : EmailClientOpenerBase
        {
            public EmailClientMessage Received;

            public override void Open(EmailClientMessage clientMessage)
            {
                Received = clientMessage;
                ErrorMessage = "no client";
            }
        }

        [Fact]
        public void OpenerReceivesMessageAndReportsError()
        {
            var recording = new RecordingOpener();
            IEMailClientOpener opener = recording;
            var message = new EmailClientMessage();

            // A fresh opener is expected to start with an empty ErrorMessage, not null.
            Assert.Equal(string.Empty, opener.ErrorMessage);
            opener.Open(message);
            Assert.Same(message, recording.Received);
            Assert.Equal("no client", opener.ErrorMessage);
        }
    }
}
