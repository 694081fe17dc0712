/*
 * Maps a bolt material, given as spec, grade, size band and class strings, to one MDMT_bolt value
 * using a long first-match if/else chain in the constructor. The result lives in the public field,
 * which starts at -20 and keeps that value when no branch matches. After the chain, a units value
 * of "SI" passes the number through UnitsConverter.FToC and then PVPUtility.RoundCustom. Any other
 * units value leaves the table number as written. Callers build one object per material and then
 * read the field; nothing else in this class changes it.
 */
using System;
namespace Common
{
    /// <summary>
    /// Holds a single computed result and no other state, and all of the work happens in the
    /// constructor.
    /// </summary>
    public class BoltMDMT
    {
        /// <summary>
        /// Starts at -20 so that any combination the chain does not list, including null or
        /// misspelled inputs, still yields a number.
        /// </summary>
        public double MDMT_bolt = -20;
        /// <summary>
        /// Matching uses string ==, which is an exact, case-sensitive ordinal comparison. Inputs
        /// must therefore reproduce the table text, including the doubled spaces inside size bands
        /// such as "2 1/2  &lt;  t  &lt;= 4". A null argument fails every equality test instead of
        /// throwing. Branches are tested from top to bottom and the first match wins, so a narrower
        /// branch must sit above a broader one for the same spec and grade. boltMaterialClass is
        /// checked only for some grades, and size only for some.
        /// </summary>
        public BoltMDMT(string boltMaterialSpec, string boltMaterialGrade, string boltMaterialSize, string boltMaterialClass, String units)
        {
            if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B5" && boltMaterialSize == "<= 4")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B7" && boltMaterialSize == "<= 2 1/2")
            {
                // B7 is split into three size bands. A B7 input with any other size string, such
                // as "<= 4", matches none of them and keeps the default -20.
                MDMT_bolt = -55;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B7" && boltMaterialSize == "2 1/2  <  t  <= 4")
            {
                MDMT_bolt = -40;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B7" && boltMaterialSize == "4 <  t  <= 7")
            {
                MDMT_bolt = -40;

            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8M2" && boltMaterialSize == "2 1/2  <  t  <= 3")
            {
                // This size-specific B8M2 branch sits above the general B8M2 branch further down.
                // With size "2 1/2  <  t  <= 3" the chain stops here at -40, while any other B8M2
                // size reaches the later branch and gets -325.
                MDMT_bolt = -40;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B7M" && boltMaterialSize == "<= 2 1/2")
            {
                MDMT_bolt = -55;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B16" && boltMaterialSize == "<= 2 1/2")
            {
                // All three B16 bands give -20, the same as the default, so a B16 input with an
                // unlisted size also ends at -20.
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B16" && boltMaterialSize == "2 1/2  <  t  <= 4")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B16" && boltMaterialSize == "4 <  t  <= 7")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B6" && boltMaterialSize == "<= 4")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8")
            {
                // B8 ignores size and class, so every SA-193 B8 input lands here at -325.
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8C" && boltMaterialClass == "1")
            {
                // For B8C the class string decides the value: "1" gives -425 and "2" gives -325.
                // Any other class, for example "3", matches no later SA-193 branch and keeps the
                // default -20.
                MDMT_bolt = -425;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8C" && boltMaterialClass == "2")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8M")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8M2")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8MNA")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8NA")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8P" && boltMaterialClass == "1")
            {
                MDMT_bolt = -425;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8P" && boltMaterialClass == "2")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8S")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8SA")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8T" && boltMaterialClass == "1")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-193" && boltMaterialGrade == "B8T" && boltMaterialClass == "2")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-307")
            {
                // SA-307 is matched on spec alone, so its grade, size and class are all ignored.
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8" && boltMaterialClass == "1")
            {
                MDMT_bolt = -425;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8" && boltMaterialClass == "2")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8A" && boltMaterialClass == "1A")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8C")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8CA")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8F" && boltMaterialClass == "1")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8FA" && boltMaterialClass == "1A")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8M" && boltMaterialClass == "1")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8M" && boltMaterialClass == "2")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8MA" && boltMaterialClass == "1A")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8T" && boltMaterialClass == "1")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8T" && boltMaterialClass == "2")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "B8TA" && boltMaterialClass == "1A")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "L43")
            {
                // The L grades of SA-320 ignore class and size.
                MDMT_bolt = -150;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "L7")
            {
                MDMT_bolt = -150;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "L7A")
            {
                MDMT_bolt = -150;
            }
            else if (boltMaterialSpec == "SA-320" && boltMaterialGrade == "L7M")
            {
                // L7M is the only SA-320 L grade here with -100. L43, L7 and L7A give -150.
                MDMT_bolt = -100;
            }
            else if (boltMaterialSpec == "SA-325")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-354" && boltMaterialGrade == "BC")
            {
                // Any SA-354 grade BC input stops here with 0, whatever its size or class.
                MDMT_bolt = +(0);
            }
            else if (boltMaterialSpec == "SA-354" && boltMaterialGrade == "BD" && boltMaterialSize != "1/4  <  t  <= 2 1/2" && boltMaterialSize != "2 1/2  <  t  <= 4")
            {
                // The two size exclusions let BD inputs with those bands pass on to the later BD
                // branches. For example, size "1/4  <  t  <= 2 1/2" skips this -20 branch and ends
                // at +20 further down. Any other BD size, including null (null != a string literal
                // is true), stops here at -20.
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-437" && boltMaterialGrade == "B4B")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-437" && boltMaterialGrade == "B4C")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-449" && boltMaterialGrade == "1")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-453")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-479")
            {
                // SA-479 is matched on spec alone, so every grade of it gets -425.
                MDMT_bolt = -425;
            }
            else if (boltMaterialSpec == "SA-540" && boltMaterialGrade == "B21")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-540" && boltMaterialGrade == "B22")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-540" && boltMaterialGrade == "B23")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-540" && boltMaterialGrade == "B24")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-564")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-574")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-705")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-325" && boltMaterialGrade == "1" && boltMaterialSize == "1/2  <  t  <= 1")
            {
                MDMT_bolt = -20;
            }
            else if (boltMaterialSpec == "SA-354" && boltMaterialGrade == "BC" && boltMaterialSize == "1/4  <  t  <= 2 1/2")
            {
                MDMT_bolt = +(0);
            }
            else if (boltMaterialSpec == "SA-354" && boltMaterialGrade == "BC" && boltMaterialSize == "2 1/2  <  t  <= 4")
            {
                MDMT_bolt = +(0);
            }
            else if (boltMaterialSpec == "SA-354" && boltMaterialGrade == "BD" && boltMaterialSize == "1/4  <  t  <= 2 1/2")
            {
                // Reached only by SA-354 BD inputs that the earlier BD branch excluded by size.
                // Both listed bands give +20.
                MDMT_bolt = +(20);
            }
            else if (boltMaterialSpec == "SA-354" && boltMaterialGrade == "BD" && boltMaterialSize == "2 1/2  <  t  <= 4")
            {
                MDMT_bolt = +(20);
            }
            else if (boltMaterialSpec == "SB-160")
            {
                // The SB- and SF- specs from here down match on spec alone, so grade, size and
                // class do not change their values.
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-164")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-166")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-211")
            {
                MDMT_bolt = -425;
            }
            else if (boltMaterialSpec == "SB-335")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-408")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-425")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-446")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-572")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-573")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-574")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-581")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-621")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-637")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SB-691")
            {
                MDMT_bolt = -325;
            }
            else if (boltMaterialSpec == "SF-468")
            {
                MDMT_bolt = -325;
            }
            // Runs after the chain whatever branch matched, so the default -20 is converted as
            // well. The comparison is exact, so "si" or null skips conversion.
            if (units == "SI")
            {
                // Converts the table number with UnitsConverter.FToC first. Rounding must come
                // second so that it applies to the converted value rather than the raw table
                // entry.
                MDMT_bolt = UnitsConverter.FToC(MDMT_bolt);
                // Rounding happens only on the SI path, so non-SI results stay exactly as the
                // chain set them.
                MDMT_bolt = PVPUtility.RoundCustom(MDMT_bolt);
            }
        }
    }
}
