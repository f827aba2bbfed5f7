/*
 * Checks that card bytes fed to the reader callback proxy, which ShuttleSdk.Init keeps in its
 * private callbacks field, come out of OnSwipe as unchanged ASCII text.
 */
using System.Reflection;
using System.Text;
using AndroidShuttleSdk;
using IDTech.MSR.UniMag;
using Xunit;

namespace MiveNia.Tests
{
    public class BindingsTests
    {
        [Fact]
        public void ACardSwipedOnTheReaderReachesTheAppAsText()
        {
            var sdk = new ShuttleSdk();
            string swiped = null;
            sdk.OnSwipe = text => swiped = text;
            sdk.Init(null);

            // The reader calls back through the message proxy that Init handed it.
            var reader = (IUniMagReaderMsg)typeof(ShuttleSdk).GetField("callbacks", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sdk);
            // The bytes are ASCII-encoded, so the text OnSwipe receives must equal the literal
            // exactly.
            reader.OnReceiveMsgCardData(0, Encoding.ASCII.GetBytes("%B4111111111111111^DOE/JOHN^2512101?"));

            Assert.Equal("%B4111111111111111^DOE/JOHN^2512101?", swiped);
        }
    }
}
