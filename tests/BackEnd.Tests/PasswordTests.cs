using Password;
using Xunit;

namespace BackEnd.Tests
{
    // X4: passwords are encoded and decoded by 010.
    public class PasswordTests
    {
        [Fact]
        public void PassManipulationRoundTrips()
        {
            var pm = new PassManipulation();
            string encoded = pm.passEncrypted("s3cret");
            // The encoded form must differ from the plain text, and decoding must restore it.
            Assert.NotEqual("s3cret", encoded);
            Assert.Equal("s3cret", pm.PassDecrypted(encoded));
        }

        [Fact]
        public void PassBase64RoundTrips()
        {
            var pb = new PassBase64();
            // passEncrypted here returns object, hence the cast.
            string encoded = (string)pb.passEncrypted("s3cret");
            Assert.NotEqual("s3cret", encoded);
            Assert.Equal("s3cret", pb.PassDecrypted(encoded));
        }
    }
}
