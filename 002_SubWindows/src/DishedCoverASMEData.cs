using System;

namespace SubWindows
{
    /// <summary>
    /// A saved bolted dished cover: the head, flange-type and cover windows' data.
    /// </summary>
    [Serializable]
    public class DishedCoverASMEData
    {
        public DishedHeadWinData frmDishedHeadWinData;
        public Appendix2FlangeTypeWinData frmAppendix2FlangeTypeWinData;
        public DishedCover2WinData frmDishedCover2WinData;
    }
}
