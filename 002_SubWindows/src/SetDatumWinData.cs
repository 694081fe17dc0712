using System;

namespace SubWindows
{
    /// <summary>
    /// Offset of the reference datum, kept as entered text and parsed wherever elevations are drawn or
    /// reported. UserControl1Data creates one up front with the datum at 0.
    /// </summary>
    [Serializable]
    public class SetDatumWinData
    {
        public string txtOffsetDatum = "0.0";
    }
}
