// Stand-in for System.Speech.Synthesis, which Mono does not have: the voice notice after the Viber
// sync is silent here.
using System;
using System.Globalization;

namespace System.Speech.Synthesis
{
    public enum VoiceGender { Female }

    public enum VoiceAge { Teen }

    public class SpeechSynthesizer : IDisposable
    {
        public void SelectVoiceByHints(VoiceGender gender, VoiceAge age, int voiceAlternate, CultureInfo culture) { }

        public void Speak(string textToSpeak) { }

        public void Dispose() { }
    }
}
