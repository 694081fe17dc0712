/*
 * Adds one section's end moment and shear bending, plus rotation from the incoming slope, to the
 * caller's running deflection and slope, so successive calls accumulate along a beam.
 */
namespace Common
{
    public class DeflectionEnd
    {
        public DeflectionEnd(double moment, double shear, double sectionLength, double E, double I, ref double deflectionEnd, ref double slopeEnd)
        {
            // Saved before the moment term changes slopeEnd, so the rotation term uses the slope
            // entering the section.
            double slopeStart = slopeEnd;

            //Moment deflections
            //Eq_First
            deflectionEnd += moment * System.Math.Pow(sectionLength, 2.0) / 2 / E / I; //mm

            //Eq_Second
            slopeEnd += (moment * sectionLength / E / I); //rad

            //Shear deflections
            //Eq_Third
            deflectionEnd += slopeStart * sectionLength;

            //Eq_Fourth
            deflectionEnd += shear * System.Math.Pow(sectionLength, 3.0) / 3 / E / I;

            //Eq_Fifth
            slopeEnd += shear * System.Math.Pow(sectionLength, 2.0) / 2 / E / I;
        }
    }
}
