/*
 * Maps a material designation and a thickness to a fixed MDMT value and one of two category flags,
 * all inside the constructor. The designation is tested first against prefix rules, then against
 * exact lists, and the constructor returns on the first match, so the earliest accepting branch
 * decides the result. Three of the lists also need tn_len at or below a limit, and a listed
 * designation over its limit drops through to later checks. Anything unmatched ends with MDMT 9999
 * and isHighAlloy set.
 */
using System.Windows;

namespace SubWindows
{
    public class HighAlloyMDMT
    {
        /// <summary>
        /// Set exactly once, by the constructor; 9999 marks input that no branch accepted.
        /// </summary>
        public double MDMT { get; set; }
        /// <summary>
        /// Both flags start false, and each constructor path sets exactly one of them to true.
        /// </summary>
        public bool isAluminumAlloy { get; set; }
        public bool isHighAlloy { get; set; }

        /// <summary>
        /// alloyDesig must be non-null and at least two characters long, because the first test
        /// calls Substring(0, 2), which throws ArgumentOutOfRangeException on shorter strings.
        /// </summary>
        public HighAlloyMDMT(string alloyDesig, string alloyType, double tn_len)
        {
            // String == here is ordinal and case-sensitive, so a designation starting with "AL" or
            // "al" does not match this branch.
            if (alloyDesig.Substring(0, 2) == "A9" || alloyDesig.Substring(0, 2) == "Al")
            {
                MDMT = -425;
                isAluminumAlloy = true;
                return;
            }
            // Any designation whose first character is N or C lands here, whatever follows it.
            if (alloyDesig.Substring(0, 2) == "A0" || alloyDesig.Substring(0, 2) == "A1" ||
                alloyDesig.Substring(0, 2) == "A2" || alloyDesig.Substring(0, 2) == "A3" || alloyDesig.Substring(0, 1) == "N" ||
                alloyDesig.Substring(0, 1) == "C")
            {
                MDMT = -325;
                isAluminumAlloy = true;
                return;
            }
            // This prefix also sets isAluminumAlloy, not isHighAlloy.
            if (alloyDesig.Substring(0, 1) == "R")
            {
                MDMT = -75;
                isAluminumAlloy = true;
                return;
            }
            // From here the tests are whole-string matches, so a designation with extra characters
            // or a different case matches none of them and continues.
            if (alloyDesig == "S30400" || alloyDesig == "S30403" ||
                alloyDesig == "S30451" || alloyDesig == "S30453" || alloyDesig == "S30459" || alloyDesig == "S31600" ||
                alloyDesig == "S31603" || alloyDesig == "S31651" || alloyDesig == "S31653" || alloyDesig == "S31659" ||
                alloyDesig == "S32100" || alloyDesig == "S34700" || alloyDesig == "S30400" || alloyDesig == "S30403" ||
                alloyDesig == "S30451" || alloyDesig == "S30453" || alloyDesig == "S30459" || alloyDesig == "S31600" ||
                alloyDesig == "S31603" || alloyDesig == "S31651" || alloyDesig == "S31653" || alloyDesig == "S31659" ||
                alloyDesig == "S32100" || alloyDesig == "S34700" || alloyDesig == "S30400" || alloyDesig == "S30403" ||
                alloyDesig == "S30451" || alloyDesig == "S30453" || alloyDesig == "S30459" || alloyDesig == "S31600" ||
                alloyDesig == "S31603" || alloyDesig == "S31651" || alloyDesig == "S31653" || alloyDesig == "S31659" ||
                alloyDesig == "S32100" || alloyDesig == "S34700" || alloyDesig == "S30400" || alloyDesig == "S30403" ||
                alloyDesig == "S30451" || alloyDesig == "S30453" || alloyDesig == "S30459" || alloyDesig == "S31600" ||
                alloyDesig == "S31603" || alloyDesig == "S31651" || alloyDesig == "S31653" || alloyDesig == "S31659" ||
                alloyDesig == "S32100" || alloyDesig == "S34700")
            {
                MDMT = -320;
                isHighAlloy = true;
                return;
            }
            // Both designations also fall through to the 9999 sentinel, so they get -55 only
            // through this exact match.
            if (alloyDesig == "S30409" || alloyDesig == "S31609")
            {
                MDMT = -55;
                isHighAlloy = true;
                return;
            }
            if (alloyDesig == "J92600" || alloyDesig == "J92700" ||
                alloyDesig == "J92800" || alloyDesig == "J92900" || alloyDesig == "J92500" || alloyDesig == "J92804" ||
                alloyDesig == "J92900" || alloyDesig == "J93400" || alloyDesig == "J93000" || alloyDesig == "J93423" ||
                alloyDesig == "J93500" || alloyDesig == "J92600" || alloyDesig == "J92700" || alloyDesig == "J92500" ||
                alloyDesig == "J92900")
            {
                MDMT = -20;
                isHighAlloy = true;
                return;
            }
            if (alloyDesig == "S20100" || alloyDesig == "S20103" || alloyDesig == "S20153" ||
                alloyDesig == "S20200" || alloyDesig == "S20400")
            {
                MDMT = -320;
                isHighAlloy = true;
                return;
            }
            // Every test here reads alloyDesig. A listed grade thicker than
            // 0.375 skips the return and falls through to the later checks and then the sentinel.
            if (alloyDesig == "S32205" || alloyDesig == "S31803" ||
                alloyDesig == "S32750" || alloyDesig == "S32900" || alloyDesig == "S32760" || alloyDesig == "S32900")
            {
                // The limit is inclusive: a tn_len of exactly 0.375 gets -20. S32205 at 0.5 skips
                // the return, matches no later list and ends at MDMT 9999.
                if (tn_len <= 0.375)
                {
                    MDMT = -20;
                    isHighAlloy = true;
                    return;
                }
            }
            if (alloyDesig == "S40500" || alloyDesig == "S40900" ||
                alloyDesig == "S42900" || alloyDesig == "S43000" || alloyDesig == "S43020" || alloyDesig == "S43023" ||
                alloyDesig == "S43400" || alloyDesig == "S43600" || alloyDesig == "S44200" || alloyDesig == "S44600" ||
                alloyDesig == "S40910" || alloyDesig == "S40920" || alloyDesig == "S40930" || alloyDesig == "S40975" ||
                alloyDesig == "S41008" || alloyDesig == "S43035" || alloyDesig == "S43932" || alloyDesig == "S44400" ||
                alloyDesig == "S44500" || alloyDesig == "S44627" || alloyDesig == "S43035" || alloyDesig == "S44660")
            {
                // The tightest limit: S40500 at 0.125 gets -20, but at 0.2 it falls through to
                // 9999.
                if (tn_len <= 0.125)
                {
                    MDMT = -20;
                    isHighAlloy = true;
                    return;
                }
            }
            if (alloyDesig == "S40300" || alloyDesig == "S41000" ||
                alloyDesig == "S41400" || alloyDesig == "S41600" || alloyDesig == "S41623" || alloyDesig == "S42000" ||
                alloyDesig == "S42020" || alloyDesig == "S42200" || alloyDesig == "S43100" || alloyDesig == "S44002" ||
                alloyDesig == "S44003" || alloyDesig == "S44004" || alloyDesig == "S41500")
            {
                // Limit 0.25: S41000 at 0.25 gets -20, but at 0.3 it gets 9999.
                if (tn_len <= 0.25)
                {
                    MDMT = -20;
                    isHighAlloy = true;
                    return;
                }
            }
            // Reached by any unmatched designation, or by a listed one over its thickness limit.
            // isHighAlloy is still set, so only the 9999 value tells callers that no rule applied.
            MDMT = 9999;
            isHighAlloy = true;
        }
    }
}
