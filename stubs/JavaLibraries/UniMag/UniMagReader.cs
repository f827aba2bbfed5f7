// Stand-in for the Java class uniMagReader of the UniMag card reader SDK (that 002 binds): a reader
// plugged into the phone. Once listening it reports itself connected; when asked for a swipe it
// waits, and a card swiped on it (Swipe, the phone's `swipe` command) reaches the app's message
// object (uniMagReaderMsg) as card data, or through its failure callback when no track could be
// read. Only the members 003's ShuttleSdk calls.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace JavaLibraries.UniMag
{
    [Register("IDTech/MSR/uniMag/uniMagReader")]
    public class UniMagReader
    {
        private static readonly List<UniMagReader> Readers = new List<UniMagReader>();
        private readonly object _messages;
        private bool _listening, _waitingForSwipe;

        [Register("<init>", "(LIDTech/MSR/uniMag/uniMagReaderMsg;Landroid/content/Context;)V", "")]
        public UniMagReader(object messages, object context)
        {
            _messages = messages;
        }

        /// <summary>A card is swiped: the tracks it holds (%...? and ;...?) go to every reader waiting
        /// for a swipe; false when none waits.</summary>
        public static bool Swipe(string trackData)
        {
            UniMagReader[] waiting;
            lock (Readers)
                waiting = Readers.Where(reader => reader._waitingForSwipe).ToArray();
            bool read = Regex.IsMatch(trackData ?? "", @"^([%;][^%;?]+\?)+$");
            foreach (UniMagReader reader in waiting)
            {
                JavaClasses.Call(reader._messages, "onReceiveMsgProcessingCardData", "()V");
                if (!read)
                {
                    // A bad read leaves the reader waiting for the card again.
                    JavaClasses.Call(reader._messages, "onReceiveMsgFailureInfo", "(ILjava/lang/String;)V", 0, "The card could not be read. Please swipe it again.");
                    continue;
                }
                reader._waitingForSwipe = false;
                JavaClasses.Call(reader._messages, "onReceiveMsgCardData", "(B[B)V", (sbyte)0, Encoding.ASCII.GetBytes(trackData));
            }
            return waiting.Length > 0;
        }

        [Register("setVerboseLoggingEnable", "(Z)V", "")]
        public void SetVerboseLoggingEnable(bool enable) { }

        [Register("setSDKToolProxy", "(LIDTech/MSR/uniMag/uniMagReaderToolProxy;)V", "")]
        public void SetSDKToolProxy(object proxy) { }

        [Register("loadingConfigurationXMLFile", "(Z)V", "")]
        public void LoadingConfigurationXMLFile(bool update) { }

        /// <summary>Listens for the reader on the headset jack, where it is plugged in.</summary>
        [Register("registerListen", "()V", "")]
        public void RegisterListen()
        {
            lock (Readers)
            {
                if (_listening)
                    return;
                _listening = true;
                Readers.Add(this);
            }
            JavaClasses.Call(_messages, "onReceiveMsgConnected", "()V");
        }

        [Register("startAutoConfig", "(Z)V", "")]
        public void StartAutoConfig(bool useDefault) { }

        [Register("startSwipeCard", "()V", "")]
        public void StartSwipeCard()
        {
            if (!_listening || _waitingForSwipe)
                return;
            _waitingForSwipe = true;
            JavaClasses.Call(_messages, "onReceiveMsgToSwipeCard", "()V");
        }
    }
}
