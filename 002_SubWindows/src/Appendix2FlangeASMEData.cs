using System;

namespace SubWindows
{
    /// <summary>
    /// A saved body flange: the Appendix 2 windows' data, or the B16 flange window's data for a
    /// standard flange, with the one flange-type window that applies and, when the flange carries a
    /// cover, the bolted cover and flat head windows' data. Members of the windows the flange does not
    /// use stay null.
    /// </summary>
    [Serializable]
    public class Appendix2FlangeASMEData : ObjectsOrderedByZ1
    {
        public bool isPairedFlg;
        public bool isPairingFlg;

        public Appendix2FlangeWinData frmAppendix2FlangeWinData;
        public Appendix2FlangeTypeWinData frmAppendix2FlangeTypeWinData;
        public ASMEB16XFlangeWinData frmASMEB16XFlangeWinData;

        public Appendix2RingTypeIntegralWinData frmAppendxi2RingTypeIntegralWinData;
        public Appendix2RingTypeFullGasketWinData frmAppendix2RingTypeFullGasketWinData;
        public Appendix2RingTypeLooseWinData frmAppendix2RingTypeLooseWinData;
        public Appendix2WeldNeckIntegralWinData frmAppendix2WeldNeckIntegralWinData;
        public Appendix2SlipOnFullGasketWinData frmAppendix2SlipOnFullGasketWinData;
        public Appendix2SlipOnLooseWinData frmAppendix2SlipOnLooseWinData;
        public Appendix2SlipOnIntegralWinData frmAppendix2SlipOnIntegralWinData;
        public Appendix2ReverseIntegralWinData frmAppendix2ReverseIntegralWinData;
        public Appendix2ReverseLooseWinData frmAppendix2ReverseLooseWinData;
        public Appendix2LapJointLooseWinData frmAppendix2LapJointLooseWinData;
        public Appendix2SplitLooseWinData frmAppendix2SplitLooseWinData;

        public BoltedCoverWinData frmBoltedCoverWinData;
        public FlatHeadWinData frmFlatHeadWinData;
    }
}
