// Source: ASME Section VIII Div 2 2023 A-16 (CC-023342), Table 4.16-1
// Feature 6a — gasket seating width b0 (QR14501) and effective width b (QR14502)

using System;

namespace LorleTix.ASME.Div2.Section4_16
{
    // Layer 1 — Source: A-16 Table 4.16-1, Values of y and m for Rings and Non-Metallic Flat Gaskets
    public static class GasketSeatingWidth
    {
        // QR14501 — b0 basic gasket seating width (in.), before any reduction for raised facing width
        public static double CalculateB0(FacingSketch2025 sketch, double N, double w, double tg)
        {
            // A facing sketch not listed here throws rather than returning a width, so callers
            // have to route ring or confined gaskets elsewhere.
            switch (sketch)
            {
                case FacingSketch2025.Sketch1aLeft:
                case FacingSketch2025.Sketch1aRight:
                case FacingSketch2025.Sketch1bLeft:
                case FacingSketch2025.Sketch1bRight:
                    return N / 2.0;

                case FacingSketch2025.Sketch1c:
                case FacingSketch2025.Sketch1d:
                    // The smaller of the two widths is taken; with w = 0.5, tg = 0.125 and N =
                    // 1.0, that is min(0.3125, 0.375) = 0.3125.
                    return Math.Min((w + tg) / 2.0, (w + N) / 4.0);

                case FacingSketch2025.Sketch2:
                    // Depends on w alone; N and tg are not used for this sketch.
                    return w / 8.0;

                default:
                    // Rings (Sketches 3/4/5) follow different b0 rules and must be handled by existing ring logic
                    throw new NotSupportedException("Confined Gasket is not covered by this class — use existing confined-gasket logic.");
            }
        }

        // QR14502 — b effective gasket seating width (in.)
        // Source: A-16 Table 4.16-1 — "b = 0.5·b0^0.5 when b0 > 6 mm; b = b0 when b0 ≤ 6 mm"
        public static double CalculateB(double b0)
        {
            // The 0.25 limit and the square-root branch work in the same unit as b0, so b0 has to
            // be given in that unit for the switch to fall in the right place.
            if (b0 <= 0.25) return b0;
            // Past the limit b grows with the root of b0, so b0 = 16 gives 0.5 · 4 = 2.
            return 0.5 * Math.Sqrt(b0);
        }
    }
}
