using System;

namespace SubWindows
{
    /// <summary>
    /// Code options read by the nozzle calculations. rd1by16 applies the 1/16 in minimum thickness of
    /// UG-16(b), on unless turned off.
    /// </summary>
    [Serializable]
    public class CodeStandardWinData
    {
        public bool rd1by16 = true;
    }
}
