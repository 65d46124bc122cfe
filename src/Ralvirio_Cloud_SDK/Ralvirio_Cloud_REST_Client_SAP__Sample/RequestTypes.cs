using System.Windows.Forms;
using Newtonsoft.Json;


namespace PelviDor
{
    class ComboBoxItem
    {
        object m_value;
        string m_text;
        string m_tag;

        /// <summary>
        /// Get or set the value related to the item
        /// </summary>
        public object Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        /// <summary>
        /// Get or set text related to the item
        /// </summary>
        public string Text
        {
            get
            {
                return m_text;
            }
            set
            {
                m_text = value;
            }
        }

		/// <summary>
		/// A ComboBox with no DisplayMember shows each item's ToString, so the list shows Text and
		/// Value stays hidden.
		/// </summary>
		public override string ToString()
		{
			return Text;
		}

        /// <summary>
        /// Get or set the tag string related to the item
        /// </summary>
        public string Tag
        {
            get
            {
                return m_tag;
            }
            set
            {
                m_tag = value;
            }
        }
    }

    #region Request and response types

    /// <summary>
    /// This class is parameter for Credit method
    /// CreditMethod request object
    /// </summary>
    public class CreditParameters
    {
        private string _APIKey;
        /// <summary>
        /// This property is the API key as provided by the service.
        /// </summary>
        public string APIKey
        {
            get { return _APIKey; }
            set { _APIKey = value; }
        }
    }

    /// <summary>
    /// CloudReadText parameters
    /// </summary>
    public class CloudReadTextParameters
    {
        private string _Format;
        private string _Text;
        /// <summary>
        /// The names of the Speakers enum match the values listed for this string, so
        /// Speakers.Male1.ToString() gives "Male1".
        /// </summary>
        private string _Speaker;
        /// <summary>
        /// Level fields left unset stay 0, which is the Default member of GainLevel,
        /// PunctuationLevel and Base64Encode.
        /// </summary>
        private int _PitchLevel;
        private int _PunctuationLevel;
        private int _SpeechSpeedLevel;
        private int _ToneLevel;
        private int _GainLevel;
        private string _APIKey;
        private string _Quality;
        private int _BeginningSilence;
        private int _EndingSilence;
        /// <summary>
        /// Held as int, so enum values must be cast, e.g. (int)Base64Encode.InputAndOutputParams is
        /// 4.
        /// </summary>
        private int _Base64Encode;

        /// <summary>
        /// These are static fields, not constants, so assigning one anywhere changes it for every
        /// later reader.
        /// </summary>
        public static string FORMATS_RAW = "raw16";
        public static string FORMATS_WAV_16K_MONO = "wav16";
        public static string FORMATS_WAV_16K_MONO_ALAW = "alaw16";
        public static string FORMATS_WAV_16K_MONO_MULAW = "mlaw16";

        /// <summary>
        /// Each 8 kHz format mirrors a 16 kHz one and differs only in its trailing number.
        /// </summary>
        public static string FORMATS_WAV_8K_MONO = "wav8";
        public static string FORMATS_WAV_8K_MONO_ALAW = "alaw8";
        public static string FORMATS_WAV_8K_MONO_MULAW = "mlaw8";

        public static string FORMATS_MP3_32K_MONO = "mp3";
        public static string FORMATS_OGG_32K_MONO = "ogg";

        public static string QUALITY_NORMAL = "normal";
        public static string QUALITY_LOW = "low";
        public static string QUALITY_DEFAULT = "";

        /// <summary>
        /// This property is the format of the output file. 
        /// </summary>
        public string Format
        {
            get { return _Format; }
            set { _Format = value; }
        }

        /// <summary>
        /// Text to be synthesised.
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        /// <summary>
        /// This property is the name of the speaker requested by the end-user. Possible values are Female1 or Male1 or Male2.
        /// </summary>
        public string Speaker
        {
            get { return _Speaker; }
            set { _Speaker = value; }
        }

        /// <summary>
        /// This property sets the pitch of the synthesised voice(s). 
        /// </summary>
        public int PitchLevel
        {
            get { return _PitchLevel; }
            set { _PitchLevel = value; }
        }

        /// <summary>
        /// This property determines at what rate punctuation is indicated in spoken text. 
        /// </summary>
        public int PunctuationLevel
        {
            get { return _PunctuationLevel; }
            set { _PunctuationLevel = value; }
        }

        /// <summary>
        /// This property determines the speed of the synthesized speech. 
        /// </summary>
        public int SpeechSpeedLevel
        {
            get { return _SpeechSpeedLevel; }
            set { _SpeechSpeedLevel = value; }
        }

        /// <summary>
        /// This property sets the relative harmonic energy of the synthesised voice(s). 
        /// </summary>
        public int ToneLevel
        {
            get { return _ToneLevel; }
            set { _ToneLevel = value; }
        }

        /// <summary>
        /// This property defines an increased or decreased output level when the final waveform is generated. 
        /// </summary>
        public int GainLevel
        {
            get { return _GainLevel; }
            set { _GainLevel = value; }
        }

        /// <summary>
        /// This property is the API key as provided by the service.
        /// </summary>
        public string APIKey
        {
            get { return _APIKey; }
            set { _APIKey = value; }
        }

        /// <summary>
        /// This property is the quality level of the synthesized voice. Possible values are: normal or low.
        /// </summary>
        public string Quality
        {
            get { return _Quality; }
            set { _Quality = value; }
        }

        /// <summary>
        /// This property is the number of milliseconds of silence to insert before audio. If no value is set, the property defaults to 0s.
        /// </summary>
        public int BeginningSilence
        {
            // Counted in milliseconds, so 1500 gives one and a half seconds of leading silence.
            get { return _BeginningSilence; }
            set { _BeginningSilence = value; }
        }

        /// <summary>
        /// This property is the number of milliseconds of silence to insert after audio. If no value is set, the property defaults to 0s.
        /// </summary>
        public int EndingSilence
        {
            get { return _EndingSilence; }
            set { _EndingSilence = value; }
        }

        /// <summary>
        /// This property determines if the payload data is Base64 encoded. If no value is set, the property defaults to 0.
        /// </summary>
        public int Base64Encode
        {
            // Per the Base64Encode enum, 2 covers only input, 3 only output, and 4 both.
            get { return _Base64Encode; }
            set { _Base64Encode = value; }
        }
    }

    #endregion
}
