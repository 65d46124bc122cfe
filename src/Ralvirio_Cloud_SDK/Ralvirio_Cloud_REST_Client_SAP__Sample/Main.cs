using System.Windows.Forms;

namespace PelviDor
{
    public enum Speakers
    {
        Female1 = 1,
        Male1,
        Male2
    }

    public enum GainLevel
    {
        Default = 0,
        Level1 = 1, Level2 = 2, Level3 = 3, Level4 = 4, Level5 = 5
    }

    public enum PunctuationLevel
    {
        Default = 0,
        Level1 = 1, Level2 = 2, Level3 = 3
    }

    public enum Base64Encode
    {
        Default = 0,
        None = 1,
        InputParams = 2,
        OutputParams = 3,
        InputAndOutputParams = 4
    }
}
